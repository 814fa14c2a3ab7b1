namespace Welririx.DataDistribution.Delta.Customizations
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	/// Delta rules for agency access control files. Elements are matched by name, so an id change
	/// alone is not treated as a new element.
	/// </summary>
	public class AgencyAccessControlCustomizations : DeltaCustomizationsBase
	{
		/// <summary>
		/// The instance
		/// </summary>
		public static readonly IDeltaCustomizations Instance = new AgencyAccessControlCustomizations();

		/// <summary>
		/// Gets the attributes to copy to change delta list.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override IList<string> GetAttributesCopiedFromOriginalToChangeDelta(string elementName)
		{
			return null;
		}

		/// <summary>
		/// Gets the attributes copied from original to change delta with new name.
		/// </summary>
		/// <param name="elementName">Name of the element.</param>
		public override IDictionary<string, string> GetAttributesCopiedFromOriginalToChangeDeltaWithNewName(string elementName)
		{
			// A fresh dictionary is built on each call, so callers can change the result without
			// touching other calls.
			IDictionary<string, string> copiedAttributeNames = new Dictionary<string, string>();
			switch (elementName)
			{
				case "accessGroup":
				case "accessItem":
					// The original id is carried into the change delta under the new attribute
					// name oldId, so the previous id stays available next to the new one.
					copiedAttributeNames.Add("id", "oldId");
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
			// With exclude true and no list, no attribute is excluded from comparison.
			exclude = true;
			return null;
		}

		/// <summary>
		/// Generates the identity key.
		/// </summary>
		/// <param name="element">The element.</param>
		public override string GenerateIdentityKey(XmlElement element)
		{
			// GetAttribute returns an empty string when the attribute is absent, so elements
			// without a name all share the key "".
			string identityKey = element.GetAttribute("name") ?? "";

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
			return false;
		}

		public override int CompareAttributes(string elementName, string attributeName, string before, string after)
		{
			// Differences in id and isDisplayed, in any letter case, never count as a change.
			// Every other attribute is compared ordinally per culture through CompareTo.
			if (attributeName.ToLower().CompareTo("id") != 0 && attributeName.ToLower().CompareTo("isdisplayed")!=0)
				return before.CompareTo(after);
			else 
				return 0;
		}

	}
}
