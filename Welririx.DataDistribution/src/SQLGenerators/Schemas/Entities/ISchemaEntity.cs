/*
 * Base contract for schema entities: an id, a delta change state, the names of changed attributes,
 * and a cast to any class type.
 */
using System.Collections.Generic;
using Welririx.Deployment;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public interface ISchemaEntity {
		SchemaId Id { get; set; }
		DeltaChange Change { get; set; }
		IEnumerable<string> AttributesChanged { get; set; }
		T Cast<T>() where T : class;
	}
}
