/*
 * Writes one text element per row of the localized-column query, copying the locale and the
 * localized description, remarks and display texts (description, title and long title) from their
 * query columns.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaData
{
	internal class ColumnLocalized : WelririxMetadataBase
	{
		protected override string ElementName
		{
			get { return "text"; }
		}
		protected override string CommandText
		{
			get { return Queries.Columns_Localized; }
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("locale", "LOCALE");
			transfer.SetValue("description", "COLUMNDESC");
			transfer.SetValue("remarks", "REMARKS");
			transfer.SetValue("displayDescription", "DISPLAYDESC");
			transfer.SetValue("displayTitle", "DISPLAYTITLE");
			transfer.SetValue("displayTitleLong", "DISPLAYTITLELONG");
		}
	}
}
