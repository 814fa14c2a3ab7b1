/*
 * Exports each unique constraint as a uniqueConstraint element with its name. For each one, it has
 * a UniqueConstraintLocalColumnReference child export the constraint's columns.
 */
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class UniqueConstraint : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.UniqueConstraints; } }
		protected override string ElementName { get { return "uniqueConstraint"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");

			Children["localColumnReference"].Export(transfer.ParentPath, Filters);
		}

		/// <summary>
		/// Registers the child under "localColumnReference", the key WriteRecord reads, and then
		/// initializes it.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("localColumnReference", new UniqueConstraintLocalColumnReference());

			Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}
}
