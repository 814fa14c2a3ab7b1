/*
 * Base for alter-table commands, holding the back-reference to the owning SQLAlterTable;
 * ResetParentSQL reads a field that nothing assigns, so it is false unless a subclass overrides
 * it.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class CommandBase : SQLBase
    {
        private SQLAlterTable _parent;
        private bool _resetParentSQL;

        public SQLAlterTable Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public virtual bool ResetParentSQL
        {
            get { return _resetParentSQL; }
        }
    }
}
