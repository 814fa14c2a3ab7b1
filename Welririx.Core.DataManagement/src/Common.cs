/*
 * Resolves the absolute folders for export and import mapping files by joining the server
 * application path with relative paths read from the DATAMANAGEMENT configuration section.
 */
using System;
using System.IO;
using Welririx.Core.ConfigurationNew.Derived.DataManagement;

namespace Welririx.Core.DataManagement
{
    public class Common
    {
        /// <summary>
        /// Looked up from the configuration context on every access rather than cached.
        /// </summary>
        private static DataManagementConfig Config
        {
            get { return (DataManagementConfig)ServerApplication.ConfigContext.GetConfig("DATAMANAGEMENT"); }
        }

        internal static string GetExportMappingPath()
        {
            // Backslashes are trimmed from both ends so Path.Combine keeps the application path: a
            // leading backslash makes the second argument rooted, and Path.Combine would then
            // return it alone. For example, "\Mappings\Export\" becomes "Mappings\Export".
            string relativePath = Config.RelativeExportMappingPath.Trim("\\".ToCharArray());
            string exportMapping = Path.Combine(ServerApplication.ApplicationPath, relativePath);
            return exportMapping;
        }

        internal static string GetImportMappingPath()
        {            
            string relativePath = Config.RelativeImportMappingPath.Trim("\\".ToCharArray());
            string importMapping = Path.Combine(ServerApplication.ApplicationPath, relativePath);
            return importMapping;
        }       

        public Common()
        {
        }
    }
}
