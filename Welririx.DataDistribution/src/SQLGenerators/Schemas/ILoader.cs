/*
 * Loads into a loading context, optionally from an explicitly given source.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	public interface ILoader {
		void Load(ILoadingContext context);
		void Load(ILoadingContext context, ILoadingSource source);
	}
}
