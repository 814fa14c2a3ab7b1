/*
 * Compares dotted version strings and reads product versions from files. CompareVersions splits
 * each string on dots into integers with ConvertVersionToIntArray. It then compares them part by
 * part with CompareIntArrays, and GetVersionState maps the resulting 1, 0, -1 or -3 to a
 * VersionState. GetApplicationVersion and GetEntryVersion fetch the ProductVersion of a core
 * library or of the running assembly.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Welririx.Deployment
{
    public static class VersionVerification
    {
        public enum VersionState
        {
            FirstIsLarger = 0,
            Equal = 1,
            FirstIsSmaller = 2,
            Mismatch = 3
        }

        /// <summary>
        /// Returns 1 or -1 at the first differing part, 0 when all parts match, and -3 when either
        /// array is null or the lengths differ, so "1.2" against "1.2.0" gives -3, not 0.
        /// </summary>
        public static int CompareIntArrays(int[] version1, int[] version2)
        {
            int result = 0;
            if (version1 != null && version2 != null && version1.Length == version2.Length)
            {
                for (int i = 0; i < version1.Length; i++)
                {
                    if (version1[i] < version2[i])
                    {
                        result = -1;
                        break;
                    }                        

                    if (version1[i] > version2[i])
                    {
                        result = 1;
                        break;
                    }                        
                }
            }
            else
            {
                result = -3;
            }

            return result;
        }

        public static int[] ConvertVersionToIntArray(string version)
        {
            int[] array = null;
            if (version != null)
            {
                // An empty string splits into one empty part, which fails to parse and returns
                // null; Split never returns zero parts, so the length check always passes.
                string[] v = version.Split('.');
                if (v.Length > 0)
                {
                    array = new int[v.Length];
                    try
                    {
                        for (int i = 0; i < array.Length; i++)
                        {
                            // Any non-numeric part, e.g. "1.x", discards the whole array and
                            // yields null.
                            array[i] = int.Parse(v[i]);
                        }
                    }
                    catch
                    {
                        array = null;
                    }
                }
            }

            return array;
        }

        public static int CompareVersions(string Version1, string Version2)
        {
            int[] version1Array = ConvertVersionToIntArray(Version1);
            int[] version2Array = ConvertVersionToIntArray(Version2);
            return CompareIntArrays(version1Array, version2Array);
        }

        public static VersionState GetVersionState(int version)
        {
            VersionState state = VersionState.Mismatch;
            switch (version)
            {
                case 1:
                    state = VersionState.FirstIsLarger;
                    break;
                case 0:
                    state = VersionState.Equal;
                    break;
                case -1:
                    state = VersionState.FirstIsSmaller;
                    break;
                // Any other value, including -3 from CompareIntArrays, means the versions could
                // not be compared.
                default:
                    state = VersionState.Mismatch;
                    break;
            }

            return state;
        }

        public static string GetApplicationVersion(string applicationpath)
        {
            // Looks for bin\core.dll under the given path and falls back to the assembly running
            // this code when that file is missing.
            string coreDllPath = Path.Combine(applicationpath, @"bin\core.dll");
            FileVersionInfo fileInfo;
            if (File.Exists(coreDllPath))
            {
                fileInfo = FileVersionInfo.GetVersionInfo(coreDllPath);
            }
            else
            {
                fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            }

            return fileInfo.ProductVersion.ToString();
        }

        public static string GetEntryVersion()
        {
            //Check .Net Entry Version
            string appLocation  = null;
            // The entry assembly can be null, e.g. when called from unmanaged code, so the
            // executing assembly's location is used instead.
            if (Assembly.GetEntryAssembly() != null)
            {
                appLocation = Assembly.GetEntryAssembly().Location;
            }
            else   //No entry assembly, use the location of the executing assembly
            {
                // CodeBase is a URI, so it is converted to a path; LocalPath unescapes
                // characters such as %20.
                appLocation = new System.Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            }
            
            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(appLocation);

            return fileInfo.ProductVersion;
        }
    }
}
