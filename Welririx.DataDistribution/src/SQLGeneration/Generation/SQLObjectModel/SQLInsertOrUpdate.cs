/*
 * Top-level object that wraps a single SQLInsert to mark it as an insert-or-update. It keeps no
 * data of its own, so ToString reads owner, table, columns and the id column from Insert, which
 * must be non-null.
 */
using System.Linq;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLInsertOrUpdate : SQLRootBase
    {
        private SQLInsert _insert;

        public SQLInsertOrUpdate(SQLInsert insert)
        {
            _insert = insert;
        }

        public SQLInsert Insert
        {
            get { return _insert; }
            set { _insert = value; }
        }

        public override string ToString()
        {
            // Builds the same listing as SQLInsert.ToString and differs only in its leading words.
            string locName = string.Join(",", Insert.LocalColumns.Select(c => c.Value.Name).ToArray());
            string locValue = string.Join(",", Insert.LocalColumns.Select(c => c.Value.Value).ToArray());

            string ret = string.Format(
                "Insert or Update Records into {0}.{1}. Columns={2} Values={3} IdColumn={4} IdColumnValue={5}",
                Insert.Owner, Insert.Table, locName, locValue, Insert.IdColumn.Name, Insert.IdColumn.Value);


            return ret;
        }
    }
}
