
/*
 * Writes one foreignColumnReference element per row of the foreign-column query, holding the
 * referenced column's name and its position in the key. ForeignKeyConstraint runs it for each
 * constraint.
 */
namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class ForeignKeyConstraintForeignColumnReference : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.ForeignKeyConstraintForeignColumnReferences; }
		}
		protected override string ElementName
		{
			get { return "foreignColumnReference"; }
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
