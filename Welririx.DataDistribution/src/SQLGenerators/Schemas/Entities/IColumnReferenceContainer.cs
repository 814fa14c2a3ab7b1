/*
 * A schema entity that belongs to a table and holds local column references keyed by int, along
 * with its current and original names.
 */
using System;
using System.Collections.Generic;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.Entities {
	public interface IColumnReferenceContainer : ISchemaEntity {
		String Name { get; set; }
		String OriginalName { get; set; }
		Table Parent { get; set; }
		IDictionary<int, LocalColumnReference> LocalColumns { get; set; }
	}
}
