/*
 * Looks up platform-specific custom create statements for an SQL object. GetCustomizableParent
 * picks the object itself when it implements ISQLHasCustomCreateStatements, or else the Command of
 * an SQLAlterTable when that does; otherwise it picks nothing. InternalGet prefers OverridesCache
 * entries, keyed by OverrideType and Id, over the object's own CustomCreateStatements dictionary.
 * Get returns an empty array when nothing is found, and Exist is true only when at least one
 * statement is not blank.
 */
using System.Linq;
using Welririx.Deployment.Database;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using ISQL = Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.ISQLHasCustomCreateStatements;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific
{
    public static class CustomCreateStatementsGeneration
    {
        public static bool Exist(CommandBase childAlterCommand, Platforms platform)
        {
            // The alter command is judged by its Parent, not by itself.
            return Exist(childAlterCommand.Parent, platform);
        }

        public static bool Exist(ISQLObject sql, Platforms platform)
        {
            return ExistFor(GetCustomizableParent(sql), platform);
        }
        private static bool ExistFor(ISQL parent, Platforms platform)
        {
            // A null array is treated as empty.
            string[] result = GetFor(parent, platform) ?? new string[] {};
            // E.g. {"", "  "} gives false and {"", "CREATE ..."} gives true.
            return result.Any(ccs => !string.IsNullOrWhiteSpace(ccs));   
        }

        /// <summary>
        /// Retrieves custom create statements from the childAlterCommand's parent 
        /// where the childAlterCommand is based on one of the expected sql objects
        /// </summary>
        /// <param name="childAlterCommand"></param>
        /// <param name="platform"></param>
        /// <returns>
        /// all custom create statements</returns>
        public static string[] Get(CommandBase childAlterCommand, Platforms platform)
        {
            return GetFor(GetCustomizableParent(childAlterCommand.Parent), platform);
        }

        public static string[] Get(ISQLObject sql, Platforms platform)
        {
            return GetFor(GetCustomizableParent(sql), platform);
        }

        private static string[] GetFor(ISQL parent, Platforms platform)
        {
            if (parent == null) return new string[]{};
            return InternalGet(parent, platform);
        }

        private static string[] InternalGet(ISQL parent, Platforms platform)
        {
            // A cache entry wins even when the dictionary also has one for the platform.
            if (OverridesCache.Exist(parent.OverrideType, parent.Id))
                return OverridesCache.Get(parent.OverrideType, parent.Id, platform);
            // The dictionary holds one statement per platform, returned as a one-item array.
            if (parent.CustomCreateStatements.ContainsKey(platform))
                return new string[] {parent.CustomCreateStatements[platform]};
            return new string[] {};
        }

        private static ISQL GetCustomizableParent(ISQLObject sql)
        {
            if (sql is ISQL) return sql as ISQL;
            var paren = (sql as SQLAlterTable);
            if (paren != null && paren.Command is ISQL)
                return paren.Command as ISQL;
            return null;
        }
    }
}
