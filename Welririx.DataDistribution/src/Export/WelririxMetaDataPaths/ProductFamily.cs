/*
 * Writes one productFamily element per family row and, for each one, runs the table child under
 * that family's path, so the tables follow their family in the output.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths
{
	internal class ProductFamily : WelririxMetaDataPathsBase
	{
		protected override string CommandText
		{
			get { return Queries.ProductFamilies; }
		}
		protected override string ElementName
		{
			get { return "productFamily"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			Children["table"].Export(transfer.ParentPath);
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
			Children.Add("table", new Table());
			Children["table"].Initialize(
				writer,
				dataProvider,
				includeAgencyObjects
			);
		}
	}
}
