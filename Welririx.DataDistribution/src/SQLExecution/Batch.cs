/*
 * Represents one statement element of an XML SQL script and runs it. The constructor reads the
 * type, description and order attributes and the element's text into a Statement. Execute runs the
 * text on a shared Command with the connection held open for the call. Database errors become log
 * entries and a DatabaseExceptionEvent, tagged Error or Warn by platform and error code, instead
 * of being thrown. Other errors are logged with the statement text and raise no event. A listener
 * must subscribe before Execute to see these errors.
 */
using System;
using System.Xml.XPath;
using System.Data.SqlClient;
using System.Data.OracleClient;
using Welririx.Deployment;
using Welririx.Deployment.Logging;
using Welririx.Deployment.Database;
using Welririx.DataDistribution;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLExecution.Database;

namespace Welririx.DataDistribution.SQLExecution
{
    public class Batch
    {
        private ModificationTypes _modificationType;
        private string _description = "";
        private long _order = 1;
        public Statement Statement { get; set; }

        #region DatabaseExceptionEvent
        /// <summary>
        /// Null until a listener subscribes; OnDatabaseExceptionEvent checks for that before
        /// calling it.
        /// </summary>
        private Common.Data.DatabaseExceptionEventHandler _databaseExceptionEventHandler;
        internal event Common.Data.DatabaseExceptionEventHandler DatabaseExceptionEvent
        {
            add { _databaseExceptionEventHandler += value; }
            remove { _databaseExceptionEventHandler -= value; }
        }
        internal void OnDatabaseExceptionEvent(Common.Data.DatabaseExceptionEventArgs args)
        {
            if (_databaseExceptionEventHandler != null)
                _databaseExceptionEventHandler(args);
        }
        #endregion

        public ModificationTypes ModificationType
        {
            get { return _modificationType; }
        }

        public string Description
        {
            get { return _description; }
        }

        public long Order
        {
            get { return _order; }
        }
        
        internal Batch(XPathNavigator batchNavigator, XPathExpression statementExpression)
        {
            Initialize(batchNavigator, statementExpression);
        }
        
        private void Initialize(XPathNavigator batchNavigator, XPathExpression statementExpression)
        {
            // Parsing ignores case. A missing or unknown type attribute makes Enum.Parse throw, so
            // the batch is never built.
            _modificationType = (ModificationTypes)Enum.Parse(typeof(ModificationTypes), batchNavigator.GetAttribute("type", ""), true);
            _description = batchNavigator.GetAttribute("description", "");
            _order = Common.Data.GetInteger(batchNavigator.GetAttribute("order", ""));

            // TypedValue gives the element's string value, which is the concatenated text beneath
            // it.
            Statement = new Statement(Common.Data.GetInteger(batchNavigator.GetAttribute("order", "")), batchNavigator.TypedValue.ToString());
        }

        #region Execute
        public void Execute(Command command)
        {
            // The caller's setting is saved and replaced with true, so Command.Execute does not
            // close the connection in its finally block. For example, a caller's false becomes
            // true during the run, is restored to false afterwards, and the connection is then
            // closed by force.
            bool connectionState = command.KeepConnectionOpen;
            command.KeepConnectionOpen = true;
            try
            {
                    // Empty text is skipped without running anything, but the connection handling
                    // below still happens.
                    if (!string.IsNullOrEmpty(Statement.Text))
                        command.Execute(Statement.Text);
            }
            catch (DatabaseException ex)
            {
                // A DatabaseException from any other platform falls through the switch: nothing is
                // logged and no event is raised.
                switch (ex.Platform)
                {
                    case Platforms.SqlServer:
                        LogSqlServerExceptions(ex);
                        break;
                    case Platforms.Oracle:
                        LogOracleExceptions(ex);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Not rethrown, so a script run goes on with its next statement.
                Logger.LogError(ex, ex.Message + "\r\n\r\n" + Statement.Text);
            }
            // Reached after either catch as well as after success.
            command.KeepConnectionOpen = connectionState;
            if (!connectionState)
                command.CloseConnection(true);
        }

        /// <summary>
        /// Defines how to handle SqlServer errors that possibly happen
        /// </summary>
        /// <param name="ex"></param>
        private void LogSqlServerExceptions(DatabaseException ex)
        {
            bool severity = false;
            int exCode = ex.Code;

            // Only code 4928 is downgraded to a warning; any other code is logged as an error.
            switch (exCode)
            {
                //Could not proceed, because a column also used in a view or computed column cannot be altered in a join.
                case 4928:
                    Logger.Log(Levels.Warn, ex.Message);
                    break;
                    
                default:
                    severity = true;
                    Logger.LogError(ex, ex.Message);
                    break;
            }

            // Raised for every SqlServer database error, at Warn only for 4928.
            OnDatabaseExceptionEvent(new Common.Data.DatabaseExceptionEventArgs(severity ? Levels.Error : Levels.Warn, ex));
        }

        /// <summary>
        /// Defines how to handle Oracel errors that possibly happen
        /// </summary>
        /// <param name="ex"></param>
        private void LogOracleExceptions(DatabaseException ex)
        {
            bool severity = false;
            // The three listed codes are not logged but still raise the event at Warn level. Any
            // other code is logged and raised as Error.
            switch (ex.Code)
            {
                //ORA-01418: specified index does not exist
                case (1418):
                    break;
                //ORA-02430: cannot enable constraint (NAME) - no such constraint
                case (2430):
                    break;
                //ORA-02431: cannot disable constraint (NAME) - no such constraint
                case (2431):
                    break;
                default:
                    severity = true;
                    Logger.LogError(ex, ex.Message);
                    break;
            }

            OnDatabaseExceptionEvent(new Common.Data.DatabaseExceptionEventArgs(severity ? Levels.Error : Levels.Warn, ex));
        }
        #endregion
    }
}
