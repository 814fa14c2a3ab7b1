/*
 * Calls the licensing web service through the generated Licensing proxy, either to list agencies
 * for a user name and password or to turn a product key into a license file. The service URL is
 * fixed at construction and reused for every call, and each call creates and disposes its own
 * proxy. For a product key, the format is checked locally first and the agency is then fetched.
 * Its details and licenses are written as indented XML to a new file in the temp folder.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Web.Services.Protocols; 

using System.Xml;

using Welririx.Deployment;
using Welririx.Deployment.Logging;

using Welririx.DataDistribution.LicensingWebProxy; 

namespace Welririx.DataDistribution.AgencyLicensing
{
    public class LicenseRetrieval
    {
        private const string LicensingWebServiceUrlAppSettingKey = "licensingWebServiceUrl";

        private string _webServiceUrl = "";

        public LicenseRetrieval()
        {
            _webServiceUrl = GetWebServiceUrl(null);
        }

        public LicenseRetrieval(string webServiceUrl)
        {
            _webServiceUrl = GetWebServiceUrl(webServiceUrl);
        }

        /// <summary>
        /// An explicit URL wins; a null, empty or whitespace argument falls back to the
        /// licensingWebServiceUrl app setting. If that is blank too, the constructor throws, so no
        /// instance exists without a URL.
        /// </summary>
        private string GetWebServiceUrl(string webServiceUrl)
        {
            if (string.IsNullOrWhiteSpace(webServiceUrl))
            {
                webServiceUrl = ConfigurationManager.AppSettings[LicensingWebServiceUrlAppSettingKey];
            }
            if (string.IsNullOrWhiteSpace(webServiceUrl))
            {
                throw new ArgumentNullException(string.Format("The licensing web service url from the app.config or web.config was not defined. Please verify the appSettings element contains a key/value pair called {0}.", LicensingWebServiceUrlAppSettingKey));
            }
            return webServiceUrl;
        }


        public string WebServiceUrl
        {
            get { return _webServiceUrl; }
        }

        /// <summary>
        /// Returns an empty string with found false when the key fails the format check, and then
        /// the service is never called. Otherwise a temp path is returned, but the file is written
        /// only when the service returns an agency, so callers must test found before opening the
        /// path.
        /// </summary>
        public string GetLicenseFile(string productKey, out bool found)
        {
            string tempFile = "";

            found = IsProductKeyInCorrectFormat(productKey); 
            if (found)
            {
                using (Licensing service = new Licensing())
                {
                    service.Url = this.WebServiceUrl;

                    Welririx.DataDistribution.LicensingWebProxy.Agency agency = service.GetAgencyInformation(productKey);

                    // Set the found flag from the result of obtaining the agency information
                    found = agency != null;  

                    // A fresh GUID per call keeps concurrent files apart, giving h8_<guid>.lic
                    // under the temp folder; nothing here deletes the file.
                    tempFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "h8_" + Guid.NewGuid().ToString() + ".lic");

                    if (found)
                    {
                        using (StreamWriter streamWriter = new StreamWriter(tempFile, false))
                        {
                            CreateLicenseOutput(streamWriter, agency);
                        }
                    }
                }
            }

            return tempFile;
        }

        public Welririx.DataDistribution.LicensingWebProxy.Agency[] GetAgencies(string userName, string password)
        {
            Welririx.DataDistribution.LicensingWebProxy.Agency[] agencies = null;
            using (Licensing service = new Licensing())
            {
                service.Url = this.WebServiceUrl;
                agencies = service.GetAgencies(userName, password);
            }

            return agencies;
        }

        /// <summary>
        /// Writes an welririxMetadata root holding one agency element, with one license child
        /// element per licence.
        /// </summary>
        private void CreateLicenseOutput(StreamWriter streamWriter, Welririx.DataDistribution.LicensingWebProxy.Agency agency)
        {
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineChars = "\r\n";
            // Disposing the XmlWriter flushes the XML into the stream writer, which the caller's
            // using block then closes.
            using (XmlWriter writer = XmlWriter.Create(streamWriter, writerSettings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("welririxMetadata"); // Open welririxMetadata
                writer.WriteStartElement("agency");         // Open agency
                writer.WriteAttributeString("id", agency.Id.ToString());
                writer.WriteAttributeString("name", agency.Name);
                writer.WriteAttributeString("description", agency.Description);
                writer.WriteAttributeString("locale", agency.Locale);
                writer.WriteAttributeString("isoLocale", agency.ISOLocale);
                writer.WriteAttributeString("productKey", agency.ProductKey);

                foreach (Welririx.DataDistribution.LicensingWebProxy.License license in agency.Licenses)
                {
                    writer.WriteStartElement("license");
                    writer.WriteAttributeString("name", license.Name);
                    writer.WriteAttributeString("type", license.Type.ToString());
                    writer.WriteAttributeString("licenseKey", license.LicenseKey);
                    writer.WriteEndElement();           // Close license
                }
                writer.WriteEndElement();   // Close agency
                writer.WriteEndElement();   // Close welririxMetadata
                writer.WriteEndDocument();
            }
        }
        /// <summary>
        /// Requires five groups of five ASCII letters or digits joined by dashes, 29 characters in
        /// all, for example AB12C-DE34F-GH56I-JK78L-MN90P. A sixth group or a missing dash fails,
        /// and a null key makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        public bool IsProductKeyInCorrectFormat(string productKey)
        {
            // Check product key pattern: 5 characters, a dash, repeated, and one last combination at the end
            string pattern = @"^([a-zA-Z0-9]{5}-){4}[a-zA-Z0-9]{5}$";
            return System.Text.RegularExpressions.Regex.IsMatch(productKey, pattern);
        }
    }
}
