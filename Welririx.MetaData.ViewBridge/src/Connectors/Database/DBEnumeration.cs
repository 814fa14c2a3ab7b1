/*
 * Wraps an enumeration grouping: its names and description are read directly, and its values are
 * built lazily.
 */
namespace Welririx.MetaData.ViewBridge.Connectors.Database {
    using System.Collections.Generic;
    using System.Linq;

    public class DBEnumeration : DBEntity, IEnumeration {
        private IEnumerationGrouping _enumeration;

        public DBEnumeration(DatabaseConnector connector, IMetadata parent, IEnumerationGrouping enumeration) : base(connector, parent) {
            _enumeration = enumeration;
            Connector.Load(_enumeration);
        }

        public string Name
        {
            get { return _enumeration.CommonID; }
        }

        public string DisplayName
        {
            get { return _enumeration.Name; }
        }

        public string Description
        {
            get { return _enumeration.Description; }
        }
        public IEnumerable<IEnumerationValue> Values
        {
            get {
                if (!IsChildLoaded<IList<IEnumerationValue>>()) {
                    // Each item becomes a DBEnumerationValue with this enumeration as parent, and
                    // each constructor loads its item, so the first read loads every item. Cast
                    // throws InvalidCastException on any element that is not an IEnumerationItem.
                    var values = new List<IEnumerationValue>(_enumeration.EnumerationItems.Cast<IEnumerationItem>()
                        .Select(value => new DBEnumerationValue(Connector, this, value)).ToArray());

                    LoadChild<IList<IEnumerationValue>>(values);
                }

                return GetLoadedChild<IList<IEnumerationValue>>();
            }
        }
    }
}
