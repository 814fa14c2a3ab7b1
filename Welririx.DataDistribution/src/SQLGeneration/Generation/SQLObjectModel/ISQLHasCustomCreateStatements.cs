/*
 * Custom create statements extended with an Id and the override type they apply to.
 */
using System;
using Welririx.DataDistribution.SQLGeneration.Overrides;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel {
	public interface ISQLHasCustomCreateStatements : IHasCustomCreateStatements {
		String Id { get; }
		OverrideTypes OverrideType { get; }
	}
}
