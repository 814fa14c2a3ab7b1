/*
 * The target that loaders fill: a dictionary of entities keyed by schema id, plus the Source being
 * loaded from.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	public interface ILoadingContext {
		IDictionary<SchemaId, ISchemaEntity> Entities { get; }
		Source From { get; }
	}
}
