/*
 * Top-level object describing deletion of rows from owner.table, identified by id columns whose
 * values are read from each Column's Value. The three constructors accept no id column, one column
 * or a collection, and Initialize stores each of these as a ColumnCollection.
 */
using System.Linq;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLDelete : SQLRootBase
    {
        private ColumnCollection _idColumns;
        private string _owner = "";
        private string _table = "";

        public SQLDelete(string owner, string table)
        {
            // Uses an empty collection rather than null, so ToString still works and prints empty
            // Columns and Values.
            ColumnCollection idColumn = new ColumnCollection();
            Initialize(owner, table, idColumn);
        }

        public SQLDelete(string owner, string table, ColumnCollection idColumns)
        {
            Initialize(owner, table, idColumns);
        }

        public SQLDelete(string owner, string table, Column idColumn)
        {
            ColumnCollection idColumns = new ColumnCollection();
            idColumns.Add(idColumn);
            Initialize(owner, table, idColumns);
        }

        private void Initialize(string owner, string table, ColumnCollection idColumns)
        {
            _owner = owner;
            _table = table;
            _idColumns = idColumns;
        }

        /// <summary>
        /// This Owner is its own field and hides SQLRootBase.Owner, which this class never assigns.
        /// </summary>
        public string Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public ColumnCollection IdColumns
        {
            get { return _idColumns; }
            set { _idColumns = value; }
        }

        public override string ToString()
        {
            // Names and values are listed in the collection's order: id columns A with value 1 and
            // B with value 2 give Columns=A,B Values=1,2.
            string idName = string.Join(",", IdColumns.Select(c => c.Value.Name).ToArray());
            string idValue = string.Join(",", IdColumns.Select(c => c.Value.Value).ToArray());

            string ret = string.Format("Delete records from {0}.{1}. Columns={2} Values={3}",
                                       Owner, Table, idName, idValue);

            return ret;
        }
    }
}
