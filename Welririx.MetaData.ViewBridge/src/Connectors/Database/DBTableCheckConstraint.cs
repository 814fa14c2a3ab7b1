/*
 * Wraps a metadata check constraint for DBTable's table-level list, passing it to Connector.Load
 * on construction and reading its CommonID, Name, description and check statements directly.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
	public class DBTableCheckConstraint : DBEntity, ITableCheckConstraint {
		private MetaData.ICheckConstraint _constraint;

		public DBTableCheckConstraint(DatabaseConnector connector, IMetadata parent, MetaData.ICheckConstraint constraint)
			: base(connector, parent) {

				_constraint = constraint;
			Connector.Load(_constraint);
		}

		public string Name {
			get {
				return _constraint.CommonID;
			}
		}

		public string DatabaseName {
			get {
				return _constraint.Name;
			}
		}

		public string Description {
			get {
				return _constraint.Description;
			}
		}

		public string Statement {
			get {
				return _constraint.CheckStatement;
			}
		}

		/// <summary>
		/// Reads the separate CheckStmt_Oracle field, so it can differ from Statement.
		/// </summary>
		public string OracleStatement {
			get {
				return _constraint.CheckStmt_Oracle;
			}
		}
	}
}
