/*
 * Exports localized table texts: each row of the Tables_Localized query becomes a text element
 * with the row's locale, table description and remarks; nothing is set up before the first row.
 */
using Welririx.Deployment;
using System.Xml;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    class TableLocalized : WelririxMetadataBase
    {
        protected override string ElementName
        {
            get { return "text"; }
        }

        protected override string CommandText
        {
            get { return Queries.Tables_Localized; }
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("locale", "LOCALE");
            transfer.SetValue("description", "TABLEDESC");
            transfer.SetValue("remarks", "REMARKS");
        }
    }
}
