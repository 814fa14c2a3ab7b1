/*
 * Translates the SQL object model's Column into SQL Server text: GetColumnDefinition gives the
 * column type, GetColumnDefaultValue the default expression, GetValue a literal to embed in a
 * statement, and Escape a bracketed upper-case identifier. The methods keep no state and can be
 * called in any order. GetValue relies on the private EscapeSingleQuotes to double quotes before
 * it wraps text in quotes. A type that a switch does not list is left as it came in: an empty type
 * definition, an empty default, or the unquoted value.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.SqlServer
{
    #region Using Directives
    #endregion

    ///<summary>
    ///     A collection of methods that are common functionality to classes interacting with a SqlServer database
    ///</summary>
    internal class SqlServerCommon : ICommon
    {
        ///<summary>
        ///     Get typed datatype for the value from the passed in column
        ///</summary>
        public string GetColumnDefinition(Column column)
        {
            // Stays empty for types the switch does not list, such as Boolean, so callers get an
            // empty type string for them.
            string columnDef = "";

            switch (column.Type)
            {
                case Column.Types.Varchar:
                    // Length goes straight into the size, so a length of 50 gives nvarchar(50).
                    columnDef = "nvarchar(" + column.Length.ToString() + ")";
                    break;
                case Column.Types.LongVarChar:
                    columnDef = "nvarchar(MAX)";
                    break;
                case Column.Types.LongVarCharSrch:
                    // Unlike LongVarChar, which is always nvarchar(MAX), this type keeps the
                    // column's own length.
                    columnDef = "nvarchar(" + column.Length.ToString() + ")";
                    break;
                case Column.Types.Integer:
                    columnDef = "int";
                    break;
                case Column.Types.Long:
                    columnDef = "bigint";
                    break;
                case Column.Types.Short:
                    columnDef = "smallint";
                    break;
                case Column.Types.Float8:
                    // The size is optional: Length 53 gives float(53), while Length 0 gives plain
                    // float.
                    columnDef = "float" + (column.Length > 0 ? "(" + column.Length.ToString() + ")" : "");
                    break;
                case Column.Types.Currency:
                    columnDef = "money";
                    break;
                case Column.Types.Decimal:
                    // Precision 10 and scale 2 give decimal(10,2).
                    columnDef = "decimal(" + column.DataPrecision.ToString() + "," + column.DataScale.ToString() + ")";
                    break;
                case Column.Types.Timestamp:
                    columnDef = "datetime";
                    break;
            }

            return columnDef;
        }

        public string Escape(string item)
        {
            // Upper-cases the name before bracketing it, so myTable becomes [MYTABLE].
            return "[" + item.ToUpper() + "]";
        }

        public string GetColumnDefaultValue(Column column)
        {
            string defaultVal = column.DefaultValue;

            // Only an empty DefaultValue is replaced; any other value is returned as it was set on
            // the column.
            if (defaultVal == "")
            {
                switch (column.Type)
                {
                    case Column.Types.Decimal:
                        // Nullable decimals default to null and required ones to 0.
                        if (column.IsNullable)
                        {
                            defaultVal = "null";
                        }
                        else
                        {
                            defaultVal = "0";
                        }
                        break;
                    case Column.Types.Integer:
                    case Column.Types.Long:
                    case Column.Types.Float8:
                    case Column.Types.Currency:
                    case Column.Types.Short:
                        // These numeric types all share the default 1, unlike Decimal.
                        defaultVal = "1";
                        break;
                    case Column.Types.Varchar:
                        defaultVal = "' '";
                        break;
                    case Column.Types.LongVarChar:
                        defaultVal = "' '";
                        break;
                    case Column.Types.LongVarCharSrch:
                        defaultVal = "' '";
                        break;
                    case Column.Types.Timestamp:
                        if (column.IsNullable == false)
                        {
                            // This branch runs only when defaultVal is "", so the current time
                            // is used as the default.
                            if (defaultVal == "" || defaultVal.ToLower() == "null")
                            {
                                defaultVal = "CONVERT(datetime, '" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") +
                                             "', 120)";
                            }
                            else
                            {
                                defaultVal = "CONVERT(datetime, '" + defaultVal + "', 120)";
                            }
                        }
                        else
                        {
                            defaultVal = "null";
                        }
                        break;
                }

                // Runs after the switch, so a nullable enumeration column gets null even where the
                // switch set a type default such as ' ' or 1.
                if (column.IsNullable && column.IsEnumerationColumn)
                {
                    defaultVal = "null";
                }
            }

            return defaultVal;
        }

        public string GetValue(Column column, string value, bool forceType)
        {
            // An empty string and the text null both turn into the SQL keyword null.
            if (value != "" && value != "null")
            {
                // A value starting with ( is kept as an expression and returned unchanged;
                // forceType overrides this and formats it like a literal.
                if ((!value.StartsWith("(") && value != "") || forceType)
                {
                    // Escaping runs for every type before any quotes are added, so O'Brien on a
                    // Varchar column becomes 'O''Brien'.
                    value = EscapeSingleQuotes(value);

                    switch (column.Type)
                    {
                        // Decimal, Currency and Short pass through unquoted, and so do types not
                        // listed at all, such as Integer.
                        case Column.Types.Decimal:
                            break;
                        case Column.Types.Currency:
                            break;
                        case Column.Types.Short:
                            break;
                        case Column.Types.Varchar:
                        case Column.Types.Boolean:
                            value = "'" + value + "'";
                            break;
                        case Column.Types.LongVarChar:
                            value = "'" + value + "'";
                            break;
                        case Column.Types.LongVarCharSrch:
                            value = "'" + value + "'";
                            break;
                        case Column.Types.Timestamp:
                            // Style 120 of CONVERT reads the text as yyyy-mm-dd hh:mi:ss, the same
                            // form GetColumnDefaultValue writes.
                            value = "CONVERT(datetime, '" + value + "', 120)";
                            break;
                    }
                }
            }
            else
            {
                value = "null";
            }
            return value;
        }

        /// <summary>
        /// Collapses doubled quotes to single ones, repeating until none remain, then doubles each
        /// quote, so text that is already escaped is not escaped twice: it''s and it's both become
        /// it''s, and four quotes in a row end up as two.
        /// </summary>
        private string EscapeSingleQuotes(string value)
        {
            string ret = value;

            while (ret.IndexOf("''") > -1)
            {
                ret = ret.Replace("''", "'");
            }

            ret = ret.Replace("'", "''");

            return ret;
        }
    }
}
