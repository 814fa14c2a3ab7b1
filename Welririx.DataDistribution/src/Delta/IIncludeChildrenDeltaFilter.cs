/*
 * Decides per element name whether its children are forced into the delta.
 */
namespace Welririx.DataDistribution.Delta {
	public interface IIncludeChildrenDeltaFilter {
		bool ForceIncludeChildrenInDelta(string elementName);
	}
}
