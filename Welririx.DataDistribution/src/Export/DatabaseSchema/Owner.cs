/*
 * Exports each schema returned by the Owners query as an owner element with its name and
 * isWelririx value. For each owner record, it has its table child export under that record's
 * ParentPath with the shared Filters.
 */
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class Owner : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.Owners; } }
		protected override string ElementName { get { return "owner"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("isWelririx", "ISHANSEN");

			Children["table"].Export(transfer.ParentPath, Filters);
		}

		/// <summary>
		/// Must run before WriteRecord, which looks up the child by the same "table" key.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("table", new Table());

			Children["table"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}
}
