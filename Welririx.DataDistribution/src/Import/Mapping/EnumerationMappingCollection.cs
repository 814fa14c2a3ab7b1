/*
 * A string-to-string dictionary for one named enumeration, such as SqlDatabaseType. The
 * constructor only records the name, so the dictionary starts empty, and the owning
 * AttributeToColumnMapping sets Parent.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Import.Mapping
{
	internal class EnumerationMappingCollection : Dictionary<string, string>
	{
		private AttributeToColumnMapping _parent = null;
		internal AttributeToColumnMapping Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		private string _enumerationName;
		internal string EnumerationName { get { return _enumerationName; }}

		internal EnumerationMappingCollection(string enumName)
		{
			_enumerationName = enumName;
		}
	}
}
