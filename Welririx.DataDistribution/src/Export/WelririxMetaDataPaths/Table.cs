/*
 * Writes one table element per table row, with its database name and common id, then runs the
 * column child under that table's path to write its columns.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths
{
	internal class Table : WelririxMetaDataPathsBase
	{
		protected override string CommandText
		{
			get { return Queries.Tables; }
		}
		protected override string ElementName
		{
			get { return "table"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "DATABASENAME");
			transfer.SetValue("commonId", "COMMONID");
			Children["column"].Export(transfer.ParentPath);
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
			Children.Add("column", new Column());
			Children["column"].Initialize(
				writer,
				dataProvider,
				includeAgencyObjects
			);
		}
	}
}
