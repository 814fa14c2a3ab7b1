/*
 * Describes setting one column to a given value in the null records of owner.table; Owner comes
 * from SQLRootBase.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public class SQLUpdateNullRecords : SQLRootBase
    {
        private string _table = "";
        private Column _column;
        private string _value = "";

        public SQLUpdateNullRecords(string owner, string table, Column column, string value)
        {
            // Owner goes through the inherited property while the other arguments go into this
            // class's fields.
            Owner = owner;
            _table = table;
            _column = column;
            _value = value;
        }

        public override string ToString()
        {
            // The message names only owner and table, not the column or value.
            return string.Format("Updating null record for {0}.{1}", Owner, Table);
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

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
