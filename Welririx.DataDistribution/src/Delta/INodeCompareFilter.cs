/*
 * Decides per XML element whether it takes part in the comparison.
 */
using System.Xml;

namespace Welririx.DataDistribution.Delta {
	public interface INodeCompareFilter {
		bool IncludeInCompare(XmlElement element);
	}
}
