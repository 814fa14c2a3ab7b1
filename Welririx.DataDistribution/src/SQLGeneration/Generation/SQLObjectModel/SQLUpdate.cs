/*
 * Describes an update of owner.table: LocalColumns from the base class hold the columns to set,
 * and IdColumns hold the columns that pick the rows. None of the three constructors passes columns
 * to the base, and ModifiedBy stays empty until assigned.
 */
using System;
using System.Linq;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public class SQLUpdate : SQLColumnsContainerBase
    {
        private string _owner = "";
        private string _table = "";
        private ColumnCollection _idColumns;
        private string _modifiedBy = "";

        public SQLUpdate(string owner, string table, ColumnCollection idColumns)
        {
            Initialize(owner, table, idColumns);
        }

        /// <summary>
        /// The single id column gets the new collection's first automatic key, 100000.
        /// </summary>
        public SQLUpdate(string owner, string table, Column idColumn)
        {
            ColumnCollection idColumns = new ColumnCollection();
            idColumns.Add(idColumn);

            Initialize(owner, table, idColumns);
        }

        /// <summary>
        /// Starts with an empty id collection rather than null, so ToString can still enumerate it.
        /// </summary>
        public SQLUpdate(string owner, string table)
        {
            ColumnCollection idColumns = new ColumnCollection();

            Initialize(owner, table, idColumns);
        }

        private void Initialize(string owner, string table, ColumnCollection idColumns)
        {
            _owner = owner;
            _table = table;
            _idColumns = idColumns;
        }

        /// <summary>
        /// Names and values are joined in key order; local A="1", B="2" and id ID="7" give
        /// "Columns=A,B Values=1,2 IdColumns=ID IdColumnValues=7".
        /// </summary>
        public override string ToString()
        {
            var colNames = string.Join(",", LocalColumns.Select(c => c.Value.Name).ToArray());
            var colValues = string.Join(",", LocalColumns.Select(c => c.Value.Value).ToArray());
            var idColNames = string.Join(",", IdColumns.Select(c => c.Value.Name).ToArray());
            var idColValues = string.Join(",", IdColumns.Select(c => c.Value.Value).ToArray());
            return String.Format("Updating records into {0}.{1}. Columns={2} Values={3} IdColumns={4} IdColumnValues={5}", Owner, Table, colNames, colValues, idColNames, idColValues);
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
        public ColumnCollection IdColumns
        {
            get { return _idColumns; }
            set { _idColumns = value; }
        }

        public string ModifiedBy
        {
            get { return _modifiedBy; }
            set { _modifiedBy = value; }
        }
    }
}
