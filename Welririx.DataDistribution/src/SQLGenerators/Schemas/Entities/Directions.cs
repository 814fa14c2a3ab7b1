/*
 * Sort direction values, with None meaning no direction.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public enum Directions {
		Asc,
		Desc,
		None
	}
}
