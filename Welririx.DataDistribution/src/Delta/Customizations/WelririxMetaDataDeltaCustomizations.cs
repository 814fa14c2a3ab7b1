/*
 * Supplies the per-element rules that the delta comparison uses for metadata-schema XML. The rules
 * cover which attributes are carried into change deltas, which attributes are left out of
 * comparison, how each element's identity key is built, which elements are skipped, which elements
 * force their children into the delta, and how attribute values are normalized before they are
 * compared. Constraint and index elements are keyed by GenerateConstraintName, which calls
 * AddSortedColumnNames for the local and foreign column references. As a result, a change to the
 * columns or their order changes the element's identity rather than showing up as an attribute
 * change. The class is used through the shared Instance.
 */
namespace Welririx.DataDistribution.Delta.Customizations
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Xml;

	/// <summary>
	/// Customizes comparisons made by WelririxMetaDataSchema files.
	/// </summary>
	public class WelririxMetaDataDeltaCustomizations : DeltaCustomizationsBase
	{
		/// <summary>
		/// The instance
		/// </summary>
		public static readonly IDeltaCustomizations Instance = new WelririxMetaDataDeltaCustomizations();

		/// <summary>
		/// Private, so code outside the class cannot create instances and Instance is the one that
		/// is used.
		/// </summary>
		private WelririxMetaDataDeltaCustomizations()
		{ }

		/// <summary>
		/// Gets the attributes to copy to change delta list.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
		{
			// Access elements carry their id and index or unique elements carry their
			// databaseName; every other element gets null.
			switch (elementName)
			{
				case "accessGroup":
				case "accessItem":
					return new string[] { "id" };
				case "index":
				case "uniqueConstraint":
					return new string[] { "databaseName" };

				default:
					return null;
			}
		}

		/// <summary>
		/// Gets the compared attributes.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		/// <param name="exclude">if set to <c>true</c> exclude.</param>
		public override IList<string> GetComparedAttributes(string elementName, out bool exclude)
		{
			// Every branch, default included, sets exclude to true, so each returned array is a
			// set of attribute names to leave out of comparison.
			switch (elementName)
			{
				case "identity":
					exclude = true;
					return new string[] { "currentIdentity" };

				case "foreignKeyConstraint":
				case "enumerationConstraint":
				case "uniqueConstraint":
				case "columnConstraint":
				case "primaryKeyConstraint":
				case "tableCheckConstraint":
				case "checkConstraint":
				case "index":
					exclude = true;
					return new string[] { "databaseName" };

				case "table":
					exclude = true;
					return new string[] { "hasNullRecord" };

				// Column references exclude order from attribute comparison because
				// AddSortedColumnNames already folds order into the parent constraint's identity
				// key.
				case "foreignColumnReference":
				case "localColumnReference":
				case "domainColumnReference":
					exclude = true;
					return new string[] { "locale", "order" };

				case "domainColumn":
				case "column":
					exclude = true;
					return new string[] { "isEnumerationColumn", "locale", "type" };

				case "productFamily":
				case "enumeration":
					exclude = true;
					return new string[] { "isAgencyEnhancable" };

				default:
					exclude = true;
					return null;
			}
		}

		/// <summary>
		/// Generates the identity key.
		/// </summary>
		/// <param name="element">The element.</param>
		public override string GenerateIdentityKey(XmlElement element)
		{
			string identityKey;
			switch (element.Name)
			{
				case "checkConstraint":
					identityKey = element.GetAttribute("statement");

					break;
				// The three attributes are joined without a separator, so statement "ab" with
				// oracleStatement "c" gives the same key as "a" with "bc".
				case "tableCheckConstraint":
					identityKey = element.GetAttribute("statement");
					identityKey += element.GetAttribute("oracleStatement");
					identityKey += (element.GetAttribute("description") ?? "");

					break;
				case "foreignKeyConstraint":
				case "enumerationCheckConstraint":
				case "columnCheckConstraint":
				case "primaryKeyConstraint":
				case "uniqueConstraint":
				case "index":
					identityKey = GenerateConstraintName(element);

					break;

				case "column":
					identityKey = element.GetAttribute("name") ?? "";
					break;

				case "table":
				case "domainColumnReference":
				case "domainColumn":
					identityKey = element.GetAttribute("name") ?? "";
					break;

				// The name is lower-cased so enumeration values that differ only in letter case
				// match each other.
				case "enumerationValue":
					identityKey = element.GetAttribute("name").ToLower();
					break;

				default:
					identityKey = element.GetAttribute("name") ?? "";
					break;
			}

			return identityKey;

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
			// These elements are dropped from comparison; every other element is compared.
			switch (element.Name)
			{
				case "referencingConstraint":
				case "customCreateStatement":
					return false;
			}


			return true;

		}

		/// <summary>
		/// Forces the include children in delta.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override bool ForceIncludeChildrenInDelta(string elementName)
		{
			switch (elementName)
			{
                case "foreignKeyConstraint":
                case "primaryKeyConstraint":
                case "uniqueConstraint":
                case "index":
                case "enumerationCheckConstraint":
				case "tableCheckConstraint":
				case "columnCheckConstraint":
					return true;

				default:
					return false;
			}
		}

		/// <summary>
		/// Values are trimmed first, then treated as equivalent to an empty value: for example, a
		/// column length of " 0 " trims to "0", becomes "", and compares equal to a missing length.
		/// The null checks let a missing side pass through to the base comparison.
		/// </summary>
		public override int CompareAttributes(string elementName, string attributeName, string before, string after)
		{
			if (before != null) { before = before.Trim(); }
			if (after != null) { after = after.Trim(); }
			switch (elementName)
			{
				case "domainColumn":
				case "column":
					switch (attributeName)
					{
						case "useSearchOrder":
						case "showSearchOrder":
						case "dataScale":
						case "dataPrecision":
						case "length":
							before = before == "0" ? "" : before;
							after = after == "0" ? "" : after;
							break;
					}
					break;
				// For foreign keys, a cardinality of "N" is treated the same as no value.
				case "foreignKeyConstraint":
					switch (attributeName)
					{
						case "cardinalityUsedByApplication":
							before = before == "N" ? "" : before;
							after = after == "N" ? "" : after;
							break;
					}
					break;
			}
			return base.CompareAttributes(elementName, attributeName, before, after);
		}
		/// <summary>
		/// Generates the name of the localized for use with BIGTOP.
		/// </summary>
		/// <param name="element">The element to get the Name attribute from.</param>
		/// <returns>
		/// The Name attribute followed by Locale in parenthesis if a locale attribute exists and has a value.
		/// </returns>
		private static string GenerateLocalizedName(XmlElement element)
		{
			string localizedName;
			string locale = element.GetAttribute("locale");
			if (locale != null && locale.Trim() != string.Empty)
			{
				localizedName = string.Format("{0}({1})", element.GetAttribute("name"), locale);
			}
			else
			{
				localizedName = element.GetAttribute("name");
			}

			return localizedName;
		}

		/// <summary>
		/// Generates the name of a constraint based on its element type and columns.
		/// </summary>
		/// <param name="element">The element representing the constraint.</param>
		private static string GenerateConstraintName(XmlElement element)
		{
			string constraintName;

			XmlNodeList localColumns = element.SelectNodes("child::localColumnReference");
			XmlNodeList foreignColumns = element.SelectNodes("child::foreignColumnReference");
			StringBuilder builder = new StringBuilder();

			// The prefix separates element kinds whose column lists are identical; other element
			// names get no prefix.
			switch (element.Name)
			{
				case "foreignKeyConstraint":
					builder.Append("FK:");
					break;

				case "enumerationCheckConstraint":
					builder.Append("E:");
					break;

				case "uniqueConstraint":
					builder.Append("U:");
					break;

				case "primaryKeyConstraint":
					builder.Append("PK:");
					break;

				case "columnCheckConstraint":
					builder.Append("C:");
					break;
				case "index":
					builder.Append("I:");
					break;
			}

			// When databaseName is present, name and commonId are appended with no separator
			// between them, followed by databaseName, each of the last two ending in a colon.
			if (element.HasAttribute("databaseName", ""))
			{
				builder.Append(element.GetAttribute("name", ""));
				builder.Append(element.GetAttribute("commonId", "") + ":");
				builder.Append(element.GetAttribute("databaseName", "") + ":");
			}

			// Enumeration check constraints add their enumeration name ahead of the columns.
			if (element.Name == "enumerationCheckConstraint")
			{
				builder.Append(element.GetAttribute("enumerationName") + ":");
			}

			AddSortedColumnNames(builder, localColumns);

			// The "_X_" divider and the foreign column list are added only when foreign references
			// exist. For example, local B (order 2) and A (order 1), foreign Id, and deleteRule
			// "cascade" give "FK:A_B_X_Id(cascade)".
			if (foreignColumns.Count > 0)
			{
				builder.Append("_X_");
				AddSortedColumnNames(builder, foreignColumns);
			}

			// The delete rule and the uniqueness flag are part of the key, so changing either one
			// makes the element a different identity.
			if (element.Name == "foreignKeyConstraint" && element.GetAttribute("deleteRule") != string.Empty)
			{
				builder.AppendFormat("({0})", element.GetAttribute("deleteRule"));
			}
			if (element.Name == "index" && element.GetAttribute("isUnique") != string.Empty)
			{
				builder.AppendFormat("({0})", element.GetAttribute("isUnique"));
			}


			constraintName = builder.ToString();

			return constraintName;
		}

		/// <summary>
		/// Adds the sorted names of the column.
		/// </summary>
		/// <param name="builder">The builder.</param>
		/// <param name="columns">The columns.</param>
		private static void AddSortedColumnNames(StringBuilder builder, XmlNodeList columns)
		{
			string[] columnNames = new string[columns.Count];
			int[] columnOrders = new int[columns.Count];

			// The sort key is order times 10000 plus the position, so equal orders keep their
			// document position. For example, order 2 at index 0 gives 20000 and order 1 at index
			// 1 gives 10001, so index 1 sorts first.
			for (int i = 0; i < columns.Count; i++)
			{
				XmlElement child = (XmlElement)columns[i];
				string orderString = child.GetAttribute("order");
				int order;
				// A missing or non-numeric order leaves the key at 0, so such columns sort ahead
				// of every numbered one.
				if (int.TryParse(orderString, out order))
				{
					columnOrders[i] = (order * 10000) + i;
				}

				columnNames[i] = child.GetAttribute("name");
			}

			// Sorting the keys reorders the names in step with them.
			Array.Sort(columnOrders, columnNames);

			// An empty column list appends nothing.
			if (columnNames.Length > 0)
			{
				builder.Append(string.Join("_", columnNames));
			}
		}
	}
}
