/*
 * Writes one domainColumn element per row of the domain-column query, taking the name from
 * DATABASENAME and the common id from COMMONID.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths
{
	internal class DomainColumn : WelririxMetaDataPathsBase
	{
		protected override string CommandText
		{
			get { return Queries.DomainColumns; }
		}
		protected override string ElementName
		{
			get { return "domainColumn"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "DATABASENAME");
			transfer.SetValue("commonId", "COMMONID");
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
