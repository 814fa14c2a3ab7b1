/*
 * List of Detail items with a name lookup: the string indexer scans in order and returns the first
 * Detail whose Name matches exactly, or null when none does.
 */
using System.Collections.Generic;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class DetailCollection : List<Detail>
    {
        internal Detail this[string name]
        {
            get
            {
                Detail foundDetail = null;
                foreach (Detail detail in this)
                {
                    if (detail.Name == name)
                    {
                        foundDetail = detail;
                        break;
                    }
                }

                return foundDetail;
            }
        }
    }
}
