/*
 * Describes how one XML attribute becomes one database column value; the constructor used decides
 * the mapping kind. A ColumnMap gives ParentColumnMapping and an EnumerationMappingCollection
 * gives EnumerationMapping. A constant string gives Constant, and the two-argument form gives
 * Direct, or Custom when the attribute is blank. The map or collection passed in gets a
 * back-reference to this mapping through its Parent property.
 */
using System;
using System.Xml.XPath;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Import.Mapping
{
	internal class AttributeToColumnMapping
	{
		internal enum Types
		{
			ParentColumnMapping,
			Custom,
			EnumerationMapping,
			Direct,
			Constant
		}
		
		private string _attribute	= "";
		private Column _column			= null;
		private ColumnMap _map			= null;
		private EnumerationMappingCollection _enumerationMappings		= null;

		private Types _type;
		private string _constantValue = "";

		internal string Attribute
		{
			get { return _attribute; }
			set { _attribute = value; }
		}
		
		internal Column Column
		{
			get { return _column; }
			set { _column = value; }
		}

		internal ColumnMap Map
		{
			get { return _map; }
			set { _map = value; }
		}

		internal EnumerationMappingCollection EnumerationMappings
		{
			get { return _enumerationMappings; }
			set { _enumerationMappings = value; }
		}

		
		internal Types Type
		{
			get { return _type; }
			set { _type = value; }
		}

		internal string ConstantValue
		{
			get { return _constantValue; }
			set { _constantValue = value; }
		}

		internal AttributeToColumnMapping(string attribute, Column column, EnumerationMappingCollection enumerationMappings)
		{
			this.Initialize(attribute, column);
			_enumerationMappings = enumerationMappings;
			// Setting Parent dereferences the argument, so a null collection throws
			// NullReferenceException; the ColumnMap constructor below does the same with a null
			// map.
			_enumerationMappings.Parent = this;

			_type = Types.EnumerationMapping;
		}

		internal AttributeToColumnMapping(string attribute, Column column, ColumnMap map)
		{
            this.Initialize(attribute, column);
            _map = map;
            _map.Parent = this;
			
            _type = Types.ParentColumnMapping;
        }

        internal AttributeToColumnMapping(string attribute, Column column)
        {
            this.Initialize(attribute, column);

            // Whitespace counts as blank, so an attribute of a single space gives Custom just as
            // the empty string does.
            if (string.IsNullOrWhiteSpace(attribute))
            {
                _type = Types.Custom;
            }
            else
            {
                _type = Types.Direct;
            }
        }
        
        internal AttributeToColumnMapping(string attribute, Column column, string constantValue)
        {
            this.Initialize(attribute, column);
            // Type is Constant whatever the attribute holds, which is why ForeignConstraints'
            // empty attribute with F still writes F.
            _constantValue = constantValue;
            _type = Types.Constant;
        }
        
        internal void Initialize(string attribute, Column column)
        {
            this._attribute = attribute;
            this._column = column;
            
        }
	}

}
