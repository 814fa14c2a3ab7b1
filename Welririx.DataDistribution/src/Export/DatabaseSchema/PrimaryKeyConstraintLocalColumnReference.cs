/*
 * Exports the columns of a primary key as localColumnReference elements. Each element holds the
 * qualified column name and its key ordinal, taken from the query's NAME and ORDER columns, and
 * has no children of its own.
 */
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class PrimaryKeyConstraintLocalColumnReference : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.PrimaryKeyConstraintLocalColumnReferences; } }
		protected override string ElementName { get { return "localColumnReference"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");
			transfer.SetValue("order", "ORDER");
		}
		
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects) { }
	}
}
