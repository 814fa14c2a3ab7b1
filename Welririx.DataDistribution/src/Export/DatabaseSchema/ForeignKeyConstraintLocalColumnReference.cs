
/*
 * Writes one localColumnReference element per row of the local-column query, with the constrained
 * column's name and order. ForeignKeyConstraint runs it for each constraint, before the foreign
 * references.
 */
namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class ForeignKeyConstraintLocalColumnReference : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.ForeignKeyConstraintLocalColumnReferences; }
		}
		protected override string ElementName
		{
			get { return "localColumnReference"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("order", "ORDER");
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
