/*
 * Plain list of log entries; each logging object keeps one per level.
 */
using System.Collections.Generic;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class LogEntryCollection : List<LogEntry>
    {
    }
}
