/*
 * Exposes a repository TableCheckConstraint as an ITableCheckConstraint by reading each property
 * straight from the wrapped object, with connector and parent handed to FSEntity. Nothing is
 * cached, so every read shows the wrapped object's current values.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSTableCheckConstraint :FSEntity, ITableCheckConstraint
    {
        /// <summary>
        /// Set once in the constructor and never replaced; every getter below reads from it.
        /// </summary>
        private Welririx.MetaData.Repository.TableCheckConstraint _tableCheck;

        public FSTableCheckConstraint(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.TableCheckConstraint tableCheck)
            : base(connector, parent) {
            _tableCheck = tableCheck;
        }

        // IMetadata
        public string Name {
            get {
                return _tableCheck.Name;
            }
        }
  
        // ITableCheckConstraint
        public string DatabaseName {
            get {
                return _tableCheck.DatabaseName;
            }
        }

        public string Description {
            get {
                return _tableCheck.Description;
            }
        }

        public string Statement {
            get {
                return _tableCheck.Statement;
            }
        }

        public string OracleStatement {
            get {
                return _tableCheck.OracleStatement;
            }
        }
    }
}
