/*
 * Which document a schema is loaded from: original, updated or delta.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	public enum Source {
		Original,
		Updated,
		Delta
	}
}
