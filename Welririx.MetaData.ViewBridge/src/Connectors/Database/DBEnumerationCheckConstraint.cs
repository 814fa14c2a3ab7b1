/*
 * Wraps a check constraint that ties a table column to an enumeration grouping. The enumeration is
 * looked up by name in the connector's enumeration list. The column is resolved against the parent
 * table, switching to the domain column when the constraint column's Domain.Key exceeds 1. Each
 * result is cached on first access.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System;
    using System.Linq;

    public class DBEnumerationCheckConstraint : DBEntity, IEnumerationCheckConstraint {
        private ICheckConstraint _constraint;

        public DBEnumerationCheckConstraint(DatabaseConnector connector, IMetadata parent, ICheckConstraint constraint) : base(connector, parent) {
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

        public IEnumeration Enumeration
        {
            get {
                if (!IsChildLoaded<IEnumeration>()) {
                    // Reading Connector.Enumerations loads every enumeration on first use; when no
                    // match is found, null is cached.
                    var enumeration = Connector.Enumerations.Where(e => e.Name == _constraint.EnumerationGrouping.CommonID).FirstOrDefault();
                    LoadChild<IEnumeration>(enumeration);
                }

                return GetLoadedChild<IEnumeration>();
            }
        }

        public IColumnReference ColumnReference
        {
            get {
                if (!IsChildLoaded<IColumnReference>()) {
                    var table          = Parent as DBTable;
                    var constraintRef  = _constraint.Column;

                    // Load is called directly and its result checked each time this child is
                    // built, unlike Connector.Load, which skips components already loaded.
                    Connector.CheckResult(constraintRef.Load());

                    if (constraintRef.Domain.Key > 1) {
                        constraintRef    = constraintRef.Domain;
                        Connector.CheckResult(constraintRef.Load());
                    }

                    if (constraintRef == null)
                        throw new ArgumentNullException(string.Format("Unable to find local column reference in enumeration check constraint for {0}.{1}.{2}", (Parent.Parent as DBProductFamily).Name, table.Name, _constraint.CommonID));

                    // Matching by CommonID finds the table column named after either the
                    // constraint column or its domain. The reference always gets order 1 and this
                    // constraint as its parent.
                    var column = table.Columns.Where(c => c.Name == constraintRef.CommonID).FirstOrDefault();
                    LoadChild<IColumnReference>(new DBColumnReference(Connector, this, column, 1));
                }

                return GetLoadedChild<IColumnReference>();
            }
        }
    }
}
