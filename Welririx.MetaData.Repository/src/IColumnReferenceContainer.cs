/*
 * Contract for a named item with a database name and a parent entity collection.
 */
namespace Welririx.MetaData.Repository
{
    public interface IColumnReferenceContainer
    {
        string DatabaseName { get; set; }
        string Name { get; set; }

        EntityBaseCollection Parent { get; set; }
    }
}
