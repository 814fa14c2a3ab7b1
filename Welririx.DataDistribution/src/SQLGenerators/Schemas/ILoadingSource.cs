namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	/// <summary>
	/// Marks the source a loader reads its entities from.
	/// </summary>
	public interface ILoadingSource {
	}
}
