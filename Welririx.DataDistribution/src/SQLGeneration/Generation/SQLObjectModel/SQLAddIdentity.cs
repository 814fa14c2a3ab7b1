/*
 * Describes adding an identity or sequence to a table column, holding owner, table, column, seed
 * and increment as plain settable values. ToString gives a readable summary that names only the
 * owner and table; it does not produce SQL.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLAddIdentity : SQLRootBase
    {
        private Column _column;
        private int _increment;
        private string _owner = "";
        private long _seed;
        private string _table = "";

        public SQLAddIdentity(string owner, string table, Column column, long seed, int increment)
        {
            // Assigns through the Owner setter rather than the field, so the base copy is set too.
            Owner = owner;
            _table = table;
            _column = column;
            _seed = seed;
            _increment = increment;
        }

        /// <summary>
        /// This overload leaves Column null until the property is set.
        /// </summary>
        public SQLAddIdentity(string owner, string table, long seed, int increment)
        {
            Owner = owner;
            _table = table;
            _seed = seed;
            _increment = increment;
        }

        /// <summary>
        /// This Owner hides SQLRootBase.Owner with its own field and keeps SQLRootBase.Owner in step,
        /// so code that accesses the object through the base type sees the same value.
        /// </summary>
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; base.Owner = value; }
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public Column Column
        {
            get { return _column; }
            set { _column = value; }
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

        public override string ToString()
        {
            // Owner dbo and table Orders give Add identity/sequence on dbo.Orders; seed, increment
            // and column do not appear.
            string ret = string.Format("Add identity/sequence on {0}.{1}",
                                       Owner,
                                       Table);

            return ret;
        }
    }
}
