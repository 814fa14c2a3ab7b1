/*
 * Base ILoader whose one-argument Load forwards to the virtual two-argument overload with a null
 * source, which does nothing unless overridden.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas.Loaders
{
    public abstract class LoaderBase : ILoader
    {
        #region ILoader

        public void Load(ILoadingContext context)
        {
            Load(context, null);
        }

        public virtual void Load(ILoadingContext context, ILoadingSource source)
        {
        }

        #endregion ILoader
    }
}
