
/*
 * Writes one identity element per row of the identity query, carrying the identity column together
 * with its seed, increment and current value, each copied from the matching query column.
 */
namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class Identity : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.Identities; }
		}
		protected override string ElementName
		{
			get { return "identity"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("column", "COLUMN");
			transfer.SetValue("identitySeed", "IDENTITY_SEED");
			transfer.SetValue("identityIncrement", "IDENTITY_INCREMENT");
			transfer.SetValue("currentIdentity", "CURRENT_IDENTITY");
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
