/*
 * Locale-specific description and remarks of a table.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface ITableText :IMetadata
    {
        // ITableText
        string Locale { get; }

        string Description { get; }
  
        string Remarks { get; }
    }
}
