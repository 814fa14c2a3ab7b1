using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Welririx.Core;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	/// <summary>
	/// Reads in multiple class types from a single file 
	/// </summary>
	public class MultipleDefinitionReader
	{
		/// <summary>
		/// Setting this re-parses the text at once, so the section list and Imports always reflect
		/// the latest value.
		/// </summary>
		public string Content
		{
			get { return _content; }
			set
			{
				_content = value;
				ParseContent();
			}
		}
		private string _content = "";

		//Start of Class or Collection Definition Type Name line
		//	where type is class or collection
		//	where name is name of class or collection
		//Optionall ending with " -- DO NOT ..." (This is used in the code gen so the
		//	user knows the line cannot be deleted, if it is deleted the code gen will not
		//	see it, thus replacing the whole file with what is in the reserved area, you would
		//	lose any customizations
		//Contents
		//End of Class or Collection line
		public const string ContentParseExpression =
			"//\\sGenerated\\s+Begin\\s+\\[(?<type>\\w+)\\]\\s*\\[(?<name>\\w+)\\](\\s*--\\s*DO NOT DELETE OR MODIFY THIS LINE)*[\\r\\n]*(?<content>.+?)[\\r\\n]*\\t*//\\sGenerated\\s+End\\s*\\[\\<type>\\]\\s*\\[\\<name>\\](\\s*--\\s*DO NOT DELETE OR MODIFY THIS LINE)*";

		/// <summary>
		/// Captures the namespace of each using directive; the excluded characters stop at the
		/// semicolon, brace or whitespace.
		/// </summary>
		public const string ImportParseExpression =
			"using\\s+(?<import>[^;{\\s]+)\\s*;";

		private IList<ContentDefinition> _definitions;

		/// <summary>
		/// One named section of a generated file; a section is identified by Type and Name
		/// together.
		/// </summary>
		public class ContentDefinition
		{
			public string Type { get; set; }

			public string Name { get; set; }

			public string Content { get; set; }

			public ContentDefinition(string name, string type, string content)
			{
				Name = name;
				Type = type;
				Content = content;
			}
		}

		/// <summary>
		/// Creates a MultipleDefinitionReader fromt the given File Info
		/// </summary>
		/// <param name="path">Path to classname.cs</param>
		public MultipleDefinitionReader(FileInfo path)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path", "path cannot be null.");
			}

			// A missing file is read as empty content, so a first generation starts with no
			// sections and no imports.
			if (path.Exists)
			{
				Initialize(new StreamReader(path.FullName));
			}
			else
				Initialize(null);
		}

		public MultipleDefinitionReader(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream", "stream cannot be null.");
			}

			Initialize(new StreamReader(stream));
		}

		public MultipleDefinitionReader(string content)
		{
			// Null, empty or whitespace text is rejected, unlike a missing file, which is accepted
			// as empty.
			if (content.IsNullOrWhitespace())
			{
				throw new ArgumentNullException("content", "content cannot be null.");
			}

			Stream stream = new MemoryStream(ASCIIEncoding.UTF8.GetBytes(content));
			Initialize(new StreamReader(stream));
		}

		public IList<string> Imports { get; set; }

		private void Initialize(StreamReader stream)
		{
			Imports = new List<string>();
			//If stream null, file has not been created
			Content = stream != null ? ConvertToString(stream) : "";
		}

		/// <summary>
		/// Reads to the end and closes the reader even if reading throws, which also closes the
		/// underlying stream.
		/// </summary>
		private string ConvertToString(StreamReader stream)
		{
			string results = "";
			StreamReader reader = null;

			try
			{
				reader = stream;

				results = reader.ReadToEnd();
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}

			return results;
		}

		/// <summary>
		/// Singleline lets the lazy content group span line breaks, so each section ends at the
		/// first End marker carrying the same type and name.
		/// </summary>
		private void ParseContent()
		{
			_definitions = new List<ContentDefinition>();

			if (!Content.IsNullOrWhitespace())
			{
				MatchCollection contentMatches = Regex.Matches(Content,
															   ContentParseExpression,
															   RegexOptions.Singleline);

				foreach (Match contentMatch in contentMatches)
				{
					string name = contentMatch.Groups["name"].Value;
					string type = contentMatch.Groups["type"].Value;
					string content = contentMatch.Groups["content"].Value;

					_definitions.Add(new ContentDefinition(name, type, content));
				}

				// Imports are parsed only when there is content; otherwise the empty list set by
				// Initialize stays.
				ParseImports();
			}
		}

		private void ParseImports()
		{
			Imports = new List<string>();

			if (!Content.IsNullOrWhitespace())
			{
				MatchCollection importMatches = Regex.Matches(Content, ImportParseExpression, RegexOptions.Singleline);

				foreach (Match importMatch in importMatches)
				{
					string import = importMatch.Groups["import"].Value;
					// Duplicate using directives are kept once, in order of first appearance.
					if (!Imports.Contains(import))
					{
						Imports.Add(import);
					}
				}
			}
		}

		/// <summary>
		/// Matches on both name and type, so a class and an interface with one name stay separate
		/// sections.
		/// </summary>
		public void AddOrUpdate(string name, string type, string content)
		{
			ContentDefinition def = _definitions
				.Where(d => d.Name == name &&
							d.Type == type)
				.FirstOrDefault();

			if (def == null)
			{
				def = new ContentDefinition(name, type, content);
				_definitions.Add(def);
			}
			else
			{
				def.Name = name;
				def.Type = type;
				def.Content = content;
			}
		}

		public void Remove(string name, string type)
		{
			ContentDefinition def = _definitions
				.Where(d => d.Name == name &&
							d.Type == type)
				.FirstOrDefault();

			if (def != null)
			{
				_definitions.Remove(def);
			}
		}

		public IEnumerable<ContentDefinition> EnumerateDefinitions()
		{
			//Sort by name (interfaces without their leading character) then by type
			foreach (ContentDefinition def in _definitions
				.OrderBy(d => d.Type == "interface" ? d.Name.Substring(1) : d.Name)
				.ThenBy(d => d.Type))
			{
				yield return def;
			}
		}
	}
}
