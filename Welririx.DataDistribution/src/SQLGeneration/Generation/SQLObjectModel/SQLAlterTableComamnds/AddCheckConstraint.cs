/*
 * Alter-table command that adds a named check constraint whose condition is kept as raw text in
 * Statement. It exposes an Id and an override type, carries a per-platform dictionary of custom
 * create statements that is empty at construction, and reports ResetParentSQL as true.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class AddCheckConstraint : CommandBase, ISQLHasCustomCreateStatements
    {
        private string _name = "";
        private string _statement = "";

        public AddCheckConstraint(string name, string statement)
        {
            _name = name;
            _statement = statement;
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Statement
        {
            get { return _statement; }
            set { _statement = value; }
        }

        #region ISQLHasCustomCreateStatements Members

        public string Id
        {
            // Reads Parent, so Parent must be set first; owner dbo, table Orders and name CK_Qty
            // give dbo.Orders.CK_Qty.
            get { return string.Format("{0}.{1}.{2}", Parent.Owner, Parent.Table, Name); }
        }

        public OverrideTypes OverrideType
        {
            get { return OverrideTypes.CreateCheckConstraint; }
        }

        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        #endregion

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            // Name CK_Qty and statement Qty > 0 give Check Constraint CK_Qty (Qty > 0).
            string ret = string.Format("Check Constraint {0} ({1})",
                                       Name,
                                       Statement);

            return ret;
        }
    }
}
