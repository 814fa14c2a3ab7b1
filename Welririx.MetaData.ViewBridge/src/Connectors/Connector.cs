/*
 * Abstract base for metadata sources. Subclasses supply product families, domain columns, system
 * licenses and enumerations, and they inherit the per-object lazy child cache.
 */
namespace Welririx.MetaData.ViewBridge.Connectors {
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;

    public abstract class Connector : ViewBridgeBaseObject, IConnector {
        public CultureInfo CurrentCulture
        {
            // Read on each access, so it reflects the culture of whichever thread calls it.
            get { return Thread.CurrentThread.CurrentCulture; }
        }

        public abstract IEnumerable<IProductFamily> ProductFamilies { get; }
        public abstract IEnumerable<IDomainColumn>  DomainColumns { get; }
        public abstract IEnumerable<ISystemLicense> AvailableSystemLicenses { get; }
        public abstract IEnumerable<IEnumeration>   Enumerations { get; }
    }
}
