/*
 * Gives an object a settable tablespace mapping for Oracle.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel {
	public interface IRequiredTablespaceMapping {
		TablespaceMapping OracleTablespaceMapping { get; set; }
	}
}
