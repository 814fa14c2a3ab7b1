/*
 * Exposes a repository UniqueConstraint as an IUniqueConstraint. Name and descriptions are read
 * straight through. ColumnReferences is built once by matching the constraint's local column
 * references against the owning table's columns by name, then stored through FSEntity's LoadChild.
 */
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSUniqueConstraint :FSEntity, IUniqueConstraint
    {
        private Welririx.MetaData.Repository.UniqueConstraint _unique;

        public FSUniqueConstraint(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.UniqueConstraint unique)
            : base(connector, parent) {
            _unique = unique;
        }
        
        //IMetadata
        public string Name {
            get {
                return _unique.Name;
            }
        }
        
        // IUniqueConstraint
        public string DatabaseName {
            get {
                return _unique.DatabaseName;
            }
        }

        public string Description {
            get {
                return _unique.Description;
            }
        }

        public IEnumerable<IColumnReference> ColumnReferences {
            get {
                if (!IsChildLoaded<IList<IColumnReference>>()) {
                    // The parent must be an FSTable. Otherwise the as cast gives null and reading
                    // table.Columns throws NullReferenceException.
                    FSTable table = (Parent as FSTable);
                    // This is an inner join on column name, kept in table column order. With table
                    // columns A, B, C and references C, A, the result is the references for A then
                    // C. A reference whose name matches no table column is dropped, and only the
                    // reference is wrapped; the matched column serves as a filter.
                    FSColumnReference[] columnReferences = table.Columns.Join(_unique.LocalColumnReferences,
                                                                                                    column => column.Name,
                                                                                                    reference => (reference as Welririx.MetaData.Repository.ColumnReference).Column.Name,
                                                                                                    (column, reference) => new FSColumnReference(Connector, this, reference as Welririx.MetaData.Repository.ColumnReference)).ToArray();
                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(columnReferences));
                }
                return GetLoadedChild<IList<IColumnReference>>();
            }
        }
    }

}
