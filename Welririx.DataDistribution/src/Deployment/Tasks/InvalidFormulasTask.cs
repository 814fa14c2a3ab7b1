/*
 * Finds event handlers whose event's product family and business object no longer match any
 * metadata table. It archives those rows into EVENTHANDLERINVALID, then logs each one and
 * deactivates it with replacement source. GetInvalidFormulasQuery supplies one filter for both the
 * read and the copy, so both select the same handlers. That filter skips keys already in the
 * invalid table, so a rerun does not archive a handler twice.
 */
namespace Welririx.DataDistribution.Deployment.Tasks
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using Welririx.Deployment.Logging;

    public class InvalidFormulasTask : DeploymentTask
    {
        public override string Name
        {
            get
            {
                return "Invalid Formulas";
            }
        }

        /// <summary>
        /// The copy must run after the read and before any update, so the archived rows keep each
        /// handler's original source rather than the replacement text.
        /// </summary>
        public override void OnInvoke()
        {
            IList<InvalidFormula> formulas;
            formulas = GetInvalidFormas();
            // When nothing matches, nothing is copied, logged or updated.
            if (formulas.Count > 0)
            {
                CopyRecordsToInvalid();

                StringBuilder builder;
                string header;

                foreach (InvalidFormula formula in formulas)
                {
                    builder = new StringBuilder();
                    // Example: Name "Calc Fee", ProductFamily "Permits" and BusinessObject "Case"
                    // give the header "Calc Fee (Permits.Case)".
                    header = string.Format("{0} ({1}.{2})", formula.Name, formula.ProductFamily, formula.BusinessObject);

                    builder.AppendLine(header);
                    builder.AppendLine();
                    builder.AppendFormat("Formula: {0}\r\n", formula.Name);
                    builder.AppendFormat("HandlerKey: {0}\r\n", formula.Id);
                    builder.AppendFormat("Location: {0}.{1}\r\n\r\n", formula.ProductFamily, formula.BusinessObject);
                    builder.AppendFormat("Source Code: \r\n{0}\r\n", formula.Source);

                    Logger.Log(Levels.Info, builder.ToString());

                    UpdateInvalidFormula(formula);
                }
            }
        }

        /// <summary>
        /// Sets ACTIVE to "N" and replaces the handler's source with a commented note followed by a
        /// success return, matching on HANDLERKEY. The command is passed to CleanUp in finally even
        /// if execution throws.
        /// </summary>
        private void UpdateInvalidFormula(InvalidFormula formula)
        {
            IDbCommand cmd = null;
            try
            {
                cmd = Welririx.DataDistribution.Common.Data.GetCommand(this.Information.DataProvider);

                cmd.CommandText = "Update CORE.EVENTHANDLER Set ACTIVE = @Active, SOURCECODE = @Source Where HANDLERKEY = @Key";

                IDictionary<string, object> parameters = new Dictionary<string, object>();

                parameters.Add("Active", "N");
                parameters.Add("Source", "''' Formula has been remove since the referencing business object no longer exists.\r\nReturn Result.Success");
                parameters.Add("Key", formula.Id);

                Welririx.DataDistribution.Common.Data.ExecuteNonQuery(this.Information.DataProvider, cmd, parameters);
            }
            finally
            {
                Welririx.DataDistribution.Common.Data.CleanUp(cmd);
            }
        }

        private void CopyRecordsToInvalid()
        {
            // The eh. prefixes keep columns unambiguous next to the joined HANSENEVENT table,
            // which shares at least EVENTKEY, PRODFAMILYNAME and BUSOBJNAME.
            string query = "Select eh.EVENTKEY, HANDLERKEY, eh.PRODFAMILYNAME, eh.BUSOBJNAME, DLLNAME, METHODNAME, SOURCECODE, HTMLCOMMENTS, EXECORDER, eh.DLLVERSION, eh.NAMESPACE, CLASSNAME, ACTIVE, EXTDLLS, eh.ADDDTTM, eh.MODDTTM, eh.ADDBY, eh.MODBY, HTMLCOMMENTS_SEARCH from core.EVENTHANDLER eh ";

            // This list must match the select list above position by position: both name the same
            // 19 columns in the same order.
            string columns = "EVENTKEY, HANDLERKEY, PRODFAMILYNAME, BUSOBJNAME, DLLNAME, METHODNAME, SOURCECODE, HTMLCOMMENTS, EXECORDER, DLLVERSION, NAMESPACE, CLASSNAME, ACTIVE, EXTDLLS, ADDDTTM, MODDTTM, ADDBY, MODBY, HTMLCOMMENTS_SEARCH ";
            // The SELECT, extended with the invalid-formula filter, is placed in parentheses as
            // the source of the INSERT.
            string sqlInsert = string.Format("INSERT INTO core.EVENTHANDLERINVALID ({0}) ({1})", columns, GetInvalidFormulasQuery(query));

            Welririx.DataDistribution.Common.Data.ExecuteNonQuery(this.Information.DataProvider, sqlInsert);
        }

        /// <summary>
        /// InvokeAllTasks runs this task only when called with the Disabled event; InvokeTask can
        /// still run it directly.
        /// </summary>
        public override DeploymentEvents Event
        {
            get
            {
                return DeploymentEvents.Disabled;
            }
        }

        private IList<InvalidFormula> GetInvalidFormas()
        {
            IList<InvalidFormula> formulas = new List<InvalidFormula>();

            IDbCommand cmd = null;
            IDataReader reader = null;

            // Reads only the location, source, display name and key needed for logging and for the
            // update.
            string initialQuery = GetInvalidFormulasQuery("Select eh.PRODFAMILYNAME, eh.BUSOBJNAME, SOURCECODE, HANDLERDISPNAME, HANDLERKEY from core.EVENTHANDLER eh ");

            try
            {
                cmd = Welririx.DataDistribution.Common.Data.GetCommand(this.Information.DataProvider, initialQuery);
                // The connection is opened explicitly, and both command and reader are handed to
                // CleanUp in finally whether or not reading throws.
                cmd.Connection.Open();

                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    InvalidFormula formula = new InvalidFormula
                    {
                        Id = Welririx.DataDistribution.Common.Data.GetInteger(reader["HANDLERKEY"]),
                        Name = reader["HANDLERDISPNAME"].ToString(),
                        Source = reader["SOURCECODE"].ToString(),
                        BusinessObject = reader["BUSOBJNAME"].ToString(),
                        ProductFamily = reader["PRODFAMILYNAME"].ToString()
                    };

                    formulas.Add(formula);
                }
            }
            finally
            {
                Welririx.DataDistribution.Common.Data.CleanUp(cmd, reader);
            }

            return formulas;
        }

        /// <summary>
        /// Appends the join to HANSENEVENT and the filter. The filter keeps rows with EVENTKEY
        /// above 1 whose handler is not already archived and whose "family.busobj" string appears
        /// among no "pf.name.tbl.commonid" strings for families keyed above 1. Example: an event on
        /// Permits/Case is kept unless family Permits has a table with commonid Case.
        /// </summary>
        private string GetInvalidFormulasQuery(string initialQueryInfo)
        {
            string newQuery = "";

            if (this.Information.DataProvider.Platform == Welririx.Deployment.Database.Platforms.Oracle)
            {
                // Oracle concatenates with ||. Replace removes the verbatim string's line breaks,
                // and the leading space on each continuation line keeps tokens separated once the
                // lines are joined.
                newQuery = initialQueryInfo +
@"
Inner join core.HANSENEVENT eventInfo on eventInfo.EVENTKEY = eh.EVENTKEY
 Where eventInfo.EVENTKEY > 1 AND eh.HANDLERKEY Not In (Select HandlerKey From Core.EVENTHANDLERINVALID) AND (eventInfo.PRODFAMILYNAME || '.' || eventInfo.BUSOBJNAME) Not In
 (Select pf.name || '.' || tbl.commonid as CompareTo From Metadata.DBTABLE tbl
   Inner Join Metadata.PRODUCTFAMILY pf on pf.PRODFAMILYKEY = tbl.PRODFAMILYKEY Where tbl.PRODFAMILYKEY > 1)".Replace(@"
", "");
            }
            else
            {
                // SQL Server concatenates with +, and its line breaks are left in the statement.
                newQuery = initialQueryInfo +
@"
Inner join core.HANSENEVENT eventInfo on eventInfo.EVENTKEY = eh.EVENTKEY
 Where eventInfo.EVENTKEY > 1 AND eh.HANDLERKEY Not In (Select HandlerKey From Core.EVENTHANDLERINVALID) AND (eventInfo.PRODFAMILYNAME + '.' + eventInfo.BUSOBJNAME) Not In
 (Select pf.name + '.' + tbl.commonid as CompareTo From Metadata.DBTABLE tbl
   Inner Join Metadata.PRODUCTFAMILY pf on pf.PRODFAMILYKEY = tbl.PRODFAMILYKEY Where tbl.PRODFAMILYKEY > 1)";
            }

            return newQuery;
        }

        /// <summary>
        /// One handler row; Id comes from HANDLERKEY and keys the UPDATE.
        /// </summary>
        private struct InvalidFormula
        {
            public string ProductFamily
            {
                get;
                set;
            }

            public string BusinessObject
            {
                get;
                set;
            }

            public string Source
            {
                get;
                set;
            }

            public string Name
            {
                get;
                set;
            }

            public int Id
            {
                get;
                set;
            }
        }
    }
}
