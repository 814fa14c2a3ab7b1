/*
 * Wraps an index from the metadata source as an IIndex, passing it to Connector.Load on
 * construction and exposing its names, uniqueness and the columns it covers. The column references
 * are built once by matching the index's column links against the owning DBTable's columns, then
 * kept with LoadChild and returned with GetLoadedChild.
 */
using Welririx.MetaData;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    public class DBIndex : DBEntity, IIndex
    {
        private Welririx.MetaData.IIndex _index = null;

        public DBIndex(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IIndex index)
            : base(connector, parent)
        {
            _index = index;
            Connector.Load(_index);
        }

        public string Name
        {
            get { return _index.CommonID; }
        }

        public string DatabaseName
        {
            get { return _index.Name; }
        }

        public string Description
        {
            get { return _index.Description; }
        }

        public bool IsUnique
        {
            get { return _index.IsUnique; }
        }

        public IEnumerable<IColumnReference> ColumnReferences
        {
            get
            {
                // No key is passed here, unlike the foreign key's two lists of the same type,
                // since this entity holds just one such list.
                if (!IsChildLoaded<IList<IColumnReference>>())
                {
                    DBTable table = Parent as DBTable;
                    IEnumerable<IColumn> columns = table.Columns;
                    IEnumerable<IColumnIndexLink> indexes = _index.ColumnIndexLinks.Cast<IColumnIndexLink>();
                    // Parent must be a DBTable. Columns are keyed by Name, and links by their
                    // domain's CommonID when Domain.Key is above 1, otherwise by the column's
                    // CommonID. Unmatched links are dropped, and the order follows the table's
                    // columns.
                    DBColumnReference[] references = columns.Join(indexes, column => column.Name, reference => reference.Column.Domain.Key > 1 ? reference.Column.Domain.CommonID : reference.Column.CommonID,
                        (column, reference) => new DBColumnReference(Connector, this, reference)).ToArray();
                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(references));
                }
                return GetLoadedChild<IList<IColumnReference>>();
            }
        }
    }
}
