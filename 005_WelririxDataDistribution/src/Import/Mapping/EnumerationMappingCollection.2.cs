using System.Collections.Generic;

namespace Welririx.DataDistribution.Import.Mapping
{
    /// <summary>
    /// Maps enumeration values for one named enumeration; Parent ties it back to the attribute
    /// mapping that owns it.
    /// </summary>
    internal class EnumerationMappingCollection : Dictionary<string, string>
    {
        private string _enumerationName = "";
        internal string EnumerationName
        {
            get { return _enumerationName; }
            set { _enumerationName = value; }
        }


        private AttributeToColumnMapping _parent;
        internal AttributeToColumnMapping Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }


        internal EnumerationMappingCollection(string enumerationName) : base()
        {
            _enumerationName          = enumerationName;
        }
    }
}
