/*
 * Reads access groups and access items through DataProvider, including agency objects only when
 * IncludeAgencyObjects is set. Both arrays go to AccessGroupWriter, which writes inside the two
 * wrapper elements. OnExport runs between the database pre-export and post-export processes of
 * DistributionExportBase.
 */
using Welririx.Deployment;
using System.Data;

namespace Welririx.DataDistribution.Export
{
    /// <summary>
    /// Writes access groups and items under welririxDataDistribution/welririxMetadata.
    /// </summary>
    public class AccessControlDistribution : DistributionExportBase
    {
        public AccessControlDistribution(string outputFilename, DataProvider dataProvider) :
            base(outputFilename, dataProvider)
        {
        }

        public AccessControlDistribution(System.Xml.XmlWriter writer, DataProvider dataProvider) :
            base(writer, dataProvider)
        {
        }

        protected override void OnExport(FilterCollection filters)
        {
            // Writes a complete document, so every start element opened here must be closed in
            // reverse order before WriteEndDocument.
            this.Writer.WriteStartDocument();
            this.Writer.WriteStartElement("welririxDataDistribution");
            this.Writer.WriteStartElement("welririxMetadata");

            WelririxMetaData.AccessControl.AccessGroup[] accessGroups = WelririxMetaData.AccessControl.AccessGroup.GetAccessGroups(DataProvider, IncludeAgencyObjects);
            WelririxMetaData.AccessControl.AccessItem[] accessItems = WelririxMetaData.AccessControl.AccessItem.GetAccessItems(DataProvider, IncludeAgencyObjects);
            WelririxMetaData.AccessControl.AccessGroupWriter.WriteAccessGroupXml(accessGroups, accessItems, this.Writer);

            // Closes welririxMetadata, then welririxDataDistribution.
            this.Writer.WriteEndElement();

            this.Writer.WriteEndElement();
            this.Writer.WriteEndDocument();

            // Closing ends the writer, including one passed to the constructor, so a further
            // export on this instance cannot write.
            this.Writer.Close();
        }

        /// <summary>
        /// Reports the Welririx schema type rather than Database.
        /// </summary>
        public override SchemaTypes SchemaType
        {
            get
            {
                return SchemaTypes.Welririx;
            }
        }
    }
}
