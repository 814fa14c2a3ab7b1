/*
 * Builds a string identity key from an XML element or CDATA section.
 */
using System.Xml;

namespace Welririx.DataDistribution.Delta {
	public interface IIdentityKeyGenerator {
		string GenerateIdentityKey(XmlElement element);
		string GenerateIdentityKey(XmlCDataSection text);
	}
}
