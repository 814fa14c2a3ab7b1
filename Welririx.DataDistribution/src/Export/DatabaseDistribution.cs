/*
 * Writes the database-schema distribution as one XML document: a welririxDataDistribution root
 * holding a databaseSchema element, whose content comes from an Owner exporter that runs the
 * schema queries and writes nested records. The exporter has to be initialized with the writer,
 * provider and agency flag before Export is called.
 */
using System.Xml;
using Welririx.Deployment;
using Welririx.DataDistribution.Export.DatabaseSchema;

namespace Welririx.DataDistribution.Export
{
	public class DatabaseDistribution : DistributionExportBase
	{
		public DatabaseDistribution(string outputFilename, Welririx.Deployment.DataProvider dataProvider) : base(outputFilename, dataProvider) { }
		public DatabaseDistribution(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider) : base(writer, dataProvider) { }

		/// <summary>
		/// The end elements close "databaseSchema" first and then "welririxDataDistribution". The
		/// writer is closed even when the caller supplied it.
		/// </summary>
		protected override void OnExport(FilterCollection filters)
		{
			Writer.WriteStartDocument();

			Writer.WriteStartElement("welririxDataDistribution");
			Writer.WriteStartElement("databaseSchema");

			Welririx.DataDistribution.Export.DatabaseSchema.Owner databaseSchema = new DatabaseSchema.Owner();
			databaseSchema.Initialize(Writer, DataProvider, IncludeAgencyObjects);
			// The exporter receives "databaseSchema" as its parent path, the name of the element
			// opened just above.
			databaseSchema.Export("databaseSchema", filters);

			Writer.WriteEndElement();
			Writer.WriteEndElement();

			Writer.WriteEndDocument();

			Writer.Close();
		}

		public override SchemaTypes SchemaType
		{
			get { return SchemaTypes.Database; }
		}
	}
}
