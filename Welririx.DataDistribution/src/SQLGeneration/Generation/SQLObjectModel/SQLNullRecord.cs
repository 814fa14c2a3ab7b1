/*
 * Describes inserting a null record into owner.table, keeping the primary key columns apart from
 * the local columns handed to the base class. Both constructors set owner, table and keys through
 * Initialize and leave HasIdentity false; only the first passes local columns to the base.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public class SQLNullRecord : SQLColumnsContainerBase
    {
        private string _owner = "";
        private string _table = "";
        private ColumnCollection _primaryKeyColumns;
        private bool _hasIdentity;

        public SQLNullRecord(string owner, string table, ColumnCollection primaryKeyColumns, ColumnCollection localColumns)
            : base(localColumns)
        {
            Initialize(owner, table, primaryKeyColumns);
        }

        public SQLNullRecord(string owner, string table, ColumnCollection primaryKeyColumns)
        {
            Initialize(owner, table, primaryKeyColumns);
        }

        private void Initialize(string owner, string table, ColumnCollection primaryKeyColumns)
        {
            _owner = owner;
            _table = table;
            _primaryKeyColumns = primaryKeyColumns;
            // No constructor takes this flag, so callers set HasIdentity afterwards.
            _hasIdentity = false;
        }

        /// <summary>
        /// With owner "dbo" and table "Items" this gives "Insert Null Record Into dbo.Items".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Insert Null Record Into {0}.{1}", Owner, Table);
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
        public bool HasIdentity
        {
            get { return _hasIdentity; }
            set { _hasIdentity = value; }
        }
        public ColumnCollection PrimaryKeyColumns
        {
            get { return _primaryKeyColumns; }
            set { _primaryKeyColumns = value; }
        }
    }
}
