/*
 * Exports each table as a table element carrying its name. For each table record, it calls seven
 * child exporters in a fixed sequence: identity, column, index, then primary key, foreign key,
 * unique and check constraints. Each child receives the current record's ParentPath and the shared
 * Filters. OnInitialize registers and initializes the same seven children under the string keys
 * that WriteRecord reads, so it must run before any record is written.
 */
using System;
using System.Xml;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	internal class Table : DatabaseSchemaBase
	{
		protected override string CommandText { get { return Queries.Tables; } }
		protected override string ElementName { get { return "table"; } }

		protected override void WriteRecord(ExportBase.Transfer transfer)
		{
			transfer.SetValue("name", "NAME");

			// These calls run one after another for every table record, each passing the same
			// ParentPath.
			Children["identity"].Export(transfer.ParentPath, Filters);
			Children["column"].Export(transfer.ParentPath, Filters);
			Children["index"].Export(transfer.ParentPath, Filters);

			Children["primaryKeyConstraint"].Export(transfer.ParentPath, Filters);
			Children["foreignKeyConstraint"].Export(transfer.ParentPath, Filters);
			Children["uniqueConstraint"].Export(transfer.ParentPath, Filters);
			Children["checkConstraint"].Export(transfer.ParentPath, Filters);
		}

		/// <summary>
		/// Each key added here must match the key WriteRecord looks up. Each child is initialized
		/// right after it is added, with the writer, provider and agency flag this table received.
		/// </summary>
		protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
		{
			Children.Add("identity", new Identity());
			Children["identity"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("column", new Column());
			Children["column"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("index", new Index());
			Children["index"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("primaryKeyConstraint", new PrimaryKeyConstraint());
			Children["primaryKeyConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("foreignKeyConstraint", new ForeignKeyConstraint());
			Children["foreignKeyConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("uniqueConstraint", new UniqueConstraint());
			Children["uniqueConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);

			Children.Add("checkConstraint", new CheckConstraint());
			Children["checkConstraint"].Initialize(writer, dataProvider, includeAgencyObjects);
		}
	}
}
