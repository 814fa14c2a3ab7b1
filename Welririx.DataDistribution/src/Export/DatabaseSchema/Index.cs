/*
 * Writes one index element per index row, with its name and uniqueness flag, then runs the
 * column-reference child under that index's path.
 */
using System;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class Index : DatabaseSchemaBase
	{
		protected override string CommandText
		{
			get { return Queries.Indexes; }
		}
		protected override string ElementName
		{
			get { return "index"; }
		}
		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("isUnique", "ISUNIQUE");
			Children["indexColumnReference"].Export(transfer.ParentPath, Filters);
		}

		protected override void OnInitialize(
			System.Xml.XmlWriter writer,
			Welririx.Deployment.DataProvider dataProvider,
			bool includeAgencyObjects
		)
		{
			// Renaming this key requires the same change in the lookup inside WriteRecord.
			Children.Add("indexColumnReference", new IndexColumnReference());
			Children["indexColumnReference"].Initialize(
				writer,
				dataProvider,
				includeAgencyObjects
			);
		}
	}
}
