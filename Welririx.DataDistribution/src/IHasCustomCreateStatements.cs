/*
 * Holds custom create statement text keyed by database platform.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution {
	public interface IHasCustomCreateStatements {
		Dictionary<Welririx.Deployment.Database.Platforms, string> CustomCreateStatements { get; set; }
	}
}
