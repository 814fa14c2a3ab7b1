/*
 * Read-only view of one repository LocalizedColumnText through IColumnText; every property returns
 * the matching field of the wrapped object unchanged.
 */
using Welririx.MetaData.Repository;
using System;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSColumnText : FSEntity, IColumnText
    {
        /// <summary>
        /// Set once by the constructor; FSDomainColumn creates one of these for each localized text
        /// of a domain column.
        /// </summary>
        private LocalizedColumnText _text;

        public FSColumnText(FileSystemConnector connector, IMetadata parent, LocalizedColumnText columnText) : base(connector, parent)
        {
            _text = columnText;
        }

        #region IColumnText members

        /// <summary>
        /// A null or empty locale marks the default text that FSDomainColumn.CurrentText falls back
        /// to.
        /// </summary>
        public String Locale
        {
            get { return _text.Locale; }
        }

        public String Description
        {
            get { return _text.Description; }
        }

        public String Remarks
        {
            get { return _text.Remarks; }
        }

        public String DisplayDescription
        {
            get { return _text.DisplayDescription; }
        }

        public String DisplayTitle
        {
            get { return _text.DisplayTitle; }
        }

        public String DisplayTitleLong
        {
            get { return _text.DisplayTitleLong; }
        }

        #endregion
    }
}
