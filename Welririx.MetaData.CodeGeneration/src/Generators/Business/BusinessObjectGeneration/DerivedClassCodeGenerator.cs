using System.Collections.Generic;
using System.IO;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the DerivedClass.
	/// </summary>
	public class DerivedClassCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string DerivedClassFilename = "{0}.cs";
		#endregion

		#region Private Members
		/// <summary>Association between code generation parameters and the view to generate.</summary>
		private BusinessObjectAssociationInstructions _instructions;
		#endregion

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="instructions">Specifies code generation instructions and the view association.</param>
		public DerivedClassCodeGenerator(BusinessObjectAssociationInstructions instructions)
		{
			_instructions = instructions;
			this.Initialize(instructions);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Generates code from in-memory MetaData cache.  Code will be located in 
		/// the output directory/folder specified in the constructor.
		/// </summary>
		public override void Generate()
		{
			var view = _instructions.View;

			// For example, view Customer gives Customer.cs; the file is overwritten on every run,
			// so hand edits there are lost.
			var filepath = Path.Combine(this.BaseOutputPath, string.Format(DerivedClassFilename, view.Name));
			var templateName = string.Format("Types.{0}.DerivedClass", view.TableType);

			var variables = new Dictionary<string, object>()
			{
				{ "view", view }
			};

			FileStream fileStream = null;

			try
			{
				fileStream = new FileStream(filepath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
				// Any template failure still closes the stream in the finally block, but leaves a
				// truncated file behind.
				this.TemplateGenerator.Generate(templateName, variables, fileStream);
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
			}
		}
		#endregion
	}
}
