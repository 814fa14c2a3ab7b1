/*
 * Wraps a metadata column for DBTable.Columns and passes it to Connector.Load in the constructor.
 * Most properties read the record directly. The localized text is built once as a single
 * DBColumnText and cached, and CurrentText caches that same entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.Database {
	public class DBTableColumn : DBEntity, ITableColumn {
		private MetaData.IColumn _column;
		public DBTableColumn(DatabaseConnector connector, IMetadata parent, MetaData.IColumn column)
			: base(connector, parent) {

			_column = column;
			Connector.Load(_column);
		}

		public string Name {
			get {
				return _column.CommonID;
			}
		}

		public bool IsNullable {
			get {
				return _column.IsNullable;
			}
		}

		/// <summary>
		/// Reads only the ReadyForDeployment flag, unlike DBTable, which also accepts a Released
		/// status.
		/// </summary>
		public bool IsReleased {
			get {
				return _column.ReadyForDeployment;
			}
		}

		public int UseSearchOrder {
			get {
				return _column.UseSearchOrder;
			}
		}

		public int ShowSearchOrder {
			get {
				return _column.ShowSearchOrder;
			}
		}

		public string DatabaseName {
			get {
				return _column.Name;
			}
		}

		public ColumnTypes Type {
			get {
				// Case-insensitive name match of SqlType against ColumnTypes; a name with no
				// member makes Enum.Parse throw ArgumentException.
				return (ColumnTypes)Enum.Parse(typeof(ColumnTypes), _column.SqlType.ToString(), true);
			}
		}

		public IEnumerable<IColumnText> LocalizedText {
			get {
				if (!IsChildLoaded<IList<IColumnText>>()) {
					// One entry only, built from this same column record.
					LoadChild<IList<IColumnText>>(new List<IColumnText>(new DBColumnText[] {
						new DBColumnText(Connector, this, _column)
					}));
				}

				return GetLoadedChild<IList<IColumnText>>();
			}
		}

		public IColumnText CurrentText {
			get {
				if (!IsChildLoaded<IColumnText>()) {
					LoadChild<IColumnText>(LocalizedText.First());
				}

				return GetLoadedChild<IColumnText>();
			}
		}

		public string Locale {
			get {
				return _column.Locale;
			}
		}

		public int Length {
			get {
				return _column.Length;
			}
		}

		public int DataScale {
			get {
				return _column.DataScale;
			}
		}

		public int DataPrecision {
			get {
				return _column.DataPrecision;
			}
		}

		public string DefaultValue {
			get {
				return _column.DefaultValue;
			}
		}

		public bool IsRequired {
			get {
				return _column.IsRequired;
			}
		}
	}
}
