/*
 * Shared helpers for the repository's XML files. They parse and format the fixed date layout, read
 * loose booleans and integers, split dotted paths into family, table and column parts, and find or
 * create elements in XML files. GetRootElement may create the file and save it, while
 * GetChildElement only changes the in-memory document the caller passes in.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace Welririx.MetaData.Repository
{
    public static class Common
    {
		#region Constants
		private const string _DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
		#endregion
		
		#region Public Methods
		/// <summary>
		/// An empty or null value gives DateTime.MinValue, which ConvertDateTimeToString turns back
		/// into "". Text in any other layout throws FormatException from ParseExact.
		/// </summary>
		public static DateTime ParseDateTime(string value)
		{
			DateTime dt = DateTime.MinValue;
			
			if (!string.IsNullOrEmpty(value))
			{
			    IFormatProvider provider = new CultureInfo("en-US", true);
				dt = DateTime.ParseExact(value, _DATETIME_FORMAT, provider, DateTimeStyles.AllowInnerWhite);
			}
			
			return dt;
		}
		
		public static bool GetBoolean(string value)
		{
			bool result = false;
			// Matching ignores case, so "Yes" or "Y" give true, and any other text gives false.
			if (value.ToLower() == "true" || value.ToLower() == "yes" || value.ToLower() == "y")
			    result = true;

			return result;
		}

		public static int GetInteger(string value)
		{
			return GetInteger(value, 0);
		}
		
		public static int GetInteger(string value, int defaultValue)
		{
			int result = defaultValue;
			// TryParse sets result to 0 when it fails, so the default has to be put back. For
			// example, "abc" with default 5 returns 5.
			if (!int.TryParse(value, out result))
				result = defaultValue;
			return result;
		}

		internal static string ConvertDateTimeToString(DateTime value)
		{
			string result = "";
			if (value != DateTime.MinValue)
				result = value.ToString(_DATETIME_FORMAT);

			return result;
		}

		public static string ParsePath(string path, PathLevels pathLevel)
		{
			string[] tokens = path.Split('.');
			string result = "";
			switch (pathLevel)
			{
				case PathLevels.ProductFamily:
					StringBuilder buffer = new StringBuilder();

					// Every segment except the last two is kept. "A.B.Orders.Id" gives "A.B", then
					// the trailing dot is trimmed. The path needs at least three segments, or the
					// length cut runs on an empty buffer.
					for (int i = 0; i <= tokens.Length - 3; i++)
						buffer.Append(tokens[i] + ".");

					buffer.Length -= 1;

					result = buffer.ToString();
					break;
				case PathLevels.Table:
					result = tokens[tokens.Length - 2];
					break;
				case PathLevels.Column:
					result = tokens[tokens.Length - 1];
					break;
			}

			return result;
		}
		#endregion
		#region Enums
		public enum PathLevels { ProductFamily, Table, Column };
		#endregion
		#region Public Static Methods

		internal static class Xml
		{
			internal static Dictionary<string, string> GetElementAttributes(string file, string elementName)
			{
				Dictionary<string, string> values = new Dictionary<string, string>();

				if (File.Exists(file))
				{
					XmlReader reader = new XmlTextReader(file) { XmlResolver = null };

					while (reader.Read())
					{
						// Returns the attributes of the first node named elementName that is not
						// an end tag. If there is no such node the result is empty, and a missing
						// file throws FileNotFoundException.
						if (reader.NodeType != XmlNodeType.EndElement)
						{
							if (reader.Name == elementName)
							{
								values = GetElementAttributes(reader);
								break;
							}
						}
					}
					reader.Close();
				}
				else
					throw (new FileNotFoundException(file));

				return values;
			}

			internal static Dictionary<string, string> GetElementAttributes(XmlReader reader)
			{
				Dictionary<string, string> values = new Dictionary<string, string>();

				// Leaves the reader positioned on the last attribute. The caller's Read loop then
				// moves on to the next node.
				while (reader.MoveToNextAttribute())
				{
					values.Add(reader.Name, reader.Value);
				}

				return values;
			}

			internal static XmlElement GetRootElement(string path, string elementName, string idName, string idValue)
			{
				// create it if does not exist.
				if (!File.Exists(path))
				{
					FileInfo file = new FileInfo(path);
					if (!Directory.Exists(file.DirectoryName))
					{
						Directory.CreateDirectory(file.DirectoryName);
					}
					XmlWriter writer = Deployment.Common.Xml.GetXmlWriter(path);
					writer.WriteStartDocument();
					writer.WriteStartElement(elementName);
					writer.WriteAttributeString(idName, idValue);

					writer.WriteEndElement();
					writer.WriteEndDocument();

					writer.Close();
				}

				XmlDocument module = new XmlDocument();
				module.XmlResolver = null;
				module.Load(path);

				string xpath = ".//" + elementName + "[@" + idName + "='" + idValue + "']";
				XmlElement moduleNode = module.SelectSingleNode(xpath) as XmlElement;
				if (moduleNode == null)
				{
					// When no element has this id, a new one is added next to the existing
					// elements of the same name, or as the document root if there are none. Only
					// this branch saves the file.
					XmlElement root = module.SelectSingleNode("//" + elementName + "/..") as XmlElement;

					if (root == null)
						moduleNode = module.AppendChild(module.CreateElement(elementName)) as XmlElement;
					else
						moduleNode = root.AppendChild(module.CreateElement(elementName)) as XmlElement;

					moduleNode.SetAttribute(idName, idValue);
					module.Save(path);
				}
				// The element belongs to the XmlDocument loaded here, so later edits stay in
				// memory until that document is saved.
				return moduleNode;
			}

			internal static XmlElement GetChildElement(XmlElement parent, string elementName, string idName, string idValue)
			{
				return GetChildElement(parent, "", elementName, idName, idValue);
			}

			internal static XmlElement GetChildElement(XmlElement parent, string xpath, string elementName, string idName, string idValue)
			{
				// By default the XPath matches a direct child whose id attribute equals idValue.
				if (string.IsNullOrEmpty(xpath))
					xpath = "./" + elementName + "[@" + idName + "='" + idValue + "']";

				// Prefixes "." so the query stays relative to parent. For example, "/x" becomes
				// "./x".
				if (!xpath.StartsWith(".")) xpath = "." + xpath;

				XmlElement result = parent.SelectSingleNode(xpath) as XmlElement;

				if (result == null)
				{
					// The new child is only appended in memory, and the caller's document must be
					// saved for it to persist.
					result = parent.AppendChild(parent.OwnerDocument.CreateElement(elementName)) as XmlElement;
					result.SetAttribute(idName, idValue);
				}

				return result;
			}
		}
		#endregion
    }
}
