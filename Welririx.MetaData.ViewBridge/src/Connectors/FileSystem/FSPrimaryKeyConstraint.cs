/*
 * Exposes one repository primary key through IPrimaryKeyConstraint and passes its name, database
 * name, description and identity seed and step straight through. Its column references are built
 * on first read against the parent table's columns and then kept by the base entity for later
 * reads, so the parent must be an FSTable.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSPrimaryKeyConstraint : FSEntity, IPrimaryKeyConstraint
    {
        private Welririx.MetaData.Repository.PrimaryKeyConstraint _primaryKey = null;

		public FSPrimaryKeyConstraint(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.PrimaryKeyConstraint primaryKey) : base(connector, parent)
		{
			this._primaryKey = primaryKey;
		}

		public string Name { get { return _primaryKey.Name; } }
		public string DatabaseName { get { return _primaryKey.DatabaseName; } }
		public string Description { get { return _primaryKey.Description; } }
		public IEnumerable<IColumnReference> ColumnReferences
		{
			get
			{
				// Joins the parent table's columns to the key's references by column name and
				// wraps each matching reference, so the order follows the table. Columns A, B, C
				// with references to C and A give A then C, and a reference naming no table column
				// is dropped.
				if (!this.IsChildLoaded<IList<IColumnReference>>())
				{
					FSTable parentTable = this.Parent as FSTable;

					var result = from column in parentTable.Columns
					             join reference in _primaryKey.LocalColumnReferences
						             on column.Name equals
						             (reference as Welririx.MetaData.Repository.ColumnReference).Column.Name
					             select new FSColumnReference(this.Connector, this,
					                                          (reference as Welririx.MetaData.Repository.ColumnReference));

					this.LoadChild<IList<IColumnReference>>(new List<IColumnReference>(result.ToArray()));
				}
				return this.GetLoadedChild<IList<IColumnReference>>();
			}
		}

        public int IdentitySeed
        {
            get { return _primaryKey.IdentitySeed; }
        }

        public int IdentityStep
        {
            get { return _primaryKey.IdentityStep; }
        }
    }
}
