/*
 * Links a constraint or index to one column, with an Order value.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IColumnReference :IMetadata
    {
        // IColumnReference
        IColumn Column { get; }

        int Order { get; }
    }
}
