/*
 * Base for database-specific SQL text builders. Subclasses supply escaping, max-key lookups and
 * identity synchronisation, while MappingQueries returns a matching mapping-query object created
 * on first use.
 */
using Welririx.DataDistribution.Import.DatabaseSpecific.Mappings;

namespace Welririx.DataDistribution.Import.DatabaseSpecific
{
    abstract class Queries
    {
        private MappingQueries _mappingQueries;


        internal abstract string Escape(string item);
        internal abstract string GetMaxWelririxKey(string owner, string table, string idColumn);
        internal abstract string GetMaxAgencyKey(string owner, string table, string idColumn);

        internal abstract string[] SynchronizeIdentity(string owner, string table, int currentIdentity);

        internal MappingQueries MappingQueries
        {
            get
            {
                // The object is created lazily and cached. A subclass that is neither
                // SqlServerQueries nor OracleQueries gets null, and the check repeats on every
                // access.
                if (_mappingQueries == null)
                {

                    if (this is SqlServerQueries)
                    {
                        _mappingQueries = new SqlServerMappingQueries();
                    }
                    else if (this is OracleQueries)
                    {
                        _mappingQueries = new OracleMappingQueries();
                    }
                }

                return _mappingQueries;
            }
        }


    }
}
