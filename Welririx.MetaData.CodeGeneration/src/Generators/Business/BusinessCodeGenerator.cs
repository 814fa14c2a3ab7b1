using System;

using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.ViewBridge;
using Welririx.MetaData.ViewBridge.Connectors.Database;

namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
	/// <summary>
	/// Responsible for generating source-code for one or more business objects.
	/// </summary>
	public abstract class BusinessCodeGenerator : CodeGenerator
	{
		#region Private Members
		/// <summary>Metadata in view form (a view is a modified version of a table, view, index, trigger, etc).</summary>
		private IConnector _metadata = null;
		#endregion

		#region Public Properties
		/// <summary>Provides the ability to discover MetaData.</summary>
		public IConnector Metadata
		{
			get { return _metadata; }
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Initialize the code generator with the specified <see cref="CodeInstructions"/>.
		/// </summary>
		/// <param name="instructions">Specifies initialization semantics.</param>
		protected override void Initialize(CodeInstructions instructions)
		{
			if (instructions == null)
			{
				throw new ArgumentNullException("instructions");
			}

			// The base runs first so that TemplateGenerator is set before its namespace is
			// adjusted below.
			base.Initialize(instructions);

			BusinessCodeInstructions businessInstructions = instructions as BusinessCodeInstructions;

			if (businessInstructions == null)
			{
				throw new ArgumentNullException("instructions",
					string.Format("instructions parameter is not of type '{0}'", typeof(BusinessCodeInstructions).Name));
			}

			// Falls back to a new database connector when the instructions carry no metadata.
			_metadata = (instructions as BusinessCodeInstructions).Metadata ?? new DatabaseConnector();

			// The suffix is appended at most once, even when several business generators share one
			// template generator and each runs Initialize.
			if (TemplateGenerator.Information.DefaultTemplateNamespace.EndsWith(".Business") == false)
			{
				TemplateGenerator.Information.DefaultTemplateNamespace += ".Business";
			}
		}
		#endregion
	}
}
