/*
 * Base for top-level SQL objects that carry a set of columns, such as index creation, table
 * creation and inserts. LocalColumns is created on first read, so it never reads as null, even
 * right after null is assigned.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public abstract class SQLColumnsContainerBase : SQLRootBase
    {
        private ColumnCollection _localColumns;

        public SQLColumnsContainerBase()
        {
            //default ctor
        }

        public SQLColumnsContainerBase(ColumnCollection localColumns)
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
