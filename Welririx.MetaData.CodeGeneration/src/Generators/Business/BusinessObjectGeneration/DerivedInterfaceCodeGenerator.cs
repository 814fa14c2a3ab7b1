using System.Collections.Generic;
using System.IO;

using Welririx.MetaData.CodeGeneration.Utilities;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the DerivedInterface.
	/// </summary>
	public class DerivedInterfaceCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string DerivedInterfaceFilename = "{0}_BusObjsDerived.cs";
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
		public DerivedInterfaceCodeGenerator(BusinessObjectAssociationInstructions instructions)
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

			// This is shared per product family with the other objects' derived interfaces, so
			// definitions accumulate across runs.
			var path = Path.Combine(this.BaseOutputPath, string.Format(DerivedInterfaceFilename, view.ProductFamily));
			var ns = string.Format("{0}.{1}", view.Owner, view.ProductFamily);
			// Unlike the base interface, view.Imports are not added here.
			var defaultImports = new[] 
            {
                "System", 
                "System.Data", 
                "System.Collections",
                "System.Xml",
                "System.Xml.Serialization",
                "System.CodeDom.Compiler",
                "Welririx.Core",
                "Welririx.Core.Data",
                "Welririx.Core.Business",
            };

			var multiple = new MultipleDefinition(this.TemplateGenerator, path, ns, defaultImports);

			var variables = new Dictionary<string, object>()
			{
				{ "view", view }
			};

			multiple.SetCodeFile(string.Format("I{0}", view.Name), "interface", "DerivedInterface", variables);
			multiple.SetCodeFile(string.Format("I{0}Collection", view.Name), "interface", "DerivedInterfaceCollection", variables);
			// Dispose writes the merged file; skipping it loses the output.
			multiple.Dispose();
		}
		#endregion
	}
}
