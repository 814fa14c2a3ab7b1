/*
 * Schema entities keyed by id and filled by Load; in the debugger, RootHidden shows the
 * dictionary's entries directly instead of the property itself.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGenerators.Schemas {
	public interface ISchemaInformation {
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		IDictionary<SchemaId, ISchemaEntity> Entities { get; }
		void Load();
	}
}
