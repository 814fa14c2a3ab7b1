/*
 * Alter-table command that adds a foreign key from the local columns, inherited from the columns
 * container, to columns of another owner and table. The referenced columns can be given directly
 * or parsed from path strings, one referenced column per string. Like the other constraint
 * commands, it supplies an Id, an override type and a per-platform dictionary of custom create
 * statements, and it reports ResetParentSQL as true.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class AddForeignConstraint : SQLAlterTableColumnsContainerBase, ISQLHasCustomCreateStatements
    {
        private bool _cascade;
        private string _foreignOwner = "";
        private string _foreignTable = "";
        private ColumnCollection _foriegnColumns;

        /// <summary>
        /// The parameterless form leaves the foreign owner and table empty, and ForiegnColumns is
        /// created on first read.
        /// </summary>
        public AddForeignConstraint()
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
        }

        public AddForeignConstraint(ColumnCollection localColumns, string foreignOwner, string foreignTable,
                                    ColumnCollection foreignColumns) : base(localColumns)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();
            _foreignOwner = foreignOwner;
            _foreignTable = foreignTable;
            _foriegnColumns = foreignColumns;
        }

        public AddForeignConstraint(ColumnCollection localColumns, IEnumerable<string> foreignColumnReferences)
            : base(localColumns)
        {
            CustomCreateStatements = new Dictionary<Platforms, string>();


            // An empty sequence is rejected before any column is built.
            if (foreignColumnReferences.Count() == 0)
            {
                throw new System.Exception(string.Format("No foreign column references found for the foreign key {0}.{1}",
                                                         Parent != null ? Parent.Owner : "",
                                                         Parent != null ? Parent.Table : ""));
            }

            _foriegnColumns = new ColumnCollection();

            // Owner and table are overwritten on each pass, so they come from the last reference,
            // while every reference adds its column: two references give two foreign columns plus
            // the second one's owner and table.
            foreach (string foreignColumnReference in foreignColumnReferences)
            {
                // Each path is read three times, once per level, through Common.ParsePath.
                string owner = Common.ParsePath(foreignColumnReference, Common.PathLevels.ProductFamily);
                string table = Common.ParsePath(foreignColumnReference, Common.PathLevels.Table);
                string column = Common.ParsePath(foreignColumnReference, Common.PathLevels.Column);

                _foreignOwner = owner;
                _foreignTable = table;
                _foriegnColumns.Add(new Column(column));
            }
        }

        public ColumnCollection ForiegnColumns
        {
            get
            {
                // Created on first read, so the property never returns null, even after null is
                // assigned.
                if (_foriegnColumns == null)
                {
                    _foriegnColumns = new ColumnCollection();
                }
                return _foriegnColumns;
            }
            set { _foriegnColumns = value; }
        }

        /// <summary>
        /// Has no initializer, so Name is null until set; string.Format shows it as empty in Id and
        /// ToString.
        /// </summary>
        public string Name { get; set; }

        public string ForeignOwner
        {
            get { return _foreignOwner; }
            set { _foreignOwner = value; }
        }

        public string ForeignTable
        {
            get { return _foreignTable; }
            set { _foreignTable = value; }
        }

        public bool Cascade
        {
            get { return _cascade; }
            set { _cascade = value; }
        }

        #region ISQLHasCustomCreateStatements Members

        public string Id
        {
            // Reads Parent.Owner and Parent.Table, so Parent must be assigned before Id is used.
            get { return string.Format("{0}.{1}.{2}", Parent.Owner, Parent.Table, Name); }
        }

        public OverrideTypes OverrideType
        {
            get { return OverrideTypes.CreateForeignKey; }
        }

        public Dictionary<Platforms, string> CustomCreateStatements { get; set; }

        #endregion

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            return string.Format("Foreign Key {0} on {1}.{2}", Name, ForeignOwner, ForeignTable);
        }
    }
}
