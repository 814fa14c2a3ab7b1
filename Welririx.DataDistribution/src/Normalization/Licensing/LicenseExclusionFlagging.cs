using System;
using System.Xml;
using System.Xml.XPath;

namespace Welririx.DataDistribution.Normalization.Licensing
{
    /// <summary>
    /// Provides methods for flagging the elements of a Welririx Meta data file
    /// that are attached to valid SystemLicenses.
    /// </summary>
    public class LicenseExclusionFlagging: Welririx.DataDistribution.Normalization.NormalizationBase
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionFlagging(string outputFile, Welririx.Deployment.WelririxLocales locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionFlagging(System.Xml.XmlWriter writer, Welririx.Deployment.WelririxLocales locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="outputFile">Path to output file</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionFlagging(string outputFile, string locale)
            : base(outputFile, locale)
        { }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="writer">XmlWriter object that will be used for writing the new XML data</param>
        /// <param name="locale">Locale of the target database</param>
        public LicenseExclusionFlagging(System.Xml.XmlWriter writer, string locale)
            : base(writer, locale)
        { }

        /// <summary>
        /// Provides logic for normalizing the Meta data file to flag the fields that are
        /// attached to valid SystemLicenses.
        /// </summary>
        protected override void ConvertTo(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }

        /// <summary>
        /// XML node write-out logic.  Recursive logic.
        /// </summary>
        /// <param name="navigator">XPath References for child nodes</param>
        private void ConvertNavigator(XPathNavigator navigator)
        {
            // Copies the whole tree. Nothing is dropped here; the only change is the
            // matchedLicense flag added in WriteAttributes.
            Writer.WriteStartElement(navigator.Name);
            WriteAttributes(navigator);
            bool IsValid;
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                //right now, we don't want to do anything.  this code very well may need to evolve, later,
                //but for now, we don't really use the normalization remove logic... 
                IsValid = true;

                // Always true, so every child is copied.
                if (IsValid)
                {
                    ConvertNavigator(child);
                }
            }

            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }

        private bool IsLicensedFlag(XPathNavigator child)
        {
            return IsLicensedFlag(child, false);
        }

        /// <summary>
        /// Decides whether an element counts as licensed. Only table, accessGroup and
        /// sqlStatementFile elements are examined, unless CheckParent is set; every other element
        /// returns false.
        /// </summary>
        private bool IsLicensedFlag(XPathNavigator child, bool CheckParent)
        {
            //create the default return value
            bool IsLicensed = false;

            //get a node list for requiredsystemlicenses
            XPathNodeIterator RequiredLicenses = child.Select("requiredSystemLicense");
            
            //tweak: we want to check the productfamily's requiredsystemlicense if this is a table
            if (RequiredLicenses != null)
            {
                if (CheckParent || child.Name == "table" || child.Name == "accessGroup")
                {
                    bool CheckParentExistance = false;
                    // A table with no licenses of its own takes its result from its family further
                    // down.
                    if (child.Name == "table" && RequiredLicenses.Count == 0)
                    {
                        CheckParentExistance = true;
                    }

                    if (child.Name == "accessGroup" && RequiredLicenses.Count == 0)
                    {
                        // An accessGroup with no required licenses counts as licensed.
                        IsLicensed = true;
                    }

                    //iterate the nodes to find out if we have a valid systemlicense in the node list
                    //if we find a valid systemlicense, we can consider isLicense to be true...
                    foreach (XPathNavigator thisLicense in RequiredLicenses)
                    {
                        string licenseName = thisLicense.GetAttribute("name", "").ToUpper().Trim();
                        // A requiredSystemLicense with an empty name counts as licensed.
                        if (licenseName == "" || SystemLicenses.Contains(licenseName))
                        {
                            IsLicensed = true;
                            break;
                        }
                    }

                    //tweak: we want to check the productfamily's requiredsystemlicense if this is a table
                    if (!IsLicensed && child.Name == "table")
                    {
                        // If none of the table's own licenses are held, the family's licenses are
                        // tried, so either level can grant the license.
                        RequiredLicenses = child.Select("../requiredSystemLicense");
                        
                        foreach (XPathNavigator thisLicense in RequiredLicenses)
                        {
                            string licenseName = thisLicense.GetAttribute("name", "").ToUpper().Trim();
                            if (licenseName == "" || SystemLicenses.Contains(licenseName))
                            {
                                IsLicensed = true;
                                break;
                            }
                        }
                    }

                    if (CheckParentExistance)
                    {
                        // The recursive call passes CheckParent set to true, so the family's
                        // licenses are checked under the first branch. A family has no parent
                        // table, so the recursion stops after one level.
                        if (child.Select("../requiredSystemLicense").Count > 0)
                        {
                            IsLicensed = IsLicensedFlag(child.SelectSingleNode(".."), CheckParentExistance);
                        }
                        else
                        {
                            // If neither the table nor its family lists any license, the table is
                            // licensed.
                            IsLicensed = true;
                        }
                    }
                }
                else if (child.Name == "sqlStatementFile")
                {
                    //iterate the nodes to find out if we have a valid systemlicense in the node list
                    //if we find a valid systemlicense, we can consider isLicense to be true...
                    foreach (XPathNavigator thisLicense in RequiredLicenses)
                    {
                        string licenseName = thisLicense.GetAttribute("name", "").ToUpper().Trim();
                        if (licenseName == "" || SystemLicenses.Contains(licenseName))
                        {
                            IsLicensed = true;
                            break;
                        }
                    }

                    //if there weren't any licensed systems, we're okay too...
                    if (RequiredLicenses.Count == 0)
                    {
                        // A sqlStatementFile that lists no licenses is always licensed.
                        IsLicensed = true;
                    }
                }
            }

            //now return the result
            return IsLicensed;
        }

        /// <summary>
        /// Writes the inner-text of the XML element, including data
        /// that does not necessiarily being with TAG CHARACTERS LIKE &gt; OR &lt;
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator text in navigator.SelectChildren(XPathNodeType.Text))
            {
                Writer.WriteCData(text.Value);
            }
        }

        /// <summary>
        /// Writes the attributes for the element.
        /// </summary>
        /// <param name="navigator">XPath Navigator with data</param>
        private void WriteAttributes(XPathNavigator navigator)
        {
            // The flag is computed before any attributes are written, then appended after the
            // copied ones, so it is always the last attribute.
            bool matched = IsLicensedFlag(navigator);
            
            XPathNavigator copy = navigator.CreateNavigator();
            copy.MoveToFirstAttribute();
            if (copy.NodeType == XPathNodeType.Attribute)
            {
                Writer.WriteAttributeString(copy.Name, copy.Value);
            }
            while (copy.MoveToNextAttribute())
            {
                if (copy.NodeType == XPathNodeType.Attribute)
                {
                    Writer.WriteAttributeString(copy.Name, copy.Value);
                }
            }
            
            if (matched)
            {
                // Elements that are not licensed get no attribute at all, rather than
                // matchedLicense="false".
                Writer.WriteAttributeString("matchedLicense", "true");
            }
        }
    }
}
