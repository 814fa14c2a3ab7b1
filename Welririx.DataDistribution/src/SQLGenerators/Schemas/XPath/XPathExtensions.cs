/*
 * Adds shortcut attribute readers to XPathNavigator that use the empty namespace and pass the text
 * to Common.Data converters to get typed values.
 */
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath
{
	public static class XPathExtensions
	{
		public static string GetAttribute(this XPathNavigator navigator, string name)
		{
			// XPathNavigator.GetAttribute returns an empty string, not null, when the attribute is
			// absent.
			return navigator.GetAttribute(name, "");
		}

		public static int GetAttributeInteger(this XPathNavigator navigator, string name)
		{
			return Common.Data.GetInteger(navigator.GetAttribute(name));
		}

		public static long GetAttributeLong(this XPathNavigator navigator, string name)
		{
			return Common.Data.GetLong(navigator.GetAttribute(name));
		}

		public static bool GetAttributeBoolean(this XPathNavigator navigator, string name)
		{
			return Common.Data.GetBoolean(navigator.GetAttribute(name));
		}
	}
}
