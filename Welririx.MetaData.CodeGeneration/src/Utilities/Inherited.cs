/*
 * Reads an XML document embedded in this assembly and builds two lookups, one for classType
 * elements and one for collectionType elements. Each lookup is keyed by the element's name
 * attribute. Its value lists the name attributes of the element's chosen child elements, followed
 * by those of the elements named in its comma-separated inherit attribute, following that
 * attribute recursively. Lookups only resolve inherit names against elements of the same kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	///<summary>
	/// Class for handling the inheriting of types.
	///</summary>
	public class Inherited
	{
		/// <summary>
		/// Caps inheritance recursion, so inherit attributes that refer back to each other still
		/// stop after this many levels.
		/// </summary>
		public const int MaxInheritDepth = 15;

		public IDictionary<string, IList<string>> ClassTypes { get; set; }

		public IDictionary<string, IList<string>> CollectionTypes { get; set; }

		///<summary>
		/// Constructor used to inter the XML based on the resource and child element name.
		///</summary>
		///<param name="embeddResourcePath">Resource path to the XML</param>
		///<param name="childElementName">Name of the child element desired </param>
		///<exception cref="System.ArgumentNullException"></exception>
		public Inherited(string embeddResourcePath, string childElementName)
		{
			if (string.IsNullOrEmpty(embeddResourcePath))
				throw new ArgumentNullException("embeddResourcePath");

			if (string.IsNullOrEmpty(childElementName))
				throw new ArgumentNullException("childElementName");

			// Both lookups are built from this one navigator, so the resource is parsed only once.
			XPathNavigator reserved = new XPathDocument(GetType().Assembly.GetManifestResourceStream(embeddResourcePath)).CreateNavigator();

			ClassTypes = AddType(reserved, "classType", childElementName);
			CollectionTypes = AddType(reserved, "collectionType", childElementName);
		}

		private IDictionary<string, IList<string>> AddType(XPathNavigator reserved, string elementName,
														   string childElementName)
		{
			Dictionary<string, IList<string>> rtn = new Dictionary<string, IList<string>>();

			// The "//" path selects matching elements anywhere in the document, not only at the
			// top level.
			foreach (XPathNavigator type in reserved.Select(string.Format("//{0}", elementName)))
			{
				List<string> members = new List<string>();
				members.AddRange(GetChildren(type, childElementName));

				// The element's own children count as depth 0, so its direct parents are read at
				// depth 1.
				int currentDepth = 1;
				int maxDepth = MaxInheritDepth;

				AddInheritedChildren(members, reserved,
									 type.GetAttribute("inherit", ""),
									 elementName, childElementName, currentDepth, maxDepth);

				// A second element with the same name attribute makes Dictionary.Add throw.
				rtn.Add(type.GetAttribute("name", ""), members);
			}

			return rtn;
		}

		private void AddInheritedChildren(List<string> items, XPathNavigator reserved,
										  string inheritClasses, string elementName, string childElementName, int currentDepth, int maxDepth)
		{
			foreach (string inheritClass in inheritClasses.Split(','))
			{
				// Blank entries are skipped, so a missing inherit attribute, which reads as an
				// empty string, or a list such as "A,,B" adds nothing for the empty parts.
				string trimmedInhertClass = (inheritClass ?? "").Trim();
				if (!string.IsNullOrEmpty(trimmedInhertClass))
				{
					if (currentDepth <= maxDepth)
					{
						// Only the first element of the same kind with that name is used.
						XPathNavigator classType = reserved.SelectSingleNode(string.Format("//{0}[@name='{1}']",
																						   elementName, trimmedInhertClass));
						// Parent names are appended without checking for repeats, so a name
						// defined on both child and parent appears twice.
						items.AddRange(GetChildren(classType, childElementName));
						AddInheritedChildren(items, reserved, classType.GetAttribute("inherit", ""),
											 elementName, childElementName, currentDepth + 1, maxDepth);
						// Because the counter also rises between siblings, later names in one
						// inherit list get fewer levels; at depth 15 with "A,B", A is read and B
						// is skipped.
						currentDepth++;
					}
				}
			}
		}

		private IList<string> GetChildren(XPathNavigator classType, string childElementName)
		{
			IList<string> items = new List<string>();
			// The child name is used as a relative XPath, so it selects children of this element
			// only.
			foreach (XPathNavigator e in classType.Select(childElementName))
			{
				string checkAttribute = e.GetAttribute("name", "");

				// Repeats are removed only within this one element; a child without a name
				// attribute adds a single empty string.
				if (!items.Contains(checkAttribute))
				{
					items.Add(checkAttribute);
				}
			}
			return items;
		}
	}
}
