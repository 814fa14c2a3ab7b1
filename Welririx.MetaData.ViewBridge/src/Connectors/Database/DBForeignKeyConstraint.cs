/*
 * Wraps a foreign-key constraint from the metadata source as an IForeignKeyConstraint, exposing
 * its names, cardinalities, delete rule and two lists of column references. The local list matches
 * the constraint's column links against the columns of the owning DBTable. The foreign list
 * follows each link to its referenced column and finds the matching wrapper by name through the
 * connector's product families, their tables and those tables' columns. Both lists are built on
 * first read, stored with LoadChild and read back with GetLoadedChild. The keys "local" and
 * "remote" keep them apart because they share one type.
 */
using Welririx.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    public class DBForeignKeyConstraint : DBEntity, IForeignKeyConstraint
    {
        private Welririx.MetaData.IConstraint _foreignKey = null;

        /// <summary>
        /// The source constraint goes to Connector.Load as soon as it is wrapped, before any
        /// property reads it.
        /// </summary>
        public DBForeignKeyConstraint(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IConstraint constraint)
            : base(connector, parent)
        {
            _foreignKey = constraint;
            Connector.Load(_foreignKey);
        }

        /// <summary>
        /// Name returns the source's CommonID, while DatabaseName below returns the source's own
        /// Name.
        /// </summary>
        public string Name
        {
            get { return _foreignKey.CommonID; }
        }
        
        public string DatabaseName
        {
            get { return _foreignKey.Name; }
        }

        public string Description
        {
            get { return _foreignKey.Description; }
        }

        public Cardinality CardinalityChild
        {
            // Converts by member name through ToString, ignoring case; a source value whose name
            // has no Cardinality member makes Enum.Parse throw ArgumentException.
            get { return (Cardinality)Enum.Parse(typeof(Cardinality), _foreignKey.CardinalityChild.ToString(), true); }
        }

        public Cardinality CardinalityParent
        {
            get { return (Cardinality)Enum.Parse(typeof(Cardinality), _foreignKey.CardinalityParent.ToString(), true); }
        }

        public bool CardinalityUsedByApplication
        {
            get { return _foreignKey.IsCardinalityUsedByTheApplication; }
        }

        public bool CascadeDeletes
        {
            // True only for DeleteRule.Cascade; every other delete rule reports false.
            get { return _foreignKey.DeleteRule == DeleteRule.Cascade; }
        }

        public IEnumerable<IColumnReference> LocalColumnReferences
        {
            get
            {
                if (!IsChildLoaded<IList<IColumnReference>>("local"))
                {
                    // Parent must be a DBTable, or table is null and reading Columns throws.
                    DBTable table = Parent as DBTable;
                    IEnumerable<IColumn> columns = table.Columns;
                    IEnumerable<IColumnConstraintLink> constraints = _foreignKey.ColumnConstraintLinks.Cast<IColumnConstraintLink>();
                    // Inner join on name: a link's key is its column's domain CommonID when
                    // Domain.Key is above 1, otherwise the column's own CommonID. For example, a
                    // link whose domain Key is 2 matches the table column named after the domain.
                    // Links with no matching column are dropped, and results follow the table's
                    // column order.
                    DBColumnReference[] references = columns.Join(constraints, column => column.Name, reference => reference.Column.Domain.Key > 1 ? reference.Column.Domain.CommonID : reference.Column.CommonID,
                        (column, reference) => new DBColumnReference(Connector, this, reference)).ToArray();
                    LoadChild<IList<IColumnReference>>("local", new List<IColumnReference>(references));
                }
                return GetLoadedChild<IList<IColumnReference>>("local");
            }
        }

        public IEnumerable<IColumnReference> ForeignColumnReferences
        {
            get
            {
                if (!IsChildLoaded<IList<IColumnReference>>("remote"))
                {
                    // Order follows ColumnConstraintLinks, and each reference carries that link's
                    // ColumnOrder cast to int.
                    IList<IColumnReference> references = new List<IColumnReference>();
                    foreach (IColumnConstraintLink constraintLink in _foreignKey.ColumnConstraintLinks)
                    {
                        Welririx.MetaData.ITable sourceTable = constraintLink.ReferencedColumn.Table;
                        Welririx.MetaData.IProductFamily sourceProductFamily = sourceTable.ProductFamily;
                        // Same domain rule as the local list: with Domain.Key above 1 the domain
                        // stands in as the column to look up.
                        Welririx.MetaData.IColumn sourceColumn = constraintLink.ReferencedColumn.Domain.Key > 1 ? constraintLink.ReferencedColumn.Domain : constraintLink.ReferencedColumn;

                        // The referenced family and table must be found by name and CommonID; if
                        // either is missing, FirstOrDefault leaves null and the next lookup
                        // throws.
                        DBProductFamily productFamily = Connector.ProductFamilies.Where(pf => pf.Name == sourceProductFamily.Name)
                            .FirstOrDefault() as DBProductFamily;
                        DBTable table = productFamily.Tables.Where(t => t.Name == sourceTable.CommonID).FirstOrDefault() as DBTable;
                        IColumn column = table.Columns.Where(c => c.Name == sourceColumn.CommonID).FirstOrDefault();
                        references.Add(new DBColumnReference(Connector, this, column, (int)constraintLink.ColumnOrder)); 
                    }
                    LoadChild<IList<IColumnReference>>("remote", references);
                }
                return GetLoadedChild<IList<IColumnReference>>("remote");
            }
        }

    }
}
