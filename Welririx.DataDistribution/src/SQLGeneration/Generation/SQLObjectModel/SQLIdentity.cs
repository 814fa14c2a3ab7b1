/*
 * Plain holder of identity settings for SQLCreateTable: a long seed, an int increment and an
 * optional column. It is not part of the SQLBase hierarchy.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLIdentity
    {
        private Column _column;
        private int _increment;
        private long _seed;

        /// <summary>
        /// The int seed widens to long, and Column is left null.
        /// </summary>
        public SQLIdentity(int seed, int increment)
        {
            Initialize(seed, increment, null);
        }

        public SQLIdentity(long seed, int increment, Column column)
        {
            Initialize(seed, increment, column);
        }

        /// <summary>
        /// Both constructors share this method, so a new field only needs to be set here.
        /// </summary>
        private void Initialize(long seed, int increment, Column column)
        {
            _seed = seed;
            _increment = increment;
            _column = column;
        }

        public long Seed
        {
            get { return _seed; }
            set { _seed = value; }
        }

        public int Increment
        {
            get { return _increment; }
            set { _increment = value; }
        }

        public Column Column
        {
            get { return _column; }
            set { _column = value; }
        }
    }
}
