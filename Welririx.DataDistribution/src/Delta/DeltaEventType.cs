/*
 * Delta event kinds; None is explicitly zero, the default value.
 */
namespace Welririx.DataDistribution.Delta {
	public enum DeltaEventType {
		None = 0,
		ChangedAttributes,
		Added,
		Deleted,
		OriginalDuplicateId,
		UpdatedDuplicateId
	}
}
