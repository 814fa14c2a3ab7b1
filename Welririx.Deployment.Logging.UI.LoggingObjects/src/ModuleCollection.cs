/*
 * List of modules with a name lookup: the indexer walks the list in order and returns the first
 * module whose Name equals the key exactly, or null.
 */
using System.Collections.Generic;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class ModuleCollection : List<Module>
    {
        internal Module this[string name]
        {
            get
            {
                Module foundModule = null;
                foreach (Module module in this)
                {
                    if (module.Name == name)
                    {
                        foundModule = module;
                        break;
                    }
                }
                return foundModule;
            }
        }
    }
}
