/*
 * Exports indexes as index elements, each followed by the columns it covers. Index writes the
 * name, database name, description and uniqueness flag, then exports its IndexColumnReference
 * child. That child runs its own query but writes localColumnReference elements with name, order
 * and locale, the same shape used for constraint column references.
 */
using System;
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class Index : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.Indexes; }
        }

        protected override string ElementName
        {
            get { return "index"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            // name and commonId both read the NAME column, so in each index record they come from
            // the same column value.
            transfer.SetValue("commonId", "NAME"); //for HITS 1.2+ (5.8.1), this value is what needs to get passed in, not the GUID. the field is still called commonId due to backword compatability for prior versions.
            transfer.SetValue("databaseName", "DATABASENAME");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("isUnique", "ISUNIQUE");

            Children["indexColumnReference"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            // Added and initialized before any Export; the key must match the lookup in
            // WriteRecord.
            Children.Add("indexColumnReference", new IndexColumnReference());

            Children["indexColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }

    internal class IndexColumnReference : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.IndexColumnReferences; }
        }

        protected override string ElementName
        {
            get { return "localColumnReference"; }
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
