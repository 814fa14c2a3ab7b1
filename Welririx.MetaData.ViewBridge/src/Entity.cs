/*
 * Base for the wrappers: stores the connector they read through and their parent, which lookups
 * walk upward.
 */
namespace Welririx.MetaData.ViewBridge {
    public abstract class Entity<T> : ViewBridgeBaseObject, IMetadata {
        public IMetadata Parent { get; protected set; }
        public T Connector { get; protected set; }

        public Entity(T connector, IMetadata parent) {
            Connector = connector;
            Parent    = parent;
        }
    }
}
