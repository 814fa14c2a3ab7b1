/*
 * Compares an attribute's before and after string values, returning an int.
 */
namespace Welririx.DataDistribution.Delta {
	public interface IAttributeComparer {
		int CompareAttributes(string elementName, string attributeName, string before, string after);
	}
}
