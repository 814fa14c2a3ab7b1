/*
 * Exports foreign column references as flat foreignColumnReference elements, each holding a name,
 * order and locale read from the NAME, ORDER and LOCALE columns of the ForeignColumnReferences
 * query. It has no child exporters, so OnInitialize does nothing and each record ends after these
 * three values.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class ForeignColumnReference : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.ForeignColumnReferences; }
        }

        protected override string ElementName
        {
            get { return "foreignColumnReference"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("order", "ORDER");
            transfer.SetValue("locale", "LOCALE");
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }
    }
}
