/*
 * A named set of values with a display name and description; each value is an IEnumerationValue.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IEnumeration :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IEnumeration
        string DisplayName { get; }

        string Description { get; }

        IEnumerable<IEnumerationValue> Values { get; }
    }
}
