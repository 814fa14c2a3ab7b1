/*
 * Wraps a primary-key constraint from the metadata source as an IPrimaryKeyConstraint. The
 * constructor passes it to Connector.Load, and the properties expose its names, description,
 * identity seed and step, and the key's columns. The column list is built on first read from the
 * owning DBTable's columns and cached for later reads.
 */
using Welririx.MetaData;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    public class DBPrimaryKeyConstraint : DBEntity, IPrimaryKeyConstraint
    {
        private Welririx.MetaData.IConstraint _constraint = null;

        public DBPrimaryKeyConstraint(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IConstraint constraint)
            : base(connector, parent)
        {
            _constraint = constraint;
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
        
        public IEnumerable<IColumnReference> ColumnReferences
        {
            get
            {
                if (!IsChildLoaded<IList<IColumnReference>>())
                {
                    // Parent must be a DBTable; otherwise table is null and reading Columns
                    // throws.
                    DBTable table = Parent as DBTable;
                    IEnumerable<IColumn> columns = table.Columns;
                    IEnumerable<IColumnConstraintLink> constraints = _constraint.ColumnConstraintLinks.Cast<IColumnConstraintLink>();
                    // Inner join: a link whose column has Domain.Key above 1 matches the table
                    // column named after the domain's CommonID, and any other link matches by the
                    // column's CommonID. A composite key whose two links match two columns yields
                    // two references, in table column order.
                    DBColumnReference[] references = columns.Join(constraints, column => column.Name, reference => reference.Column.Domain.Key > 1 ? reference.Column.Domain.CommonID : reference.Column.CommonID, 
                        (column, reference) => new DBColumnReference(Connector, this, reference)).ToArray();
                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(references));
                }
                return GetLoadedChild<IList<IColumnReference>>();
            }
        }


        /// <summary>
        /// Both identity values pass straight through from the source constraint.
        /// </summary>
        public int IdentitySeed
        {
            get { return _constraint.IdentitySeed; }
        }

        public int IdentityStep
        {
            get { return _constraint.IdentityStep; }
        }
    }
}
