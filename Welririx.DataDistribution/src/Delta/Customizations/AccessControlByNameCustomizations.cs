/*
 * Supplies delta customizations that key elements by their name attribute instead of the base
 * class's lowercased id. Every other hook gives the same result as the base, and the static
 * Instance lets callers share one object.
 */
using System.Collections.Generic;
using System.Xml;

namespace Welririx.DataDistribution.Delta.Customizations
{
    /// <summary>
    /// AccessControl delta customizations that generates key using name instead of id
    /// </summary>
    public class AccessControlByNameCustomizations : DeltaCustomizationsBase
    {
        /// <summary>
        /// Instance for this type
        /// </summary>
        public static readonly IDeltaCustomizations Instance = new AccessControlByNameCustomizations();

        public override IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
        {
            return null;
        }

        /// <summary>
        /// Gives the same result as the base: exclude is set to true and no attribute list is
        /// returned.
        /// </summary>
        public override IList<string> GetComparedAttributes(string elementName, out bool exclude)
        {
            exclude = true;
            return null;
        }

        /// <summary>
        /// The name is used as written, so names that differ only in case give different keys. A
        /// missing name gives an empty key.
        /// </summary>
        public override string GenerateIdentityKey(XmlElement element)
        {
            string keyValue = element.GetAttribute("name") ?? "";
            return keyValue;
        }

        public override string GenerateIdentityKey(XmlCDataSection text)
        {
            return "";
        }

        public override bool IncludeInCompare(XmlElement element)
        {
            return true;
        }

        public override bool ForceIncludeChildrenInDelta(string elementName)
        {
            return false;
        }
    }
}
