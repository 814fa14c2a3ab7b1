/*
 * One entry of an enumeration: a name, its Value text and a description.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IEnumerationValue :IMetadata
    {
        // IMetadata
        string Name { get; }

        // IEnumerationValue
        string Value { get; }
  
        string Description { get; }
    }
}
