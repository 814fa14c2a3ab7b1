/*
 * Wraps one enumeration item, loaded at construction, exposing its CommonID as Name, its
 * EnumItemVal as Value, and its description.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    public class DBEnumerationValue : DBEntity, IEnumerationValue {
        private IEnumerationItem _value;

        public DBEnumerationValue(DatabaseConnector connector, IMetadata parent, IEnumerationItem value) : base(connector, parent) {
            _value = value;
            // A failed load throws ResultException from Connector.Load, so construction fails too.
            Connector.Load(_value);
        }

        public string Name
        {
            get { return _value.CommonID; }
        }

        public string Value
        {
            get { return _value.EnumItemVal; }
        }

        public string Description
        {
            get { return _value.Description; }
        }
    }
}
