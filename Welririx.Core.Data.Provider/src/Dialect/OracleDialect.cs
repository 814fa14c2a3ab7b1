using System;
using System.Data;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Data.Provider;
using Welririx.Core.Data.Provider.Dialect;
using Welririx.Core.Data.Provider.Dialect.Function;

namespace Welririx.Core.Data.Provider.Dialect
{
    /// <summary>
    /// A SQL dialect for Oracle database engine.
    /// </summary>
    public class OracleDialect : Dialect
    {
        /// <summary>
        /// Gets the value qualifier for Oracle engine.
        /// </summary>
        public override Dialect.ValueQualifiers ValueQualifier
        {
            get { return ValueQualifiers.Apostrophe; }
        }

        /// <summary>
        /// Gets the parameter prefix string for Oracle engine.
        /// </summary>
        public override char? ParameterPrefix
        {
            get { return ':'; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OracleDialect"/> class.
        /// </summary>
        public OracleDialect()
        {
            RegisterFunction("nvl", new StandardSqlFunction("nvl", 2, 2));
            RegisterFunction("currentdate", new StandardSqlFunction("sysdate", 0, 0, false));
            RegisterFunction("concat", new VariableArgsSqlFunction("(", "||", ")"));
            RegisterFunction("daysadd", new SqlTemplateSqlFunction("{0}{1}"));
            RegisterFunction("monthsadd", new StandardSqlFunction("add_months", 2, 2));
            RegisterFunction("datepart", new SqlTemplateSqlFunction("extract({0} from {1})"));
        }

        /// <summary>
        /// Indicates if the supplied parameter name is prefixed.
        /// </summary>
        /// <param name="name">The name of the parameter to check.</param>
        /// <returns><c>true</c> if the parameter is already prefixed; <c>false</c> otherwise.</returns>
        public override bool IsParameterPrefixed(string name)
        {
            // Names that begin with "@" count as already prefixed, as well as names that carry the
            // ':' prefix checked by the base. So a name in another engine's style is not given a
            // second prefix.
            return name.StartsWith("@", StringComparison.Ordinal) || base.IsParameterPrefixed(name);
        }

        /// <summary>
        /// Renders the Oracle's NULL function.
        /// </summary>
        /// <returns>The Oracle's NULL function.</returns>
        public override string RenderNullFunction()
        {
            return "NVL";
        }

        /// <summary>
        /// Renders the date addition function for Oracle.
        /// </summary>
        /// <param name="column">The column or value to add a date value to.</param>
        /// <param name="dateValue">The date interval value to add to.</param>
        /// <param name="dateType">The date interval type.</param>
        /// <returns>A SQL string containing the rendered date calculation.</returns>
        /// <exception cref="System.ArgumentNullException">The value for any parameter is <c>null</c>.</exception>
        /// <exception cref="System.NotSupportedException">The <see cref="DateType"/> is unknown to the implementation.</exception>
        public override string RenderDateAddFunction(string column, object dateValue, DateType dateType)
        {
            if (String.IsNullOrEmpty(column))
            {
                throw new ArgumentNullException("column");
            }
            if (dateValue == null)
            {
                throw new ArgumentNullException("dateValue");
            }
            return ProcessDateAddFunction(column, dateValue.ToString(), dateType);
        }

        /// <summary>
        /// Renders the date extraction function for Oracle.
        /// </summary>
        /// <param name="column">The column or value to extract a datetime value from.</param>
        /// <param name="dateType">The date interval type to extract.</param>
        /// <returns>A SQL string contianing the rendered date calculation.</returns>
        /// <exception cref="System.ArgumentNullException">The value for any parameter is <c>null</c>.</exception>
        /// <exception cref="System.NotSupportedException">The <see cref="DateType"/> is unknown to the implementation.</exception>
        public override string RenderDatePartFunction(string column, DateType dateType)
        {
            if (String.IsNullOrEmpty(column))
            {
                throw new ArgumentNullException("column");
            }
            return ProcessDatePartFunction(column, dateType);
        }

        /// <summary>
        /// Renders a literal or column null test function.
        /// </summary>
        /// <param name="column">The column or value to test.</param>
        /// <param name="value">The value to replace if the column is <c>null</c>.</param>
        /// <returns>A SQL string containing the rendered NULL test expression.</returns>
        /// <exception cref="System.ArgumentNullException">The value of <see cref="column"/>, <see cref="value"/>, or both parameters, is <c>null</c>.</exception>
        public override string RenderNullExpression(string column, object value)
        {
            // value.ToString() throws NullReferenceException when value is null, and that happens
            // before any argument check inside nvl.
            return Functions["nvl"].Render(this, new[] { column, value.ToString() });
        }

        /// <summary>
        /// Renders the <see cref="column" /> SQL expression after applying a transform to the upper case value, of <see cref="value" />
        /// when <see cref="isLiteral" /> is <c>true</c>, otherwise <see cref="value" /> is applied as a column, using the given <see cref="ComparisonOperator" />.
        /// </summary>
        /// <param name="column">The left hand side of the expression to apply <see cref="value" /> with.</param>
        /// <param name="operator">The binary operator to apply to expression.</param>
        /// <param name="value">The right hand value of the expression to apply to <see cref="column" />.</param>
        /// <param name="isLiteral">Flag that indicates if <see cref="value" /> is a literal value or a column name.</param>
        /// <returns>
        /// A SQL expression containing <see cref="column" />, <see cref="operator" />, and, <see cref="value" />.
        /// </returns>
        /// <exception cref="System.ArgumentNullException"><see cref="value" /> is <c>null</c>.</exception>
        public override string RenderUpperExpression(string column, ComparisonOperator @operator, object value, bool isLiteral)
        {
            // A null value and an empty string are rejected in the same way, because an empty
            // right-hand side would leave the comparison without an operand.
            if (value == null || value.ToString() == String.Empty)
            {
                throw new ArgumentNullException("value");
            }
            var valueValue = value.ToString();
            string valueString;
            // Literals and parameter placeholders are wrapped in upper(), because their values are
            // only known when the statement runs. A column name is wrapped as well, so its
            // values are upper-cased when the statement runs.
            if (isLiteral || ContainsParameter(valueValue))
            {
                valueString = RenderUpperFunction(valueValue);
            }
            else
            {
                // Both sides must be in the same case, since the column side is always wrapped in
                // upper(). For example, the column abc is wrapped in upper() too.
                valueString = RenderUpperFunction(valueValue);
            }
            return JoinStrings(new[]
            {
                RenderUpperFunction(column), " ", @operator.ToComparisonOperatorValue(), " ",
                valueString
            });
        }

        /// <summary>
        /// Renders the <see cref="column" /> SQL expression, uppercased, using the given <see cref="ArrayComparisonOperator" />, and the given <see cref="values" />.
        /// </summary>
        /// <param name="column">The left hand side of the expression to apply <see cref="values" /> with.</param>
        /// <param name="operator">The binary operator to apply between each <see cref="values" />.</param>
        /// <param name="values">The right hand sequence of values to apply to <see cref="column" />.</param>
        /// <returns>
        /// A SQL expression containing <see cref="column" />, <see cref="operator" />, and, each string in <see cref="values" />, formatted as part of a sequence.
        /// </returns>
        /// <exception cref="System.ArgumentNullException"><see cref="values" /> is <c>null</c> -or- <see cref="column" /> is <c>null</c> or whitespace.</exception>
        public override string RenderUpperExpression(string column, ArrayComparisonOperator @operator,
            System.Collections.Generic.IEnumerable<object> values)
        {
            // Each value is trimmed before it is upper-cased. A null element becomes null, and
            // String.Join renders null as an empty string, which leaves an empty slot in the list.
            var strings = values.Select(x =>
            {
                if (x == null)
                {
                    return null;
                }
                var valueValue = x.ToString().Trim();
                if (ContainsParameter(valueValue))
                {
                    return RenderUpperFunction(valueValue);
                }
                return valueValue.ToUpper();
            }).ToArray();
            return JoinStrings(new[]
            {RenderUpperFunction(column), " ", @operator.ToArrayComparisonOperatorValue(), " (", String.Join(",", strings), ")"});
        }

        /// <summary>
        /// Gets a value indicating if the current dialect requires an identity insert option to allow assignment of values to the
        /// identity column.
        /// </summary>
        public override bool RequiresIdentityInsert
        {
            // Identity values come from a sequence named after the table and are placed into the
            // insert explicitly. The database does not assign them by itself.
            get { return true; }
        }

        /// <summary>
        /// Renders the next identity insert value expression.
        /// </summary>
        /// <param name="schema">The schema name of the target table.</param>
        /// <param name="table">The table name of the target table.</param>
        /// <returns>The next value expression for identity insertions.</returns>
        public override string RenderIdentityNextValueExpression(string schema, string table)
        {
            // This renders, for example, HR.ZEQ_ORDERS.NEXTVAL for schema HR and table ORDERS. The
            // sequence name depends on that naming convention.
            return JoinStrings(new[] {GetSequenceName(schema, table), ".", "NEXTVAL"});
        }

        /// <summary>
        /// Renders the current identity insert value expression.
        /// </summary>
        /// <param name="schema">The schema name of the target table.</param>
        /// <param name="table">The table name of the target table.</param>
        /// <returns>The current value expression for identity insertions.</returns>
        public override string RenderIdentityCurrentValueExpression(string schema, string table)
        {
            // CURRVAL is only readable in a session that has already called NEXTVAL on the same
            // sequence.
            return JoinStrings(new[] {GetSequenceName(schema, table), ".", "CURRVAL"});
        }

        /// <summary>
        /// Gets the SQL string for querying the name and version of the server database system.
        /// </summary>
        /// <returns>The SQL string for retrieving the name and version of the database system.</returns>
        /// <remarks>The name and version are concatenated in one string.</remarks>
        public override string GetServerVersionSql()
        {
            // The banner is lower-cased so the LIKE 'oracle%' filter matches whatever case the
            // banner text uses.
            return @"SELECT LOWER(BANNER) FROM V$VERSION WHERE LOWER(BANNER) LIKE 'oracle%'";
        }

        /// <summary>
        /// Gets the SQL string for querying if a column exists for a particular table.
        /// </summary>
        /// <param name="schema">The schema name to query.</param>
        /// <param name="table">The table name to query.</param>
        /// <param name="column">The column name to query.</param>
        /// <returns>The SQL string for querying if a column exists for a particular table.</returns>
        public override string GetColumnExistsSql(string schema, string table, string column)
        {
            // Owner, table and column names are compared through upper() on both sides, so lookups
            // ignore case. Single quotes are doubled so the names stay inside their string
            // literals.
            return string.Format(
                "SELECT COUNT(*) FROM all_tab_columns WHERE upper(owner) = upper('{0}') AND upper(table_name) = upper('{1}') AND upper(column_name) = upper('{2}')",
                EscapeLiteral(schema), EscapeLiteral(table), EscapeLiteral(column));
        }

        /// <summary>
        /// Gets the SQL string for querying if a table exists in the database.
        /// </summary>
        /// <param name="schema">The schema name to query.</param>
        /// <param name="table">The table name to query.</param>
        /// <returns>The SQL string for querying if a table exists in the database.</returns>
        public override string GetTableExistsSql(string schema, string table)
        {
            return string.Format(
                "SELECT COUNT(*) FROM all_tables WHERE upper(owner) = upper('{0}') AND upper(table_name) = upper('{1}')",
                EscapeLiteral(schema), EscapeLiteral(table));
        }

        /// <summary>
        /// Gets the SQL string for querying if a view exist in the database.
        /// </summary>
        /// <param name="owner">The owner name to query.</param>
        /// <param name="view">The view name to query.</param>
        /// <returns>The SQL string for querying if a view exists in the database.</returns>
        public override string GetViewExistsSql(string owner, string view)
        {
            return string.Format(
                "SELECT COUNT(*) FROM all_views WHERE upper(owner) = upper('{0}') AND upper(view_name) = upper('{1}')", EscapeLiteral(owner),
                EscapeLiteral(view));
        }

        /// <summary>
        /// Gets the SQL string for querying the column names in a table.
        /// </summary>
        /// <param name="schema">The schema name to query.</param>
        /// <param name="table">The table name to query.</param>
        /// <returns>The SQL string for querying the names of all columns in the table.</returns>
        public override string GetColumnListSql(string schema, string table)
        {
            return string.Format(
                "SELECT column_name FROM all_tab_columns WHERE upper(owner) = upper('{0}') AND upper(table_name) = upper('{1}')",
                EscapeLiteral(schema), EscapeLiteral(table));
        }

        /// <summary>
        /// Gets the SQL string for querying the table names in a schema.
        /// </summary>
        /// <param name="schema">The schema name to query.</param>
        /// <returns>The SQL string for querying the table names in a schema.</returns>
        public override string GetTableListSql(string schema)
        {
            return string.Format("SELECT table_name FROM all_tables WHERE upper(owner) = upper('{0}')", EscapeLiteral(schema));
        }

        /// <summary>
        /// Gets the SQL string for querying the view names in a schema.
        /// </summary>
        /// <param name="schema">The schema name to query.</param>
        /// <returns>The SQL string for querying the view names in a schema.</returns>
        public override string GetViewListSql(string schema)
        {
            return string.Format("SELECT view_name FROM all_views WHERE upper(owner) = upper('{0}')", EscapeLiteral(schema));
        }

        private string ProcessDateAddFunction(string column, string dateValue, DateType dateType)
        {
            switch (dateType)
            {
                case DateType.Days:
                    {
                        // Days are added by plain date arithmetic, so the value needs an explicit
                        // sign: a dateValue of "5" becomes "+5" and renders as "col+5", while "-3"
                        // stays "col-3". Without a sign the column and the number would just run
                        // together.
                        dateValue = !dateValue.StartsWith("+") && !dateValue.StartsWith("-")
                        ? "+" + dateValue
                        : dateValue;
                        // The "daysadd" template is "{0}{1}", so the column and the signed value
                        // are concatenated with no operator in between. The sign added above
                        // supplies that operator.
                        return Functions["daysadd"].Render(this, new[] { column, dateValue });
                    }
                case DateType.Months:
                    {
                        return Functions["monthsadd"].Render(this, new[] { column, dateValue });
                    }
                case DateType.Years:
                    {
                        // Oracle only has a month-adding function, so years become months. The
                        // value is wrapped in parentheses so an expression keeps its meaning:
                        // "n+1" renders as add_months(col, (n+1)*12), not n+1*12.
                        return Functions["monthsadd"].Render(this, new[] { column, "(" + dateValue + ")*12" });
                    }
                default:
                    {
                        // Only days, months and years are handled. Any other DateType fails here
                        // instead of rendering SQL that the database would reject.
                        throw new NotSupportedException("The DateType value of '" + dateType + "' is not supported");
                    }
            }
        }

        private string ProcessDatePartFunction(string column, DateType dateType)
        {
            switch (dateType)
            {
                case DateType.Days:
                    {
                        return Functions["datepart"].Render(this, new[] { "day", column });
                    }
                case DateType.Months:
                    {
                        return Functions["datepart"].Render(this, new[] { "month", column });
                    }
                case DateType.Years:
                    {
                        return Functions["datepart"].Render(this, new[] { "year", column });
                    }
                default:
                    {
                        throw new NotSupportedException("The DateType value of '" + dateType + "' is not supported");
                    }
            }
        }

        private static string GetSequenceName(string schema, string table)
        {
            // Every identity sequence uses the ZEQ_ prefix. The database objects must be created
            // with the same naming.
            return GetSequenceName(schema, table, "ZEQ_");
        }

        private static string GetSequenceName(string schema, string table, string sequencePrefix)
        {
            // No qualifier wrapping is applied here, so the schema and table are used exactly as
            // passed.
            return JoinStrings(new[] {schema, ".", sequencePrefix, table});
        }

        /// <summary>
        /// Doubles the apostrophes of a value placed inside a SQL string literal.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns>The escaped value, or <c>null</c> when <paramref name="value"/> is <c>null</c>.</returns>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
