using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Welririx.Deployment;


namespace Welririx.DataDistribution.Import
{
    /// <summary>
    /// Writes the required license list of each product family and table straight into the catalog,
    /// taken from the updated metadata file.
    /// </summary>
    public class UpdateRequiredSystemLicenses
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UpdateRequiredSystemLicenses()
        {

        }


        /// <summary>
        /// Update the product families and the tables which have multiple licenses.
        /// </summary>
        /// <param name="dataProvider">The target data.</param>
        /// <param name="updatedMetaDataFile">The meta file containing the required system licensens to be updated.</param>
        public void Update(DataProvider dataProvider, string updatedMetaDataFile)
        {
            //** Get the list of the required system licenses by reading from the updated metadata.
            Dictionary<string, RequiredSystemLicenseHolder> requiredSystemLicenseHolders = GetRequiredSystemLicenses(updatedMetaDataFile);

            //** Update the product familes and the tables.
            string key;
            // Each key either updates one ProductFamily row or one DBTable row; the holder decides
            // which.
            foreach (KeyValuePair<string, RequiredSystemLicenseHolder> kvp in requiredSystemLicenseHolders)
            {
                key                 = kvp.Key;
                kvp.Value.UpdateLicenses(dataProvider, key);
            }
        }


        /// <summary>
        /// Get the required system licenses in the format that can be used to update the create the data update queries.
        /// Key = ProductFamilyName == ProductFamily(Table) or 
        /// Key = ProductFamilyName.TableName == Table(Table)
        /// Value = Semicolon seperated list of the required system licenses for the product family or table.
        /// </summary>
        /// <param name="file">The file where required system licenses are read.</param>
        /// <returns>The required system licenses in the format that can be used to create the data update query.</returns>
        private Dictionary<string, RequiredSystemLicenseHolder> GetRequiredSystemLicenses(string file)
        {
            // A missing file gives an empty dictionary, so Update then changes nothing.
            Dictionary<string, RequiredSystemLicenseHolder> RequiredSystemLicenses = new Dictionary<string, RequiredSystemLicenseHolder>();

            if (System.IO.File.Exists(file))
            {
                XmlReader xmlReader = null;
                try
                {
                    xmlReader = XmlReader.Create(file);
                    int system = 0;
                    string productFamilyName = "";
                    string tableName = "";
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.Name == "productFamily")
                            {
                                productFamilyName = xmlReader.GetAttribute("name");
                                // The system flag records the last element seen: 1 after a
                                // productFamily, 2 after a table. A license therefore belongs to
                                // whichever of the two came most recently.
                                system = 1;
                            }
                            if (xmlReader.Name == "table")
                            {
                                tableName = xmlReader.GetAttribute("databaseName");
                                system = 2;
                            }
                            if (xmlReader.Name == "requiredSystemLicense")
                            {
                                // Dots in the family name become underscores, so the first dot in
                                // the key always separates family from table. For example, family
                                // "A.B" and table "T" give the key "A_B.T".
                                string key = productFamilyName.Replace(".", "_");
                                key += (system == 2 ? "." + tableName : "");
                                string license = xmlReader.GetAttribute("name");
                                if (!RequiredSystemLicenses.ContainsKey(key))
                                {
                                    RequiredSystemLicenses.Add(key, new RequiredSystemLicenseHolder());
                                }
                                // The flag is set again on every license; the last license seen
                                // for a key decides whether it is treated as a family or a table.
                                RequiredSystemLicenses[key].IsProductFamily = (system == 1);
                                RequiredSystemLicenses[key].Licenses.Add(license);
                            }
                        }
                    }
                }
                finally
                {
                    if (xmlReader != null) xmlReader.Close();
                }
            }

            return RequiredSystemLicenses;
        }


        private class RequiredSystemLicenseHolder
        {
            private List<string> _licenses = new List<string>();
            internal List<string> Licenses
            {
                get { return _licenses; }
            }


            private bool _isProductFamily = true;
            internal bool IsProductFamily
            {
                get { return _isProductFamily; }
                set { _isProductFamily = value; }
            }


            internal RequiredSystemLicenseHolder()
            {
            }


            internal void UpdateLicenses(DataProvider dataProvider, string key)
            {
                string query = GetUpdateQuery(dataProvider, key);
                // Licenses are joined with '|' and put into the {0} slot; quotes are doubled
                // before they are inserted.
                query = string.Format(query, EscapeSql(GetLicenses()));

                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(dataProvider, query);
            }

            private string GetUpdateQuery(DataProvider dataProvider, string key)
            {
                string updateQuery = "";

                if (IsProductFamily)
                {
                    updateQuery = "Update MetaData.ProductFamily Set SystemLicenseName = '{0}' Where Name = '" + EscapeSql(key) + "'";
                }
                else
                {
                    // The part before the first dot is the family and the rest is the table.
                    // Underscores are then turned back into dots, which also changes any
                    // underscore that was really part of the family name.
                    string productFamilyName = key.Substring(0, key.IndexOf(".")).TrimEnd(new char[]{'.'});
                    string tableName = key.Substring(key.IndexOf(".")).TrimStart(new char[] { '.' });
                    string prodFamilyKey = Welririx.DataDistribution.Common.Data.ExecuteStringScalar(dataProvider, "Select ProdFamilyKey From MetaData.ProductFamily Where Name = '" + EscapeSql(productFamilyName.Replace("_", ".")) + "'", "");

                    // If the family lookup returns an empty string, the WHERE clause ends with
                    // "ProdFamilyKey = " and the statement fails.
                    updateQuery = "Update MetaData.DBTable Set SystemLicense = '{0}' Where Name = '" + EscapeSql(tableName) + "' And ProdFamilyKey = " + prodFamilyKey;
                }
                
                return updateQuery;
            }

            private static string EscapeSql(string value)
            {
                return value == null ? null : value.Replace("'", "''");
            }

            private string GetLicenses()
            {
                StringBuilder licenses = new StringBuilder();
                foreach (string license in Licenses)
                {
                    licenses.Append(license + "|");
                }
                // Only called for holders that hold at least one license, so trimming the trailing
                // '|' cannot push the length below zero.
                licenses.Length -= 1;
                return licenses.ToString();
            }
        }
    }
}
