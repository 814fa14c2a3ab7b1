/*
 * Exports product families as productFamily elements and nests the tables of each family under it
 * through a Table child. That child in turn brings in columns, indexes and constraints.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class ProductFamily : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.ProductFamilies; }
        }

        protected override string ElementName
        {
            get { return "productFamily"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("isAgencyEnhancable", "ISAGENCYENHANCABLE");
            transfer.SetValue("owner", "OWNER");
            // The element name isWelririx is filled from the ISHANSEN column.
            transfer.SetValue("isWelririx", "ISHANSEN");

            // ParseToElement gets the SYSTEMLICENSENAME column, the requiredSystemLicense element
            // name, the name attribute and "|" as separator. The licensing normalization steps
            // later read requiredSystemLicense elements by their name attribute.
            transfer.ParseToElement("SYSTEMLICENSENAME", "requiredSystemLicense", "name", "|");

            Children["table"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            Children.Add("table", new Table());

            Children["table"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }
}
