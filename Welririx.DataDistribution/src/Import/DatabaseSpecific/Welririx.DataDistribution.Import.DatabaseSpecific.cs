/*
 * Builds SQL text for Oracle and SQL Server. It produces queries for the largest key in two
 * ranges, statements that reset a table's identity counter, and quoted identifiers. Each platform
 * class quotes owner, table and column names through its own Escape.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.Import.DatabaseSpecific
{
    internal class OracleQueries : Queries
    {
        internal override string GetMaxWelririxKey(string owner, string table, string idColumn)
        {
            // Only keys strictly between 1 and 1000000 count, so 1 and 1000000 are excluded;
            // 1000000 belongs to GetMaxAgencyKey.
            return string.Format("SELECT MAX({0}) FROM {1}.{2} WHERE {0} < 1000000 AND {0} > 1", Escape(idColumn), Escape(owner), Escape(table));
        }

        internal override string GetMaxAgencyKey(string owner, string table, string idColumn)
        {
            return string.Format("SELECT MAX({0}) FROM {1}.{2} WHERE {0} >= 1000000", Escape(idColumn), Escape(owner), Escape(table));
        }

        internal override string[] SynchronizeIdentity(string owner, string table, int currentIdentity)
        {
            var statements   = new List<string>();
            // The owner is quoted, but the prefixed table name is used as given.
            var sequenceName = string.Format("{0}.{1}", Escape(owner), "ZEQ_" + table);
            statements.Add(string.Format("DROP SEQUENCE {0}", sequenceName));
            // With currentIdentity 41 the sequence starts at 42. The drop must come first because
            // the same name is reused.
            statements.Add(string.Format("CREATE SEQUENCE {0} INCREMENT BY 1 START WITH {1}", sequenceName, currentIdentity + 1));
            return statements.ToArray();
        }

        internal override string Escape(string item)
        {
            // Embedded double quotes are doubled; null yields an empty quoted name.
            return "\"" + (item ?? "").Replace("\"", "\"\"") + "\"";
        }
    }

    internal class SqlServerQueries : Queries
    {
        internal override string GetMaxWelririxKey(string owner, string table, string idColumn)
        {
            return string.Format("SELECT MAX({0}) FROM {1}.{2} WHERE {0} < 1000000 AND {0} > 1", Escape(idColumn), Escape(owner), Escape(table));
        }

        internal override string GetMaxAgencyKey(string owner, string table, string idColumn)
        {
            return string.Format("SELECT MAX({0}) FROM {1}.{2} WHERE {0} >= 1000000", Escape(idColumn), Escape(owner), Escape(table));
        }

        internal override string[] SynchronizeIdentity(string owner, string table, int currentIdentity)
        {
            // The name is passed as a string literal, so single quotes are doubled rather than
            // bracketed.
            return new[] {"DBCC CHECKIDENT ('" + (owner + "." + table).Replace("'", "''") + "', RESEED, " + currentIdentity + ")"};
        }

        internal override string Escape(string item)
        {
            // Closing brackets are doubled, so a]b becomes [a]]b].
            return "[" + (item ?? "").Replace("]", "]]") + "]";
        }
    }
}
