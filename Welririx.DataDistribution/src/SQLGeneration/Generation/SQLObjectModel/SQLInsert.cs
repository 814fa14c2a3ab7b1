/*
 * Top-level object describing one insert into owner.table: the local columns hold names and
 * values, and IdColumn names the key column with its value. ToSQLUpdate turns the same data into
 * an SQLUpdate keyed on that id column, and SQLInsertOrUpdate wraps an instance of this class.
 * Owner is its own field, hiding SQLRootBase.Owner rather than setting it.
 */
using System.Linq;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLInsert : SQLColumnsContainerBase
    {
        private string _addedBy = "";
        private Column _idColumn;
        private string _owner = "";
        private string _table = "";

        public SQLInsert(string owner, string table, Column idColumn)
        {
            _owner = owner;
            _table = table;
            _idColumn = idColumn;
        }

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

        public Column IdColumn
        {
            get { return _idColumn; }
            set { _idColumn = value; }
        }

        public string AddedBy
        {
            get { return _addedBy; }
            set { _addedBy = value; }
        }

        /// <summary>
        /// Converts the SQLInsert into a SQLUpdate by adding all the local columns from the insert
        /// onto the SQLUpdate.
        /// </summary>
        public SQLUpdate ToSQLUpdate()
        {
            SQLUpdate update = new SQLUpdate(Owner, Table, IdColumn);

            update.LocalColumns.AddRange(LocalColumns);

            // The id column is dropped from the copied columns so that it appears in the update
            // only as its IdColumn; when no such entry exists, the removal is skipped.
            if (update.LocalColumns.Contains(IdColumn.Name))
            {
                update.LocalColumns.Remove(IdColumn.Name);
            }

            return update;
        }

        public override string ToString()
        {
            string locName = string.Join(",", LocalColumns.Select(c => c.Value.Name).ToArray());
            string locValue = string.Join(",", LocalColumns.Select(c => c.Value.Value).ToArray());

            // IdColumn must be non-null here, as in ToSQLUpdate, because both read its Name.
            string ret = string.Format(
                "Insert Records Into {0}.{1}. Columns={2} Values={3} IdColumn={4} IdColumnValue={5}",
                Owner, Table, locName, locValue, IdColumn.Name, IdColumn.Value);

            return ret;
        }
    }
}
