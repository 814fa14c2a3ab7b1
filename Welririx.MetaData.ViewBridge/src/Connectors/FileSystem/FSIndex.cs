/*
 * Wraps a repository Index as IIndex, passing its name, database name, description and uniqueness
 * through. Its column references are built on first read by joining the parent FSTable's columns
 * with the index's local references by name, and are then cached.
 */
using Welririx.MetaData.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSIndex : FSEntity, IIndex
    {
        private Repository.Index _index;

        public FSIndex(FileSystemConnector connector, IMetadata parent, Repository.Index index) : base(connector, parent)
        {
            _index = index;
        }

        #region IIndex members

        public String Name
        {
            get { return _index.Name; }
        }

        public String DatabaseName
        {
            get { return _index.DatabaseName; }
        }

        public String Description
        {
            get { return _index.Description; }
        }

        public Boolean IsUnique
        {
            get { return _index.IsUnique; }
        }

        public IEnumerable<IColumnReference> ColumnReferences
        {
            get
            {
                if (!IsChildLoaded<IList<IColumnReference>>())
                {
                    // Load all child ColumnReferences
                    FSTable currentTable = Parent as FSTable;
                    // Result order follows the table's column order, not the index's own reference
                    // order. Each entry's Order still comes from the repository reference, so key
                    // order can be recovered from Order.
                    FSColumnReference[] columnReferences = currentTable.Columns.Join(_index.LocalColumnReferences,
                        column => column.Name,
                        reference => (reference as ColumnReference).Column.Name,
                        (column, reference) => new FSColumnReference(this.Connector, this, reference as ColumnReference)).ToArray();

                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(columnReferences));
                }

                return GetLoadedChild<IList<IColumnReference>>();
            }
        }

        #endregion

    }
}
