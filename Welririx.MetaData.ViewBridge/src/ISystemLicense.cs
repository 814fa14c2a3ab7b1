/*
 * A named system license with a description and Effective and Expired dates.
 */
using System;

namespace Welririx.MetaData.ViewBridge
{
    public interface ISystemLicense :IMetadata
    {
        // IMetadata
        string Name { get; }

        // ISystemLicense
        string Description { get; }
  
        DateTime Effective { get; }
  
        DateTime Expired { get; }
    }
}
