/*
 * Wraps a check constraint on a table column. Its text fields are read straight from the
 * constraint, and the constrained column is resolved against the parent table on first request and
 * then cached.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;

    public class DBColumnCheckConstraint : DBEntity, IColumnCheckConstraint {
        private Welririx.MetaData.ICheckConstraint _constraint;

        /// <summary>
        /// The constraint is loaded at construction, and DatabaseConnector.Load throws
        /// ResultException on failure, so a failed load surfaces here rather than on later property
        /// reads.
        /// </summary>
        public DBColumnCheckConstraint(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.ICheckConstraint constraint) : base(connector, parent) {
            _constraint =  constraint;
            Connector.Load(_constraint);
        }

        public string Name
        {
            get { return _constraint.CommonID; }
        }

        public string DatabaseName
        {
            get { return _constraint.Name; }
        }

        public string Description
        {
            get { return _constraint.Description; }
        }

        public string Statement
        {
            get { return _constraint.CheckStatement; }
        }

        public string OracleStatement
        {

            get { return _constraint.CheckStmt_Oracle; }
        }

        public IEnumerable<IColumnReference> ColumnReferences
        {
            get {
                if (!IsChildLoaded<IList<IColumnReference>>()) {
                    // Parent must be a DBTable. The list is built once and cached, so later reads
                    // return the same list instance.
                    var table = Parent as DBTable;

                    // When the constraint column's Domain.Key exceeds 1, table columns are matched
                    // by the domain's CommonID; otherwise they are matched by the column's own
                    // CommonID. Each match gets order 1, and no match yields an empty list.
                    var constraintColumns = table.Columns.Where(column => column.Name == (_constraint.Column.Domain.Key > 1 ? _constraint.Column.Domain.CommonID : _constraint.Column.CommonID))
                        .Select(column => new DBColumnReference(Connector, this, column, 1)).ToArray();

                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(constraintColumns));
                }

                return GetLoadedChild<IList<IColumnReference>>();
            }
        }
    }
}
