/*
 * Alter-table command that drops one column; ToString names only the column, so Column must be
 * set, and ResetParentSQL stays false as inherited from CommandBase.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class DropColumn : SQLAlterTableColumnContainerBase
    {
        public DropColumn(Column column) : base(column)
        {
            // pass through
        }

        public DropColumn()
        {
            // default ctor
        }

        public override string ToString()
        {
            return string.Format("Drop Column {0}", Column.Name);
        }
    }
}
