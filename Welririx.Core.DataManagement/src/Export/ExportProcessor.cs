/*
 * Runs component exports through the messaging ExportEngine using XML mapping documents, either
 * queued on the thread pool or synchronously. The queued path first reloads the component under a
 * freshly loaded copy of its user and packs it with the mapping name into ExportThreadArgs.
 * ExportAsync later resolves the mapping file inside the configured export folder, reads it and
 * passes its text to the engine. The synchronous overloads take a mapping file name or an
 * XmlDocument and report failures as an error Result instead of throwing. Mapping names get the
 * .xml extension when it is missing, and they must resolve inside the export mapping folder.
 */
using System;
using System.IO;
using System.Threading;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Messaging.Processing.Components.Export;
using Welririx.Core.DataManagement.Export;
using Welririx.Core.Messaging.Processing.Components;
using System.Xml;
using Welririx.Core.DataManagement;

namespace Welririx.Core.DataManagement.Export
{
    public class ExportProcessor
    {
        #region Private
        private const string _MappingFileExension = ".xml";

        #endregion

        #region Constructors

        public ExportProcessor()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only reloading and queuing run on the calling thread, so exceptions from those steps are
        /// rethrown to the caller. Errors during the export itself happen later on a pool thread,
        /// and ExportAsync catches them there.
        /// </summary>
        public static void Export(IComponent component, string mappingFilename)
        {
            try
            {
                IComponent reloaded = ExportProcessor.GetReloadedComponent(component);
                ExportThreadArgs exportThreadArgs = new ExportThreadArgs(reloaded, mappingFilename);
                // Returns as soon as the work item is queued, so the caller gets no result from
                // the export.
                ThreadPool.QueueUserWorkItem(ExportProcessor.ExportAsync, exportThreadArgs);
            }
            catch (Exception ex)
            {
                Result result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// A missing mapping file, or one outside the export folder, comes back as a Result with
        /// code -1 and Error severity rather than as an exception.
        /// </summary>
        public static Result ExportSync(IComponent component, string mappingFilename)
        {
            Result result = Result.Success;
            try
            {
                ExportProcessor exportProcessor = new ExportProcessor();
                result = exportProcessor.ExportToService(component, mappingFilename);
            }
            catch (Exception ex)
            {
                result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
            return result;
        }

        /// <summary>
        /// The document's OuterXml is used as the mapping text, so no file lookup or folder check
        /// applies on this path.
        /// </summary>
        public static Result ExportSync(IComponent component, XmlDocument mappingDocument)
        {
            Result result = Result.Success;
            try
            {
                ExportProcessor exportProcessor = new ExportProcessor();
                result = exportProcessor.ExportToService(component, mappingDocument);
            }
            catch (Exception ex)
            {
                result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
            return result;
        }

        /// <summary>
        /// Here mapping is mapping text, not a file name. On failure xml stays empty and the
        /// returned error Result carries the exception.
        /// </summary>
        public Result ExportToXml(IComponent component, string mapping, out string xml)
        {
            xml = "";
            Result result = Result.Success;
            try
            {
                xml = ExportToXml(component, mapping);
            }
            catch (Exception ex)
            {
                result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
            return result;
        }

        /// <summary>
        /// For example, "orders" becomes "orders.xml" under the export folder, while "..\orders"
        /// throws ArgumentException. The EndsWith check is case-sensitive, so "orders.XML" becomes
        /// "orders.XML.xml".
        /// </summary>
        public string GetMappingPath(string mappingFilename)
        {
            string extensionRegex = "." + _MappingFileExension.TrimStart('.');
            if (!mappingFilename.EndsWith(extensionRegex))
            {
                mappingFilename += extensionRegex;
            }
            string basePath = Common.GetExportMappingPath();
            string mappingPath = Path.Combine(basePath, mappingFilename);
            EnsureWithinFolder(basePath, mappingPath);
            return mappingPath;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Thread-pool callback for Export, and state must be an ExportThreadArgs. Every exception
        /// is caught here, because an unhandled exception on a pool thread would end the process.
        /// </summary>
        internal static void ExportAsync(object state)
        {
            Result result = Result.Success;
            try
            {
                ExportThreadArgs exportThreadArgs = state as ExportThreadArgs;
                ExportProcessor exportProcessor = new ExportProcessor();
                exportProcessor.ExportToService(exportThreadArgs.Component, exportThreadArgs.MappingFilename);
            }
            catch (Exception ex)
            {
                Result result2 = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both paths go through Path.GetFullPath, so ".." segments are resolved before they are
        /// compared. The base ends with exactly one separator, so a sibling such as App\ExportOld
        /// is not taken as lying inside App\Export. An empty base stands for the current directory,
        /// and the comparison ignores case.
        /// </summary>
        private static void EnsureWithinFolder(string basePath, string path)
        {
            string fullBase = Path.GetFullPath(String.IsNullOrEmpty(basePath) ? "." : basePath)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The mapping file must be located in the export mapping folder.", "mappingFilename");
            }
        }

        /// <summary>
        /// When the component holds a record, a new user component is built through the provider
        /// named by the original user info. It is loaded by the same user name, and then a new
        /// component of the same moniker is created for that user. The key column values are copied
        /// across and the component is loaded, so the queued export reads its own fresh copy rather
        /// than the caller's object. A null-record component is returned unchanged.
        /// </summary>
        private static IComponent GetReloadedComponent(IComponent component)
        {
            IComponent reloaded = null;
            if (!component.IsNullRec)
            {
                CDBProvider dBProvider;
                ServerApplication.GetProvider(((IComponent)component.UserInfo).ProviderName, out dBProvider);
                IAccessUser user;
                ServerApplication.NewUserComponent(dBProvider, out user);
                user.UserName = (((IAccessUser)component.UserInfo).UserName);
                ((IReadOnlyComponent)user).Load();
                reloaded = ServerApplication.NewComponent(((IReadOnlyComponent)component).MonikerName, user);
                // The keys must be set before Load, because Load reads the record identified by
                // them.
                foreach (DBRef keyColumn in component.KeyColumns)
                {
                    reloaded.SetDataValue(keyColumn.Column, component.GetDataValue(keyColumn.Column));
                }
                ((IReadOnlyComponent)reloaded).Load();
            }
            else
            {
                reloaded = component;
            }
            return reloaded;
        }

        /// <summary>
        /// The FileNotFoundException is thrown inside the try, so a missing mapping ends up as an
        /// error Result that names the full path.
        /// </summary>
        private Result ExportToService(IComponent component, string mappingFilename)
        {
            Result result = Result.Success;
            try
            {
                string mappingPath = GetMappingPath(mappingFilename);
                if (!File.Exists(mappingPath))
                {
                    throw new FileNotFoundException(mappingPath);
                }
                // The file is read whole, and its text is the mapping passed to the engine.
                StreamReader streamReader = new StreamReader(mappingPath);
                string mapping = streamReader.ReadToEnd();
                streamReader.Close();
                ExportComponent(component, mapping);
            }
            catch (Exception ex)
            {
                result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
            return result;
        }

        private Result ExportToService(IComponent component, XmlDocument mapping)
        {
            Result result = Result.Success;
            try
            {
                ExportComponent(component, mapping.OuterXml);
            }
            catch (Exception ex)
            {
                result = new Result("DataManagement.Export", -1, ResultSeverity.Error, ex);
            }
            return result;
        }

        private void ExportComponent(IComponent component, string mapping)
        {
            ExportToXml(component, mapping);
        }

        private string ExportToXml(IComponent component, string mapping)
        {
            string xml = null;
            // A new engine and processing context are created on every call, so separate exports
            // share no state here.
            Welririx.Core.Messaging.Processing.Components.Export.ExportEngine exportEngine = new Welririx.Core.Messaging.Processing.Components.Export.ExportEngine();
            ComponentProcessingContext processingContext = new ComponentProcessingContext();
            exportEngine.Export(processingContext, component, mapping, out xml);
            return xml;
        }

        #endregion
    }

    /// <summary>
    /// Carries the reloaded component and the mapping file name from Export to ExportAsync as the
    /// thread pool's single state object.
    /// </summary>
    public class ExportThreadArgs
    {
        public IComponent Component
        {
            get;
            set;
        }

        public string MappingFilename
        {
            get;
            set;
        }

        internal ExportThreadArgs(IComponent component, string mappingFilename)
        {
            Component = component;
            MappingFilename = mappingFilename;
        }
    }
}
