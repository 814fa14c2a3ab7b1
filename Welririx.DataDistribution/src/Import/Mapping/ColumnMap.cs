/*
 * Holds one parent lookup: the column name to fetch and the mapping query to run it with. It also
 * holds a ParentMappingCollection, created empty for each instance and exposed without a setter.
 * AttributeToColumnMapping sets Parent when it receives this map.
 */
using System.Xml.XPath;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Import.Mapping
{
	internal class ColumnMap
	{
		private string _parentColumnName					= "";
		private AttributeToColumnMapping _parent			= null;
		private ParentMappingCollection _mappings			= new ParentMappingCollection();
		private string _mappingQuery						= "";

		internal AttributeToColumnMapping Parent
		{
			get { return _parent; }
			set { _parent = value; }
		}

		internal string ParentColumnName
		{
			get { return _parentColumnName; }
			set { _parentColumnName = value; }
		}
		internal string MappingQuery
		{
			get { return _mappingQuery; }
			set { _mappingQuery = value; }
		}
		
		internal ParentMappingCollection Mappings
		{
			get { return _mappings; }
		}

		internal ColumnMap(string parentColumnName, string mappingQuery)
		{
			_parentColumnName = parentColumnName;
			_mappingQuery = mappingQuery;
		}
	}
}
