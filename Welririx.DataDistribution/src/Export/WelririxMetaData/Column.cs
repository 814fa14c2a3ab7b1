/*
 * Exports database column metadata as "column" records using the Queries.Columns command.
 * OnInitialize registers and initializes a ColumnLocalized child under the key "text", and
 * WriteRecord looks it up there, so initialization must come first. WriteRecord copies fixed
 * fields and computes a length value. For HITS sources it writes the descriptive texts as a nested
 * "text" element and then exports the localized children. For other sources it writes those texts
 * as plain values.
 */
using System;
using System.Xml;
using System.Data;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
	/// <summary>
	/// Summary description for Column.
	/// </summary>
	internal class Column : WelririxMetadataBase
	{
		protected override string CommandText
		{
			get 
			{
				return Queries.Columns;
			}
		}


		protected override string ElementName
		{
			get { return "column"; }
		}


		protected override void WriteRecord(Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("databaseName", "DATABASENAME");
			transfer.SetValue("defaultValue", "DEFAULTVALUE");
			transfer.SetValue("isRequired", "ISREQUIRED");
			transfer.SetValue("type", "TYPE");
			transfer.SetValue("dataScale", "DATASCALE", true);
			transfer.SetValue("dataPrecision", "DATAPRECISION", true);
			transfer.SetValue("showSearchOrder", "SHOWSEARCHORDER");
			transfer.SetValue("useSearchOrder", "USESEARCHORDER");
			transfer.SetValue("isNullable", "ISNULLABLE");
			transfer.SetValue("locale", "LOCALE");
			// A missing TYPE becomes an empty string, and lowercasing makes the match
			// case-insensitive, so "Integer" is handled like "integer".
			string type = (transfer.GetValue("TYPE") ?? "").ToString().ToLower();
			int length = 0;
			// Fixed-size types always report length 0, whatever LENGTH holds. Other types parse
			// LENGTH, and a null or unparseable value gives 0 because TryParse sets the out value
			// to 0 on failure. For example, a varchar with LENGTH "40" gives "40".
			switch (type)
			{
				case "integer":
				case "long":
				case "short":
				case "currency":
				case "float8":
				case "timestamp":
					// always length 0
					length = 0;
					break;
				default:
					int.TryParse((transfer.GetValue("LENGTH") ?? "0").ToString(), out length);
					break;
			}
			transfer.SetValueExact("length", length.ToString());
			
			// The nested text element carries an empty locale, and the localized child records are
			// exported right after it, once per column record.
			if (IsHITS)
			{
				transfer.StartElement("text");
				transfer.SetAttributeExact("locale", "");
				transfer.SetAttribute("description", "DESCRIPTION");
				transfer.SetAttribute("remarks", "REMARKS");
				transfer.SetAttribute("displayDescription", "DISPLAYDESCRIPTION");
				transfer.SetAttribute("displayTitle", "DISPLAYTITLE");
				transfer.SetAttribute("displayTitleLong", "DISPLAYTITLELONG");
				transfer.EndElement();
				
				Children["text"].Export(transfer.ParentPath);
			}
			else
			{
				transfer.SetValue("description", "DESCRIPTION");
				transfer.SetValue("remarks", "REMARKS");
				transfer.SetValue("displayDescription", "DISPLAYDESCRIPTION");
				transfer.SetValue("displayTitle", "DISPLAYTITLE");
				transfer.SetValue("displayTitleLong", "DISPLAYTITLELONG");
			}
		}


		/// <summary>
		/// The child exporter is initialized for both HITS and non-HITS sources, although
		/// WriteRecord uses it only for HITS.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("text", new ColumnLocalized());
			Children["text"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}
}
