using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Welririx.Core
{
	/// <summary>
	/// The messages an assembly carries in its embedded string table: a resource whose name ends with
	/// "Strings.&lt;culture&gt;.xml" for the current UI culture (then its language), or else "Strings.xml",
	/// holding &lt;strings&gt;&lt;string id="..."&gt;text with {0} arguments&lt;/string&gt;&lt;/strings&gt;.
	/// </summary>
	public class LocalStrings
	{
		/// <summary>
		/// The message with this id from the string table of the target's assembly (the target may be
		/// the assembly or a type itself), its arguments filled in; "&lt;&lt; id not found &gt;&gt;" when
		/// there is none.
		/// </summary>
		public string LoadLocalString(string id, object target, params string[] args)
		{
			Assembly oAssembly = target as Assembly ?? (target as Type ?? (target ?? this).GetType()).Assembly;
			CultureInfo oCulture = CultureInfo.CurrentUICulture;
			foreach (string sSuffix in new[] { "Strings." + oCulture.Name + ".xml", "Strings." + oCulture.TwoLetterISOLanguageName + ".xml", "Strings.xml" })
			{
				string sResource = oAssembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + sSuffix, StringComparison.OrdinalIgnoreCase) || n == sSuffix);
				if (sResource == null)
				{
					continue;
				}
				using (Stream oStream = oAssembly.GetManifestResourceStream(sResource))
				{
					XElement oString = XDocument.Load(oStream).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("id") == id);
					if (oString != null)
					{
						return args == null || args.Length == 0 ? oString.Value : string.Format(oCulture, oString.Value, args);
					}
				}
			}
			return "<< " + id + " not found >>";
		}
	}
}
