/*
 * Exports each row of the column query as a "column" element whose name and commonId attributes
 * come from DATABASENAME and COMMONID. Initialization needs no extra setup.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths
{
	#region Column
	internal class Column : WelririxMetaDataPathsBase
	{
		#region Virtual Methods
		protected override string CommandText
		{
			get
			{ return Queries.Columns; }
		}
		protected override string ElementName
		{
			get
			{ return "column"; }
		}
		protected override void WriteRecord(Transfer transfer)
		{
			//General
			transfer.SetValue("name", "DATABASENAME");
			transfer.SetValue("commonId", "COMMONID");
		}
		protected override void OnInitialize(System.Xml.XmlWriter writer, Welririx.Deployment.DataProvider dataProvider, bool includeAgencyObjects)
		{
		}
		#endregion
	}
	#endregion
}
