/*
 * Maps an element name to attribute names plus an exclude flag.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.Delta {
	public interface IAttributeCompareFilter {
		IList<string> GetComparedAttributes(string elementName, out bool exclude);
	}
}
