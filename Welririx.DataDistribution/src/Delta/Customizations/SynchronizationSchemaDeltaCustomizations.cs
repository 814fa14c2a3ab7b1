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
	public class SynchronizationSchemaDeltaCustomizations : DeltaCustomizationsBase
	{
		/// <summary>
		/// The instance
		/// </summary>
		public static readonly IDeltaCustomizations Instance = new SynchronizationSchemaDeltaCustomizations();

		/// <summary>
		/// Gets the attributes to copy to change delta list.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
		{
			// The databaseName of indexes and unique constraints is copied into change deltas even
			// though it is excluded from comparison below.
			switch (elementName)
			{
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
			// Every branch sets exclude to true, so each returned list names attributes to ignore
			// when comparing, not attributes to compare.
			switch (elementName)
			{
				case "identity":
					exclude = true;
					return new string[] { "currentIdentity", "identitySeed" };

				case "foreignKeyConstraint":
				case "uniqueConstraint":
				case "primaryKeyConstraint":
				case "checkConstraint":
				case "index":
					exclude = true;
					return new string[] { "databaseName" };

				case "table":
					exclude = true;
					return new string[] { "hasNullRecord" };

				case "foreignColumnReference":
				case "localColumnReference":
					exclude = true;
					return new string[] { "locale" };

				case "column":
					exclude = true;
					return new string[] { "isEnumerationColumn", "locale", "type" };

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
			// Constraints and indexes are matched by their shape and not by their name. A renamed
			// constraint with the same columns therefore matches its original.
			switch (element.Name)
			{
				case "checkConstraint":
					// A check constraint is identified by its statement text, so any edit to the
					// statement shows up as a delete plus an add.
					identityKey = element.GetAttribute("statement");

					break;
				case "foreignKeyConstraint":
				case "primaryKeyConstraint":
				case "uniqueConstraint":
				case "index":
					identityKey = GenerateConstraintName(element);
					break;

				case "column":
					identityKey = element.GetAttribute("name") ?? "";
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
			return true;

		}

		/// <summary>
		/// Forces the include children in delta.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override bool ForceIncludeChildrenInDelta(string elementName)
		{
			// Children of constraints and indexes are always written into the delta, because their
			// column references make up the identity key.
			switch (elementName)
			{
				case "foreignKeyConstraint":
				case "primaryKeyConstraint":
				case "uniqueConstraint":
				case "index":
				case "checkConstraint":
					return true;

				default:
					return false;
			}
		}

		public override int CompareAttributes(string elementName, string attributeName, string before, string after)
		{
			// Surrounding whitespace is ignored before comparing values.
			if (before != null) { before = before.Trim(); }
			if (after != null) { after = after.Trim(); }
			switch (elementName)
			{
				case "column":
					switch (attributeName)
					{
						case "length":
						case "dataScale":
						case "dataPrecision":
							// A length, scale or precision of "0" counts the same as an absent
							// value. For example, "0" against "" compares equal.
							before = before == "0" ? "" : before;
							after = after == "0" ? "" : after;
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

			// Only direct child column references count toward the key.
			XmlNodeList localColumns = element.SelectNodes("child::localColumnReference");
			XmlNodeList foreignColumns = element.SelectNodes("child::foreignColumnReference");
			StringBuilder builder = new StringBuilder();

			switch (element.Name)
			{
				case "foreignKeyConstraint":
					builder.Append("FK:");
					break;

				case "uniqueConstraint":
					builder.Append("U:");
					break;

				case "primaryKeyConstraint":
					builder.Append("PK:");
					break;
				case "index":
					builder.Append("I:");
					break;
			}

			// Example: a foreign key whose local columns are A and B and whose foreign column is
			// X, with deleteRule cascade, gives "FK:A_B_X_X(cascade)".
			AddSortedColumnNames(builder, localColumns);

			if (foreignColumns.Count > 0)
			{
				builder.Append("_X_");
				AddSortedColumnNames(builder, foreignColumns);
			}

			// The delete rule and isUnique are part of the key, so a change to either one is
			// reported as a remove plus an add, not as an attribute change.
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

			for (int i = 0; i < columns.Count; i++)
			{
				XmlElement child = (XmlElement)columns[i];
				string orderString = child.GetAttribute("order");
				int order;
				if (int.TryParse(orderString, out order))
				{
					// Sort key is order*10000 plus position. Ties keep document order as long as
					// there are fewer than 10000 columns. Example: order 2 at position 1 gives
					// 20001. Columns with no order or an unreadable order get key 0 and sort
					// first.
					columnOrders[i] = (order * 10000) + i;
				}

				columnNames[i] = child.GetAttribute("name");
			}

			// Sorts the names using the order keys, so the key does not depend on the order in
			// which the columns appear in the file.
			Array.Sort(columnOrders, columnNames);

			if (columnNames.Length > 0)
			{
				builder.Append(string.Join("_", columnNames));
			}
		}
	}
}
