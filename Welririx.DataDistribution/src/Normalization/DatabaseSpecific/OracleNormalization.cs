/*
 * Formats a column default for Oracle.
 */
using System;

namespace Welririx.DataDistribution.Normalization.DatabaseSpecific {
    internal class OracleNormalization : NormalizationBase {
        internal override string FormatDefaultValue(string value, string type) {
            string formattedDefault = value;
            type = type.ToLower();

            // An empty default returns "". Otherwise getdate() in any case becomes SYSDATE, an
            // unquoted varchar is quoted, and the result is wrapped in parentheses: varchar abc
            // gives "('abc')", and getdate() gives "(SYSDATE)".
            if (formattedDefault != "") {
                if (formattedDefault.ToLower() == "getdate()") {
                    formattedDefault = "SYSDATE";
                }

                //Must Wrap varchar with single quotes
                if (type == "varchar" && !formattedDefault.StartsWith("'")) {
                    formattedDefault = "'" + formattedDefault + "'";
                }

                formattedDefault = "(" + formattedDefault + ")";
            }

            return formattedDefault;
        }

    }
}
