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
	public class DatabaseSchemaCustomizations : DeltaCustomizationsBase
	{
		/// <summary>
		/// The instance
		/// </summary>
		public static readonly IDeltaCustomizations Instance = new DatabaseSchemaCustomizations();

		/// <summary>
		/// Gets the attributes copied from original to change delta with new name.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override IDictionary<string, string> GetAttributesCopiedFromOriginalToChangeDeltaWithNewName(string elementName)
		{
			// The old constraint name is kept as originalName. It is also excluded from comparison
			// below, so a name alone never causes a change.
			switch (elementName)
			{
				case "primaryKeyConstraint":
				case "foreignKeyConstraint":
				case "uniqueConstraint":
				case "index":
				case "checkConstraint":
					IDictionary<string, string> copiedAttributeNames = new Dictionary<string, string>();
					copiedAttributeNames.Add("name", "originalName");
					return copiedAttributeNames;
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
			switch (elementName)
			{
				case "identity":
					exclude = true;
					return new string[] { "currentIdentity", "identitySeed" };

				case "primaryKeyConstraint":
				case "foreignKeyConstraint":
				case "uniqueConstraint":
				case "index":
				case "checkConstraint":
					exclude = true;
					return new string[] { "originalName" };

				case "table":
					exclude = true;
					return new string[] { "hasNullRecord" };

				case "foreignColumnReference":
				case "localColumnReference":
					exclude = true;
					// Column reference direction is ignored at this level because it is already
					// encoded in the identity key through AddSortedColumnNames.
					return new string[] { "locale", "direction" };

				case "column":
					exclude = true;
					return new string[] { "isEnumerationColumn", "locale" };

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
					identityKey = string.Format("{0}",element.GetAttribute("statement"));
					break;
				case "foreignKeyConstraint":
				case "primaryKeyConstraint":
				case "uniqueConstraint":
					// Names are left out of the key, so a constraint renamed without any change to
					// its structure still matches.
					identityKey = GenerateConstraintName(element, true);
					break;

				case "index":
					identityKey = GenerateConstraintName(element, true);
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
			switch (element.Name)
			{
				// Owners marked isWelririx are compared only when the value is exactly "true",
				// which is case sensitive. Owners without the attribute are always compared.
				case "owner":
					if (element.HasAttribute("isWelririx"))
					{
						return element.GetAttribute("isWelririx").Equals("true");
					}
					break;

				case "customCreateStatement":
					// Custom create statements are not compared as elements of their own. They
					// feed into the parent's identity key instead.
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
                case "checkConstraint": 
					return true;

				default:
					return false;
			}
		}

		public override int CompareAttributes(string elementName, string attributeName, string before, string after)
		{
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
			return GenerateConstraintName(element, false);
		}

		/// <summary>
		/// Generates the name of a constraint based on its element type and columns.
		/// </summary>
		/// <param name="element">The element representing the constraint.</param>
		/// <param name="excludeName">if set to <c>true</c> exclude the name attribute.</param>
		private static string GenerateConstraintName(XmlElement element, bool excludeName)
		{
			string constraintName;

			// Functional references count as local columns, so expression indexes are identified
			// too.
			XmlNodeList localColumns = element.SelectNodes("child::localColumnReference|child::functionalReference");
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

			if (!excludeName)
			{
				builder.Append(element.GetAttribute("name") + ":");
			}

			AddSortedColumnNames(builder, localColumns, element);

			if (foreignColumns.Count > 0)
			{
				builder.Append("_X_");
				AddSortedColumnNames(builder, foreignColumns, element);
			}

			if (element.Name == "foreignKeyConstraint" && element.GetAttribute("deleteRule") != string.Empty)
			{
				builder.AppendFormat("({0})", element.GetAttribute("deleteRule"));
			}

			if (element.Name == "index" && element.GetAttribute("isUnique") != string.Empty)
			{
				builder.AppendFormat("({0})", element.GetAttribute("isUnique"));
			}

			// Any change to a custom create statement or its platform changes the key, which
			// forces a remove plus an add for the constraint.
			AppendCustomCreateStatementsToForceChange(builder, element);

			constraintName = builder.ToString();

			return constraintName;
		}

		/// <summary>
		/// Appends the custom create statements to force change if a difference exists.
		/// </summary>
		/// <param name="builder">The builder.</param>
		/// <param name="element">The element.</param>
		private static void AppendCustomCreateStatementsToForceChange(StringBuilder builder, XmlElement element)
		{
			foreach (XmlElement statement in element.SelectNodes("customCreateStatement"))
			{
				// Example: platform p with statement s gives "_S_p_s_".
				string forceChangePattern = string.Format("_S_{0}_{1}_", statement.GetAttribute("platform"), statement.GetAttribute("statement"));
				builder.Append(forceChangePattern);
			}
		}

		/// <summary>
		/// Adds the sorted names of the column.
		/// </summary>
		/// <param name="builder">The builder.</param>
		/// <param name="columns">The columns.</param>
		/// <param name="element">The element.</param>
		private static void AddSortedColumnNames(StringBuilder builder, XmlNodeList columns, XmlElement element)
		{
			string[] columnString = new string[columns.Count];
			int[] columnOrders = new int[columns.Count];

			for (int i = 0; i < columns.Count; i++)
			{
				XmlElement child = (XmlElement)columns[i];
				string orderString = child.GetAttribute("order");
				int order;
				if (int.TryParse(orderString, out order))
				{
					columnOrders[i] = (order * 10000) + i;
				}

				// Direction is lowercased. An index column with no direction is treated as asc, so
				// an index that states asc explicitly matches one that leaves it out.
				string direction = child.GetAttribute("direction").ToLower();
				if ((element.Name == "index") && (string.IsNullOrWhiteSpace(direction)))
				{
					direction = "asc";
				}

				if (!string.IsNullOrWhiteSpace(direction))
				{
					// Example: column C with direction desc gives "C_desc_". Without a direction
					// it gives just "C".
					direction = string.Format("_{0}_", direction);
				}

				string col = child.GetAttribute("name") + direction;
					

				columnString[i] = col;
			}

			Array.Sort(columnOrders, columnString);

			if (columnString.Length > 0)
			{
				builder.Append(string.Join("_", columnString));
			}
		}
	}
}
