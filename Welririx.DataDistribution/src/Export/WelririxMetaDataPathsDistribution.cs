/*
 * Produces the metadata paths export as one XML document. The document's root holds a
 * welririxMetadata element, filled by two readers in turn, and the writer is closed afterwards.
 * SchemaType reports the Welririx schema.
 */
using System.Xml;
using Welririx.Deployment;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.Export
{
	/// <summary>
	/// Writes the metadata catalogue as welririxDataDistribution/welririxMetadata, with domain
	/// columns first and then product families.
	/// </summary>
	public class WelririxMetaDataPathsDistribution : DistributionExportBase
	{
		#region Enums
		public enum Destinations
		{
			Original, Updated
		}
		#endregion
		#region Members
		private WelririxMetaDataPathsDistribution.Destinations _destination = Destinations.Original;
		#endregion
		#region Properties
		public WelririxMetaDataPathsDistribution.Destinations Destination
		{
			get { return this._destination; }
			set { _destination = value; }
		}
		#endregion

		#region Instance Constructors
		public WelririxMetaDataPathsDistribution(string outputFilename, Welririx.Deployment.DataProvider dataProvider)
			: base(outputFilename, dataProvider) { }
        public WelririxMetaDataPathsDistribution(XmlWriter writer, Welririx.Deployment.DataProvider dataProvider)
			: base(writer, dataProvider) { }
		#endregion

		#region Business Methods
		/// <summary>
		/// Both readers share Writer and use "welririxMetadata" as their parent value, which matches
		/// the PARENT their queries return for top-level rows.
		/// </summary>
		protected override void OnExport(FilterCollection filters)
		{
			// The document declaration has to precede every element.
			Writer.WriteStartDocument();
			Writer.WriteStartElement("welririxDataDistribution");

			Writer.WriteStartElement("welririxMetadata");
			WelririxMetaDataPaths.DomainColumn domainColumns = new WelririxMetaDataPaths.DomainColumn();
			// Initialize must precede Export, because it supplies the writer and creates the
			// command the reader opens.
			domainColumns.Initialize(Writer, DataProvider, IncludeAgencyObjects);
			domainColumns.Export("welririxMetadata");

			WelririxMetaDataPaths.ProductFamily productFamilies = new WelririxMetaDataPaths.ProductFamily();
			productFamilies.Initialize(Writer, DataProvider, IncludeAgencyObjects);
			productFamilies.Export("welririxMetadata");

			Writer.WriteEndElement();

			Writer.WriteEndElement();
			Writer.WriteEndDocument();
			// The writer is closed here, so it cannot take further output after OnExport.
			Writer.Close();

		}
		#endregion
		#region Properties
		public override DistributionExportBase.SchemaTypes SchemaType
		{
			get { return SchemaTypes.Welririx; }
		}
		#endregion
	}
}
