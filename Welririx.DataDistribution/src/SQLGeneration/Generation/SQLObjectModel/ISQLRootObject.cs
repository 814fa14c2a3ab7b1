/*
 * A root SQL object that carries a settable owner name.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel {
	public interface ISQLRootObject : ISQLObject {
		string Owner { get; set; }
	}
}
