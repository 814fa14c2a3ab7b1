/*
 * Marks whether something is applied before or after.
 */
namespace Welririx.DataDistribution.Database {
	public enum ApplyMethods {
		Before,
		After
	}
}
