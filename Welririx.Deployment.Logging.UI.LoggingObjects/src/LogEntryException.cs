/*
 * Holds the text of one logged exception, fixed by the constructor, plus a settable link to a
 * nested one; following InnerException from an outer object walks the chain until it reaches null.
 * The type is a plain data holder, not a System.Exception.
 */
namespace Welririx.Deployment.Logging.UI.LoggingObjects
{
    /// <summary>
    /// An exception element of a log entry, with the inner exception it nests.
    /// </summary>
    class LogEntryException
    {
        #region Members
        private string _message = "";
        private string _type = "";
        private string _source = "";
        private string _method = "";
        private string _stack = "";
        /// <summary>
        /// Null when the exception element had no nested exception.
        /// </summary>
        private LogEntryException _innerException;
        #endregion


        #region Constructors
        /// <summary>
        /// Assigns every argument as given, so a null argument replaces the empty-string default of
        /// its field.
        /// </summary>
        public LogEntryException(string message, string type, string source, string method, string stack)
        {
            _message = message;
            _type = type;
            _source = source;
            _method = method;
            _stack = stack;
        }
        #endregion


        #region Public Properties
        public string Message
        {
            get { return _message; }
        }

        public string Type
        {
            get { return _type; }
        }

        public string Source
        {
            get { return _source; }
        }

        public string Method
        {
            get { return _method; }
        }

        public string Stack
        {
            get { return _stack; }
        }

        public LogEntryException InnerException
        {
            get { return _innerException; }
            // The only setter, so the inner object can be attached after both objects have been
            // constructed.
            set { _innerException = value; }
        }
        #endregion
    }
}
