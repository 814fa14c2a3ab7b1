using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace Welririx.DataDistribution.Delta
{
    /// <summary>
    /// Helper class to preprocess deltas to ensure sorted nodes
    /// </summary>
    static class DeltaPreprocessor
    {
        /// <summary>
        /// Sorts the XML flatly at the element level.  Writes results to stream.
        /// </summary>
        /// <param name="reader">XML input</param>
        /// <param name="identityGenerator">Methodology to define how nodes are identified.</param>
        /// <param name="nodeCompareFilter">Filter for comparison.</param>
        /// <param name="fileTempName">Temporary preprocessed file name</param>
        /// <returns>The sorted document stream</returns>
        static internal XmlReader Preprocess(XmlReader reader, IIdentityKeyGenerator identityGenerator, INodeCompareFilter nodeCompareFilter, out String fileTempName)
        {
            // The sorted copy is written to a new temporary file. The caller gets its name so it
            // can delete the file.
            fileTempName = System.IO.Path.GetTempFileName();
            XmlTextWriter writer = new XmlTextWriter(new StreamWriter(fileTempName));
            // we need to make the result xml file easy to debug, so we set it to indented
            writer.Formatting = Formatting.Indented;

            List<XmlElement> scratchList = new List<XmlElement>();
            XmlDocument doc = new XmlDocument();
            // The whole document is loaded into memory, so memory use grows with input size.
            doc.Load(reader);

            // Snapshot all child elements and iterate.
            XmlNode[] childArray = new XmlNode[doc.ChildNodes.Count];
            for (int i = 0; i < childArray.Length; i++)
            {
                childArray[i] = doc.ChildNodes[i];
            }
            foreach (XmlNode parentNode in childArray)
            {
                if (parentNode.NodeType == System.Xml.XmlNodeType.Element)
                    PreprocessRecursive(parentNode as XmlElement, identityGenerator, nodeCompareFilter, scratchList);
            }

            doc.WriteTo(writer);
            writer.Close();

            // The returned reader owns the file stream. The file cannot be deleted until the
            // reader is closed.
            XmlTextReader sortedReader = new XmlTextReader(new FileStream(fileTempName, FileMode.Open));
            sortedReader.XmlResolver = null;
            return sortedReader;
        }

        /// <summary>
        /// Removes elements the filter excludes, along with their whole subtree. It stamps each
        /// kept element with its identity key, replaces CDATA with keyed placeholder elements, then
        /// sorts the element children.
        /// </summary>
        static void PreprocessRecursive(XmlElement parentElement, IIdentityKeyGenerator identityGenerator, INodeCompareFilter nodeCompareFilter, List<XmlElement> scratchList)
        {
            // Don't bother processing if the parentElement is not a CompareWhen
            if (nodeCompareFilter != null && !nodeCompareFilter.IncludeInCompare(parentElement))
            {
                parentElement.ParentNode.RemoveChild(parentElement);
                return;
            }

            // This overwrites any existing attribute with the identity-key name. Duplicate keys
            // are not caught here and surface during the compare.
            parentElement.SetAttribute(DeltaUtilities.IdentityKeyAttributeName, identityGenerator.GenerateIdentityKey(parentElement));

            // Snapshot all child elements and iterate.
            XmlNode[] childArray = new XmlNode[parentElement.ChildNodes.Count];
            for (int i = 0; i < childArray.Length; i++ )
            {
                childArray[i] = parentElement.ChildNodes[i];
            }

            foreach(XmlNode childNode in childArray)
            {
                if (childNode is XmlElement)
                {
                    PreprocessRecursive(childNode as XmlElement, identityGenerator, nodeCompareFilter, scratchList);
                }
                else if (childNode is XmlCDataSection)
                {
                    String nameAttribute = identityGenerator.GenerateIdentityKey(childNode as XmlCDataSection);
                    
                    // The placeholder lets CDATA be keyed, sorted and compared like any other
                    // element.
                    XmlElement cDataPlaceholder = parentElement.OwnerDocument.CreateElement(DeltaUtilities.CDataPlaceholderTag);
                    cDataPlaceholder.SetAttribute(DeltaUtilities.IdentityKeyAttributeName, nameAttribute);
                    cDataPlaceholder.SetAttribute(DeltaUtilities.CDataPlaceholderValueAttributeName, childNode.Value);

                    // Insert CDataPlaceHolder before childNode.
                    parentElement.InsertBefore(cDataPlaceholder, childNode);
                    parentElement.RemoveChild(childNode);
                }
            }


            SortChildren(parentElement, scratchList);
        }

        /// <summary>
        /// Reorders only element children by DeltaUtilities.CompareElementNames. Text and comments
        /// stay where they were, ahead of the moved elements.
        /// </summary>
        static void SortChildren(XmlElement parentElement, List<XmlElement> scratchList)
        {
            scratchList.Clear();
            foreach(XmlNode node in parentElement.ChildNodes)
            {
                if (node is XmlElement)
                {
                    scratchList.Add(node as XmlElement);
                }
            }

            if(scratchList.Count > 1) // avoid excess memory usage, avoid the sort and such.
            {
                XmlElement[] elemArray = scratchList.ToArray();
                Comparison<XmlElement> compare = new Comparison<XmlElement>(DeltaUtilities.CompareElementNames);
                // Array.Sort is not stable, so elements with equal keys may swap places. Such
                // elements are reported as duplicates during the compare.
                Array.Sort(elemArray, compare);

                // Slow relative to above fast array sort, but fortunately
                // we only expect to end up here in sorting small number of non-exhaustively sorted files.
                foreach(XmlElement ele in elemArray)
                {
                    // All elements are detached first and then appended in sorted order. This
                    // keeps the relative order of the non-element nodes.
                    parentElement.RemoveChild(ele);
                }
                foreach(XmlElement ele in elemArray)
                {
                    parentElement.AppendChild(ele);
                }
            }
        }
    }
}
