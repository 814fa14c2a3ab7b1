/*
 * Exports each check constraint returned by the CheckConstraints query as a checkConstraint
 * element with its name and statement. It has no child elements, so its initialization does
 * nothing.
 */
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class CheckConstraint : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.CheckConstraints; } }
		protected override string ElementName { get { return "checkConstraint"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("statement", "STATEMENT");
		}
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects) { }

	}
}
