/*
 * Copies a schema document to the writer, dropping elements that fail structural checks: tables
 * with no columns, constraints or indexes without column references, foreign keys with unequal
 * reference counts or a missing target table, and elements whose local references name no sibling
 * column. ConvertTo starts at the document element, and ConvertNavigator writes each element, its
 * attributes, each surviving child recursively, then its text. Every check runs on a child before
 * recursing, so a failing child loses its whole subtree. The lookups search the input document,
 * not the output, so a table dropped in this pass still satisfies a foreign reference to it.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Welririx.Deployment;

namespace Welririx.DataDistribution.Normalization
{
    public class BadDataRemoval : NormalizationBase
    {
        public BadDataRemoval(string outputFile, WelririxLocales locale)
            : base(outputFile, locale)
        {
        }
        public BadDataRemoval(XmlWriter writer, WelririxLocales locale)
            : base(writer, locale)
        {
        }

        public BadDataRemoval(string outputFile, string locale)
            : base(outputFile, locale)
        {
        }
        public BadDataRemoval(XmlWriter writer, string locale)
            : base(writer, locale)
        {
        }


        /// <summary>
        /// The navigator sits on the root node, so its only element child is the document element,
        /// which is written without any check.
        /// </summary>
        protected override void ConvertTo(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                ConvertNavigator(child);
            }
        }


        /// <summary>
        /// Copies an element and each child that passes every check below; checks stop at the first
        /// failure, and a failing child is dropped with its subtree.
        /// </summary>
        private void ConvertNavigator(XPathNavigator navigator)
        {
            Writer.WriteStartElement(navigator.Name);

            WriteAttributes(navigator);
            bool filter;
            // Each check returns true for elements it does not concern, so a child is dropped only
            // by a check that applies to it.
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Element))
            {
                filter = true;
                if (filter)
                {
                    // Only elements named "table" are tested here; every other name passes.
                    filter = DoesTableColumnsExist(child);
                }
                if (filter)
                {
                    filter = IsChildReferencesExist(child, "primaryKeyConstraint", false);
                }
                if (filter)
                {
                    // Foreign keys are the only type that also compares the counts of local and
                    // foreign references.
                    filter = IsChildReferencesExist(child, "foreignKeyConstraint", true);
                }
                if (filter)
                {
                    filter = IsChildReferencesExist(child, "uniqueConstraint", false);
                }
                if (filter)
                {
                    filter = IsChildReferencesExist(child, "enumerationCheckConstraint", false);
                }
                if (filter)
                {
                    filter = IsChildReferencesExist(child, "index", false);
                }
                if (filter)
                {
                    // This applies to any child with foreignColumnReference children, not only to
                    // foreign key constraints.
                    filter = IsForiegnReferencesValid(child);
                }
                if (filter)
                {
                    // Local references are resolved against the columns of the element that holds
                    // the child, so a constraint checks the columns of its own table.
                    filter = IsLocalReferencesValid(child);
                }

                if (filter)
                {
                    ConvertNavigator(child);
                }
            }

            // Text is written after all child elements, so text that sat between children in the
            // input ends up after them in the output.
            WriteInnerText(navigator);
            Writer.WriteEndElement();
        }
        
        private bool DoesTableColumnsExist(XPathNavigator table)
        {
            bool result = true;
            if (table.Name == "table")
            {
                // A table is dropped unless it has at least one column or at least one domain
                // column reference.
                if (table.Select("column").Count == 0 && table.Select("domainColumnReference").Count == 0)
                {
                    result = false;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns false for anything that is not an index and for an index with no local column
        /// references.
        /// </summary>
        private bool IsIndexAnExistingPrimaryKeyConstraint(XPathNavigator index)
        {
            bool result = false;

            if (index.Name == "index")
            {
                XPathNodeIterator indexColumnReferences = index.Select("localColumnReference");
                if (indexColumnReferences.Count > 0)
                {
                    System.Text.StringBuilder xpath = new System.Text.StringBuilder();
                    // Builds a chain that returns to the primary key for each index column,
                    // matching only when every index column is also in the key; for example
                    // columns A and B give "[position() =
                    // 1]/../localColumnReference[@name='A']/../localColumnReference[@name='B']".
                    string startingPath = "../primaryKeyConstraint/localColumnReference[position() = 1]";
                    xpath.Append(startingPath);

                    string columnReferenceName;
                    foreach (XPathNavigator columnReference in indexColumnReferences)
                    {
                        columnReferenceName = columnReference.GetAttribute("name", "");
                        xpath.Append("/../localColumnReference[@name='" + columnReferenceName + "']");
                    }

                    // The result is null when there is no primary key, or when any index column
                    // name is missing from it; the order of the index columns does not matter.
                    XPathNavigator primaryKey = index.SelectSingleNode(xpath.ToString());
                    result = primaryKey != null;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }
        
        /// <summary>
        /// A constraint of the given type is kept only when it has local column references and, for
        /// foreign keys, an equal number of foreign references.
        /// </summary>
        private bool IsChildReferencesExist(XPathNavigator navigator, string type, bool checkForiegn)
        {
            bool filter = true;

            // Elements of another name pass unchanged; an element of the given type starts as
            // dropped and must earn its place. For example, a foreign key with 2 local and 2
            // foreign references is kept, and one with 2 local and 1 foreign reference is dropped.
            if (navigator.Name == type)
            {
                filter = false;

                XPathNodeIterator localColumnReferences = navigator.Select("localColumnReference");
                XPathNodeIterator foreignColumnReferences = navigator.Select("foreignColumnReference");

                if (localColumnReferences.Count > 0)
                {
                    if (!checkForiegn)
                    {
                        filter = true;
                    }

                    if (checkForiegn && foreignColumnReferences.Count > 0 && localColumnReferences.Count == foreignColumnReferences.Count)
                    {
                        filter = true;
                    }
                }
            }
            return filter;
        }
        
        private bool IsForiegnReferencesValid(XPathNavigator navigator)
        {
            bool filter = true;
            // An element with no foreign column references passes.
            foreach (XPathNavigator foreiginReference in navigator.Select(@"./foreignColumnReference"))
            {
                string referenceName = foreiginReference.GetAttribute("name", "");
                // The referenced table must exist under its product family anywhere in the
                // document, or the whole element is dropped.
                string productFamily = ParsePath(referenceName, NormalizationBase.PathLevels.ProductFamily);
                string table = ParsePath(referenceName, NormalizationBase.PathLevels.Table);
                // The leading "//" searches the whole input document, wherever the navigator is.
                XPathNavigator tableReference = navigator.SelectSingleNode("//productFamily[@name='" + productFamily + "']/table[@name='" + table + "']");
                if (tableReference == null)
                {
                    filter = false;
                    break;
                }
            }
            return filter;
        }

        private bool IsLocalReferencesValid(XPathNavigator navigator)
        {
            bool filter = true;
            // An element with no local column references passes.
            foreach (XPathNavigator localReference in navigator.Select(@"./localColumnReference"))
            {
                string referenceName = localReference.GetAttribute("name", "");
                // Only the column part of the name is used, because the lookup is limited to the
                // sibling columns.
                string column = ParsePath(referenceName, NormalizationBase.PathLevels.Column);
                // A missing locale attribute gives an empty string, which matches a column whose
                // locale is absent or only spaces.
                string referenceLocale = localReference.GetAttribute("locale", "");
                // Spaces are stripped from the column's locale and trimmed from the reference's
                // locale, so padded locale values still match.
                XPathNavigator columnReference = navigator.SelectSingleNode("../column[@name='" + column + "'][translate(@locale, ' ', '')='" + referenceLocale.Trim() + "']");

                if (columnReference == null)
                {
                    // Domain column references are tried only when no plain column of that name
                    // and locale exists.
                    columnReference = navigator.SelectSingleNode("../domainColumnReference[@name='" + column + "'][translate(@locale, ' ', '')='" + referenceLocale.Trim() + "']");
                }

                if (columnReference == null)
                {
                    filter = false;
                    break;
                }
            }
            return filter;
        }

        private void WriteInnerText(XPathNavigator navigator)
        {
            foreach (XPathNavigator child in navigator.SelectChildren(XPathNodeType.Text))
            {
                // Text is written as CDATA, so characters such as "<" are written without
                // escaping.
                Writer.WriteCData(child.Value);
            }
        }

        private void WriteAttributes(XPathNavigator navigator)
        {
            // A separate navigator is used so that moving it over the attributes leaves the
            // caller's navigator on the element.
            XPathNavigator nav = navigator.CreateNavigator();
            // If the element has no attributes, the move fails and the navigator stays on the
            // element, which the node-type check below skips.
            nav.MoveToFirstAttribute();
            if (nav.NodeType == XPathNodeType.Attribute)
            {
                // Attribute values, including locale, are copied as they are, without trimming.
                Writer.WriteAttributeString(nav.Name, nav.Value);
            }
            while (nav.MoveToNextAttribute())
            {
                if (nav.NodeType == XPathNodeType.Attribute)
                {
                    Writer.WriteAttributeString(nav.Name, nav.Value);
                }
            }
        }

    }
}
