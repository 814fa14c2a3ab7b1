/*
 * Records which table an import failed on, reusing the inner exception's message and appending an
 * "Affected Table" line.
 */
namespace Welririx.DataDistribution.Exceptions
{
    using System;

    internal class ImportException : Exception
    {
        private string _table = "";
        internal string Table
        {
            get
            {
                return _table;
            }
        }

        public override string Message
        {
            get { return base.Message + "\r\n\r\nAffected Table: " + _table + "\r\n"; }
        }

        /// <summary>
        /// The inner exception must not be null, since its Message is read before the body runs.
        /// </summary>
        public ImportException(string table, Exception inner):
            base(inner.Message, inner)
        {
            _table = table;
        }
    }
}
