namespace Welririx.DataDistribution.Delta.Customizations
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Delta rules for migration files. Elements are matched by id, ignoring letter case.
    /// </summary>
    internal class MigrationCustomizations : DeltaCustomizationsBase
    {
        /// <summary>
        /// The instance
        /// </summary>
        public static readonly IDeltaCustomizations Instance = new MigrationCustomizations();

        /// <summary>
        /// Gets the attributes to copy to change delta list.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public override IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
        {
            return null;
        }

        /// <summary>
        /// Gets the compared attributes.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="exclude">if set to <c>true</c> exclude.</param>
        public override IList<string> GetComparedAttributes(string elementName, out bool exclude)
        {
            exclude = true;
            return null;
        }

        /// <summary>
        /// Generates the identity key.
        /// </summary>
        /// <param name="element">The element.</param>
        public override string GenerateIdentityKey(XmlElement element)
        {

            switch (element.Name)
            {
                default:
                    // Lowercasing makes ids that differ only in letter case match. GetAttribute
                    // never returns null, so the ?? never applies.
                    return element.GetAttribute("id").ToLower() ?? "";
            }

        }

        /// <summary>
        /// Generates the identity key.
        /// </summary>
        /// <param name="text">The element.</param>
        public override string GenerateIdentityKey(XmlCDataSection text)
        {
            return "";
        }

        /// <summary>
        /// Includes the in compare.
        /// </summary>
        /// <param name="element">The element.</param>
        public override bool IncludeInCompare(XmlElement element)
        {
            return true;

        }

        /// <summary>
        /// Forces the include children in delta.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        public override bool ForceIncludeChildrenInDelta(string elementName)
        {
            return false;
        }
    }
}
