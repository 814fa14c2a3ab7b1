/*
 * Formats a column default for SQL Server, returning an empty string when the default is empty.
 */
using System;

namespace Welririx.DataDistribution.Normalization.DatabaseSpecific {
    internal class SqlServerNormalization : NormalizationBase {
        internal override string FormatDefaultValue(string value, string type) {
            string formattedDefault = "";
            type = type.ToLower();

            if (value != "") {
                formattedDefault = value;

                if (formattedDefault.ToUpper() == "GETDATE()") {
                    formattedDefault = "getdate()";
                }

                if (type != "varchar") {
                    // A non-varchar default that starts with a digit, or with - and then a digit,
                    // gets an extra pair of parentheses. So int -1 becomes "((-1))", while
                    // getdate() in any case becomes "(getdate())".
                    if (char.IsNumber(formattedDefault, 0) || (formattedDefault.StartsWith("-") && char.IsNumber(formattedDefault, 1))) {
                        formattedDefault = "(" + formattedDefault  + ")";
                    }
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
