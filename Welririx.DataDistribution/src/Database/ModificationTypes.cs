/*
 * The three modification kinds used when recording script changes.
 */
namespace Welririx.DataDistribution.Database {
	public enum ModificationTypes {
		Add,
		Delete,
		Modify
	}
}
