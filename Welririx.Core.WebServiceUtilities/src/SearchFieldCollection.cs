namespace Welririx.Core.WebServiceUtilities
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// A collection of search fields objects.
	/// </summary>
	public class SearchFieldCollection:IXmlSerializable
	{
		/// <summary>
		/// Order is kept, and Build emits operatives in the order fields were added.
		/// </summary>
		private List<SearchField> _fields = new List<SearchField>();
		
		/// <summary>
		/// Adds a new SearchField object to the underlying collection.
		/// </summary>
		/// <param name="field">The SearchField object to add.</param>
		public void Add(SearchField field)
		{
			_fields.Add(field);
		}

		public XmlSchema GetSchema()
		{
			return null;
		}
		
		public void ReadXml(XmlReader reader)
		{
			int depth = reader.Depth;
			// Reads children while deeper than the collection element.
			while ((reader.Read() && (reader.Depth > depth)))
			{
				// Empty elements are skipped, so an empty Field adds nothing.
				if ((!(reader.IsEmptyElement) 
					&& (reader.NodeType == System.Xml.XmlNodeType.Element)))
				{
					switch (reader.LocalName)
					{
						case "Count":
							// Steps past the count text; the number of Field elements decides the
							// size.
							reader.Read();
							break;
						case "Field":
							SearchField sf = new SearchField();
							sf.ReadXml(reader);
							_fields.Add(sf);
							break;
						default:
							break;
					}
				}
			}
			// Must do this to finish reading this element and close out the parent.
			reader.Read();
		}

		public void WriteXml(XmlWriter writer)
		{
			// Written first; ReadXml does not use its value.
			writer.WriteElementString("Count",_fields.Count.ToString());
			foreach (SearchField sf in _fields)
			{	// Write everything using the same rules.
				sf.WriteXml(writer);
			}
		}

		/// <summary>
		/// Turn the SearchFieldCollection into a fully operative collection.
		/// </summary>
		/// <param name="component">IComponent data holder object.</param>
		/// <returns>An operative collection suitable for filling a collection 
		/// of any type.</returns>
		[Obsolete("Use Build instead")]
		public DBOperativeCollection BuildWheres(IComponent component)
		{
			return this.Build(component);
		}

		/// <summary>
		/// Turn the SearchFieldCollection into a fully operative collection.
		/// </summary>
		/// <param name="component">IComponent data holder object.</param>
		/// <returns>An operative collection suitable for filling a collection 
		/// of any type.</returns>
		public DBOperativeCollection Build(IComponent component)
		{
			DBOperativeCollection ddb = new DBOperativeCollection();
			// An exception from any field aborts the whole build.
			foreach (SearchField sf in this._fields)
			{
				ddb.Add(sf.GetOperative(component));
			}
			return ddb;
		}
	}
}
