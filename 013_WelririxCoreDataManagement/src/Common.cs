using System;
using System.IO;
using Welririx.Core.ServerApplication;
using Welririx.Core.ServerApplication.SysConfig;

namespace Welririx.Core.DataManagement
{
    public class Common
    {
        internal static string GetExportMappingPath()
        {
            string relativePath = Config.DataManagement.RelativeExportMappingPath.Trim("\\".ToCharArray());
            string exportMapping = Path.Combine(SysConfig.SysConfig.ApplicationPath, relativePath);
            return exportMapping;
        }

        internal static string GetImportMappingPath()
        {            
            string relativePath = Config.DataManagement.RelativeImportMappingPath.Trim("\\".ToCharArray());
            string importMapping = Path.Combine(SysConfig.SysConfig.ApplicationPath, relativePath);
            return importMapping;
        }       

        public Common()
        {
        }
    }
}
