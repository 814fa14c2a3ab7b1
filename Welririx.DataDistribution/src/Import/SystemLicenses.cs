using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>
    /// Imports the System Licenses file into the database.
    /// </summary>
    public class SystemLicenses : XmlImportBase
    {
        /// <summary>
        /// Constructor.  Instantiate the object with a navigator to the import document.
        /// </summary>
        /// <remarks>The dataProvider does not get used, unless it is needed on other Entity objects.</remarks>
        /// <param name="navigator">Navigator to the file to import</param>
        public SystemLicenses(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary> 
        protected override void OnInitialize()
        {
            // License rows are keyed by their varchar code, not by an identity, and name maps
            // straight to CODE.
            IdColumns.Add(new Column("CODE", Column.Types.Varchar));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("name",                new Column("CODE",     Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("description",         new Column("DESCRIPT", Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("effectiveDateTime",   new Column("EFFDATE",  Column.Types.Timestamp)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("expiredDateTime",     new Column("EXPDATE",  Column.Types.Timestamp)));

            IdMappings.MappingQuery = Queries.MappingQueries.SystemLicenses;
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//systemLicense"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "SYSTEMLICENSE"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            // No identity: the CODE from the XML is itself the key, so the same name always refers
            // to the same row.
            get { return false; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            return item.GetAttribute("name", "");
        }
    }
}
