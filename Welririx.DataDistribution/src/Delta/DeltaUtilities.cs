/*
 * Orders XML elements for delta comparison, first by tag name and then by the value of the
 * identity key attribute. At each level a null sorts before any non-null value and two nulls
 * compare equal, so the ordering is total even when elements or names are missing.
 */
namespace Welririx.DataDistribution.Delta
{
    using System;
    using System.Xml;

    public static class DeltaUtilities
    {
        /// <summary>
        /// Attribute for adding an ID to unique XML elements.  
        /// </summary>
        internal static readonly string IdentityKeyAttributeName = "ξ";

        internal static readonly string CDataPlaceholderTag = "cdatα";
        internal static readonly string CDataPlaceholderValueAttributeName = "text";

        /// <summary>
        /// XmlElement.GetAttribute returns an empty string, not null, for a missing attribute, so
        /// an element with no identity key sorts before keyed siblings of the same tag. Example:
        /// two "row" elements keyed "b" and "a" tie on tag name, and "b".CompareTo("a") makes the
        /// result positive.
        /// </summary>
        internal static int CompareElementNames(XmlElement a, XmlElement b)
        {
            if (a == null)
            {
                return b == null ? 0 : -1;
            }
            else if (b == null)
            {
                return 1;
            }
            else
            {
                return CompareNames(a.Name, a.GetAttribute(IdentityKeyAttributeName), b.Name, b.GetAttribute(IdentityKeyAttributeName));
            }
        }

        internal static int CompareNames(string beforeTagName, string beforeNameAttributeValue, string afterTagName, string afterNameAttributeValue)
        {
            int compare = CompareNames(beforeTagName, afterTagName);
            if (compare != 0)
            {
                return compare;
            }

            return CompareNames(beforeNameAttributeValue, afterNameAttributeValue);
        }

        private static int CompareNames(string beforeName, string afterName)
        {
            if (beforeName == null)
            {
                return afterName == null ? 0 : -1;
            }
            else if (afterName == null)
            {
                return 1;
            }
            else
            {
                // String.CompareTo is culture-sensitive, so the order follows the current culture
                // rather than ordinal character codes.
                return beforeName.CompareTo(afterName);
            }
        }
    }
}
