/*
 * Says whether a tablespace mapping is for a table or an index.
 */
using System;

namespace Welririx.DataDistribution.Database {
	public enum TablespaceMappingTypes {
		Table,
		Index
	}
}
