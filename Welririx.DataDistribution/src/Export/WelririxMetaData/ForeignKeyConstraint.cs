/*
 * Exports foreign key constraints as foreignKeyConstraint elements. Each record writes its own
 * name, common id, description, cardinality and delete rule values first. It then exports its
 * local column references and its foreign column references beneath it. Both come from two child
 * exporters that OnInitialize creates and initializes with the same writer, data provider and
 * agency flag.
 */
using System.Xml;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class ForeignKeyConstraint : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.ForeignKeyConstraints; }
        }

        protected override string ElementName
        {
            get { return "foreignKeyConstraint"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("databaseName", "NAME");
            transfer.SetValue("commonId", "COMMONID");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("cardinalityChild", "CARDINALITYCHILD");
            transfer.SetValue("cardinalityParent", "CARDINALITYPARENT");
            transfer.SetValue("deleteRule", "DELETERULE");
            transfer.SetValue("cardinalityUsedByApplication", "CARDINALITYUSEDBYAPPLICATION");

            // The children run after the constraint's own values and in this order, so local
            // column references come before foreign ones under each constraint. Both keys must
            // match those added in OnInitialize.
            Children["localColumnReference"].Export(transfer.ParentPath);
            Children["foreignColumnReference"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            Children.Add("localColumnReference", new ConstraintLocalColumnReference("F"));
            Children.Add("foreignColumnReference", new ForeignColumnReference());

            Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
            Children["foreignColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }
}
