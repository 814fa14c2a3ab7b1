/*
 * Top-level object describing an index to create on owner.table over the local columns, optionally
 * unique. Both constructors go through Initialize, which also creates the empty per-platform
 * dictionary of custom create statements. Unlike the alter-table constraint commands, it builds Id
 * from its own Owner and Table rather than from a parent, so no parent needs to be set. The
 * Tablespace attribute marks it with the Index mapping type, and OracleTablespaceMapping holds the
 * mapping.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    [Tablespace(TablespaceMappingTypes.Index)]
    public class SQLCreateIndex : SQLColumnsContainerBase, IRequiredTablespaceMapping, ISQLHasCustomCreateStatements
    {
        private bool _isUnique;
        private string _name = "";
        private string _table = "";

        public SQLCreateIndex(string name, string owner, string table)
        {
            Initialize(name, owner, table);
        }

        public SQLCreateIndex(string name, string owner, string table, ColumnCollection localColumns) :
            base(localColumns)
        {
            Initialize(name, owner, table);
        }

        private void Initialize(string name, string owner, string table)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            // Owner is the SQLRootBase property, so base-typed code sees the same value.
            Owner = owner;
            _name = name;
            _table = table;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public bool IsUnique
        {
            get { return _isUnique; }
            set { _isUnique = value; }
        }

        #region IRequiredTablespaceMapping Members

        public TablespaceMapping OracleTablespaceMapping { get; set; }

        #endregion

        #region ISQLHasCustomCreateStatements Members

        public string Id
        {
            get { return string.Format("{0}.{1}.{2}", Owner, Table, Name); }
        }

        public OverrideTypes OverrideType
        {
            get { return OverrideTypes.CreateIndex; }
        }

        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        #endregion

        public override string ToString()
        {
            // Placeholder 3 comes first in the text: a unique index IX_Code on dbo.Orders prints
            // Create Unique Index IX_Code on dbo.Orders, and a plain one prints Create Index
            // IX_Code on dbo.Orders.
            return string.Format("Create {3}Index {0} on {1}.{2}",
                                 Name,
                                 Owner,
                                 Table,
                                 IsUnique ? "Unique " : "");
        }
    }
}
