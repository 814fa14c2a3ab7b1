/*
 * Common column contract shared by table columns and domain column references: name, nullability,
 * requiredness, release state and search orders.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IColumn :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IColumn
        bool IsNullable { get; }

        bool IsRequired { get; }

        bool IsReleased { get; }
  
        int UseSearchOrder { get; }

        int ShowSearchOrder { get; }
    }
}
