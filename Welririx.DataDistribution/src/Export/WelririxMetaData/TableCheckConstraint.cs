/*
 * Exports table check constraints as flat tableCheckConstraint elements. Besides name, common id
 * and description, each record carries two statement texts: statement from STATEMENT and
 * oracleStatement from ORACLESTATEMENT. There are no children, so OnInitialize is empty.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class TableCheckConstraint : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.TableCheckConstraints; }
        }

        protected override string ElementName
        {
            get { return "tableCheckConstraint"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("databaseName", "NAME");
            transfer.SetValue("commonId", "COMMONID");
            transfer.SetValue("description", "DESCRIPTION");
            transfer.SetValue("statement", "STATEMENT");
            transfer.SetValue("oracleStatement", "ORACLESTATEMENT");
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }
    }
}
