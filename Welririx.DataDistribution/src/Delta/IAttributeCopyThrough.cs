/*
 * Per element name, supplies attribute names copied from the original into a change delta, either
 * as they are or under a new name.
 */
using System.Collections.Generic;

namespace Welririx.DataDistribution.Delta {
	public interface IAttributeCopyThrough {
		IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName);
		IDictionary<string, string> GetAttributesCopiedFromOriginalToChangeDeltaWithNewName(string elementName);
	}
}
