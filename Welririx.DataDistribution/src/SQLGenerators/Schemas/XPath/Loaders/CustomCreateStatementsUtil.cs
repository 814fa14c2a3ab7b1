/*
 * Collects every customCreateStatement child of the given node into a dictionary from platform to
 * statement text, so a schema item can carry its own creation SQL per platform.
 */
using System;
using System.Collections.Generic;
using Welririx.Deployment.Database;
using System.Xml.XPath;

namespace Welririx.DataDistribution.SQLGenerators.Schemas.XPath.Loaders
{
	public static class CustomCreateStatementsUtil
	{
		public static Dictionary<Platforms, string> Get(XPathNavigator parent)
		{
			var cs = new Dictionary<Platforms, string>();
			Platforms platform;
			string stmt;
			foreach (XPathNavigator node in parent.Select("customCreateStatement"))
			{
				// The parse ignores case. If the platform attribute is missing or doesn't parse,
				// platform holds the default Platforms value.
				Enum.TryParse(node.GetAttribute("platform"), true, out platform);
				stmt = node.GetAttribute("statement");
				// If a platform appears twice, the later statement replaces the earlier one, so
				// the last element wins.
				if (cs.ContainsKey(platform))
				{
					cs[platform] = stmt;
				}
				else
				{
					cs.Add(platform, stmt);
				}
			}
			return cs;
		}
	}
}
