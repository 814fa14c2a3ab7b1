/*
 * Entry point to a metadata source, exposing product families, domain columns, available system
 * licenses and enumerations as sequences.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IConnector
    {
        IEnumerable<IProductFamily> ProductFamilies { get; }
  
        IEnumerable<IDomainColumn> DomainColumns { get; }

        IEnumerable<ISystemLicense> AvailableSystemLicenses { get; }
  
        IEnumerable<IEnumeration> Enumerations { get; }
    }
}
