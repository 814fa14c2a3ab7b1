/*
 * Exports unique constraints as uniqueConstraint elements with name, common id and description,
 * each followed by the local columns the constraint covers.
 */
using System.Xml;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class UniqueConstraint : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.UniqueConstraints; }
        }

        protected override string ElementName
        {
            get { return "uniqueConstraint"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("databaseName", "NAME");
            transfer.SetValue("commonId", "COMMONID");
            transfer.SetValue("description", "DESCRIPTION");

            Children["localColumnReference"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            // Built with "U", where primary and foreign key constraints pass "P" and "F". The
            // localColumnReference key must match the lookup in WriteRecord, and Initialize must
            // run before any Export.
            Children.Add("localColumnReference", new ConstraintLocalColumnReference("U"));

            Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }
}
