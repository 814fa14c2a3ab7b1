/*
 * Defines how each //productFamily element maps to a METADATA.PRODUCTFAMILY row keyed by
 * PRODFAMILYKEY. name, isAgencyEnhancable and owner are copied directly. SYSTEMLICENSENAME has no
 * attribute, so its value is built in GetOverrideColumnValue from the requiredSystemLicense child
 * elements. Items are identified by their name attribute, which is also the string
 * Import.Tables.GetMapPath uses to find a table's product family.
 */
using System.Data;
using System.Text;
using System.Xml.XPath;
using Welririx.DataDistribution.Import.Mapping;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>Import definition of ProductFamilies.</summary>
    /// <see cref="ImportBase">ImportBase</see>
    internal class ProductFamilies : XmlImportBase
    {
        /// <summary>
        /// A scratch buffer shared by every call and reset at the start of each one, so a single
        /// instance builds one value at a time.
        /// </summary>
        StringBuilder _requiredSystemLicenses = new StringBuilder();


        /// <summary><see cref="XmlImportBase" /></summary>
        public ProductFamilies(DataProvider dataProvider, XPathNavigator navigator) : base(dataProvider, navigator)
        {

        }


        /// <summary><see cref="ImportBase" /></summary> 
        protected override void OnInitialize()
        {
            IdColumns.Add(new Column("PRODFAMILYKEY"));

            AttributeToColumnMappings.Add(new AttributeToColumnMapping("name",                new Column("NAME",     Column.Types.Varchar)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("isAgencyEnhancable",  new Column("ENHTABLE",  Column.Types.Boolean)));
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("owner",               new Column("OWNER",     Column.Types.Varchar)));
            // The attribute name is empty because the value is not a single attribute; the
            // override below builds it.
            AttributeToColumnMappings.Add(new AttributeToColumnMapping("",                    new Column("SYSTEMLICENSENAME", Column.Types.Varchar)));

            IdMappings.MappingQuery = Queries.MappingQueries.ProductFamilies;
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string ItemsXQuery
        {
            get { return "//productFamily"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableOwner
        {
            get { return "METADATA"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override string TableName
        {
            get { return "PRODUCTFAMILY"; }
        }


        /// <summary><see cref="ImportBase" /></summary>
        protected override bool HasIdentity
        {
            get { return true; }
        }


        /// <summary>See <see cref="ImportBase"></see></summary>
        protected override string GetPath(XPathNavigator item)
        {
            return item.GetAttribute("name", "");
        }


        /// <summary><see cref="XmlImportBase" /></summary>
        internal override string GetOverrideColumnValue(XPathNavigator item, ref Column column)
        {
            // Any column other than SYSTEMLICENSENAME gets an empty string from this override.
            string value = "";

            // Check NAME to see where this one comes from.
            if (column.Name == "SYSTEMLICENSENAME")
            {
                // Clears whatever the previous item left in the shared builder.
                _requiredSystemLicenses.Length = 0;
                foreach (XPathNavigator requiredSystemLicense in item.Select("requiredSystemLicense"))
                {
                    // Appends each license name with a trailing "|" separator.
                    _requiredSystemLicenses.Append(requiredSystemLicense.GetAttribute("name", "") + "|");
                }
                // Trims the final "|". For children named "A" and "B", "A|B|" becomes "A|B". With
                // no children the builder stays empty and the value is "".
                if (_requiredSystemLicenses.Length > 0) _requiredSystemLicenses.Length -= 1;

                value = _requiredSystemLicenses.ToString();
            }

            return value;
        }
    }
}
