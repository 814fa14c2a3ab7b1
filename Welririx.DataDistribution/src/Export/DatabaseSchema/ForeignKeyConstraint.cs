
/*
 * Writes one foreignKeyConstraint element per constraint row, with its name and delete rule, and
 * nests its column references through two child exporters.
 */
namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class ForeignKeyConstraint : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.ForeignKeyConstraints; }
		}
		protected override string ElementName
		{
			get { return "foreignKeyConstraint"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("deleteRule", "DELETERULE");
			// Local references are written before foreign ones, each under the constraint's path
			// with the same filters. These keys must match the ones registered in OnInitialize.
			Children["localColumnReference"].Export(transfer.ParentPath, Filters);
			Children["foreignColumnReference"].Export(transfer.ParentPath, Filters);
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
			// Each child gets the same writer and provider, so its output goes into the same
			// document.
			Children.Add("localColumnReference", new ForeignKeyConstraintLocalColumnReference());
			Children["localColumnReference"].Initialize(
				writer,
				dataProvider,
				includeAgencyObjects
			);

			Children.Add("foreignColumnReference", new ForeignKeyConstraintForeignColumnReference());
			Children["foreignColumnReference"].Initialize(
				writer,
				dataProvider,
				includeAgencyObjects
			);
		}
	}
}
