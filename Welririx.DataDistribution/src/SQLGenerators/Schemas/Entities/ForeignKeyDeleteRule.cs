/*
 * Foreign key delete rule: either cascade or none.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public enum ForeignKeyDeleteRule {
		Cascade,
		None
	}
}
