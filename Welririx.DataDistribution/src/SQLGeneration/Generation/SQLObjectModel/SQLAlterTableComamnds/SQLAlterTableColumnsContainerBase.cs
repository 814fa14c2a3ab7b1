/*
 * Base for alter-table commands over a set of columns, such as keys and constraints. LocalColumns
 * is created on first read, so reading it never gives null, and assigning null only makes the next
 * read start a fresh empty collection.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class SQLAlterTableColumnsContainerBase : CommandBase
    {
        private ColumnCollection _localColumns;

        public SQLAlterTableColumnsContainerBase()
        {
            // default ctor
        }

        public SQLAlterTableColumnsContainerBase(ColumnCollection localColumns)
        {
            _localColumns = localColumns;
        }

        public ColumnCollection LocalColumns
        {
            get
            {
                if (_localColumns == null)
                {
                    _localColumns = new ColumnCollection();
                }
                return _localColumns;
            }
            set { _localColumns = value; }
        }
    }
}
