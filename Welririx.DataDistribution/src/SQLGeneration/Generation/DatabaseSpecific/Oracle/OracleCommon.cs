/*
 * Turns the column model into Oracle SQL text. It maps each column type to an Oracle type name,
 * upper-cases identifiers and wraps them in double quotes, picks a default for columns that have
 * none, and renders values as Oracle literals. GetValue relies on the two private helpers and runs
 * quote doubling before line-break splicing. GetColumnDefaultValue can embed the generation-time
 * clock for non-nullable timestamps. The class keeps no state, so each call depends only on the
 * column and value passed in.
 */
using System;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.Oracle
{
    /// <summary>
    /// Mehtods and properties that are common, but are better served as an abstracy class for easy addon implementation later.
    /// </summary>
    internal class OracleCommon : ICommon
    {
        /// <summary>
        /// Gets the column definition.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        public string GetColumnDefinition(Column column)
        {
            // Types not matched by any case, such as Boolean, leave the definition empty.
            string definition = "";
            switch (column.Type)
            {
                case Column.Types.Varchar:
                    // Length goes in as given, so a length of 50 yields nvarchar2(50).
                    definition = "nvarchar2(" + column.Length.ToString() + ")";
                    break;

                case Column.Types.LongVarChar:
                    // Length is ignored here, since nclob takes no size.
                    definition = "nclob";
                    break;

                case Column.Types.LongVarCharSrch:
                    definition = "nvarchar2(" + column.Length.ToString() + ")";
                    break;

                case Column.Types.Integer:
                    // Integer, Long, Short and Currency all map to number with no precision or
                    // scale.
                    definition = "number";
                    break;

                case Column.Types.Long:
                    definition = "number";
                    break;

                case Column.Types.Short:
                    definition = "number";
                    break;

                case Column.Types.Float8:
                    // A positive length becomes the precision, so 53 gives float(53); zero or less
                    // gives plain float.
                    definition = "float" + (column.Length > 0 ? "(" + column.Length + ")" : "");
                    break;

                case Column.Types.Currency:
                    definition = "number";
                    break;

                case Column.Types.Decimal:
                    // Precision 10 and scale 2 give number(10,2).
                    definition = "number(" + column.DataPrecision.ToString() + "," + column.DataScale.ToString() + ")";
                    break;

                case Column.Types.Timestamp:
                    // Oracle date stores time down to the second, which matches the TO_DATE masks
                    // used below.
                    definition = "date";
                    break;
            }

            return definition;
        }

        /// <summary>
        /// Escapes the specified STR.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public string Escape(string item)
        {
            // Upper-cases before quoting because quoted Oracle identifiers are case-sensitive;
            // orders becomes "ORDERS", which matches a name created unquoted.
            return "\"" + item.ToUpper() + "\"";
        }

        /// <summary>
        /// Formats the column default.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        public string GetColumnDefaultValue(Column column)
        {
            string defaultValue = column.DefaultValue;
            // A non-empty default, including the text null, is returned untouched; only an empty
            // one is filled in by type.
            if (defaultValue == "")
            {
                switch (column.Type)
                {
                    case Column.Types.Currency:
                        defaultValue = "1";
                        break;

                    case Column.Types.Decimal:
                        if (column.IsNullable)
                        {
                            defaultValue = "null";
                        }
                        else
                        {
                            defaultValue = "0";
                        }
                        break;

                    case Column.Types.Integer:
                    case Column.Types.Long:
                    case Column.Types.Float8:
                    case Column.Types.Short:
                        defaultValue = "1";
                        break;

                    case Column.Types.Varchar:
                        // The value is already a quoted literal holding one space, ready to follow
                        // DEFAULT.
                        defaultValue = "' '";
                        break;

                    case Column.Types.LongVarChar:
                        defaultValue = "' '";
                        break;

                    case Column.Types.LongVarCharSrch:
                        defaultValue = "' '";
                        break;

                    case Column.Types.Timestamp:
                        if (!column.IsNullable)
                        {
                            // Inside this branch defaultValue is always empty, so the current
                            // time is used.
                            if (defaultValue == "" || defaultValue.ToLower() == "null")
                            {
                                // The clock is read at generation time, so the default is the
                                // moment the script was built, not when it runs; the format string
                                // lines up with the YYYY-MM-DD HH24:MI:SS mask.
                                defaultValue = "TO_DATE('" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')";
                            }
                            else
                            {
                                defaultValue = "TO_DATE('" + defaultValue + "', 'YYYY-MM-DD HH24:MI:SS')";
                            }
                        }
                        else
                        {
                            defaultValue = "null";
                        }
                        break;
                }
                // Because this runs after the switch, it overrides any type-based choice: a
                // nullable enumeration column gets null whatever its type.
                if (column.IsNullable && column.IsEnumerationColumn)
                {
                    defaultValue = "null";
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        /// <param name="forceType">The force type.</param>
        /// <returns></returns>
        public string GetValue(Column column, string value, bool forceType)
        {
            // Both the empty string and the text null render as the SQL keyword null.
            if (value != "" && value != "null")
            {
                // Scripts with '(..)' values are already formatted and should not be altered.
                if (!value.StartsWith("(") || forceType == true)
                {
                    // Quotes are doubled before the line-break splicing below, so the quotes that
                    // splicing inserts stay single and still close and reopen the literal.
                    value = EscapeSingleQuotes(value);
                    switch (column.Type)
                    {
                        // These types, and any type not listed such as Integer, Long or Float8,
                        // come out unquoted after quote escaping.
                        case Column.Types.Decimal:
                        case Column.Types.Currency:
                        case Column.Types.Short:
                            break;

                        case Column.Types.Varchar:
                        case Column.Types.Boolean:
                        case Column.Types.LongVarChar:
                        case Column.Types.LongVarCharSrch:
                            // Boolean values are quoted like text, so true becomes 'true'.
                            value = "'" + EscapeLineFeedCarriageReturn(value) + "'";
                            break;

                        case Column.Types.Timestamp:
                            // The value must already be in the yyyy-MM-dd HH:mm:ss form; it is not
                            // parsed or checked here.
                            value = "TO_DATE('" + value + "', 'YYYY-MM-DD HH24:MI:SS')";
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
        /// Escape following characters: '\r', '\n" with there Ascii equivalents
        /// </summary>
        /// <param name="value">Input string</param>
        /// <returns>Formatted string</returns>
        private string EscapeLineFeedCarriageReturn(string value)
        {
            string formattedValue = value;

            if (formattedValue.IndexOf("\n") > -1)
            {
                // For a\nb this gives a'||chr(10)||'b, which the caller wraps as
                // 'a'||chr(10)||'b', an Oracle concatenation of three parts.
                formattedValue = formattedValue.Replace("\n", "'||chr(10)||'");
            }

            if (formattedValue.IndexOf("\r") > -1)
            {
                formattedValue = formattedValue.Replace("\r", "'||chr(13)||'");
            }

            return formattedValue;
        }

        /// <summary>
        /// Escape Single quotes (If value has two escaped quotes then they are unescaped first)
        /// </summary>
        /// <param name="value">Input string</param>
        /// <returns>Formatted string</returns>
        private string EscapeSingleQuotes(string value)
        {
            string formattedValue = value;

            // Collapsing runs first keeps already-escaped input from being doubled twice: O''Brien
            // becomes O'Brien and then O''Brien again, and a run of four quotes ends as two.
            while (formattedValue.IndexOf("''") > -1)
            {
                formattedValue = formattedValue.Replace("''", "'");
            }

            formattedValue = formattedValue.Replace("'", "''");

            return formattedValue;
        }
    }
}
