/*
 * Exposes one column reference in one of two ways. It either wraps a repository ColumnReference
 * and resolves its column on first read, or it is preloaded with a column and order when there is
 * no repository reference. Both ways fill the same child store, so Column and Order then read
 * stored values.
 */
using Welririx.MetaData.Repository;
using System;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSColumnReference : FSEntity, IColumnReference
    {
        /// <summary>
        /// Null when the second constructor is used; the getters never reach it then, because both
        /// children are already loaded.
        /// </summary>
        private ColumnReference _reference;

        public FSColumnReference(FileSystemConnector connector, IMetadata parent, ColumnReference reference) : base(connector, parent)
        {
            _reference = reference;
        }

        /// <summary>
        /// For local FSColumnReference instances, used in the model explorer.
        /// This contructor is required to "override" the local column order
        /// while browsing tables because the raw column order is not suitable.
        /// </summary>
        public FSColumnReference(FileSystemConnector connector, IMetadata parent, IColumn column, int order) : base(connector, parent)
        {
            LoadChild<IColumn>(column);
            // Stored under the key "order" that the Order getter checks, so the getter never falls
            // through to the repository reference for this instance.
            LoadChild<int>("order", order);
        }

        #region IColumnReference members

        public IColumn Column
        {
            get
            {
                if (!IsChildLoaded<IColumn>())
                {
                    // The reference's parent is a constraint or index, and that parent's own
                    // parent is expected to be the FSTable. The column is the first table column
                    // with the reference's column name.
                    FSTable table = Parent.Parent as FSTable;
                    IColumn column = table.Columns.Where(schemaColumn => schemaColumn.Name == _reference.Column.Name).FirstOrDefault();

                    LoadChild<IColumn>(column);
                }

                return GetLoadedChild<IColumn>();
            }
        }

        public Int32 Order
        {
            get
            {
                if (!IsChildLoaded<Int32>("order"))
                {
                    LoadChild<Int32>("order", _reference.Order);
                }

                return GetLoadedChild<Int32>("order");
            } 
        }
        #endregion
    }
}
