using System.Collections.Generic;
using System.IO;

using Welririx.MetaData.CodeGeneration.Utilities;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the BaseInterface.
	/// </summary>
	public class BaseInterfaceCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string BaseInterfaceFilename = "{0}_BusObjs.cs";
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
		public BaseInterfaceCodeGenerator(BusinessObjectAssociationInstructions instructions) : base()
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

			// The file is named after the product family, not the object, so every object in a
			// family shares one _BusObjs.cs file, the same one EnumerationsCodeGenerator writes
			// to.
			var filepath = Path.Combine(this.BaseOutputPath, string.Format(BaseInterfaceFilename, view.ProductFamily));
			var ns = string.Format("{0}.{1}", view.Owner, view.ProductFamily);
			var defaultImports = new List<string>()
			{
				"System", 
				"System.Data", 
				"System.Collections",
				"System.Xml",
				"System.Xml.Serialization",
				"System.CodeDom.Compiler",
				"Welririx.Core",
				"Welririx.Core.Data",
				"Welririx.Core.Business"
			};

			// View-specific imports are appended after the defaults; duplicates are passed on as
			// they are.
			defaultImports.AddRange(view.Imports);

			var multiple = new MultipleDefinition(this.TemplateGenerator, filepath, ns, defaultImports.ToArray());

			var variables = new Dictionary<string, object>()
			{
				{ "view", view }
			};

			// Each definition is added or updated by name inside the shared file, so regenerating
			// one object leaves other objects' definitions in place.
			multiple.SetCodeFile(string.Format("I{0}Base", view.Name), "interface", "BaseInterface", variables);
			multiple.SetCodeFile(string.Format("I{0}CollectionBase", view.Name), "interface", "BaseInterfaceCollection", variables);
			// Dispose flushes the merged definitions to disk; nothing is written if this call is
			// skipped.
			multiple.Dispose();
		}
		#endregion
	}
}
