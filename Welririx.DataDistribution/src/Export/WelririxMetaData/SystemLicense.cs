/*
 * Exports system licenses as flat systemLicense elements holding name and description, with
 * EFFECTIVEDATE and EXPIREDDATE written as effectiveDateTime and expiredDateTime. It has no child
 * exporters, so OnInitialize is empty.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class SystemLicense : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.SystemLicenses; }
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }

        protected override string ElementName
        {
            get { return "systemLicense"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("effectiveDateTime", "EFFECTIVEDATE");
            transfer.SetValue("expiredDateTime", "EXPIREDDATE");
        }
    }
}
