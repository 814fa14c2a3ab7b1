/*
 * A table-owned schema entity with current and original names and custom create statements.
 */
using System;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public interface IConstraint : ISchemaEntity, IHasCustomCreateStatements {
		String Name { get; set; }
		String OriginalName { get; set; }
		Table Parent { get; set; }
	}
}
