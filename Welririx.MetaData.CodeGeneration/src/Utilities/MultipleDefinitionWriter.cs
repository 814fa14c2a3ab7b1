/*
 * Writes a C# file that MultipleDefinitionReader can read back. The file holds a namespace line,
 * an import block, then each of the reader's definitions wrapped in Generated Begin and End marker
 * lines whose format matches the reader's ContentParseExpression. Imports combine those the reader
 * parsed with those given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	public class MultipleDefinitionWriter
	{
		private MultipleDefinitionReader Reader { get; set; }

		private string RootNamespace { get; set; }

		/// <summary>
		/// If these differ from what is supplied by the definition this will be used
		/// </summary>
		private string[] Imports { get; set; }

		public MultipleDefinitionWriter(MultipleDefinitionReader reader, string rootNamespace, params string[] imports)
		{
			if (reader == null)
				new ArgumentNullException("reader", "reader cannot be null.");

			if (rootNamespace.IsNullOrWhitespace())
				new ArgumentNullException("rootNamespace", "rootNamespace cannot be null.");

			Reader = reader;
			RootNamespace = rootNamespace;
			Imports = imports;
		}

		/// <summary>
		/// {0} is the definition type and {1} its name; the trailing warning text is optional in
		/// the reader's pattern, but the bracketed parts must stay for a block to be found again.
		/// </summary>
		public string GenerateBeginTemplate =
			"\t// Generated Begin [{0}][{1}] -- DO NOT DELETE OR MODIFY THIS LINE";

		public string GenerateEndTemplate = "\t// Generated End [{0}][{1}] -- DO NOT DELETE OR MODIFY THIS LINE";

		public void Write(string path)
		{
			StreamWriter writer = null;

			try
			{
				// Passing false overwrites any existing file instead of appending.
				writer = new StreamWriter(path, false);
				writer.WriteLine(string.Format("namespace {0}", RootNamespace));
				writer.WriteLine("{");

				// The imports are written inside the namespace braces, before any definition.
				WriteImports(writer);
				WriteDefinitions(writer);

				writer.Write("}");
			}
			finally
			{
				// Closing in finally flushes and releases the file even if writing a definition
				// throws.
				if (writer != null)
					writer.Close();
			}
		}

		private void WriteDefinitions(StreamWriter writer)
		{
			// Definitions come out sorted by name, with interfaces compared without their first
			// character and ties broken by type, so "IOrder" sits next to "Order".
			foreach (MultipleDefinitionReader.ContentDefinition def in Reader.EnumerateDefinitions())
			{
				writer.WriteLine(string.Format(GenerateBeginTemplate, def.Type, def.Name));
				writer.WriteLine(def.Content);
				writer.WriteLine(string.Format(GenerateEndTemplate, def.Type, def.Name));
				writer.WriteLine();
			}
		}

		private void WriteImports(StreamWriter writer)
		{
			//Make a copy of the imports
			IList<string> writtenImportsList = new List<string>(Reader.Imports);

			//Add our expected imports if they are not already in the reader
			foreach (string import in Imports)
			{
				// Matching is exact and case-sensitive; the reader's imports keep their order and
				// the new ones follow.
				if (!writtenImportsList.Contains(import))
				{
					writtenImportsList.Add(import);
				}
			}

			foreach (string import in writtenImportsList)
			{
				writer.WriteLine(string.Format("\tusing {0};", import));
			}

			writer.WriteLine();
		}
	}
}
