using System;

using Welririx.MetaData.CodeGeneration.Templates.TemplateGeneration.Generators.DotLiquidGeneration;

namespace Welririx.MetaData.CodeGeneration.Core
{
	/// <summary>
	/// Base class for code generator initializing semantics.
	/// </summary>
	public abstract class CodeInstructions
	{
		#region Private Members
		/// <summary>Template generator used for code generation.</summary>
		private ITemplateGenerator _templateGenerator = null;
		#endregion

		#region Public Properties
		/// <summary><b>true</b> to generate output within specified <see cref="BaseOutputPath"/>, but use all dots used in the namespace of the product family.</summary>
		public bool UseFullNamespaceInDirectoryStructure { get; set; }

		/// <summary>Specifies the default output path to use to generate code.</summary>
		public string BaseOutputPath { get; set; }

		/// <summary>Template generator used for code generation.</summary>
		public ITemplateGenerator TemplateGenerator
		{
			get { return _templateGenerator; }
			protected set { _templateGenerator = value; }
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		protected CodeInstructions() { }
		#endregion

		#region Protected Methods
		/// <summary>
		/// Initializes members of this class based on parameters.
		/// </summary>
		/// <param name="baseOutputPath">Specifies the default output path to use to generate code.</param>
		/// <param name="templateGenerator">Specifies a specific template generator to use to generate code.
		/// If null or not specified, a <see cref="DotLiquidTemplateGenerator"/> will be used.</param>
		protected void Initialize(string baseOutputPath, ITemplateGenerator templateGenerator)
		{
			// Only null or empty is rejected here; whitespace-only paths pass and are caught later
			// by CodeGenerator.Initialize.
			if (string.IsNullOrEmpty(baseOutputPath))
			{
				throw new ArgumentNullException("baseOutputPath path must be specified.");
			}

			if (templateGenerator == null)
			{
				templateGenerator = new DotLiquidTemplateGenerator();
			}

			// This resets the flag to true on every Initialize call, so a caller who wants the
			// flat layout must set it afterwards.
			this.UseFullNamespaceInDirectoryStructure = true;
			this.BaseOutputPath = baseOutputPath;
			_templateGenerator = templateGenerator;
		}
		#endregion
	}
}
