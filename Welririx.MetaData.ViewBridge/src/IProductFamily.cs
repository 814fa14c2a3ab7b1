/*
 * A product family grouping tables, with an owner, an agency enhancement flag and the system
 * licenses it requires.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IProductFamily :IMetadata
    {
        // IMetadata
        string Name { get; }

        // IProductFamily
        string Owner { get; }
  
        bool IsAgencyEnhancable { get; }
  
        IEnumerable<ISystemLicense> RequiredSystemLicenses { get; }
  
        IEnumerable<ITable> Tables { get; }
    }
}
