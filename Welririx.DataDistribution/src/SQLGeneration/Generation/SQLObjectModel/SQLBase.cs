/*
 * Abstract root of the SQL object model types, tying them to ISQLObject.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    public abstract class SQLBase : ISQLObject
    {
        public SQLBase()
        {
            // default ctor
        }
    }
}
