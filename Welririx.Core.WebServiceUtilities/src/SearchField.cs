namespace Welririx.Core.WebServiceUtilities
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	/// <summary>
	/// Defines a search field that can be passed along to an ad hoc search method.
	/// </summary>
	[Serializable()]
	[XmlRoot(ElementName="SearchField")]
	public class SearchField:IXmlSerializable
	{
		//
		// Fields
		//
		private string _fieldName = string.Empty;
		/// <summary>
		/// None means the field carries no comparison, as in the sort-only and free-form
		/// constructors.
		/// </summary>
		private ComparisonOperator _operation = ComparisonOperator.None;
		private string _value = string.Empty;
		private bool _isFreeForm = false;
		private string _sql = string.Empty;
		private OrderByDirection _direction = OrderByDirection.NotSpecified;

		//
		// Properties
		//

		/// <summary>
		/// Returns the field name for the search.
		/// </summary>
		public string FieldName { get { return _fieldName; } }

		/// <summary>
		/// Returns the sort order for the search.
		/// </summary>
		public OrderByDirection Direction { get { return _direction; } }

		/// <summary>
		/// Returns the search operator.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public ComparisonOperator Operator { get { return _operation; } }

		/// <summary>
		/// Returns the value of the search.
		/// </summary>
		public string Value { get { return _value; } }

		/// <summary>
		/// Gets a value indicating whether this search is a free form search.
		/// </summary>
		public bool IsFreeForm { get { return _isFreeForm; } }

		/// <summary>
		/// Use only with an IsFreeForm search, gets the SQL to implement.
		/// </summary>
		public string FreeFormSQL { get { return _sql; } }

		/// <summary>
		/// Create the full structure for the search field.
		/// </summary>
		/// <param name="fieldName">The field name of the field to search.</param>
		/// <param name="operation">The search operation.</param>
		/// <param name="value">The value to test.</param>
		public SearchField(string fieldName, ComparisonOperator operation, string value)
		{
			_fieldName = fieldName;
			_operation = operation;
			_value = value;
		}

		/// <summary>
		/// Create the structure for the search field given a value that isn't being tested.
		/// </summary>
		/// <param name="fieldName">The field name of the field to search.</param>
		/// <param name="operation">The search operation.</param>
		public SearchField(string fieldName, ComparisonOperator operation)
		{
			_fieldName = fieldName;
			_operation = operation;
		}
		
		/// <summary>
		/// Create the structure for the search field given a direction sort.
		/// </summary>
		/// <param name="fieldName">The field name of the field to sort on.</param>
		/// <param name="direction">The sort order.</param>
		public SearchField(string fieldName, OrderByDirection direction)
		{
			_fieldName = fieldName;
			_direction = direction;
		}

		/// <summary>
		/// Create a free form SQL SearchField object.
		/// </summary>
		/// <param name="sql">The sql to use in the search string.</param>
		public SearchField(string sql)
		{
			// GetOperative also treats any non-empty SQL as free form, even when this flag is
			// false.
			_sql = sql;
			_isFreeForm = true;
		}

		/// <summary>
		/// Create a default instance of the search field.
		/// </summary>
		public SearchField()
		{
		}
		
		public XmlSchema GetSchema()
		{
			return null;
		}
		/// <summary>
		/// Read the XML node values to deserialize the object.
		/// </summary>
		/// <param name="reader">XmlReader position in the XML stream.</param>
		public void ReadXml(XmlReader reader)
		{
			int depth = reader.Depth;
			// Loops until the end tag at the starting depth; end tags of nested children sit
			// deeper and keep the loop going.
			while ((reader.NodeType != XmlNodeType.EndElement) || ((reader.Depth > depth)))
			{
				// Start processing the fields.  See reader.Read().
				reader.Read();
				switch (reader.LocalName)
				{
					case "Field":
						// Skip the wrapping element.
						break;
					case "FieldName":
						_fieldName = reader.ReadString();
						break;
					case "Operation":
						// Enum.Parse here is case-sensitive and throws on an unknown name;
						// Boolean.Parse below throws on anything but true or false.
						_operation = (ComparisonOperator)Enum.Parse(typeof(ComparisonOperator),reader.ReadString());
						break;
					case "Value":
						_value = reader.ReadString();
						break;
					case "UseFreeForm":
						_isFreeForm = Boolean.Parse(reader.ReadString());
						break;
					case "FreeFormSQL":
						_sql = reader.ReadString();
						break;
					case "Direction":
						_direction = (OrderByDirection)Enum.Parse(typeof(OrderByDirection),reader.ReadString());
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Output an XML representation of the object.
		/// </summary>
		/// <param name="writer">XmlWriter position in the XML stream.</param>
		public void WriteXml(XmlWriter writer)
		{
			// Element names must match the cases in ReadXml. Every element is written even when
			// empty, and bool.ToString gives "True" or "False", which Boolean.Parse reads back.
			writer.WriteElementString("FieldName",_fieldName);
			writer.WriteElementString("Operation",_operation.ToString());
			writer.WriteElementString("Value",_value);
			writer.WriteElementString("UseFreeForm",_isFreeForm.ToString());
			writer.WriteElementString("FreeFormSQL",_sql);
			writer.WriteElementString("Direction",_direction.ToString());
			// Supports end element.
			writer.WriteEndElement();
		}

		/// <summary>
		/// For a collection, a new child stands in so its property types can be inspected.
		/// </summary>
		private IComponent GetComponent(IComponent parent)
		{
			IComponent retval = parent;
			if (parent is IComponentCollection)
			{
				// Get the first item in the list.
				retval = ((IComponentCollection)retval).NewChild(false);
			}
			return retval;
		}

		/// <summary>
		/// A dotted path splits at the first dot and recurses: "A.B.C" reads A, then "B.C" on it.
		/// Returns null when an intermediate value is not an IComponent.
		/// </summary>
		private object GetPropertyValue(IComponent component, string bind)
		{
			object retval = null;
			// Get the flag for autoloading.
			bool autoload = component.AutoLoad;
			// AutoLoad is off while reading, so the property's current value is returned, then the
			// flag is restored.
			component.AutoLoad = false;
			if (bind.Contains("."))
			{
				int idx = bind.IndexOf(".");
				string first = bind.Substring(0,idx);
				string last = bind.Substring(idx+1);
				IComponent child = component.GetProperty(first) as IComponent;
				if (child != null)
				{
					retval = GetPropertyValue(GetComponent(child),last);
				}
			}
			else
			{
				retval = component.GetProperty(bind);
			}
			// Restore.
			component.AutoLoad = autoload;
			return retval;
		}

		/// <summary>
		/// Turns a SearchField object into an IDOperative object.
		/// </summary>
		/// <param name="component">IComponent object containing the operative.</param>
		/// <returns>An IDOperative object.</returns>
		public IDOperative GetOperative(IComponent component)
		{
			SchemaTable t = component.GetTheSchemaTable();
			IDOperative operative = null;

			if (this._isFreeForm || !string.IsNullOrEmpty(this._sql)) 
				operative = new IDOpFreeForm(this._sql);
			else 
				// Find the value, expect strings, and try to parse the 
				// thing in context of the built in value.
			{
				// Get rid of the object, get something that's a string,
				// value, numeric works.
				object v = null;
				// With a null value, v stays null and the operative compares against null.
				if (_value != null) 
				{
					// Try to convert the value into whatever object being 
					// passed back.
					object vt = GetPropertyValue(GetComponent(component),_fieldName);
					if (vt is IComponent || vt is IComponentCode)
						throw new ArgumentException(
							string.Format("Search field name '{0}' represents a component and not a primitive type.  One additional drilldown level is required.",_fieldName));

					// Supports lists of comma separated values.
					// This is used with enumerations, since the source is 
					// XML based only and not typesafe.  The value could be 
					// strings.
					if (this._operation == ComparisonOperator.In || this._operation == ComparisonOperator.NotIn) 
					{
						// The values will be comma separated.
						string[] vals = this._value.Split(',');
						// The target type is taken from the property's current value. A null value
						// means strings are kept. Only enum items are trimmed: "A, B" becomes "A"
						// and "B" for enums, and "A" and " B" otherwise.
						Type to = vt == null ? typeof(string) : vt.GetType();
						if (to.IsEnum) 
						{
							object[] vo = new object[vals.Length]; 
							// Loop and fill.
							int i=0; 
							foreach (string val in vals) 
							{
								vo[i] = GetEnumerationValue(to,val.Trim());
								i++;
							}
							// Use at the end.
							v = vo;
						}
						else
							v = vals;
					}
						// Is the between and betweeninclusive?
					else if(
						_operation != ComparisonOperator.BetweenInclusive
						&& _operation != ComparisonOperator.Between) 
					{
						// The object being compared to.
						Type vt2 = vt == null ? typeof(string) : vt.GetType();
						// Booleans are stored as Y/N flags. "true" gives "Y". Text that is neither
						// Y, N nor a boolean makes Convert.ToBoolean throw.
						if (vt2.IsEnum) 
							v = GetEnumerationValue(vt2,_value);
						else if (vt2 == typeof(System.Boolean))
							// Convert the values into Y/N flags.
							if (_value != "Y" && _value != "N") 
							{
								if (Convert.ToBoolean(_value))
									v = "Y";
								else
									v = "N";
							}
							else
								v = (_value == "Y" ? "Y" : "N");
						else
						{
							// Uses the current culture and throws when the text does not fit the
							// type.
							v = Convert.ChangeType(_value,vt2);
						}
					}
				}
				
				// Create the operative;
				operative = new IDOperativeByCommonID(t.ProductFamily,string.Format("{0}.{1}",t.CommonID,_fieldName), _operation, v );
				operative.OrderBy=Direction;
			}
			return operative;
		}

		/// <summary>
		/// Given a value and type, return an enumerated value based on the 
		/// type.
		/// </summary>
		/// <param name="typeOfVal">The type of the object.</param>
		/// <param name="sValue">The string value being 
		/// mapped.</param>
		/// <returns></returns>
		private object GetEnumerationValue(Type typeOfVal, string sValue)
		{
			// Enum.IsDefined matches names case-sensitively, so a differently cased name falls to
			// the numeric branch.
			object o = null;
			// The enum parse does a case insensitive comparison.
			if (Enum.IsDefined(typeOfVal,sValue)) 
			{
				o = Enum.Parse(typeOfVal,sValue,true);
			}
			else
			{
				// Get the type of enumeration.
				Type us = Enum.GetUnderlyingType(typeOfVal);
				// Matches Int16, Int32 and Int64 but not Byte or unsigned types. A number comes
				// back as a plain int, not the enum type; other text comes back unchanged.
				if (us.FullName.StartsWith("System.Int")) 
				{
					// Any integer type.
					int i = 0;
					if (int.TryParse(sValue, out i))
						// Integer parsed fine.
						o = i;
					else
						// Return the source string.
						o = sValue;
				}
				else
				{
					o = sValue;
				}
			}
			return o;
		}
	}
}
