/*
 * One parsed log line: severity level, creation time, message text and an optional exception
 * chain, built by LogManager.AddLogEntry from a logEntry element.
 */
using System;

namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    class LogEntry
    {
        #region Members
        private Levels _level;
        /// <summary>
        /// Parsed with no time zone applied, so its Kind is Unspecified.
        /// </summary>
        private DateTime _createdDateTime;
        private string _message = "";
        /// <summary>
        /// Stays null unless the logEntry element has an exception child; InnerException links on
        /// it form the nested chain.
        /// </summary>
        private LogEntryException _exception;
        #endregion


        #region Constructors
        public LogEntry(Levels level, DateTime createdDateTime, string message)
        {
            _level = level;
            _createdDateTime = createdDateTime;
            _message = message;
        }
        #endregion


        #region Public Properties
        public Levels Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public DateTime CreatedDateTime
        {
            get { return _createdDateTime; }
            set { _createdDateTime = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public LogEntryException Exception
        {
            get { return _exception; }
            set { _exception = value; }
        }
        #endregion
    }
}
