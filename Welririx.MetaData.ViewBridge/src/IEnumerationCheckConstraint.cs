/*
 * A check constraint tying one column reference to an enumeration, with name, database name and
 * description.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IEnumerationCheckConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IEnumerationCheckConstraint
        string DatabaseName { get; }

        string Description { get; }

        IEnumeration Enumeration { get; }

        IColumnReference ColumnReference { get; }
    }
}
