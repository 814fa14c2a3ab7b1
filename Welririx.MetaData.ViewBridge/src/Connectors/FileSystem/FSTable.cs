/*
 * Exposes one repository table through ITable. Scalar properties are read straight from the
 * repository object. Each child collection (localized texts, licences, columns, keys, indices and
 * check constraints) is wrapped on first read, with this table as parent, and held by the base
 * entity for later reads. This lets children such as FSPrimaryKeyConstraint reach back to Columns.
 * ReferencedForeignKeys works across tables: it goes through the connector's product families to
 * find the wrapped table that owns each referencing key, and it returns that table's own wrapper
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
	public class FSTable : FSEntity, ITable
	{
		private Welririx.MetaData.Repository.Table _table = null;

		public FSTable(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.Table table)
			: base(connector, parent)
		{
			this._table = table;
		}

		public string Name { get { return _table.Name; } }
		public string DatabaseName { get { return _table.DatabaseName; } }
		/// <summary>
		/// Converts by name and ignores case: the repository type is turned into a string and
		/// parsed as a TableType. A repository value whose name has no TableType member makes
		/// Enum.Parse throw.
		/// </summary>
		public TableType Type { get { return (TableType) Enum.Parse(typeof (TableType), _table.Type.ToString(), true); } }
		public bool HasNullRecord { get { return _table.HasNullRecord; } }
		public bool IsReleased { get { return _table.IsReleased; } }

		public IEnumerable<ITableText> LocalizedText
		{
			get
			{
				if (!this.IsChildLoaded<IList<ITableText>>())
				{
					var localizedText = from text in _table.LocalizedText
					                    select new FSTableText(this.Connector, this, text as Welririx.MetaData.Repository.LocalizedTableText);

					this.LoadChild<IList<ITableText>>(new List<ITableText>(localizedText.ToArray()));
				}
				return this.GetLoadedChild<IList<ITableText>>();
			}
		}

		public ITableText CurrentText
		{
			get
			{
				// Picks the text whose locale equals the connector's current culture name, for
				// example "de-DE". Otherwise it takes the first text with a null or empty locale
				// as the neutral fallback. When neither exists, the value loaded is null.
				if (!this.IsChildLoaded<ITableText>())
				{
					ITableText text =
							LocalizedText.Where(current => current.Locale == this.Connector.CurrentCulture.Name).FirstOrDefault() ??
							LocalizedText.Where(current => String.IsNullOrEmpty(current.Locale)).FirstOrDefault();

					this.LoadChild<ITableText>(text);
				}
				return this.GetLoadedChild<ITableText>() as FSTableText;
			}
		}

		public IEnumerable<ISystemLicense> RequiredSystemLicenses
		{
			get
			{
				if (!this.IsChildLoaded<IList<ISystemLicense>>())
				{
					var requiredSystemLicenses = from available in Connector.AvailableSystemLicenses
					                             join required in _table.RequiredSystemLicenses
						                             on available.Name equals required.Name
					                             select available;

					this.LoadChild<IList<ISystemLicense>>(new List<ISystemLicense>(requiredSystemLicenses.ToArray()));
				}
				return this.GetLoadedChild<IList<ISystemLicense>>();
			}
		}

		public IEnumerable<IColumn> Columns
		{
			get
			{
				if (!this.IsChildLoaded<IList<IColumn>>())
				{
					// we only want to get columns of a type Column and not DomainColumnReference
					List<IColumn> tableColumns = 
							new List<IColumn>(from column in _table.Columns where column is Welririx.MetaData.Repository.Column
															 select new FSTableColumn(this.Connector, this, column as Welririx.MetaData.Repository.Column));

					List<IColumn> domainColumns =
							new List<IColumn>(from reference in _table.Columns where reference is Welririx.MetaData.Repository.DomainColumnReference
																select new FSDomainColumnReference(this.Connector, this, reference as Welririx.MetaData.Repository.DomainColumnReference));

					// Plain columns come first and domain column references follow them, whatever
					// their order in the repository list. Entries of any other type are skipped,
					// and Union also drops items that compare equal.
					this.LoadChild<IList<IColumn>>(tableColumns.ToArray().Union(domainColumns.ToArray()).ToArray());
				}
				return this.GetLoadedChild<IList<IColumn>>();
			}
		}

		public IPrimaryKeyConstraint PrimaryKeyConstraint
		{
			get
			{
				// Only the first repository primary key is wrapped and any others are ignored.
				// With none, null is loaded.
				if (!this.IsChildLoaded<IPrimaryKeyConstraint>())
				{
					var primaryKeyConstraint = from primaryKey in _table.PrimaryKeyConstraint
					                           select new FSPrimaryKeyConstraint(this.Connector, this, primaryKey as Welririx.MetaData.Repository.PrimaryKeyConstraint);

					this.LoadChild<IPrimaryKeyConstraint>(primaryKeyConstraint.FirstOrDefault());
				}
				return this.GetLoadedChild<IPrimaryKeyConstraint>();
			}
		}

		public IEnumerable<IForeignKeyConstraint> ForeignKeyConstraints
		{
			get
			{
				if (!this.IsChildLoaded<IList<IForeignKeyConstraint>>())
				{
					// This property and the index, unique and check constraint lists below follow
					// one pattern: one wrapper per repository item, in repository order.
					var foreignKeyConstraint = from foreignKey in _table.ForeignKeyConstraints
					                           select new FSForeignKeyConstraint(this.Connector, this, foreignKey as Welririx.MetaData.Repository.ForeignKeyConstraint);

					this.LoadChild<IList<IForeignKeyConstraint>>(foreignKeyConstraint.ToArray());
				}
				return this.GetLoadedChild<IList<IForeignKeyConstraint>>();
			}
		}

		public IEnumerable<IIndex> Indices
		{
			get
			{
				if (!this.IsChildLoaded<IList<IIndex>>())
				{
					var indices = from index in _table.Indicies select new FSIndex(this.Connector, this, index as Welririx.MetaData.Repository.Index);

					this.LoadChild<IList<IIndex>>(indices.ToArray());
				}
				return this.GetLoadedChild<IList<IIndex>>();
			}
		}

		public IEnumerable<IUniqueConstraint> UniqueConstraints
		{
			get
			{
				if (!this.IsChildLoaded<IList<IUniqueConstraint>>())
				{
					var uniqueConstraint = from unique in _table.UniqueConstraints
															 select new FSUniqueConstraint(this.Connector, this, unique as Welririx.MetaData.Repository.UniqueConstraint);

					this.LoadChild<IList<IUniqueConstraint>>(uniqueConstraint.ToArray());
				}
				return this.GetLoadedChild<IList<IUniqueConstraint>>();
			}
		}

		public IEnumerable<IEnumerationCheckConstraint> EnumerationCheckConstraints
		{
			get
			{
				if (!this.IsChildLoaded<IList<IEnumerationCheckConstraint>>())
				{
					var enumCheckConstraint = from enumCheck in _table.EnumerationCheckConstraints
																		select new FSEnumerationCheckConstraint(this.Connector, this, enumCheck as Welririx.MetaData.Repository.EnumerationCheckConstraint);

					this.LoadChild<IList<IEnumerationCheckConstraint>>(enumCheckConstraint.ToArray());
				}
				return this.GetLoadedChild<IList<IEnumerationCheckConstraint>>();
			}
		}

		public IEnumerable<IColumnCheckConstraint> ColumnCheckConstraints
		{
			get
			{
				if (!this.IsChildLoaded<IList<IColumnCheckConstraint>>())
				{
					var columnCheckConstraint = from columnCheck in _table.ColumnCheckConstraints
																 select new FSColumnCheckConstraint(this.Connector, this, columnCheck as Welririx.MetaData.Repository.ColumnCheckConstraint);

					this.LoadChild<IList<IColumnCheckConstraint>>(columnCheckConstraint.ToArray());
				}
				return this.GetLoadedChild<IList<IColumnCheckConstraint>>();
			}
		}

		public IEnumerable<ITableCheckConstraint> TableCheckConstraints
		{
			get
			{
				if (!this.IsChildLoaded<IList<ITableCheckConstraint>>())
				{
					var tableCheckConstraint = from tableCheck in _table.TableCheckConstraints
																		 select new FSTableCheckConstraint(this.Connector, this, tableCheck as Welririx.MetaData.Repository.TableCheckConstraint);

					this.LoadChild<IList<ITableCheckConstraint>>(tableCheckConstraint.ToArray());
				}
				return this.GetLoadedChild<IList<ITableCheckConstraint>>();
			}
		}

		public IEnumerable<IForeignKeyConstraint> ReferencedForeignKeys
		{
			get
			{
				// The "references" key keeps this list apart from the one ForeignKeyConstraints
				// stores under the same IList<IForeignKeyConstraint> type.
				if (!this.IsChildLoaded<IList<IForeignKeyConstraint>>("references"))
				{
					IList<IForeignKeyConstraint> referencingKeys = new List<IForeignKeyConstraint>();

                    // Each repository key that points at this table belongs to another table,
                    // which is reached as the key's parent's parent. Only its first local and
                    // first foreign column references are used for matching.
                    foreach (Welririx.MetaData.Repository.ForeignKeyConstraint referencingKey in this._table.GetReferencingConstraints())
                    {
                        Welririx.MetaData.Repository.Table parentTable = referencingKey.Parent.Parent as Welririx.MetaData.Repository.Table;
                        Welririx.MetaData.Repository.LocalColumnReference localColumn = referencingKey.LocalColumnReferences.FirstOrDefault() as Welririx.MetaData.Repository.LocalColumnReference;
                        Welririx.MetaData.Repository.ForeignColumnReference foreignColumn = referencingKey.ForeignColumnReferences.FirstOrDefault() as Welririx.MetaData.Repository.ForeignColumnReference;

                        // The owning table is found again through the connector, first its family
                        // by FullName and then the table by name. The result therefore holds the
                        // same cached wrappers that this table's ForeignKeyConstraints returns,
                        // not new ones.
                        FSProductFamily productFamily = this.Connector.ProductFamilies.Where(pf => pf.Name == parentTable.ParentProductFamily.FullName).FirstOrDefault() as FSProductFamily;
                        FSTable parent = productFamily.Tables.Where(t => t.Name == parentTable.Name).FirstOrDefault() as FSTable;
                        
                        // Takes the first wrapped key of that table that has a local column and a
                        // foreign column with those names. For a key from Order.CustomerId to this
                        // table's Id, that is the Order key listing CustomerId as local and Id as
                        // foreign. With no match, FirstOrDefault gives null and null is added.
                        IForeignKeyConstraint referenced =
                            (from childKey in parent.ForeignKeyConstraints
                             from childLocal in childKey.LocalColumnReferences
                             from childForeign in childKey.ForeignColumnReferences
                             where childLocal.Column.Name == localColumn.Column.Name &&
                                   childForeign.Column.Name == foreignColumn.Column.Name
                             select childKey).FirstOrDefault();

                        referencingKeys.Add(referenced);
                    }

					this.LoadChild<IList<IForeignKeyConstraint>>("references", referencingKeys);
				}
				return this.GetLoadedChild<IList<IForeignKeyConstraint>>("references");
			}
		}
	}
}
