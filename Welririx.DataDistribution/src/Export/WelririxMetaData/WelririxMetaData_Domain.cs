/*
 * Exports domain columns and the references to them. DomainColumn writes one domainColumn element
 * per record with its type, size, search and nullability settings. It writes its descriptive texts
 * in one of two shapes depending on IsHITS. Its only child, created and initialized in
 * OnInitialize, supplies localized text records. DomainColumnReference writes flat
 * domainColumnReference elements, which Table exports under each table, and it has no children.
 */
using System.Xml;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.WelririxMetaData
{
    internal class DomainColumn : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.DomainColumns; }
        }

        protected override string ElementName
        {
            get { return "domainColumn"; }
        }

        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("databaseName", "DATABASENAME");
            transfer.SetValue("defaultValue", "DEFAULTVALUE");
            transfer.SetValue("length", "LENGTH");
            transfer.SetValue("isRequired", "ISREQUIRED");
            transfer.SetValue("type", "TYPE");
            transfer.SetValue("dataScale", "DATASCALE", true);
            transfer.SetValue("dataPrecision", "DATAPRECISION", true);
            transfer.SetValue("showSearchOrder", "SHOWSEARCHORDER");
            transfer.SetValue("useSearchOrder", "USESEARCHORDER");
            transfer.SetValue("isNullable", "ISNULLABLE");
            transfer.SetValue("locale", "LOCALE");

            // When IsHITS is true, the five descriptive columns become attributes of a single text
            // element whose locale is set exactly rather than read from a column, and the
            // localized records follow it. Otherwise they are written as five plain values and the
            // text child is not exported.
            if (IsHITS)
            {
                // write out text elements here
                transfer.StartElement("text");
                transfer.SetAttributeExact("locale", "");
                transfer.SetAttribute("description", "DESCRIPTION");
                transfer.SetAttribute("remarks", "REMARKS");
                transfer.SetAttribute("displayDescription", "DISPLAYDESCRIPTION");
                transfer.SetAttribute("displayTitle", "DISPLAYTITLE");
                transfer.SetAttribute("displayTitleLong", "DISPLAYTITLELONG");
                transfer.EndElement();

                Children["text"].Export(transfer.ParentPath);
            }
            else
            {
                transfer.SetValue("description", "DESCRIPTION");
                transfer.SetValue("remarks", "REMARKS");
                transfer.SetValue("displayDescription", "DISPLAYDESCRIPTION");
                transfer.SetValue("displayTitle", "DISPLAYTITLE");
                transfer.SetValue("displayTitleLong", "DISPLAYTITLELONG");
            }
        }

        /// <summary>
        /// The text child is initialized even when IsHITS is false. The key "text" must match the
        /// lookup in WriteRecord.
        /// </summary>
        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
            Children.Add("text", new DomainColumnLocalized());
            Children["text"].Initialize(writer, dataProvider, includeAgencyObjects);
        }
    }

    internal class DomainColumnReference : WelririxMetadataBase
    {
        protected override string CommandText
        {
            get { return Queries.DomainColumnReferences; }
        }

        protected override string ElementName
        {
            get { return "domainColumnReference"; }
        }

        /// <summary>
        /// Writes name, locale and the nullability, required and search order settings for a
        /// reference. Unlike DomainColumn, it writes no type, length or text values.
        /// </summary>
        protected override void WriteRecord(ExportBase.Transfer transfer)
        {
            transfer.SetValue("name", "NAME");
            transfer.SetValue("locale", "LOCALE");
            transfer.SetValue("isNullable", "ISNULLABLE");
            transfer.SetValue("useSearchOrder", "USESEARCHORDER");
            transfer.SetValue("showSearchOrder", "SHOWSEARCHORDER");
            transfer.SetValue("isRequired", "ISREQUIRED");
        }

        protected override void OnInitialize(XmlWriter writer, DataProvider dataProvider, bool includeAgencyObjects)
        {
        }
    }
}
