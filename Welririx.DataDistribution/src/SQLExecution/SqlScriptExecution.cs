/*
 * Runs SQL against one DataProvider through a single Command, in three ways. SQL object model
 * items are turned into statements by the platform's script generator. XML script files run one
 * Batch per statement element, in order. String arrays are sent in groups of BatchSize. Script
 * runs report progress through OnProgress and forward database errors through
 * DatabaseExceptionEvent without stopping, while the array and single-statement paths let
 * Command's exceptions reach the caller. KeepConnectionOpen and EnableTransactions pass straight
 * through to the Command. Statement restores angle brackets in script text, and StatementBatch
 * joins statements into one command text.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using Welririx.Deployment;
using Welririx.Deployment.Logging;
using Welririx.Deployment.Database;
using Welririx.DataDistribution;
using Welririx.DataDistribution.Exceptions;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLExecution
{
    public class SqlScriptExectution : DistributionBase
    {
        #region Private Members
        private Welririx.Deployment.DataProvider _dataProvider;
        private Command _command;
        /// <summary>
        /// The default of 1 sends each statement as its own command.
        /// </summary>
        private int _batchSize = 1;
        #endregion

        #region DatabaseExceptionEvent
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

        public bool KeepConnectionOpen
        {
            get { return _command.KeepConnectionOpen; }
            set { _command.KeepConnectionOpen = value; }
        }

        public bool EnableTransactions
        {
            get { return _command.EnableTransactions; }
            set { _command.EnableTransactions = value; }
        }

        public int BatchSize
        {
            get { return _batchSize; }
            set { _batchSize = value; }
        }

        public SqlScriptExectution(Welririx.Deployment.DataProvider dataProvider) :base(dataProvider)
        {
            Initialize();
        }

        private void Initialize()
        {
            _command = new Command(DataProvider);
        }

        internal void Execute(SQLBase statement)
        {
            Welririx.DataDistribution.SQLGeneration.IScriptGenerator sg = new Welririx.DataDistribution.SQLGeneration.ScriptGenerator().Initialize(DataProvider.Platform);
            // The generated statements then go through the batching Execute below.
            string[] statements = sg.GetStatements((ISQLObject)statement);
            Execute(statements);
        }

        public void Execute(string scriptFile)
        {
            XPathDocument document = new XPathDocument(scriptFile);
            XPathNavigator navigator = document.CreateNavigator();
            
            // "//statement" matches statement elements at any depth. The sort is numeric, so order
            // "10" comes after "9" rather than before "2".
            XPathExpression expression = XPathExpression.Compile("//statement");
            expression.AddSort("@order", System.Xml.XPath.XmlSortOrder.Ascending, System.Xml.XPath.XmlCaseOrder.None, "", System.Xml.XPath.XmlDataType.Number);

            XPathNodeIterator iterator = navigator.Select(expression);
            // Counted up front so that every progress event can carry the total.
            int count = iterator.Count;
            base.OnProgress(new Welririx.Deployment.ProgressEventArgs(0, count));
            
            foreach (XPathNavigator batchNavigator in iterator)
            {
                Batch batch = new Batch(batchNavigator, expression);
                // Subscribed for each batch so that batch's database errors reach this instance's
                // listeners.
                batch.DatabaseExceptionEvent += new Common.Data.DatabaseExceptionEventHandler(batch_DatabaseExceptionEvent);
                // Batch.Execute does not throw on database errors, so the loop goes on with the
                // next statement.
                batch.Execute(_command);
                // Progress is reported with the current batch's order attribute value,
                // which reflects the progress more accurately than the iteration index.
                base.OnProgress(new Welririx.Deployment.ProgressEventArgs(Convert.ToInt32(batch.Order), count));
            }
            // Closes by force after the whole script, whatever KeepConnectionOpen says.
            _command.CloseConnection(true);
        }
        /// <param name="args">Severity and Database Exception</param>
        private void batch_DatabaseExceptionEvent(Common.Data.DatabaseExceptionEventArgs args)
        {
            OnDatabaseExceptionEvent(args);
        }

        public void Execute(List<string> statements)
        {
            Execute(statements.ToArray());
        }
        /// <summary>
        /// Example with 5 statements and BatchSize 2: the counter reaches 2 at index 1 and at index
        /// 3, sending [0,1] and then [2,3], and index 4 is the last, sending [4]. An empty array
        /// sends nothing. A BatchSize of 0 or below never matches the counter, so everything goes
        /// in one command at the last index.
        /// </summary>
        public void Execute(string[] statements)
        {
            StatementBatch batch = new StatementBatch();

            int total = statements.Length;
            int bottom = statements.Length - 1;
            int i = 0;
            for (int index = 0; index < total; index++)
            {
                string statement = statements[index];
                i += 1;
                batch.Add(statement);
                if (i == BatchSize || bottom == index)
                {
                    _command.Execute(batch.ToString());
                    batch.Clear();
                    i = 0;
                }
            }
        }

        public object ExecuteSingleStatement(string statement, object defaultValue)
        {
            // Exceptions from the command propagate, and DBNull already arrives as null.
            object result = _command.ExecuteScalar(statement);
            // A null default leaves a null result as null.
            if (result == null && defaultValue != null)
                result = defaultValue;
            return result;
        }

        public void ExecuteSingleStatementNonQuery(string statement)
        {
            _command.Execute(statement);
        }

        /// <summary>
        /// Check if a table exist in the database
        /// </summary>
        /// <param name="owner">Character: Owner of the Table</param>
        /// <param name="table">Character: Table that should be validated</param>
        /// <returns>Boolean Value: true = Table exist; false = Table is not exist in the database</returns>
        public bool TableExist(string owner, string table)
        {
            // Dots in the owner become underscores before the query is generated.
            Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLTableExist sql = new Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLTableExist(table, owner.Replace(".", "_"));
            Welririx.DataDistribution.SQLGeneration.IScriptGenerator sg = new Welririx.DataDistribution.SQLGeneration.ScriptGenerator().Initialize(DataProvider.Platform);
            string[] statements = sg.GetStatements((ISQLObject)sql);
            // Only the first generated statement runs. The default false makes a missing result
            // read as false, and Convert.ToBoolean turns a nonzero number into true.
            object result = ExecuteSingleStatement(statements[0], false);
            return Convert.ToBoolean(result);
        }

        /// <summary>
        /// Leaves the connection open; EndReaderExecution must follow to close the reader and the
        /// connection.
        /// </summary>
        public IDataReader BeginReaderExecution(string statement)
        {
            return _command.BeginReader(statement);
        }

        public void EndReaderExecution()
        {
            _command.EndReader();
        }
    }
    
    public class Statement
    {
        private int _order = 0;
        public int Order { get { return _order; } }

        private string _text = "";
        public string Text { get { return _text; } }

        internal Statement(int order, string text)
        {
            _order = order;
            // Only uppercase "&LT;" and "&GT;" are replaced, e.g. "a &LT; b" becomes "a < b";
            // lowercase forms are not touched here.
            _text = text.Replace("&LT;", "<").Replace("&GT;", ">");
        }
    }

    class StatementBatch :List<string>
    {
        public override string ToString()
        {
            // Each statement is followed by Environment.NewLine, so "A" and "B" join as "A",
            // newline, "B", newline.
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (string statement in this)
                result.AppendLine(statement);
            return result.ToString();
        }
    }
}
