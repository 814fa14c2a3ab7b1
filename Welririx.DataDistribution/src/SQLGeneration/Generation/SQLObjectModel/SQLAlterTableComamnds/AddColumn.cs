/*
 * Alter-table command that adds one column; it keeps the ResetParentSQL value from CommandBase and
 * adds only a readable ToString.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class AddColumn : SQLAlterTableColumnContainerBase
    {
        public AddColumn(Column column) : base(column)
        {
            // pass through
        }

        public AddColumn()
        {
            // default ctor
        }

        public override string ToString()
        {
            // The length is shown only when positive: a Varchar of length 50 that allows nulls
            // prints as Add Column Name Varchar(50) NULL.
            string type = Column.Length > 0
                              ? string.Format("{0}({1})", Column.Type, Column.Length)
                              : Column.Type.ToString();

            string ret = string.Format("Add Column {0} {1} {2}",
                                       Column.Name,
                                       type,
                                       Column.IsNullable ? "NULL" : "NOT NULL");

            return ret;
        }
    }
}
