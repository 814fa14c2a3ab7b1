/*
 * Presents a repository DomainColumn as IDomainColumn, passing most fields straight through,
 * converting its type by name and wrapping its localized texts. CurrentText builds on
 * LocalizedText: it picks the text for the connector's current culture, falls back to the text
 * with no locale, and caches the choice. The connector creates domain columns with no parent, and
 * FSDomainColumnReference finds them by name in the connector's list.
 */
using Welririx.MetaData.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSDomainColumn : FSEntity, IDomainColumn
    {
        private DomainColumn _domainColumn;

        #region Constructors and Destructors

        /// <summary>
        /// Parent is always null here; domain columns hang off the connector, not off a table or
        /// family.
        /// </summary>
        public FSDomainColumn(FileSystemConnector connector, DomainColumn domainColumn) : base(connector, null)
        {
            _domainColumn = domainColumn;
        }

        #endregion
        #region IDomainColumn members

        public String Name
        {
            get { return _domainColumn.Name; }
        }

        public String DatabaseName
        {
            get { return _domainColumn.DatabaseName; }
        }

        public ColumnTypes Type
        {
            // Converts between the two enum types by member name, ignoring case. A repository
            // value whose name has no ColumnTypes member makes Enum.Parse throw ArgumentException.
            // The result is not cached, so it is parsed on every read.
            get { return (ColumnTypes)Enum.Parse(typeof(ColumnTypes), _domainColumn.Type.ToString(), true); }
        }

        public IEnumerable<IColumnText> LocalizedText
        {
            get
            {
                if (!IsChildLoaded<IList<IColumnText>>())
                {
                    LocalizedColumnTextCollection textCollection = _domainColumn.LocalizedText;
                    // Creates one FSColumnText for each repository entry, in collection order,
                    // each with this domain column as its parent.
                    List<IColumnText> text = new List<IColumnText>(textCollection.Select(columnText => new FSColumnText(this.Connector, this, columnText as LocalizedColumnText)).ToArray());

                    LoadChild<IList<IColumnText>>(text);
                }

                return GetLoadedChild<IList<IColumnText>>();
            }
        }

        /// <summary>
        /// Gets the current column text for the Culture that the Connector is set to.  If there is none, the default text is returned.
        /// </summary>
        public IColumnText CurrentText
        {
            get
            {
                if (!IsChildLoaded<IColumnText>())
                {
                    // Compares Locale with the culture's Name by plain string equality, and the
                    // first match wins. Example: with texts for "de-DE" and "" and a culture of
                    // "fr-FR", nothing matches here, so the "" text below is used.
                    IColumnText text = LocalizedText.Where(current => current.Locale == Connector.CurrentCulture.Name).FirstOrDefault();

                    // If we don't find a locale specific text when the system is set to a non-default culture, return the default text.
                    if (text == null)
                    {
                        // Null and empty locales both count as the default; if neither exists, the
                        // stored result is null.
                        text = LocalizedText.Where(current => String.IsNullOrEmpty(current.Locale)).FirstOrDefault();
                    }

                    // Once stored, the choice is returned on later reads without the culture being
                    // checked again.
                    LoadChild<IColumnText>(text);
                }

                return GetLoadedChild<IColumnText>();
            }
        }

        public String Locale
        {
            get { return _domainColumn.Locale; }
        }

        public Int32 Length
        {
            get { return _domainColumn.Length; }
        }

        public Int32 DataScale
        {
            get { return _domainColumn.DataScale; }
        }

        public Int32 DataPrecision
        {
            get { return _domainColumn.DataPrecision; }
        }

        public String DefaultValue
        {
            get { return _domainColumn.DefaultValue; }
        }

        public Boolean IsRequired
        {
            get { return _domainColumn.IsRequired; }
        }

        public Boolean IsNullable
        {
            get { return _domainColumn.IsNullable; }
        }

        public Boolean IsReleased
        {
            get { return _domainColumn.IsReleased; }
        }

        public Int32 UseSearchOrder
        {
            get { return _domainColumn.UseSearchOrder; }
        }

        public Int32 ShowSearchOrder
        {
            get { return _domainColumn.ShowSearchOrder; }
        }

        #endregion
    }
}
