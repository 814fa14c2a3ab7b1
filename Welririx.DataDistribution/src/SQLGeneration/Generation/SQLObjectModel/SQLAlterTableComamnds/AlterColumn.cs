/*
 * Alter-table command that changes one existing column, carrying the new column definition and an
 * AlterColumnChangeMethods value. Unlike AddColumn and DropColumn, it reports ResetParentSQL as
 * true.
 */
using Welririx.DataDistribution.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class AlterColumn : SQLAlterTableColumnContainerBase
    {
        private AlterColumnChangeMethods _changeMethod;

        public AlterColumn(Column column, AlterColumnChangeMethods changeMethod) : base(column)
        {
            _changeMethod = changeMethod;
        }

        public AlterColumn()
        {
            // default ctor
        }

        public AlterColumnChangeMethods ChangeMethod
        {
            get { return _changeMethod; }
            set { _changeMethod = value; }
        }

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            // ChangeMethod does not appear in the summary; a non-null Integer with length 0 prints
            // as Alter Column Qty Integer NOT NULL.
            string type = Column.Length > 0
                              ? string.Format("{0}({1})", Column.Type, Column.Length)
                              : Column.Type.ToString();

            string ret = string.Format("Alter Column {0} {1} {2}",
                                       Column.Name,
                                       type,
                                       Column.IsNullable ? "NULL" : "NOT NULL");

            return ret;
        }
    }
}
