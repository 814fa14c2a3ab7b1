/*
 * Exposes the descriptive and display text of one column, reading each value from the wrapped
 * column after loading it once at construction.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using Welririx.Core;

    public class DBColumnText : DBEntity, IColumnText {
        private Welririx.MetaData.IColumn _column;

        /// <summary>
        /// Connector.Load skips columns that are already loaded and throws ResultException when a
        /// load fails.
        /// </summary>
        public DBColumnText(DatabaseConnector connector, IMetadata parent, Welririx.MetaData.IColumn column) : base(connector, parent) {
            _column = column;
            Connector.Load(_column);
        }

        public string Locale
        {
            // The text carries one locale only: the column's own.
            get { return _column.Locale; }
        }

        public string Description
        {
            get { return _column.Description; }
        }
        public string Remarks
        {
            get { return _column.Remarks; }
        }
        public string DisplayDescription
        {
            get { return _column.DisplayDescription; }
        }
        public string DisplayTitle
        {
            get { return _column.DisplayTitle; }
        }

        public string DisplayTitleLong
        {
            get { return _column.DisplayTitleLong; }
        }

    }
}
