/*
 * Wraps a repository ForeignKeyConstraint, passing through its names, cardinalities and flags and
 * building two column reference lists. Local references are matched by name against the owning
 * FSTable's columns. Foreign references are resolved through the connector by walking product
 * family, then table, then column, so they point at another table's wrapper objects. Both lists
 * share one child type and are kept apart by the keys "local" and "remote".
 */
using Welririx.MetaData.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSForeignKeyConstraint : FSEntity, IForeignKeyConstraint
    {
        private ForeignKeyConstraint _foreignKey;

        public FSForeignKeyConstraint(FileSystemConnector connector, IMetadata parent, ForeignKeyConstraint foreignKey) : base(connector, parent)
        {
            _foreignKey = foreignKey;
        }

        #region IForeignKeyConstraint members

        public String Name
        {
            get { return _foreignKey.Name; }
        }

        public String DatabaseName
        {
            get { return _foreignKey.DatabaseName; }
        }

        public String Description
        {
            get { return _foreignKey.Description; }
        }

        public Cardinality CardinalityChild
        {
            // Numeric cast, not a name lookup: the repository value maps to the Cardinality member
            // with the same underlying number.
            get { return (Cardinality)_foreignKey.CardinalityChild; }
        }

        public Cardinality CardinalityParent
        {
            get { return (Cardinality)_foreignKey.CardinalityParent; }
        }

        public Boolean CardinalityUsedByApplication
        {
            get { return _foreignKey.CardinalityUsedByApplication; }
        }

        public Boolean CascadeDeletes
        {
            get { return _foreignKey.CascadeDeletes; }
        }

        public IEnumerable<IColumnReference> LocalColumnReferences
        {
            get
            {
                // The "local" key keeps this cache entry apart from the "remote" entry of the same
                // type.
                if (!IsChildLoaded<IList<IColumnReference>>("local"))
                {
                    // Load all child ColumnReferences
                    FSTable currentTable = Parent as FSTable;
                    // Inner join on column name, ordered by the table's Columns; references that
                    // name no table column are dropped.
                    FSColumnReference[] columnReferences = currentTable.Columns.Join(_foreignKey.LocalColumnReferences,
                        column => column.Name,
                        reference => (reference as ColumnReference).Column.Name,
                        (column, reference) => new FSColumnReference(this.Connector, this, reference as ColumnReference)).ToArray();

                    LoadChild<IList<IColumnReference>>("local", new List<IColumnReference>(columnReferences));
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
                    // Built in repository order, with one entry for each foreign reference and the
                    // order taken from each reference.
                    IList<IColumnReference> references = new List<IColumnReference>();

                    foreach (ForeignColumnReference remote in _foreignKey.ForeignColumnReferences)
                    {
                        Table sourceTable = remote.Column.ParentTable;
                        ProductFamily sourceProductFamily = sourceTable.ParentProductFamily;
                        ColumnBase sourceColumn = remote.Column;

                        // Matches the wrapper's Name against the repository family's FullName.
                        // Each step dereferences the previous result, so the family, table and
                        // column must all exist among the connector's wrappers.
                        FSProductFamily productFamily = this.Connector.ProductFamilies.Where(pf => pf.Name == sourceProductFamily.FullName).FirstOrDefault() as FSProductFamily;
                        FSTable table = productFamily.Tables.Where(t => t.Name == sourceTable.Name).FirstOrDefault() as FSTable;
                        IColumn column = table.Columns.Where(c => c.Name == sourceColumn.Name).FirstOrDefault();

                        // Preloading constructor: the column and order are fixed here, so this
                        // reference never needs a repository ColumnReference of its own.
                        references.Add(new FSColumnReference(this.Connector, this, column, remote.Order));
                    }

                    LoadChild<IList<IColumnReference>>("remote", references);
                }

                return GetLoadedChild<IList<IColumnReference>>("remote");
            }
        }

        #endregion
    }
}
