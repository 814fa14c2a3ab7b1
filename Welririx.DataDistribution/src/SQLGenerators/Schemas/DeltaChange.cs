/*
 * Change states a schema entity can carry, including ancestor and descendant changes.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	public enum DeltaChange {
		None,
		Add,
		Delete,
		Change,
		NoChange,
		AncestorChanged,
		DescendantChanged
	}
}
