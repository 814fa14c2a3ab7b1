/*
 * Common base for every file-system wrapper; it fixes the connector type of Entity to
 * FileSystemConnector.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public abstract class FSEntity : Entity<FileSystemConnector>
    {
        public FSEntity(FileSystemConnector connector, IMetadata parent)
            : base(connector, parent)
        {
        }
    }
}
