using System;
using System.Xml;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Serialization
{
	/// <summary>
	/// A component's values as XML: one element per column that is not null, named after the column,
	/// holding the value in its XML form; the component's own element is written by the caller.
	/// </summary>
	public static class ComponentXml
	{
		public static void Write(Component oComponent, SchemaTable oTable, XmlWriter oWriter)
		{
			foreach (SchemaColumn oColumn in oTable.Columns)
			{
				if (oComponent.UnderlyingDataStore.IsNull(oColumn.Name))
				{
					continue;
				}
				oWriter.WriteElementString(oColumn.Name, ToText(oComponent.GetDataValue(oColumn.Name)));
			}
		}

		/// <summary>A value in its XML form: a date round-trips with its kind, anything else is its invariant text.</summary>
		internal static string ToText(object oValue)
		{
			return oValue is DateTime ? XmlConvert.ToString((DateTime)oValue, XmlDateTimeSerializationMode.RoundtripKind) : Converter.CastToString(oValue);
		}

		/// <summary>Reads what Write wrote, within the component's element, setting each column.</summary>
		public static void Read(Component oComponent, SchemaTable oTable, XmlReader oReader)
		{
			bool bEmpty = oReader.IsEmptyElement;
			oReader.ReadStartElement();
			if (bEmpty)
			{
				return;
			}
			oReader.MoveToContent();
			while (oReader.NodeType == XmlNodeType.Element)
			{
				SchemaColumn oColumn = oTable.Columns[oReader.LocalName];
				string sText = oReader.ReadElementContentAsString();
				if (oColumn != null)
				{
					object oValue = oColumn.DataType == "T" ? XmlConvert.ToDateTime(sText, XmlDateTimeSerializationMode.RoundtripKind) : (object)sText;
					oComponent.SetDataValue(oColumn.Name, Component.ToColumnType(oColumn, oValue)).Assert();
				}
				oReader.MoveToContent();
			}
			oReader.ReadEndElement();
		}
	}
}
