using System.Collections.Generic;
using System.IO;

using Welririx.MetaData.CodeGeneration.Utilities;
using Welririx.MetaData.CodeGeneration.ViewModels.Business;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Responsible for generation the source-code for the Enumerations.
	/// </summary>
	public class EnumerationsCodeGenerator : BusinessCodeGenerator
	{
		#region Public Constants
		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string EnumerationsFilename = "{0}_BusObjs.cs";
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
		public EnumerationsCodeGenerator(BusinessObjectAssociationInstructions instructions)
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

			// With no enumerations, the shared _BusObjs.cs is neither read nor rewritten.
			if (view.Enumerations.Count > 0)
			{
				var path = Path.Combine(this.BaseOutputPath, string.Format(EnumerationsFilename, view.ProductFamily));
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
					"Welririx.Core.Business",
				};

				defaultImports.AddRange(view.Imports);

				var multiple = new MultipleDefinition(this.TemplateGenerator, path, ns, defaultImports.ToArray());
				Dictionary<string, object> variables;

				foreach (EnumerationViewModel enumeration in view.Enumerations)
				{
					// A new dictionary is made per enumeration so templates never see a previous
					// enumeration's values.
					variables = new Dictionary<string, object>()
					{
						{ "enumeration", enumeration },
						{ "view", view }
					};

					// The enumeration name is the key for updating, so two enumerations with the
					// same name replace each other.
					multiple.SetCodeFile(enumeration.Name, "enumeration", "Enumeration", variables);
				}

				multiple.Dispose();
			}
		}
		#endregion
	}
}
