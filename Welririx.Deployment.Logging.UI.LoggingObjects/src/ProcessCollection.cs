/*
 * List of a module's processes; the string indexer returns the first process with an exactly
 * matching Name by linear scan, case included, or null when none matches.
 */
using System.Collections.Generic;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class ProcessCollection : List<Process>
    {
        internal Process this[string name]
        {
            get
            {
                Process foundProcess = null;
                foreach (Process process in this)
                {
                    if (process.Name == name)
                    {
                        foundProcess = process;
                        break;
                    }
                }

                return foundProcess;
            }
        }
    }
}
