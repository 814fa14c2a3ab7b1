/*
 * Gives an entity a settable parent, which must itself be a schema entity.
 */
namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public interface ISchemaChildEntity<TParent> where TParent : ISchemaEntity {
		TParent Parent { get; set; }
	}
}
