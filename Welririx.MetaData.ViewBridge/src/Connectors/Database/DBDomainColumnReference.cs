/*
 * Links a table column to its domain column. The domain is found by name in the connector's domain
 * list, while the nullability, requirement, release and search-order values come from the table
 * column itself.
 */
using Welririx.Core;
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System.Linq;
    using Welririx.Core;

    public class DBDomainColumnReference : DBEntity, IDomainColumnReference {
        private Welririx.MetaData.IColumn _column;

        public DBDomainColumnReference(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IColumn column) : base(connector, parent) {
            _column = column;
            Connector.Load(_column);
        }

        public IDomainColumn DomainColumn
        {
            get {
                if (!IsChildLoaded<IDomainColumn>())
                    LoadChild<IDomainColumn>(Connector.DomainColumns.Where(domain => domain.Name == _column.Domain.CommonID).FirstOrDefault());

                return GetLoadedChild<IDomainColumn>();
            }
        }

        public string Name
        {
            get { return DomainColumn.Name; }
        }

        public bool IsNullable
        {
            get { return _column.IsNullable; }
        }

        public bool IsRequired
        {
            get { return _column.IsRequired; }
        }

        public bool IsReleased
        {
            get { return _column.ReadyForDeployment; }
        }

        public int UseSearchOrder
        {
            get { return _column.UseSearchOrder; }
        }

        public int ShowSearchOrder
        {
            get { return _column.ShowSearchOrder; }
        }
    }
}
