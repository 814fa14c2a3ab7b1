/*
 * Adapts a repository Column to ITableColumn. Scalar properties read straight through to the
 * wrapped column. Type converts the repository type by its name. LocalizedText and CurrentText are
 * built on first access and stored through FSEntity's LoadChild, each under its own type argument.
 * CurrentText reads LocalizedText, so asking for CurrentText first also builds and stores the text
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    public class FSTableColumn :FSEntity, ITableColumn
    {
        private Welririx.MetaData.Repository.Column _column;

        public FSTableColumn(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.Column column)
            : base(connector, parent) {
            _column = column;
        }

        // IMetadata
        public string Name {
            get {
                return _column.Name;
            }
        }
        
        // IColumn
        public bool IsNullable {
            get {
                return _column.IsNullable;
            }
        }

        public bool IsReleased {
            get {
                return _column.IsReleased;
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

        // ITableColumn
        public string DatabaseName {
            get {
                return _column.DatabaseName;
            }
        }

        public ColumnTypes Type {
            get {
                // The text of _column.Type is parsed case-insensitively, so a value whose text is
                // "varchar" maps to ColumnTypes.Varchar (9); text that names no ColumnTypes member
                // makes Enum.Parse throw ArgumentException.
                return (ColumnTypes)Enum.Parse(typeof(ColumnTypes), _column.Type.ToString(), true);
            }
        }

        public IEnumerable<IColumnText> LocalizedText {
            get {
                // On the first call each repository text is wrapped in an FSColumnText whose
                // parent is this column. Later calls return the stored list, so texts added to
                // _column afterwards are not picked up.
                if (!IsChildLoaded<IList<IColumnText>>()) {
                    FSColumnText[] columnTexts = _column.LocalizedText.Select(text => new FSColumnText(Connector, this, text as Welririx.MetaData.Repository.LocalizedColumnText)).ToArray();
                    LoadChild<IList<IColumnText>>(new List<IColumnText>(columnTexts));
                }
                return GetLoadedChild<IList<IColumnText>>();
            }
        }

        public IColumnText CurrentText {
            get {
                // The first text whose Locale exactly equals the connector's current culture name
                // (for example "de-DE", which does not match "de") wins. Otherwise the first text
                // with a null or empty locale is used. If neither exists, text is null and null is
                // what gets stored.
                if (!IsChildLoaded<IColumnText>()) {
                    IColumnText text = LocalizedText.Where(current => current.Locale == Connector.CurrentCulture.Name).FirstOrDefault();
                    text = text ?? LocalizedText.Where(current => String.IsNullOrEmpty(current.Locale)).FirstOrDefault();
                    LoadChild<IColumnText>(text);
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
        
        // IColumn + IDomainColumn
        public bool IsRequired {
            get {
                return _column.IsRequired;
            }
        }
    }
}
