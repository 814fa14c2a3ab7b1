/*
 * Wraps a repository LocalizedTableText as an ITableText. Locale, Description and Remarks are read
 * straight from the wrapped object on every call, and connector and parent go to the FSEntity
 * base.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.FileSystem
{
    
    public class FSTableText :FSEntity, ITableText
    {
        private Welririx.MetaData.Repository.LocalizedTableText _text;

        public FSTableText(FileSystemConnector connector, IMetadata parent, Welririx.MetaData.Repository.LocalizedTableText text)
            : base(connector, parent) {
            _text = text;
        }
        
        public string Locale {
            get {
                return _text.Locale;
            }
        }

        public string Description {
            get {
                return _text.Description;
            }
        }

        public string Remarks {
            get {
                return _text.Remarks;
            }
        }
    }
}
