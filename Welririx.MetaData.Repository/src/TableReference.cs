/*
 * Holds one foreign key link as local and foreign fully qualified column names plus the constraint
 * id, and splits such a name into product family, table and column.
 */
using System;
using System.Linq;
using System.Text;

namespace Welririx.MetaData.Repository
{
    public class TableReference
    {
        public string Local { get; set; }

        public string Foreign { get; set; }
        public string Constraint { get; set; }

        /// <summary>
        /// Example: "Core.Sub.Order.Id" gives product family "Core.Sub", table "Order" and column
        /// "Id".
        /// </summary>
        public void GetParsed(string fullyQualifiedColumn, out string productFamily, out string table, out string column)
        {
            productFamily = ParsePath(fullyQualifiedColumn, PathLevels.ProductFamily);
            table = ParsePath(fullyQualifiedColumn, PathLevels.Table);
            column = ParsePath(fullyQualifiedColumn, PathLevels.Column);
        }
        enum PathLevels
        {
            ProductFamily,
            Table,
            Column
        }

        private string ParsePath(string path, PathLevels pathLevel)
        {
            var parts = path.Split('.');
            var returnResult = "";
            switch (pathLevel)
            {
                case PathLevels.ProductFamily:

                    var sb = new StringBuilder();
                    // Joins every part except the last two with dots; sb.Length-- drops the
                    // trailing dot, and throws ArgumentOutOfRangeException when the name has fewer
                    // than three parts because nothing was appended.
                    for (int i = 0; i <= parts.Length - 3; i++)
                    {
                        sb.Append(parts[i] + ".");

                    }
                    sb.Length--;
                    returnResult = sb.ToString();
                    break;

                case PathLevels.Table:
                    returnResult = parts[parts.Length - 2];
                    break;

                case PathLevels.Column:
                    returnResult = parts[parts.Length - 1];
                    break;

                default:
                    break;
            }

            return returnResult;
        }
    }
}
