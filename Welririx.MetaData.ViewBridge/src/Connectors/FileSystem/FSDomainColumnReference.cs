/*
 * Wraps a repository DomainColumnReference, passing its name, flags and search orders straight
 * through. It resolves the shared domain column it points at by name from the connector's
 * DomainColumns list, and caches that column after the first read.
 */
using Welririx.MetaData.Repository;
using System;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSDomainColumnReference : FSEntity, IDomainColumnReference
    {
        private DomainColumnReference _reference;

        #region Constructors and Destructors

        public FSDomainColumnReference(FileSystemConnector connector, IMetadata parent, DomainColumnReference domainColumnReference) : base(connector, parent)
        {
            _reference = domainColumnReference;
        }

        #endregion

        #region IDomainColumnReference members

        public IDomainColumn DomainColumn
        {
            get
            {
                if (!IsChildLoaded<IDomainColumn>())
                {
                    // First connector-level domain column whose name equals the referenced
                    // column's name, or null if none does. The first call here also makes the
                    // connector build its whole domain column list.
                    IDomainColumn column = Connector.DomainColumns.Where(domain => domain.Name == _reference.Column.Name).FirstOrDefault();

                    LoadChild<IDomainColumn>(column);
                }

                return GetLoadedChild<IDomainColumn>();
            }
        }

        /// <summary>
        /// The reference's own name; the lookup above uses _reference.Column.Name instead.
        /// </summary>
        public String Name
        {
            get { return _reference.Name; }
        }

        /// <summary>
        /// These flags and orders come from the reference, not the domain column; the shared
        /// definition's values are read through DomainColumn.
        /// </summary>
        public Boolean IsNullable
        {
            get { return _reference.IsNullable; }
        }

        public Boolean IsRequired
        {
            get { return _reference.IsRequired; }
        }

        public Boolean IsReleased
        {
            get { return _reference.IsReleased; }
        }

        public Int32 UseSearchOrder
        {
            get { return _reference.UseSearchOrder; }
        }

        public Int32 ShowSearchOrder
        {
            get { return _reference.ShowSearchOrder; }
        }

        #endregion
    }
}
