/*
 * Alter-table command that enables or disables either one named constraint or, when All is set,
 * all constraints; it reports ResetParentSQL as true.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class ChangeConstraintState : CommandBase
    {
        private bool _all;
        private bool _enabled;
        private string _name = "";

        public ChangeConstraintState(string name, bool enabled)
        {
            _name = name;
            _enabled = enabled;
            _all = false;
        }

        /// <summary>
        /// Here the name is empty, so when all is false the command names no constraint.
        /// </summary>
        public ChangeConstraintState(bool all, bool enabled)
        {
            _name = "";
            _enabled = enabled;
            _all = all;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public bool All
        {
            get { return _all; }
            set { _all = value; }
        }

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            // All wins over Name: name FK_A with enabled false prints Change Constraint State FK_A
            // Disabled, while All set to true prints All in place of the name.
            string ret = string.Format("Change Constraint State {0} {1}",
                                       All ? "All" : Name,
                                       Enabled ? "Enabled" : "Disabled");

            return ret;
        }
    }
}
