/*
 * Top-level object describing a table to create: its Name, the inherited Owner, the local columns
 * and an optional SQLIdentity. The four constructors differ only in whether columns and an
 * identity are given, and all of them end in Initialize. The Tablespace attribute marks it with
 * the Table mapping type, and OracleTablespaceMapping holds the mapping.
 */
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    [Tablespace(TablespaceMappingTypes.Table)]
    public class SQLCreateTable : SQLColumnsContainerBase, IRequiredTablespaceMapping
    {
        private SQLIdentity _identity;
        private string _name = "";

        public SQLCreateTable(string name, string owner, ColumnCollection localColumns) : base(localColumns)
        {
            // Without an identity argument, Identity stays null until the property is set.
            Initialize(name, owner, null);
        }

        public SQLCreateTable(string name, string owner)
        {
            Initialize(name, owner, null);
        }

        public SQLCreateTable(string name, string owner, SQLIdentity identity, ColumnCollection localColumns)
            : base(localColumns)
        {
            Initialize(name, owner, identity);
        }

        public SQLCreateTable(string name, string owner, SQLIdentity identity)
        {
            Initialize(name, owner, identity);
        }

        private void Initialize(string name, string owner, SQLIdentity identity)
        {
            _name = name;
            Owner = owner;
            _identity = identity;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #region IRequiredTablespaceMapping Members

        public TablespaceMapping OracleTablespaceMapping { get; set; }

        #endregion

        public SQLIdentity Identity
        {
            get { return _identity; }
            set { _identity = value; }
        }

        public override string ToString()
        {
            // Owner dbo and name Orders give Create Table dbo.Orders.
            return string.Format("Create Table {0}.{1}", Owner, Name);
        }
    }
}
