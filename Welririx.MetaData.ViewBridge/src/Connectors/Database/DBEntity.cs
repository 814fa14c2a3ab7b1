/*
 * Fixes the connector type of Entity to DatabaseConnector for the database wrappers.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    public abstract class DBEntity : Entity<DatabaseConnector> {
        public DBEntity(DatabaseConnector connector, IMetadata parent) : base(connector, parent) {}
    }
}
