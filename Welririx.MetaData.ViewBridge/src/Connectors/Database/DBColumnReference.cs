/*
 * Points at one table column with a position. It can be built from a constraint link, an index
 * link or an already resolved column; in the first two cases the column is resolved lazily by name
 * against the table two levels up.
 */
using Welririx.Core;
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System.Linq;

    public class DBColumnReference : DBEntity, IColumnReference {
        private Welririx.MetaData.IColumn _columnRef;
        private int                     _order;

        public DBColumnReference(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IColumnConstraintLink constraintLink) : base(connector, parent) {
            _columnRef =  constraintLink.Column;
            Connector.Load(_columnRef);

            // Stored under the "order" key so this int child cannot collide with another int child
            // on the same object.
            LoadChild<int>("order", constraintLink.ColumnOrder.CastToInt());
        }

        public DBColumnReference(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IColumnIndexLink indexLink) : base(connector, parent) {
            _columnRef = indexLink.Column;
            Connector.Load(_columnRef);

            LoadChild<int>("order", indexLink.ColumnOrder.CastToInt());
        }

        public DBColumnReference(DatabaseConnector connector, IMetadata parent, IColumn column, int order) : base(connector, parent) {
            // Because the column is preloaded, the Column getter never reads _columnRef, which
            // this constructor leaves unset.
            LoadChild<IColumn>(column);
            LoadChild<int>("order", order);
        }

        public IColumn Column
        {
            get {
                if (!IsChildLoaded<IColumn>()) {
                    // Parent.Parent must be a DBTable. If no column matches, null is cached and
                    // returned on every later read.
                    var table = Parent.Parent as DBTable;

                    var commonID = _columnRef.Domain.Key > 1 ? _columnRef.Domain.CommonID : _columnRef.CommonID;
                    LoadChild<IColumn>(table.Columns.Where(column => column.Name == commonID).FirstOrDefault());
                }

                return GetLoadedChild<IColumn>();
            }
        }

        public int Order
        {
            get { return GetLoadedChild<int>("order"); }
        }
    }
}
