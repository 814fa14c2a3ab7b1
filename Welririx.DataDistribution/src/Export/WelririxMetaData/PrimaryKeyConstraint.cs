/*
 * Exports primary key constraints as primaryKeyConstraint elements with name, common id,
 * description and identity seed and step values, each followed by the constraint's local column
 * references.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class PrimaryKeyConstraint : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.PrimaryKeyConstraints; }
        }

        protected override string ElementName
        {
            get { return "primaryKeyConstraint"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("databaseName", "NAME");
            transfer.SetValue("commonId", "COMMONID");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("identitySeed", "IDENTITYSEED");
            transfer.SetValue("identityStep", "IDENTITYSTEP");

            Children["localColumnReference"].Export(transfer.ParentPath);
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            // The shared ConstraintLocalColumnReference exporter is built with "P" here, where
            // foreign key and unique constraints pass "F" and "U". It must be added and
            // initialized before WriteRecord looks it up by this key.
            Children.Add("localColumnReference", new ConstraintLocalColumnReference("P"));

            Children["localColumnReference"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }
}
