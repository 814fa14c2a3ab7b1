/*
 * Persists data providers and key/value application settings in two XML files under the roaming
 * application-data folder, in Welririx\<entry assembly name>, creating the folder and an empty
 * skeleton file on first access. Every read and write reloads the file from disk and writes it
 * back at once, so nothing is cached between calls and the last writer wins. Provider entries
 * become DataProvider objects through DataProvider.GetDataProvider, and the LoadProviders
 * overloads bind that list to a ComboBox or ListBox and select an entry by name. Settings are
 * stored as add elements with key and value attributes under appSettings, and the typed GetValue
 * and SetValue overloads all go through the string versions.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Windows.Forms;
using Db = Welririx.Deployment.Database;

namespace Welririx.Deployment
{
    #region Config
    public static class Config
    {
        #region Public Methods

        #region Providers

        /// <summary>
        /// Ensures the folder and a providers.config holding an empty providers root element exist,
        /// then returns the full path.
        /// </summary>
        private static string GetProvidersConfigFile()
        {
            // This location ensures the installer can write to this central file.
            // Currently User appData forces a file per user.
            string env = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // The folder name comes from the entry executable's file name, so each executable that
            // uses this class has its own config files.
            string welririxFolder = Path.Combine(env, @"Welririx\" + Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location));

            if (!Directory.Exists(welririxFolder))
            {
                Directory.CreateDirectory(welririxFolder);
            }

            string configFile = Path.Combine(welririxFolder, "providers.config");

            if (!File.Exists(configFile))
            {
                XmlWriter writer = Common.Xml.GetXmlWriter(configFile);
                writer.WriteStartDocument();
                writer.WriteStartElement("providers");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }

            return configFile;
        }

        /// <summary>
        /// Same location rule as the providers file, but the skeleton written here is
        /// configuration/appSettings.
        /// </summary>
        private static string GetApplicationConfigFile()
        {
            // This location ensures the installer can write to this central file.
            // Currently User appData forces a file per user.
            string env = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string welririxFolder = Path.Combine(env, @"Welririx\" + Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location));

            if (!Directory.Exists(welririxFolder))
            {
                Directory.CreateDirectory(welririxFolder);
            }

            string configFile = Path.Combine(welririxFolder, "app.config");

            if (!File.Exists(configFile))
            {
                XmlWriter writer = Common.Xml.GetXmlWriter(configFile);
                writer.WriteStartDocument();
                writer.WriteStartElement("configuration");
                writer.WriteStartElement("appSettings");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }

            return configFile;
        }

        /// <summary>
        /// Reads every provider element anywhere in the file; a missing platform attribute reads as
        /// "" and an unknown platform name makes Enum.Parse throw, which aborts the whole list.
        /// </summary>
        public static List<DataProvider> GetProviders()
        {
            string configFile = GetProvidersConfigFile();
            XPathDocument doc = new XPathDocument(configFile);
            XPathNavigator nav = doc.CreateNavigator();
            List<DataProvider> providers = new List<DataProvider>();

            foreach (XPathNavigator providerNav in nav.Select("//provider"))
            {
                // GetDataProvider also assigns the default Type for the platform, so no type
                // attribute is read from the file.
                providers.Add(DataProvider.GetDataProvider(providerNav.GetAttribute("platform", ""), providerNav.GetAttribute("name", ""), providerNav.GetAttribute("connectionString", "")));
            }

            return providers;
        }

        /// <summary>
        /// Appends a new provider element without checking for an existing name, so adding the same
        /// name twice stores two entries.
        /// </summary>
        public static void AddProvider(DataProvider dataProvider)
        {
            string configFile = GetProvidersConfigFile();
            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);
            XmlElement providersNode = (XmlElement)(doc.SelectSingleNode("//providers"));
            XmlElement providerNode = (XmlElement)providersNode.AppendChild(doc.CreateElement("provider"));
            providerNode.SetAttribute("name", dataProvider.Name);
            providerNode.SetAttribute("platform", dataProvider.Platform.ToString());
            providerNode.SetAttribute("connectionString", dataProvider.ConnectionString);
            doc.Save(configFile);
        }

        public static void RemoveProvider(DataProvider dataProvider)
        {
            string configFile = GetProvidersConfigFile();
            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);
            // Names match exactly and case-sensitively here; when duplicates exist, only the first
            // matching element is removed.
            XmlElement providerNode = (XmlElement)(doc.SelectSingleNode("//provider[@name='" + dataProvider.Name + "']"));

            if (providerNode != null)
            {
                providerNode.ParentNode.RemoveChild(providerNode);
                doc.Save(configFile);
            }
        }

        /// <summary>
        /// Fills the box with the Db.Platforms names in declaration order and selects the first
        /// one.
        /// </summary>
        public static void LoadPlatform(ComboBox comboBox)
        {
            comboBox.Items.Clear();

            foreach (string name in Enum.GetNames(typeof(Db.Platforms)))
            {
                comboBox.Items.Add(name);
            }

            if (comboBox.Items.Count > 0) { comboBox.SelectedIndex = 0; }
        }

        public static void LoadProviders(ComboBox comboBox, string name)
        {
            List<DataProvider> list = GetProviders();
            DataProvider dataProvider = null;

            // The loop has no break, so with duplicate names the last match is selected.
            foreach (DataProvider item in list)
            {
                if (item.Name == name)
                {
                    dataProvider = item;
                }
            }

            // Binding to the list and showing Name means SelectedItem must be one of these same
            // instances, which the search above guarantees.
            comboBox.DataSource = list;
            comboBox.DisplayMember = "Name";

            // An unknown or null name selects the first provider, and an empty list selects
            // nothing.
            if (dataProvider == null)
            {
                if (comboBox.Items.Count > 0) { comboBox.SelectedIndex = 0; }
            }
            else
            {
                comboBox.SelectedItem = dataProvider;
            }
        }

        /// <summary>
        /// Same selection rules as the ComboBox overload.
        /// </summary>
        public static void LoadProviders(ListBox listBox, string name)
        {
            List<DataProvider> list = GetProviders();
            DataProvider dataProvider = null;

            foreach (DataProvider item in list)
            {
                if (item.Name == name)
                {
                    dataProvider = item;
                }
            }

            listBox.DataSource = list;
            listBox.DisplayMember = "Name";

            if (dataProvider == null)
            {
                if (listBox.Items.Count > 0) { listBox.SelectedIndex = 0; }
            }
            else
            {
                listBox.SelectedItem = dataProvider;
            }
        }
        #endregion


        #region Settings

        public static void SetValue(string key, bool value) { SetValue(key, value.ToString()); }
        public static void SetValue(string key, int value) { SetValue(key, value.ToString()); }
        /// <summary>
        /// Updates the value of an existing add element with this key, or appends a new one, then
        /// saves the file immediately.
        /// </summary>
        public static void SetValue(string key, string value)
        {
            string configFile = GetApplicationConfigFile();
            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);
            XmlElement settings = (XmlElement)(doc.SelectSingleNode("//appSettings"));
            // Keys are matched exactly and case-sensitively within appSettings.
            XmlElement setting = (XmlElement)(settings.SelectSingleNode("add[@key='" + key + "']"));

            if (setting == null)
            {
                setting = (XmlElement)settings.AppendChild(doc.CreateElement("add"));
            }

            setting.SetAttribute("key", key);
            setting.SetAttribute("value", value);
            doc.Save(configFile);
        }

        /// <summary>
        /// Only a stored value equal to "true" in any case yields true; bools are written by
        /// SetValue as "True" or "False", which round-trip through this comparison.
        /// </summary>
        public static bool GetValue(string key, bool defaultValue)
        {
            bool value = false;
            string result = GetValue(key, defaultValue.ToString());
            value = result.ToLower() == "true";
            return value;
        }

        public static int GetValue(string key, int defaultValue)
        {
            int value = 0;

            try
            {
                // An empty or non-numeric stored value is swallowed and yields 0 rather than
                // defaultValue; for example "abc" with a default of 5 returns 0.
                value = Convert.ToInt32(GetValue(key, defaultValue.ToString()));
            }
            catch { }

            return value;
        }

        public static string GetValue(string key) { return GetValue(key, ""); }
        public static string GetValue(string key, string defaultValue)
        {
            string value = "";
            string configFile = GetApplicationConfigFile();
            XmlDocument doc = new XmlDocument();
            doc.Load(configFile);
            // A missing key returns defaultValue, but a key present with an empty value returns
            // "".
            XmlElement setting = (XmlElement)(doc.SelectSingleNode("//appSettings/add[@key='" + key + "']"));

            if (setting == null)
            {
                value = defaultValue;
            }
            else
            {
                value = setting.GetAttribute("value");
            }

            return value;
        }
        #endregion
        #endregion
    }
    #endregion
}
