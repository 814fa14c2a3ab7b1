/*
 * Root contract of the metadata model: each node exposes the node that contains it.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface IMetadata
    {
        IMetadata Parent { get; }
    }
}
