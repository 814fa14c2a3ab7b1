/*
 * Exports enumerations as enumeration elements, each followed by its values. Enumeration creates
 * and initializes one EnumerationValue child. For every enumeration record it writes name,
 * description, display name and the agency flag, then exports the values beneath it.
 * EnumerationValue writes flat enumerationValue elements with name, description and value.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class Enumeration : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.Enumerations; }
        }

        protected override string ElementName
        {
            get { return "enumeration"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("displayName", "DISPLAYNAME");
            transfer.SetValue("isAgencyEnhancable", "ISAGENCYENHANCABLE");

            // The child key is "EnumerationValue", while the element that child writes is
            // enumerationValue. This key must match the one added in OnInitialize.
            Children["EnumerationValue"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            Children.Add("EnumerationValue", new EnumerationValue());

            Children["EnumerationValue"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }

    internal class EnumerationValue : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.EnumerationValues; }
        }

        protected override string ElementName
        {
            get { return "enumerationValue"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("value", "VALUE");
        }

        /// <summary>
        /// EnumerationValue has no children, so there is nothing to prepare here.
        /// </summary>
        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }
    }
}
