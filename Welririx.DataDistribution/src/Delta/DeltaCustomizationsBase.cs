/*
 * Default implementation of the delta customization interfaces, which subclasses override one hook
 * at a time. Elements are keyed by their lowercased id attribute, and every element is included in
 * comparison. Attributes are compared by string ordering, and the copy-through and
 * compared-attribute hooks return null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using Welririx.DataDistribution;

namespace Welririx.DataDistribution.Delta
{
    /// <summary>
    /// Generic delta customization base
    /// </summary>
    public class DeltaCustomizationsBase : IDeltaCustomizations, IAttributeCompareFilter, IAttributeCopyThrough, IIdentityKeyGenerator, INodeCompareFilter, IIncludeChildrenDeltaFilter, IAttributeComparer
    {
        public virtual IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
        {
            return null;
        }

        public virtual IDictionary<string, string> GetAttributesCopiedFromOriginalToChangeDeltaWithNewName(string elementName)
        {
            return null;
        }

        public virtual IList<string> GetComparedAttributes(string elementName, out bool exclude)
        {
            exclude = true;
            return null;
        }

        public virtual string GenerateIdentityKey(XmlElement element)
        {
            // Lowercasing makes ids that differ only in case match: for example, "Ab1" and "AB1"
            // both give the key "ab1".
            return (element.GetAttribute("id") ?? "").ToLower();
        }

        public virtual string GenerateIdentityKey(XmlCDataSection text)
        {
            return "";
        }

        public virtual bool IncludeInCompare(XmlElement element)
        {
            return true;
        }

        public virtual bool ForceIncludeChildrenInDelta(string elementName)
        {
            return false;
        }

        public virtual int CompareAttributes(string elementName, string attributeName, string before, string after)
        {
            // Uses culture-sensitive string comparison. Zero means the values match, and a
            // negative result means before sorts ahead of after.
            return before.CompareTo(after);
        }
    }
}
