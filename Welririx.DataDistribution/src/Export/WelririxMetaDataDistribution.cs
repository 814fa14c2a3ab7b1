namespace Welririx.DataDistribution.Export
{
    using System.Xml;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using Welririx;
    using Welririx.Deployment;
    using Welririx.DataDistribution.Export.WelririxMetaData;

    /// <summary>Generates a WelririxDataDistribution WelririxMetadata XML for HBT database structures</summary>
    public class WelririxMetaDataDistribution : DistributionExportBase
    {
        /// <summary>
        /// Options to determine what kind of distribution this is
        /// </summary>
        public enum Destinations
        {
            Original = 0,

            Updated = 1
        }

        private Destinations _destination;

        /// <summary>
        /// Gets or sets the <see cref="Destination"/> to export
        /// </summary>
        public Destinations Destination
        {
            get { return _destination; }
            set { _destination = value; }
        }
        
        /// <summary>
        /// Initializes the <see cref="WelririxMetaDataDistribution"/>
        /// </summary>
        /// <param name="outputFilename">The filename to export</param>
        /// <param name="dataProvider">The data provider to select the data from</param>
        public WelririxMetaDataDistribution(string outputFilename, DataProvider dataProvider) : base(outputFilename, dataProvider)
        { }

        /// <summary>
        /// Initializes the <see cref="WelririxMetaDataDistribution"/>
        /// </summary>
        /// <param name="writer">The XmlWriter to use for the Export</param>
        /// <param name="dataProvider">The data provider to select the data from</param>
        public WelririxMetaDataDistribution(XmlWriter writer, DataProvider dataProvider) : base(writer, dataProvider)
        { }

        /// <summary>
        /// Writes the whole document in one pass: root, metadata wrapper, then the four sections in
        /// a fixed order, so system licenses always come before the families and tables that name
        /// them.
        /// </summary>
        protected override void OnExport(FilterCollection filters)
        {
            this.Writer.WriteStartDocument();
            this.Writer.WriteStartElement("welririxDataDistribution");
            this.Writer.WriteStartElement("welririxMetadata");

            SystemLicense systemLicense = new SystemLicense();
            systemLicense.Initialize(this.Writer, this.DataProvider, this.IncludeAgencyObjects);
            // Each section exporter gets the path of the element it writes under, so its records
            // land inside the wrapper opened above.
            systemLicense.Export("welririxMetadata");
            
            Welririx.DataDistribution.Export.WelririxMetaData.DomainColumn domainColumn = new Welririx.DataDistribution.Export.WelririxMetaData.DomainColumn();
            domainColumn.Initialize(this.Writer, this.DataProvider, this.IncludeAgencyObjects);
            domainColumn.Export("welririxMetadata");

            Welririx.DataDistribution.Export.WelririxMetaData.ProductFamily productFamily = new Welririx.DataDistribution.Export.WelririxMetaData.ProductFamily();
            productFamily.Initialize(this.Writer, this.DataProvider, this.IncludeAgencyObjects);
            productFamily.Export("welririxMetadata");

            Welririx.DataDistribution.Export.WelririxMetaData.Enumeration enumeration = new Welririx.DataDistribution.Export.WelririxMetaData.Enumeration();
            enumeration.Initialize(this.Writer, this.DataProvider, this.IncludeAgencyObjects);
            enumeration.Export("welririxMetadata");

            // Closes the wrapper and then the root; the two calls must stay paired with the two
            // start calls above.
            this.Writer.WriteEndElement();
            this.Writer.WriteEndElement();
            this.Writer.WriteEndDocument();
            // The writer is closed here, so one instance can export only once; a second call would
            // write to a closed writer.
            this.Writer.Close();
        }

        /// <summary>
        /// Returns the SchemaType of the generated file
        /// </summary>
        public override DistributionExportBase.SchemaTypes SchemaType
        {
            get { return SchemaTypes.Welririx; }
        }
    }
}
