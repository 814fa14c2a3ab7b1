/*
 * Abstract base for top-level SQL objects, adding the Owner name to SQLBase.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public abstract class SQLRootBase : SQLBase, ISQLRootObject
    {
        public string Owner { get; set; }
    }
}
