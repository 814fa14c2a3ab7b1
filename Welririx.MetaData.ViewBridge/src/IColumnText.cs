/*
 * Locale-specific texts of a column: description, remarks, and display description, title and long
 * title.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IColumnText :IMetadata
    {
        // IColumnText
        string Locale { get; }

        string Description { get; }

        string Remarks { get; }

        string DisplayDescription { get; }
  
        string DisplayTitle { get; }
  
        string DisplayTitleLong { get; }

    }
}
