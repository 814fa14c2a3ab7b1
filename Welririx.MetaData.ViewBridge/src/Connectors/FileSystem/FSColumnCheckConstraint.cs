/*
 * Wraps a repository ColumnCheckConstraint so it can be read through IColumnCheckConstraint. Its
 * scalar properties pass straight through. Its column references are built only when first asked
 * for, by matching them by name against the columns of the owning FSTable, and are then kept in
 * the Entity child store.
 */
using Welririx.MetaData.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSColumnCheckConstraint : FSEntity, IColumnCheckConstraint
    {
        /// <summary>
        /// Repository object that every property reads from; it is set once, in the constructor.
        /// </summary>
        private ColumnCheckConstraint _columnCheck;

        public FSColumnCheckConstraint(FileSystemConnector connector, IMetadata parent, ColumnCheckConstraint columnCheck) : base(connector, parent)
        {
            _columnCheck = columnCheck;
        }

        #region IColumnCheckConstraint members

        public String Name
        {
            get { return _columnCheck.Name; }
        }

        public String DatabaseName
        {
            get { return _columnCheck.DatabaseName; }
        }

        public String Description
        {
            get { return _columnCheck.Description; }
        }

        public String Statement
        {
            get { return _columnCheck.Statement; }
        }

        public String OracleStatement
        {
            get { return _columnCheck.OracleStatement; }
        }

        public IEnumerable<IColumnReference> ColumnReferences
        {
            get
            {
                // The cache entry is keyed only by the type IList<IColumnReference>. The first
                // read builds the list and stores it with LoadChild, and later reads return the
                // stored list from GetLoadedChild.
                if (!IsChildLoaded<IList<IColumnReference>>())
                {
                    // Load all child ColumnReferences
                    FSTable currentTable = Parent as FSTable;
                    // LINQ inner join on column name: a reference whose column name matches no
                    // column of the parent table is dropped, and a name that matches two columns
                    // yields two entries. Result order follows the table's Columns, not the
                    // constraint's references. The joined table column is unused, since each
                    // result wraps the repository reference, and Parent must be an FSTable.
                    FSColumnReference[] columnReferences = currentTable.Columns.Join(_columnCheck.LocalColumnReferences,
                        column => column.Name,
                        reference => (reference as ColumnReference).Column.Name,
                        (column, reference) => new FSColumnReference(this.Connector, this, reference as ColumnReference)).ToArray();

                    LoadChild<IList<IColumnReference>>(new List<IColumnReference>(columnReferences));
                }

                return GetLoadedChild<IList<IColumnReference>>();
            }
        }

        #endregion
    }
}
