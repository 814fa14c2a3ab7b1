/*
 * Kinds of index and constraint creation that an override applies to.
 */
namespace Welririx.DataDistribution.SQLGeneration.Overrides {
	public enum OverrideTypes {
		CreateIndex,
		CreatePrimaryKey,
		CreateForeignKey,
		CreateUniqueKey,
		CreateCheckConstraint
	}
}
