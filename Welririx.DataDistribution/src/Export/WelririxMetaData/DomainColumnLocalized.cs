/*
 * Exports localized domain column texts: each row of the DomainColumnsLocalized query becomes a
 * text element that carries the locale and the description, remark and display fields of one
 * column.
 */
using Welririx.Deployment;
using System.Xml;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    class DomainColumnLocalized : WelririxMetadataBase
    {
        protected override string ElementName
        {
            get { return "text"; }
        }

        protected override string CommandText
        {
            get { return Queries.DomainColumnsLocalized; }
        }

        /// <summary>
        /// Each SetValue call pairs an output name with a column of the current row, for example
        /// displayTitleLong with DISPLAYTITLELONG.
        /// </summary>
        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("locale", "LOCALE");
            transfer.SetValue("description", "COLUMNDESC");
            transfer.SetValue("remarks", "REMARKS");
            transfer.SetValue("displayDescription", "DISPLAYDESC");
            transfer.SetValue("displayTitle", "DISPLAYTITLE");
            transfer.SetValue("displayTitleLong", "DISPLAYTITLELONG");
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            
        }
    }
}
