/*
 * Synchronises the CORE_LICENSE.LICENSE table with a license XML file. Import first loads every
 * existing license through GetLicenses and then streams the file. For each license element it
 * scripts an insert when no row has that name and type, or an update when a row matches; matched
 * rows are recorded in importedLicenses. After the file is read, each existing license left
 * unmatched is scripted for deletion together with its SERVERLICENSE and USERLICENSE rows. The
 * whole list runs in one Execution.Execute call at the end, so nothing is written while the file
 * is still being read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Welririx.DataDistribution.SQLGeneration.Generation;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.Deployment;
using Welririx.Deployment.Logging;

namespace Welririx.DataDistribution.Import.Agency
{
    public class AgencyProcessor : ImportBase
    {
        public AgencyProcessor(Welririx.Deployment.DataProvider dataProvider) : base(dataProvider) { }

        public void Import(string inputFile)
        {
            // A null XmlResolver keeps the reader from resolving external entities or DTD
            // references named in the file.
            XmlReader reader = new XmlTextReader(inputFile) { XmlResolver = null };

            List<string> statements = new List<string>();

            // The insert, update and delete objects are built once and reused as templates. Each
            // record overwrites their column values and GetStatements is called right away, so the
            // generated text holds that record's values before the next record replaces them.
            SQLInsert newLicense = new SQLInsert("CORE_LICENSE", "LICENSE", new Column("LICENSEKEY", Column.Types.Integer));
            newLicense.LocalColumns.Add(new Column("LICENSENAME", Column.Types.Varchar));
            newLicense.LocalColumns.Add(new Column("LICENSETYPE", Column.Types.Varchar));
            newLicense.LocalColumns.Add(new Column("LICENSECONTENT", Column.Types.Varchar));
            newLicense.AddedBy = "IMPORTED";

            // The update is keyed by name and type and also sets them to the same values, so only
            // LICENSECONTENT actually changes.
            SQLUpdate updateLicense = new SQLUpdate("CORE_LICENSE", "LICENSE");
            updateLicense.IdColumns.Add(new Column("LICENSENAME", Column.Types.Varchar));
            updateLicense.IdColumns.Add(new Column("LICENSETYPE", Column.Types.Varchar));
            updateLicense.LocalColumns.Add(new Column("LICENSENAME", Column.Types.Varchar));
            updateLicense.LocalColumns.Add(new Column("LICENSETYPE", Column.Types.Varchar));
            updateLicense.LocalColumns.Add(new Column("LICENSECONTENT", Column.Types.Varchar));
            updateLicense.ModifiedBy = "IMPORTED";

            SQLDelete deleteLicense = new SQLDelete("CORE_LICENSE", "LICENSE");
            deleteLicense.IdColumns.Add(new Column("LICENSENAME", Column.Types.Varchar));
            deleteLicense.IdColumns.Add(new Column("LICENSETYPE", Column.Types.Varchar));

            // These two deletes are keyed by LICENSEKEY, whose value comes from License.Tag as
            // loaded by GetLicenses.
            SQLDelete deleteServerLicense = new SQLDelete("CORE_LICENSE", "SERVERLICENSE");
            deleteServerLicense.IdColumns.Add(new Column("LICENSEKEY", Column.Types.Integer));

            SQLDelete deleteUserLicense = new SQLDelete("CORE_LICENSE", "USERLICENSE");
            deleteUserLicense.IdColumns.Add(new Column("LICENSEKEY", Column.Types.Integer));

            // Matching is done in memory against this snapshot, so inserts scripted here are not
            // seen by later records. A file that names the same new license twice scripts two
            // inserts.
            LicenseCollection existingLicenses = GetLicenses();
            LicenseCollection importedLicenses = new LicenseCollection();

            while (reader.Read())
            {
                // Only start tags are considered, and the attributes are read from the element the
                // reader is positioned on.
                if (reader.NodeType != XmlNodeType.EndElement)
                {
                    if (reader.Name == "license")
                    {
                        string name = reader.GetAttribute("name");
                        // The name attribute must contain a dot. Everything from the last dot on
                        // is dropped and trailing dots are trimmed, so "Sales.Reports..lic"
                        // becomes "Sales.Reports". Without a dot, LastIndexOf returns -1 and
                        // Substring throws.
                        name = name.Substring(0, name.LastIndexOf(".")).TrimEnd(new char[] { '.' });

                        string typestr = reader.GetAttribute("type");
                        // The comparison ignores case, so "Server" or "SERVER" gives Server; every
                        // other value gives Client. A missing type attribute makes ToLower throw.
                        License.Types type = (typestr.ToLower() == "server" ? License.Types.Server : License.Types.Client);

                        string key = reader.GetAttribute("licenseKey");

                        // The lookup matches name exactly (case-sensitive) and type; null means
                        // the database has no such license.
                        License license = existingLicenses[name, type];
                        if (license == null)
                        {
                            newLicense.LocalColumns["LICENSENAME"].Value = name;
                            newLicense.LocalColumns["LICENSETYPE"].Value = type.ToString();
                            newLicense.LocalColumns["LICENSECONTENT"].Value = key;

                            statements.AddRange(ScriptGenerator.GetStatements(newLicense));
                        }
                        else
                        {
                            // Recording the matched license keeps it out of the deletion pass
                            // below.
                            importedLicenses.Add(license);
                            
                            updateLicense.IdColumns["LICENSENAME"].Value = name;
                            updateLicense.IdColumns["LICENSETYPE"].Value = type.ToString();

                            updateLicense.LocalColumns["LICENSENAME"].Value = name;
                            updateLicense.LocalColumns["LICENSETYPE"].Value = type.ToString();
                            updateLicense.LocalColumns["LICENSECONTENT"].Value = key;

                            statements.AddRange(ScriptGenerator.GetStatements(updateLicense));
                        }
                    }
                }
            }
            reader.Close();

            // all licenses in the database that were not in the import file are removed because we want the license relations reset
            foreach (License license in existingLicenses)
            {
                // This Contains is LicenseCollection's own overload, which compares by name and
                // type rather than by reference.
                if (!importedLicenses.Contains(license))
                {
                    deleteLicense.IdColumns["LICENSENAME"].Value = license.Name;
                    deleteLicense.IdColumns["LICENSETYPE"].Value = license.Type.ToString();

                    // The SERVERLICENSE and USERLICENSE rows for this key are placed in the list
                    // ahead of the LICENSE row itself.
                    deleteServerLicense.IdColumns["LICENSEKEY"].Value = license.Tag.ToString();
                    statements.AddRange(ScriptGenerator.GetStatements(deleteServerLicense));

                    deleteUserLicense.IdColumns["LICENSEKEY"].Value = license.Tag.ToString();
                    statements.AddRange(ScriptGenerator.GetStatements(deleteUserLicense));

                    statements.AddRange(ScriptGenerator.GetStatements(deleteLicense));
                }
            }

            // All inserts, updates and deletes are passed together. If the file held no license
            // elements, every existing license has been scripted for deletion.
            Execution.Execute(statements);
        }

        /// <summary>
        /// Loads every row of CORE_LICENSE.LICENSE into License objects. The type is parsed the
        /// same way as in Import, and the integer LICENSEKEY is stored in Tag for the key-based
        /// deletes.
        /// </summary>
        private LicenseCollection GetLicenses()
        {
            LicenseCollection licenses = new LicenseCollection();

            IDataReader reader = null;

            try
            {
                reader = Execution.BeginReaderExecution("SELECT LICENSEKEY, LICENSENAME, LICENSETYPE, LICENSECONTENT FROM CORE_LICENSE.LICENSE");

                while (reader.Read())
                {
                    string typestr = reader["LICENSETYPE"].ToString();
                    License.Types type = (typestr.ToLower() == "server" ? License.Types.Server : License.Types.Client);

                    License license = new License(reader["LICENSENAME"].ToString(), type, reader["LICENSECONTENT"].ToString());
                    license.Tag = Convert.ToInt32(reader["LICENSEKEY"].ToString());
                    licenses.Add(license);
                }
            }
            finally
            {
                // The finally block ends the reader opened by BeginReaderExecution even when
                // reading throws.
                Execution.EndReaderExecution();
            }

            return licenses;
        }
        
        
        private string EncapsulateText(string value)
        {
            return "'" + value + "'";
        }        


    }

    /// <summary>
    /// In-memory copy of one license row. Name plus Type identify it, EncryptedKey carries
    /// LICENSECONTENT, and Tag is untyped so it can hold the database key.
    /// </summary>
    class License
    {
        private string _encryptedKey = "";
        private object _tag;
        private string _name = "";
        private Types _type;

        internal object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        internal string EncryptedKey
        {
            get { return _encryptedKey; }
            set { _encryptedKey = value; }
        }

        internal string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        internal License.Types Type
        {
            get { return _type; }
            set { _type = value; }
        }

        internal License(string name, Types type, string encryptedKey)
        {
            _name = name;
            _type = type;
            _encryptedKey = encryptedKey;
        }

        internal enum Types
        {
            Server,
            Client
        }
    }

    class LicenseCollection : List<License>
    {
        /// <summary>
        /// Linear search that returns the first license with an exactly equal (case-sensitive) name
        /// and the same type, or null when none matches.
        /// </summary>
        internal License this [string name, License.Types type]
        {
            get
            {
                License value = null;

                foreach (License license in this)
                {
                    if (license.Name == name && license.Type == type)
                    {
                        value = license;
                        break;
                    }
                }

                return value;
            }
        }

        /// <summary>
        /// Because this method is declared on the derived class, calls through a LicenseCollection
        /// pick it over List&lt;T&gt;.Contains and match by name and type.
        /// </summary>
        internal bool Contains (License license)
        {
            return Contains(license.Name, license.Type);
        }

        internal bool Contains (string name, License.Types type)
        {
            return (this[name, type] != null);
        }




    }
    
}
