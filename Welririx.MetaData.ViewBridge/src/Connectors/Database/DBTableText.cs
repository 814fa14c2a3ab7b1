/*
 * Supplies a table's description and remarks from the metadata record, with the locale always
 * taken from the connector's WelririxLocale rather than from the record.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
	public class DBTableText : DBEntity, ITableText {
		private MetaData.ITable _table;
		public DBTableText(DatabaseConnector connector, IMetadata parent, MetaData.ITable table)
			: base(connector, parent) {

			_table = table;
			Connector.Load(_table);
		}
		public string Locale {
			get {
				return Connector.WelririxLocale;
			}
		}

		public string Description {
			get { return _table.Description; }
		}

		public string Remarks {
			get {
				return _table.Remark;
			}
		}
	}
}
