/*
 * Wraps a metadata table record as an ITable. Names, type and release state are read straight from
 * the record, while columns, constraints, indices, texts and licenses are built as child wrappers
 * on first access. Each collection property checks IsChildLoaded, builds its wrappers once, stores
 * them with LoadChild and then returns GetLoadedChild, so later reads reuse the same objects. Most
 * children come from the record's own collections. The license list comes from a SQL scalar query,
 * the enumeration and column check constraints from filtered collection loads, and the referencing
 * foreign keys from other tables reached through Connector.ProductFamilies.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database {
	public class DBTable : DBEntity, ITable {
		private MetaData.ITable _table;
		public DBTable(DatabaseConnector connector, IMetadata parent, MetaData.ITable table)
			: base(connector, parent) {

			_table = table;
			// The wrapped record is passed to Connector.Load in the constructor, before any
			// property below reads its fields.
			Connector.Load(_table);
		}

		/// <summary>
		/// Name is the record's CommonID, and DatabaseName below is its Name field; the other
		/// wrappers here split the two the same way.
		/// </summary>
		public string Name {
			get {
				return _table.CommonID;
			}
		}

		public string DatabaseName {
			get {
				return _table.Name;
			}
		}

		public TableType Type {
			get {
				// Matches the enum member by name, ignoring case; a stored type whose name has no
				// TableType member makes Enum.Parse throw ArgumentException.
				return (TableType)Enum.Parse(typeof(TableType), _table.Type.ToString(), true);
			}
		}

		public bool HasNullRecord {
			get {
				return _table.HasANullRec;
			}
		}

		public bool IsReleased {
			get {
				// Both ReadyForDeployment and Released count as released; any other status gives
				// false.
				return (_table.TableStatus == MetaDataTableStatus.ReadyForDeployment || _table.TableStatus == MetaDataTableStatus.Released);
			}
		}

		public IEnumerable<ITableText> LocalizedText {
			get {
				if (!IsChildLoaded<IList<ITableText>>()) {
					// The list holds exactly one text, built from this same record, so only one
					// locale is offered.
					LoadChild<IList<ITableText>>(new List<ITableText>(new DBTableText[] {
						new DBTableText(Connector, this, _table)
					}));
				}

				return GetLoadedChild<IList<ITableText>>();
			}
		}

		public ITableText CurrentText {
			get {
				if (!IsChildLoaded<ITableText>()) {
					// Caches the first and only entry of LocalizedText under its own key.
					LoadChild<ITableText>(LocalizedText.First());
				}

				return GetLoadedChild<ITableText>();
			}
		}

		public IEnumerable<ISystemLicense> RequiredSystemLicenses {
			get {
				if (!IsChildLoaded<IList<ISystemLicense>>()) {
					var family = _table.ProductFamily;
					// Single quotes in the family name and CommonID are doubled so they stay
					// inside the SQL string literals; a null name becomes an empty literal.
					var statement = String.Format("Select tbl.SystemLicense from Metadata.DBTABLE tbl Inner Join Metadata.ProductFamily pf on pf.prodfamilykey = tbl.prodfamilykey Where pf.Name = '{0}' and tbl.CommonID = '{1}'", (family.Name ?? "").Replace("'", "''"), (_table.CommonID ?? "").Replace("'", "''"));
					// The scalar is a '|'-separated list of license names; a null result is
					// treated as an empty string.
					var requiredSystemLicenses = Connector.ExecuteScalarAsString(statement) ?? "";
					// Each piece is trimmed and matched by exact name against the connector's
					// available licenses, kept in their order. For "A| B" both A and B match, a
					// name with no available license is dropped, and a repeated name yields that
					// license twice.
					var matching = 
						from available in Connector.AvailableSystemLicenses 
						join required in requiredSystemLicenses.Split('|') on available.Name equals required.Trim() 
						select available;

					var licenses = matching.ToArray();
					LoadChild<IList<ISystemLicense>>(new List<ISystemLicense>(licenses));
				}

				return GetLoadedChild<IList<ISystemLicense>>();
			}
		}


		public IEnumerable<IColumn> Columns {
			get {
				if (!IsChildLoaded<IList<IColumn>>()) {
					// Columns whose Domain.Key is 1 or less become plain DBTableColumn wrappers;
					// the rest become DBDomainColumnReference wrappers below.
					var physical = ((from column in _table.Columns.Cast<MetaData.IColumn>()
									 where column.Domain.Key <= 1
									 select new DBTableColumn(Connector, this, column)).ToArray());

					var referenced = (from column in _table.Columns.Cast<MetaData.IColumn>()
									  where column.Domain.Key > 1
									  select new DBDomainColumnReference(Connector, this, column)).ToArray();

					// Physical columns come first, then domain references; Union drops any item
					// the default comparer treats as equal to an earlier one.
					var list = new List<IColumn>(physical.Union<IColumn>(referenced));
					// Stored as an array, so the returned IList is fixed-size.
					LoadChild<IList<IColumn>>(list.ToArray());
				}

				return GetLoadedChild<IList<IColumn>>();
			}
		}

		public IPrimaryKeyConstraint PrimaryKeyConstraint {
			get {
				if (!IsChildLoaded<IPrimaryKeyConstraint>()) {
					var primaryKeys = from primaryKey in _table.Constraints.Cast<MetaData.IConstraint>()
									  where primaryKey.Type == ConstraintType.PrimaryKey
									  select new DBPrimaryKeyConstraint(Connector, this, primaryKey);

					// Only the first primary key constraint is used; with none, null is stored and
					// returned.
					var constraint = primaryKeys.FirstOrDefault();
					LoadChild<IPrimaryKeyConstraint>(constraint);
				}

				return GetLoadedChild<IPrimaryKeyConstraint>();
			}
		}

		public IEnumerable<IForeignKeyConstraint> ForeignKeyConstraints {
			get {
				if (!IsChildLoaded<IList<IForeignKeyConstraint>>()) {
					var foreignKeys = from foreignKey in _table.Constraints.Cast<MetaData.IConstraint>()
									  where foreignKey.Type == ConstraintType.ForeignKey
									  select new DBForeignKeyConstraint(Connector, this, foreignKey);
					LoadChild<IList<IForeignKeyConstraint>>(foreignKeys.ToArray());
				}

				return GetLoadedChild<IList<IForeignKeyConstraint>>();
			}
		}

		public IEnumerable<IIndex> Indices {
			get {
				if (!IsChildLoaded<IList<IIndex>>()) {
					var indices = from index in _table.Indices.Cast<MetaData.IIndex>()
								  select new DBIndex(Connector, this, index);
					LoadChild<IList<IIndex>>(indices.ToArray());
				}

				return GetLoadedChild<IList<IIndex>>();
			}
		}

		public IEnumerable<IUniqueConstraint> UniqueConstraints {
			get {
				if (!IsChildLoaded<IList<IUniqueConstraint>>()) {
					var uniqueConstraints = from unique in _table.Constraints.Cast<MetaData.IConstraint>()
											where unique.Type == ConstraintType.Unique
											select new DBUniqueConstraint(Connector, this, unique);
					LoadChild<IList<IUniqueConstraint>>(uniqueConstraints.ToArray());
				}

				return GetLoadedChild<IList<IUniqueConstraint>>();
			}
		}

		public IEnumerable<IEnumerationCheckConstraint> EnumerationCheckConstraints {
			get {
				if (!IsChildLoaded<IList<IEnumerationCheckConstraint>>()) {
					// Loads check constraints from the store rather than from the record, using a
					// selector on this table's Key, EnumerationGrouping NotEqual 1 and Column
					// NotEqual 1.
					var collection = Connector.NewComponent<MetaData.ICheckConstraintCollection>();
					var selector = new Core.Data.DBOperativeCollection();
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.Column.Table.Key", Core.Data.ComparisonOperator.Equal, _table.Key));
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.EnumerationGrouping", Core.Data.ComparisonOperator.NotEqual, 1));
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.Column", Core.Data.ComparisonOperator.NotEqual, 1));

					// The load result goes through Connector.CheckResult before the collection is
					// read.
					Connector.CheckResult(collection.Load(selector));

					var checkConstraints = (from enumCheck in collection.Cast<MetaData.ICheckConstraint>()
											select new DBEnumerationCheckConstraint(Connector, this, enumCheck)).ToArray();
					LoadChild<IList<IEnumerationCheckConstraint>>(checkConstraints);
				}

				return GetLoadedChild<IList<IEnumerationCheckConstraint>>();
			}
		}

		public IEnumerable<ITableCheckConstraint> TableCheckConstraints {
			get {
				if (!IsChildLoaded<IList<ITableCheckConstraint>>()) {

					// Uses the record's own check constraints and keeps only those tied to neither
					// an enumeration grouping nor a column.
					var candidates = (from tableCheck in _table.CheckConstraints.Cast<MetaData.ICheckConstraint>()
									  where tableCheck.EnumerationGrouping == null && tableCheck.Column == null
									  select new DBTableCheckConstraint(Connector, this, tableCheck)).ToArray();
					LoadChild<IList<ITableCheckConstraint>>(candidates);
				}

				return GetLoadedChild<IList<ITableCheckConstraint>>();
			}
		}

		public IEnumerable<IColumnCheckConstraint> ColumnCheckConstraints {
			get {
				if (!IsChildLoaded<IList<IColumnCheckConstraint>>()) {
					var collection = Connector.NewComponent<MetaData.ICheckConstraintCollection>();
					var selector = new Core.Data.DBOperativeCollection();
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.Column.Table.Key", Core.Data.ComparisonOperator.Equal, _table.Key));
					// Same selector as EnumerationCheckConstraints except that EnumerationGrouping
					// uses the Is operator instead of NotEqual, which is the only difference
					// between the two loads.
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.EnumerationGrouping", Core.Data.ComparisonOperator.Is, 1));
					selector.Add(new Core.Data.IDOperativeByCommonID("MetaData", "CheckConstraint.Column", Core.Data.ComparisonOperator.NotEqual, 1));

					Connector.CheckResult(collection.Load(selector));

					var checkConstraints = (from columnCheck in collection.Cast<MetaData.ICheckConstraint>()
											select new DBColumnCheckConstraint(Connector, this, columnCheck)).ToArray();
					LoadChild<IList<IColumnCheckConstraint>>(checkConstraints);
				}

				return GetLoadedChild<IList<IColumnCheckConstraint>>();
			}
		}

		public IEnumerable<IForeignKeyConstraint> ReferencedForeignKeys {
			get {
				// Cached under the key "references" because ForeignKeyConstraints already uses the
				// unkeyed IList<IForeignKeyConstraint> slot; without the key both properties would
				// share one cache entry.
				if (!IsChildLoaded<IList<IForeignKeyConstraint>>("references")) {
					IList<IForeignKeyConstraint> references = new List<IForeignKeyConstraint>();
					var links = Connector.NewComponent<MetaData.IColumnConstraintLinkCollection>();
					// Loads the column-constraint links that reference this table's Key; a failed
					// result is thrown as ResultException.
					var result = links.LoadReferencingLinks(_table.Key);
					if (!result.IsSuccess) {
						throw new Welririx.Core.ResultException(result);
					}
					foreach (IColumnConstraintLink link in links) {
						// Only links whose constraint is a foreign key are followed. Each one is
						// resolved to the DBTable wrapper that owns the link's column, found first
						// by product family name and then by table CommonID.
						if (link.Constraint.Type == ConstraintType.ForeignKey) {
							var referenceTable = link.Column.Table.CommonID;
							var referencedProductFamily = link.Column.Table.ProductFamily.Name;

							var referencedFamily = Connector.ProductFamilies.Where(pf => pf.Name == referencedProductFamily).FirstOrDefault() as DBProductFamily;
							var reference = referencedFamily.Tables.Where(t => t.Name == referenceTable).FirstOrDefault() as DBTable;

							// The foreign key wrapper is picked from that table's
							// ForeignKeyConstraints by both Name and CommonID, so the returned
							// objects are the ones that table itself caches; when none matches,
							// FirstOrDefault adds null to the list.
							var foreignKey = reference.ForeignKeyConstraints.Where(c => c.DatabaseName == link.Constraint.Name && c.Name == link.Constraint.CommonID).FirstOrDefault();
							references.Add(foreignKey);
						}
					}
					LoadChild<IList<IForeignKeyConstraint>>("references", references);
				}

				return GetLoadedChild<IList<IForeignKeyConstraint>>("references");
			}
		}
	}
}
