
/*
 * Writes each column of an index with its name, order and sort direction. The element is named
 * localColumnReference, which is the same name that ForeignKeyConstraintLocalColumnReference
 * writes.
 */
namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class IndexColumnReference : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.IndexColumnReferences; }
		}
		protected override string ElementName
		{
			get { return "localColumnReference"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("order", "ORDER");
			transfer.SetValue("direction", "DIRECTION");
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
