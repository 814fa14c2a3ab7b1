/*
 * Common base of Log, Module and Process: a name, a list of details and four entry lists, one per
 * level, which LogManager fills so that each entry lands in the list matching its level. Every
 * collection starts empty rather than null, so the readers can add to it at once; the setters
 * replace the whole list.
 */
namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    abstract class LoggingObjectBase
    {
        #region Members
        private string _name = "";
        /// <summary>
        /// Details keep file order and may repeat a name; the name indexer returns the first match.
        /// </summary>
        private DetailCollection _details = new DetailCollection();
        private LogEntryCollection _errorLogEntries = new LogEntryCollection();
        private LogEntryCollection _warningLogEntries = new LogEntryCollection();
        private LogEntryCollection _infoLogEntries = new LogEntryCollection();
        private LogEntryCollection _debugLogEntries = new LogEntryCollection();
        #endregion


        #region Public Properties
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public DetailCollection Details
        {
            get { return _details; }
            set { _details = value; }
        }

        public LogEntryCollection ErrorLogEntries
        {
            get { return _errorLogEntries; }
            set { _errorLogEntries = value; }
        }

        public LogEntryCollection WarningLogEntries
        {
            get { return _warningLogEntries; }
            set { _warningLogEntries = value; }
        }

        public LogEntryCollection InfoLogEntries
        {
            get { return _infoLogEntries; }
            set { _infoLogEntries = value; }
        }

        public LogEntryCollection DebugLogEntries
        {
            get { return _debugLogEntries; }
            set { _debugLogEntries = value; }
        }
        #endregion
    }
}
