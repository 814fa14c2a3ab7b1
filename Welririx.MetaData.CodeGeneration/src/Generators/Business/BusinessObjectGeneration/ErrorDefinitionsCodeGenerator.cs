using System.Collections.Generic;
using System.IO;

using Welririx.MetaData.CodeGeneration.Utilities;
using Welririx.MetaData.CodeGeneration.ViewModels.Business;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the ErrorDefinitions.
	/// </summary>
	public class ErrorDefinitionsCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string ErrorDefinitionsFilename = "{0}_ErrorDefns.cs";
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
		public ErrorDefinitionsCodeGenerator(BusinessObjectAssociationInstructions instructions)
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

			var path = Path.Combine(this.BaseOutputPath, string.Format(ErrorDefinitionsFilename, view.ProductFamily));
			var ns = string.Format("{0}.{1}", view.Owner, view.ProductFamily);
			// Only System namespaces are imported here, unlike the interface files.
			var defaultImports = new[] 
            {
                "System", 
                "System.Data", 
                "System.Collections",
                "System.Xml",
                "System.Xml.Serialization",
                "System.CodeDom.Compiler"
            };

			var multiple = new MultipleDefinition(this.TemplateGenerator, path, ns, defaultImports);

			var variables = new Dictionary<string, object>()
			{
				{ "view", view }
			};

			// For example, view Customer yields a struct named CustomerErrors inside the family's
			// _ErrorDefns.cs.
			multiple.SetCodeFile(string.Format("{0}Errors", view.Name), "struct", "ErrorDefinition", variables);
			multiple.Dispose();
		}
		#endregion
	}
}
