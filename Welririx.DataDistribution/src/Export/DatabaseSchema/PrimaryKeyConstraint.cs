/*
 * Exports each primary key as a primaryKeyConstraint element carrying its name. It then has a
 * PrimaryKeyConstraintLocalColumnReference child export the key's columns under the same record
 * path.
 */
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class PrimaryKeyConstraint : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.PrimaryKeyConstraints; } }
		protected override string ElementName { get { return "primaryKeyConstraint"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");

			Children["localColumnReference"].Export(transfer.ParentPath, Filters);
		}

		/// <summary>
		/// Adds the child and initializes it with the same writer, provider and flag; WriteRecord
		/// depends on the "localColumnReference" key being present.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("localColumnReference", new PrimaryKeyConstraintLocalColumnReference());

			Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}
}
