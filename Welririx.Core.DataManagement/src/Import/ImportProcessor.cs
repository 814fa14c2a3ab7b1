/*
 * Runs imports through the messaging ImportEngine, given a source document and an import
 * configuration. The configuration comes either as text or as a file name resolved inside the
 * configured import mapping folder. The collection methods turn each ImportMessage the engine
 * returns into a Result XML string. The single-object methods return a Result carrying the XML of
 * the last successful message, and the first failed message's Result replaces it when one exists.
 * Caught exceptions become a synthetic message with step id -1 that is converted the same way, so
 * callers receive XML instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Messaging.Processing;
using Welririx.Core.Messaging.Processing.Components;
using Welririx.Core.Messaging.Processing.Components.Import;
using Welririx.Core.DataManagement.Import;
using Welririx.Core.DataManagement;

namespace Welririx.Core.DataManagement.Import
{
    public class ImportProcessor
    {
        #region Private

        private const string MappingFileExension = ".xml";

        #endregion

        private List<string> _xsdErrors;

        #region Import Collection

        /// <summary>
        /// A configuration file that is missing or lies outside the import folder yields a
        /// one-element array holding the failure XML.
        /// </summary>
        public string[] ImportCollectionByName(string importConfigurationDocumentName, string sourceDocument, IAccessUser user)
        {
            List<string> xmlResults = new List<string>();

            try
            {
                string configDocument = GetConfigDocumentByName(importConfigurationDocumentName);
                xmlResults = new List<string>(ImportCollection(configDocument, sourceDocument, user));
            }
            catch (Exception ex)
            {
                xmlResults.Add(ConvertToXml(GetTopLevelFailedMessage(ex)));
            }
            return xmlResults.ToArray();
        }

        /// <summary>
        /// If the engine or a conversion throws, one failure entry is appended after any entries
        /// already converted.
        /// </summary>
        public string[] ImportCollection(string importConfigurationDocument, string sourceDocument, IAccessUser user)
        {
            List<string> xmlResults = new List<string>();

            try
            {
                ImportEngine engine = new ImportEngine();

                ComponentProcessingContext procContext = new ComponentProcessingContext();

                IList<ImportMessage> results = engine.Import(procContext, sourceDocument, importConfigurationDocument);

                foreach (ImportMessage result in results)
                {
                    xmlResults.Add(ConvertToXml(result));
                }
            }
            catch (Exception ex)
            {
                xmlResults.Add(ConvertToXml(GetTopLevelFailedMessage(ex)));
            }

            return xmlResults.ToArray();
        }

        #endregion

        #region Import Object

        /// <summary>
        /// File lookup errors are caught here and reported as an error Result whose payload is the
        /// failure XML.
        /// </summary>
        public Result ImportByConfigurationDocumentName(string importConfigurationDocumentName, string sourceDocument, IAccessUser user)
        {
            Result result = Result.Success;
            try
            {
                string configDocument = GetConfigDocumentByName(importConfigurationDocumentName);

                result = ImportByConfigurationDocument(configDocument, sourceDocument, user);
            }
            catch (Exception ex)
            {
                result = new Result("Import.ImportProcessor.ImportByConfigurationDocument", -1, ResultSeverity.Error, ConvertToXml(GetTopLevelFailedMessage(ex)));
            }

            return result;
        }

        /// <summary>
        /// If the engine throws, results stays null, and GetMostRelaventResult then returns the
        /// exception Result unchanged.
        /// </summary>
        public Result ImportByConfigurationDocument(string importConfigurationDocument, string sourceDocument, IAccessUser user)
        {
            Result result = Result.Success;

            IList<ImportMessage> results = null;
            try
            {
                ImportEngine engine = new ImportEngine();

                ComponentProcessingContext procContext = new ComponentProcessingContext();

                results = engine.Import(procContext, sourceDocument, importConfigurationDocument);
                // Of all the engine's messages, only the last successful one is reported as the
                // success payload.
                ImportMessage lastResult = results.Where(im => im.Result.IsSuccess).LastOrDefault();

                result = new Result(1, ResultSeverity.Success, ConvertToXml(lastResult));
            }
            catch (Exception ex)
            {
                result = new Result("Import.ImportProcessor.ImportByConfigurationDocument", -1, ResultSeverity.Error, ConvertToXml(GetTopLevelFailedMessage(ex)));
            }

            // A failed engine message takes precedence over the success Result built above.
            return GetMostRelaventResult(result, results);
        }
        #endregion

        /// <summary>
        /// Wraps an exception as an ImportMessage with step id "-1" and no component, so it passes
        /// through ConvertToXml like an engine message. The source name in its Result is the same
        /// whichever public method caught it.
        /// </summary>
        private ImportMessage GetTopLevelFailedMessage(Exception ex)
        {
            ImportMessage message = new ImportMessage();
            message.StepId = "-1";
            message.Result = new Result("Welririx.Core.DataManagement.Import.ImportProcessor.ImportCollection", -1, ResultSeverity.Error, ex);
            message.Component = null;

            return message;
        }

        /// <summary>
        /// Builds a Result element with StepId, Severity and Code attributes. On success it adds a
        /// Record with the component moniker (empty when there is no component), the primary key
        /// and a PrimaryKeys list of Property/Value pairs. The message's XML root is added too when
        /// that XML is present. On failure it instead lists each Result from GetFailedResults as an
        /// Exception element. Only the element's OuterXml is returned.
        /// </summary>
        private string ConvertToXml(Welririx.Core.Messaging.Processing.Components.Import.ImportMessage result)
        {
            XmlDocument document = new XmlDocument();
            XmlElement resultNode = document.AppendChild(document.CreateElement("Result")) as XmlElement;

            resultNode.SetAttribute("StepId", result.StepId);
            resultNode.SetAttribute("Severity", result.Result.Severity.ToString());
            resultNode.SetAttribute("Code", result.Result.Code.ToString());

            if (result.Result.IsSuccess)
            {
                XmlElement record = resultNode.AppendChild(document.CreateElement("Record")) as XmlElement;
                record.SetAttribute("BusinessObjectType", result.Component != null ? result.Component.MonikerName : "");
                record.SetAttribute("PrimaryKey", result.PrimaryKey.ToString());

                XmlElement primaryKeys = record.AppendChild(document.CreateElement("PrimaryKeys")) as XmlElement;
                foreach (PrimaryKey key in result.PrimaryKeys)
                {
                    XmlElement primaryKey = primaryKeys.AppendChild(document.CreateElement("PrimaryKey")) as XmlElement;
                    primaryKey.SetAttribute("Property", key.Property);
                    primaryKey.SetAttribute("Value", Welririx.Core.Converter.CastToString(key.Value));
                }

                if (!String.IsNullOrEmpty(result.Xml))
                {
                    // ImportNode makes a deep copy owned by this document. A node from the
                    // separately parsed document cannot be appended directly.
                    record.AppendChild(document.ImportNode(LoadXml(result.Xml).DocumentElement, true));
                }
            }
            else
            {
                XmlElement exceptions = resultNode.AppendChild(document.CreateElement("Exceptions")) as XmlElement;
                foreach (Result exceptionResult in result.Result.GetFailedResults())
                {
                    XmlElement exception = exceptions.AppendChild(document.CreateElement("Exception")) as XmlElement;
                    exception.SetAttribute("Code", exceptionResult.Code.ToString());
                    exception.SetAttribute("Description", exceptionResult.Description);
                    // DateTime.ToString formats the time with the current thread's culture.
                    exception.SetAttribute("Created", exceptionResult.DateTime.ToString());

                    // Exception details become child elements: type name, source, message, target
                    // method name (empty when TargetSite is null) and stack trace.
                    if (exceptionResult.Exception != null)
                    {
                        Exception ex = exceptionResult.Exception;
                        SetElementText(exception, "Type", ex.GetType().Name);
                        SetElementText(exception, "Source", ex.Source);
                        SetElementText(exception, "Messsage", ex.Message);

                        string target = "";
                        if (ex.TargetSite != null)
                        {
                            target = ex.TargetSite.Name;
                        }
                        SetElementText(exception, "Target", target);
                        SetElementText(exception, "Stack", ex.StackTrace);
                    }
                }
            }

            return resultNode.OuterXml;
        }

        /// <summary>
        /// Parses first from a UTF-8 byte stream, where the reader detects the encoding from the
        /// bytes and the declaration. If that fails, it retries on the string itself, where an
        /// encoding named in the declaration does not stop parsing. A failure in the retry
        /// propagates to the caller. XmlResolver is null, so external resources such as DTDs are
        /// not fetched.
        /// </summary>
        private XmlDocument LoadXml(string xml)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            MemoryStream ms = null;
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                ms = new MemoryStream(bytes);
                ms.Flush();
                ms.Position = 0;
                document.Load(ms);
            }
            catch (Exception)
            {
                document.LoadXml(xml);
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
            return document;
        }

        /// <summary>
        /// Each call appends a new child element, so repeated calls add siblings in call order.
        /// </summary>
        private void SetElementText(XmlElement parent, string elementName, string text)
        {
            XmlElement element = parent.AppendChild(parent.OwnerDocument.CreateElement(elementName)) as XmlElement;
            element.InnerText = text;
        }

        /// <summary>
        /// For example, with messages that succeed, fail and fail, the first failure's Result is
        /// returned and the passed success Result is dropped. When no message failed, the passed
        /// result is returned.
        /// </summary>
        private Result GetMostRelaventResult(Result result, IList<ImportMessage> results)
        {
            Result mostRelevant = result;
            if (results != null)
            {
                var tempResult = (from r in results where r.Result.IsSuccess == false select r).FirstOrDefault();
                if (tempResult.Result != null)
                {
                    mostRelevant = tempResult.Result;
                }
            }
            return mostRelevant;
        }

        /// <summary>
        /// The whole file is read into a string. A missing file makes the StreamReader constructor
        /// throw FileNotFoundException, which reaches the public caller's catch.
        /// </summary>
        private string GetConfigDocumentByName(string configName)
        {
            string configDocument = "";
            StreamReader sr = null;
            try
            {
                string mappingPath = GetConfigDocumentPath(configName);
                sr = new StreamReader(mappingPath);
                configDocument = sr.ReadToEnd();
            }
            finally
            {
                if (sr != null)
                {
                    sr.Dispose();
                }
            }
            return configDocument;
        }

        /// <summary>
        /// For example, "customers" becomes "customers.xml" under the import folder. As on the
        /// export side, the extension check is case-sensitive.
        /// </summary>
        private string GetConfigDocumentPath(string configName)
        {
            string extensionRegex = "." + MappingFileExension.TrimStart('.');
            if (!configName.EndsWith(extensionRegex))
            {
                configName = configName + extensionRegex;
            }
            string basePath = Common.GetImportMappingPath();
            string mappingPath = Path.Combine(basePath, configName);
            EnsureWithinFolder(basePath, mappingPath);
            return mappingPath;
        }

        /// <summary>
        /// Applies the same folder containment rule as the export side, normalising both paths and
        /// comparing without regard to case. Only the message and the parameter name in the
        /// ArgumentException differ.
        /// </summary>
        private static void EnsureWithinFolder(string basePath, string path)
        {
            string fullBase = Path.GetFullPath(String.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The configuration document must be located in the import mapping folder.", "configName");
            }
        }
    }
}
