/*
 * Lists the kinds of column change: nullability, data type or size, or default.
 */
using System;

namespace Welririx.DataDistribution.Database {
	public enum AlterColumnChangeMethods {
		Invalid,
		Nullable,
		DataTypeOrSize,
		Default
	}
}
