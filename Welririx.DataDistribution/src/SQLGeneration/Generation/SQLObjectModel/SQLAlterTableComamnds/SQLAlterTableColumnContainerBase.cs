/*
 * Abstract base for alter-table commands that act on a single column; after the parameterless
 * constructor, Column is null until it is assigned.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public abstract class SQLAlterTableColumnContainerBase : CommandBase
    {
        private Column _column;

        public SQLAlterTableColumnContainerBase()
        {
            // default ctor
        }

        public SQLAlterTableColumnContainerBase(Column Column)
        {
            _column = Column;
        }

        public Column Column
        {
            get { return _column; }
            set { _column = value; }
        }
    }
}
