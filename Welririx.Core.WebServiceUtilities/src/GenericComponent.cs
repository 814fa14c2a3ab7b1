using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections;

namespace Welririx.Core.WebServiceUtilities
{
	/// <summary>
	/// A lightweight serializable equivalent to an IComponent, comprising a collection of property name (ie. CommonID in the object's schema) and values plus
	/// a moniker name (ie usually the name of the underlying type) that identifies the objec type.
	/// </summary>
	[Serializable, XmlRoot("GenericComponent")]
	public class GenericComponent : IXmlSerializable
	{
		#region members and properties
		Dictionary<string, object> m_dictionary = new Dictionary<string, object>();
		string m_moniker = string.Empty;
		#endregion
	
		public GenericComponent() { }
	
		public void Clear()
		{
			m_dictionary.Clear();
		}

		public void Add(string memberName, object value)
		{
			m_dictionary.Add(memberName, value);
		}

		public void WriteXml(XmlWriter writer)
		{
			// Count is written for the reader's benefit only; ReadXml discards it, and it includes
			// null entries that are never written.
			writer.WriteElementString("Count", m_dictionary.Count.ToString());
			writer.WriteElementString("Moniker", m_moniker);
			foreach(string key in m_dictionary.Keys)
			{
				// Null values are skipped entirely, so after a round trip the key is absent rather
				// than present with null.
				if(m_dictionary[key] != null)
				{
					writer.WriteStartElement("Properties");
					writer.WriteElementString("key", key);
					object obj = m_dictionary[key];
					// DateTime is written as its ToBinary long so Kind and full tick precision
					// survive; ReadXml turns it back with FromBinary.
					if(obj is DateTime)
					{
						DateTime temp = (DateTime)obj;
						writer.WriteElementString("value", temp.ToBinary().ToString());
					}
					else
						writer.WriteElementString("value", obj.ToString());
					// FullName without assembly name lets ReadXml resolve core types with
					// Type.GetType; names with a comma are ignored on read.
					writer.WriteElementString("DataType", obj.GetType().FullName);
					writer.WriteEndElement();
				}
			}
		}

		public void Fill(IComponent comp, IEnumerable<string> columnsToUse)
		{
			m_moniker = comp.MonikerName;
			// Fill replaces all previous properties and the moniker.
			m_dictionary.Clear();
			foreach(string commonId in columnsToUse)
				Add(comp, commonId);
		}

		public void Fill(IComponent comp)
		{
			// add all the data schema columns for this object
			IDictionaryEnumerator enumerator = comp.GetTheSchemaTable().Columns.GetCommonEnumerator();
			m_moniker = comp.MonikerName;
			m_dictionary.Clear();
			while(enumerator.MoveNext())
			{
				string key = (string)enumerator.Key;
				SchemaColumn col = enumerator.Value as SchemaColumn;
				if(col != null)
					Add(comp, col.CommonID);
			}
		}

		/// <summary>
		/// Adds a column, handles when the column is a foreign key object (member of an object)
		/// where we save the key value (usually an int, but I guess could also handle char too?)
		/// </summary>
		/// <param name="comp"></param>
		/// <param name="commonId"></param>
		/// <returns></returns>
		void Add(IComponent comp, string commonId)
		{
			object value = comp.GetProperty(commonId);
			if(value is IComponent)
			{
				IComponent comp2 = value as IComponent;
				SchemaTable table = comp2.GetTheSchemaTable();
				// Only a single-column key can be flattened to one value, so more than one column
				// throws.
				if(table.PrimaryKeyColl.Count > 1)
					throw new NotImplementedException("Components with composite keys are not yet implemented");
				// get the primary key from the object and save it
				Add(commonId, comp2.PrimaryKey);
			}
			else
				Add(commonId, value);
		}

		#region IXmlSerializable Members

		public XmlSchema GetSchema()
		{
			// shouldn't need to do anything here since 
			// schema is manually generated at run time,
			// for most of the framework classes, and
			// XSD files are imported manually in other places.
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			string keyName = string.Empty;
			string valueType = string.Empty;
			string value = string.Empty;
			int depth = reader.Depth;
			// Loops until the end tag at the starting depth, so nested end tags of Properties
			// elements do not stop the read.
			while((reader.NodeType != XmlNodeType.EndElement) || (reader.Depth > depth))
			{
				reader.Read();
				switch(reader.LocalName.ToLower())
				{
					case "count":
						reader.ReadString();
						break;
					case "moniker":
						m_moniker = reader.ReadString();
						break;
					case "key":
						keyName = reader.ReadString();
						valueType = string.Empty;
						value = string.Empty;
						break;
					case "value":
						value = reader.ReadString();
						break;
					// DataType must follow value inside each Properties element; the entry is only
					// added here, once both are known.
					case "datatype":
						valueType = reader.ReadString();
						// An empty value string is dropped, so empty strings do not survive a
						// round trip.
						if(!string.IsNullOrEmpty(value))
						{
							Type t = valueType.IndexOf(',') < 0 ? Type.GetType(valueType, false) : null;
							// Types that are not built-in value kinds, or that do not resolve, are
							// silently skipped rather than thrown.
							if(t != null && IsSimpleValueType(t))
							{
								object obj = null;
								if(t.FullName == "System.DateTime")   //  GET BINARY REP
								{
									long val = long.Parse(value);
									obj = DateTime.FromBinary(val);
								}
								else
									obj = Convert.ChangeType(value, t);		// deserialize value into object of original type
								// A repeated key in the XML makes Dictionary.Add throw.
								m_dictionary.Add(keyName, obj);
							}
						}
						break;
					default:
						break;
				}
			}
			// Moves past the closing element so the caller's reader is positioned on the next
			// node.
			reader.Read();
		}

		/// <summary>
		/// Only built-in value kinds (as written by WriteXml) are restored from the XML.
		/// </summary>
		private static bool IsSimpleValueType(Type t)
		{
			TypeCode code = Type.GetTypeCode(t);
			return code != TypeCode.Object && code != TypeCode.Empty && code != TypeCode.DBNull;
		}

		#endregion

		public IComponent ToComponent(IAccessUser user)
		{
			var comp = ServerApplication.NewComponent(m_moniker, user) as IComponent;

			Type type = comp.GetType();
			foreach(var pair in m_dictionary)
			{
				// handle component members slightly differently
				var descriptor = type.GetProperty(pair.Key);
				// GetProperty returns null for a key with no public property of that name, which
				// throws here.
				var propertyType = descriptor.PropertyType;
				if(typeof(IComponent).IsAssignableFrom(propertyType))
				{
					// A member component is not replaced; only its primary key is set, and a null
					// member leaves the key unrestored.
					var member = comp.GetProperty(pair.Key) as IComponent;
					if(member != null)
						member.PrimaryKey = pair.Value;		// restore the PK
				}
				else
				{
					// do a normal assignment
					comp.SetProperty(pair.Key, pair.Value);
				}
			}
			return comp;
		}
	

	}
}
