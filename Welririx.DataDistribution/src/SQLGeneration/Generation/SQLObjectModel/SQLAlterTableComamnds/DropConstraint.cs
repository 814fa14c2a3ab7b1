/*
 * Alter-table command that drops a constraint by name; it does not override ResetParentSQL, so it
 * inherits false from CommandBase.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class DropConstraint : CommandBase
    {
        private string _name = "";

        public DropConstraint(string name)
        {
            _name = name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            return string.Format("Drop Constraint {0}", Name);
        }
    }
}
