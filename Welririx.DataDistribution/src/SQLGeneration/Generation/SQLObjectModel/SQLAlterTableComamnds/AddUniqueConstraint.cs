/*
 * Alter-table command that adds a unique constraint over the local columns. It matches
 * AddPrimaryKey member for member and differs only in its override type, CreateUniqueKey, and its
 * ToString text. The shared members are the Index tablespace attribute, the
 * OracleTablespaceMapping slot, the Id built from Parent, and a per-platform dictionary of custom
 * create statements that starts empty.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    [Tablespace(TablespaceMappingTypes.Index)]
    public class AddUniqueConstraint : SQLAlterTableColumnsContainerBase, IRequiredTablespaceMapping,
                                       ISQLHasCustomCreateStatements
    {
        public AddUniqueConstraint(ColumnCollection columns) : base(columns)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }

        public AddUniqueConstraint()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }

        public string Name { get; set; }

        #region IRequiredTablespaceMapping Members

        public TablespaceMapping OracleTablespaceMapping { get; set; }

        #endregion

        #region ISQLHasCustomCreateStatements Members

        public string Id
        {
            // Parent must be assigned first; owner dbo, table Orders and name UQ_Code give
            // dbo.Orders.UQ_Code.
            get { return string.Format("{0}.{1}.{2}", Parent.Owner, Parent.Table, Name); }
        }

        public OverrideTypes OverrideType
        {
            get { return OverrideTypes.CreateUniqueKey; }
        }

        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        #endregion

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            return string.Format("Unique Key {0}", Name);
        }
    }
}
