using System;

using Welririx.Core;
using Welririx.MetaData.CodeGeneration;
using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.CodeGeneration.Templates.TemplateGeneration.Generators.DotLiquidGeneration;

namespace Welririx.MetaData.CodeGeneration
{
	/// <summary>
	/// Base class for code generator objects.
	/// </summary>
	public abstract class CodeGenerator : ICodeGenerator
	{
		#region Private Members
		/// <summary>Template generator used for code generation.</summary>
		private ITemplateGenerator _templateGenerator = null;
		#endregion

		#region Public Abstract Methods
		/// <summary>
		/// Generates code from in-memory MetaData cache.  Code will be located in the
		/// output directory/folder specified in the constructor.
		/// </summary>
		public abstract void Generate();
		#endregion

		#region Public Properties
		/// <summary>Template generator used for code generation.</summary>
		public ITemplateGenerator TemplateGenerator
		{
			get { return _templateGenerator; }
		}

		/// <summary>Specifies the base path (or the where the generated code source files will be placed).</summary>
		public string BaseOutputPath { get; set; }
		#endregion

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		protected CodeGenerator() { }
		#endregion

		#region Protected Methods
		/// <summary>
		/// Initialize the code generator with the specified <see cref="CodeInstructions"/>.
		/// </summary>
		/// <param name="instructions">Specifies initialization semantics.</param>
		protected virtual void Initialize(CodeInstructions instructions)
		{
			// Initialize runs after construction, so every derived generator must call it before
			// Generate; until then BaseOutputPath and TemplateGenerator are unset.
			if (instructions == null)
			{
				throw new ArgumentNullException("instructions");
			}

			// Whitespace-only paths are rejected here, which is stricter than the empty check in
			// CodeInstructions.Initialize.
			if (instructions.BaseOutputPath.IsNullOrWhitespace())
			{
				throw new ArgumentNullException("instructions.BaseOutputPath path must be specified.");
			}

			this.BaseOutputPath = instructions.BaseOutputPath;
			// A fresh DotLiquid generator is created only when the instructions carry none, so
			// generators built from the same instructions share one template generator.
			_templateGenerator = instructions.TemplateGenerator ?? 
				new DotLiquidTemplateGenerator();
		}

		/// <summary>
		/// Renders a string as defined by the resource file name beginning with 'Strings'.  This routine
		/// is a convenience routine used for localizing the 'Strings.xml' resource file to a specific culture.
		/// </summary>
		/// <param name="id">Specifies the resource file string identifier.</param>
		/// <returns>Localized string found in "Strings.<< specific culture >>.xml, or the string "<< id not found >>",
		/// if it does not exist.</returns>
		protected string LocalizeString(string id)
		{
			// The generator itself is passed as the target, so lookups resolve against this
			// object.
			return LocalizeString(id, this);
		}

		/// <summary>
		/// Renders a string as defined by the resource file name beginning with "Strings".  This routine
		/// is a convenience routine used for localizing the "Strings.xml" resource file to a specific culture.
		/// </summary>
		/// <param name="id">Specifies the resource file string identifier.</param>
		/// <param name="target">Specifies the object that the string is being rendered.</param>
		/// <returns>Localized string found in "Strings.<< specific culture >>.xml, or the string "<< id not found >>",
		/// if it does not exist.</returns>
		protected string LocalizeString(string id, object target)
		{
			// Missing ids return the placeholder text rather than throwing, so a wrong id shows up
			// in messages instead of failing.
			return ServerApplication.Strings.LoadLocalString(id, target);
		}

		/// <summary>
		/// Renders a string as defined by the resource file name beginning with "Strings".  This routine
		/// is a convenience routine used for localizing the "Strings.xml" resource file to a specific culture.
		/// </summary>
		/// <param name="id">Specifies the resource file string identifier.</param>
		/// <param name="args">Defines arguments to be substituted into the localized string.</param>
		/// <returns>Localized string found in "Strings.<< specific culture >>.xml, or the string "<< id not found >>",
		/// if it does not exist.</returns>
		protected string LocalizeString(string id, params string[] args)
		{
			// The target must be given explicitly here; without it, a call such as
			// LocalizeString("id", "arg") would bind to the (string, object) overload instead.
			return LocalizeString(id, this, args);
		}

		/// <summary>
		/// Renders a string as defined by the resource file name beginning with "Strings".  This routine
		/// is a convenience routine used for localizing the "Strings.xml" resource file to a specific culture.
		/// </summary>
		/// <param name="id">Specifies the resource file string identifier.</param>
		/// <param name="target">Specifies the object that the string is being rendered.</param>
		/// <param name="args">Defines arguments to be substituted into the localized string.</param>
		/// <returns>Localized string found in "Strings.<< specific culture >>.xml, or the string "<< id not found >>",
		/// if it does not exist.</returns>
		protected string LocalizeString(string id, object target, params string[] args)
		{
			return ServerApplication.Strings.LoadLocalString(id, target, args);
		}
		#endregion
	}
}
