/*
 * Wraps a unique constraint record, exposing its names and description directly and resolving its
 * column links against the owning table's columns on first access.
 */
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database {
	public class DBUniqueConstraint : DBEntity, IUniqueConstraint {
		private MetaData.IConstraint _constraint;

		public DBUniqueConstraint(DatabaseConnector connector, IMetadata parent, MetaData.IConstraint constraint)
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

		public IEnumerable<IColumnReference> ColumnReferences {
			get {
				if (!IsChildLoaded<IList<IColumnReference>>()) {
					// Requires Parent to be a DBTable; its Columns supply the names the links are
					// matched against.
					var table = Parent as DBTable;
					var columns = table.Columns;
					var references = _constraint.ColumnConstraintLinks.Cast<MetaData.IColumnConstraintLink>();

					// A link whose column has a Domain.Key above 1 is matched by the domain's
					// CommonID, otherwise by the column's own CommonID, the same threshold
					// DBTable.Columns uses. Each match wraps the link, and links with no matching
					// column are left out.
					var column_references = columns.Join(references, column => column.Name,
						reference => reference.Column.Domain.Key > 1 ? reference.Column.Domain.CommonID : reference.Column.CommonID,
					(column, reference) => new DBColumnReference(Connector, this, reference)).ToArray();

					LoadChild<IList<IColumnReference>>(new List<IColumnReference>(column_references));
				}

				return GetLoadedChild<IList<IColumnReference>>();
			}
		}
	}
}
