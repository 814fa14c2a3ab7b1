/*
 * Writes one column element per row of the platform's column query, turning the raw default, type,
 * scale, precision and length values into normalized attribute strings.
 */
using System;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class Column : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.Columns; }
		}
		protected override string ElementName
		{
			get { return "column"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			// A missing default becomes an empty string and is trimmed before the null-marker
			// checks below, so " NULL " and "(null)" both end up empty.
			string defaultValue =
			(
				transfer.GetValue("DEFAULTVALUE")
					?? ""
			).ToString().Trim();
			defaultValue = defaultValue.ToLower() == "null" ? "" : defaultValue; // MSSQL Server 7.0

			transfer.SetAttributeExact(
				"defaultValue",
				(defaultValue.ToLower() == "(null)" ? "" : defaultValue) // MSSQL Server 2000 & 2005
			);
			transfer.SetValue("type", "TYPE");
			string type = (transfer.GetValue("TYPE") ?? "").ToString().Trim();
			string dataScale = (transfer.GetValue("DATASCALE") ?? "0").ToString();
			string dataPrecision = (transfer.GetValue("DATAPRECISION") ?? "0").ToString();
			string length = (transfer.GetValue("LENGTH") ?? "0").ToString();

			// Type matching is case-sensitive on the trimmed name. Timestamp is in both switches,
			// so it gets blank scale and precision and a length of "0". An unlisted type keeps the
			// queried values, or "0" where a value is missing.
			switch (type)
			{
				case "Varchar":
				case "LongVarChar":
				case "LongVarCharSrch":
				case "Timestamp":
				{
					dataScale = "";
					dataPrecision = "";
					break;
				}
			}
			switch (type)
			{
				case "Integer":
				case "Long":
				case "Float8":
				case "Short":
				case "Currency":
				case "Timestamp":
				{
					length = "0";
					break;
				}
			}
			transfer.SetValueExact("dataScale", dataScale);
			transfer.SetValueExact("dataPrecision", dataPrecision);
			transfer.SetValueExact("length", length);
			transfer.SetValue("isNullable", "ISNULLABLE");
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
		}
	}
}
