using System.Collections.Generic;
using System.IO;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the BaseClass.
	/// </summary>
	public class BaseClassCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string BaseClassFilename = "{0}Base.cs";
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
		public BaseClassCodeGenerator(BusinessObjectAssociationInstructions instructions)
		{
			// The field must be assigned before Initialize, since Generate reads the view from it.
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

			// One file per business object, for example view Customer gives CustomerBase.cs;
			// FileMode.Create truncates any existing file on every run.
			var filepath = Path.Combine(this.BaseOutputPath, string.Format(BaseClassFilename, view.Name));
			// The template is chosen by table type, for example Types.Table.BaseClass, so every
			// table type needs a matching template.
			var templateName = string.Format("Types.{0}.BaseClass", view.TableType);

			var variables = new Dictionary<string, object>()
			{
				{ "view", view }
			};

			FileStream fileStream = null;

			try
			{
				fileStream = new FileStream(filepath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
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
