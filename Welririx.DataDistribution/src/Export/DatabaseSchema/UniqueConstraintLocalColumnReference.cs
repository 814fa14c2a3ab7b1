/*
 * Turns each row of the UniqueConstraintLocalColumnReferences query into a localColumnReference
 * element that holds a name and an order value; no setup is done before the first row, so
 * OnInitialize is left empty.
 */
using Welririx.Deployment;
using System.Xml;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
    class UniqueConstraintLocalColumnReference : DatabaseSchemaBase
    {
        protected override string CommandText
        {
            get { return Queries.UniqueConstraintLocalColumnReferences; }
        }

        protected override string ElementName
        {
            get { return "localColumnReference"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("order", "ORDER");
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            
        }
    }
}
