using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Welririx.MetaData.CodeGeneration.Core;

namespace Welririx.MetaData.CodeGeneration.Utilities
{
	/// <summary>
	/// Provides an abstraction for producing source-code where there are numerous source-code definitions
	/// in one file, but each definition needs them to be organized.
	/// </summary>
	public class MultipleDefinition : IDisposable
	{
		#region Private Members
		/// <summary>Specifies we are disposed.</summary>
		private bool _disposed = false;

		/// <summary>Provides reading and processing of multiple source-code files.</summary>
		private MultipleDefinitionReader _reader = null;
		#endregion

		#region Public Properties

		public ITemplateGenerator TemplateGenerator { get; set; }

		/// <summary>Path used to write the output.</summary>
		public string Path { get; set; }

		/// <summary>Root namespace for the output.</summary>
		public string RootNamespace { get; set; }

		/// <summary>Defines default imports to use for output.</summary>
		public IList<string> Imports { get; set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="path">Specifies the output path to write the code results to.</param>
		/// <param name="rootNamespace">Specifies the root (or parent) namespace to use.</param>
		/// <param name="imports">Specifies the default imports to use.</param>
		public MultipleDefinition(ITemplateGenerator templateGenerator, string path, string rootNamespace, params string[] imports)
		{
			this.TemplateGenerator = templateGenerator;
			this.Path = path;
			this.RootNamespace = rootNamespace;
			this.Imports = new List<string>(imports);

			// Existing definitions in the file are loaded at construction, so updates merge with
			// what is already on disk.
			_reader = new MultipleDefinitionReader(new FileInfo(this.Path));
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Renders the template and adds or updates the named definition.
		/// </summary>
		/// <param name="definitionName">Specifies the name of the definition.</param>
		/// <param name="definitionType">Specifies the kind of the definition.</param>
		/// <param name="templateName">Specifies the template used to render the definition.</param>
		/// <param name="variables">Specifies the variables passed to the template.</param>
		public void SetCodeFile(string definitionName, string definitionType, string templateName, IDictionary<string, object> variables)
		{
			// The template is rendered to text in memory; nothing touches the file until Flush.
			var text = TemplateGenerator.Generate(templateName, variables);
			_reader.AddOrUpdate(definitionName, definitionType, text);
		}

		public void Close()
		{
			Flush();
		}

		public void Flush()
		{
			if (_reader != null)
			{
				// Every Flush rewrites the whole file from the reader, so calling it twice writes
				// the same content twice.
				MultipleDefinitionWriter writer = new MultipleDefinitionWriter(_reader, this.RootNamespace, this.Imports.ToArray());
				writer.Write(this.Path);
			}
		}

		~MultipleDefinition()
		{
			// The finalizer passes false, so it never flushes; unflushed definitions are lost if
			// Dispose is never called.
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The guard makes Dispose idempotent, so a second call does not write the file again.
			if (_disposed == false)
			{
				if (disposing)
				{
					this.Close();
				}

				_disposed = true;
			}
		}
		#endregion
	}
}
