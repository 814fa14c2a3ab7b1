using System;
using System.IO;
using System.Linq;

using Welririx.MetaData.CodeGeneration.Controllers.Business;
using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.CodeGeneration.ViewModels.Business;
namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	// inside the namespace, so the view bridge's ITable comes before the business object of Welririx.MetaData
	using Welririx.MetaData.ViewBridge;

	/// <summary>
	/// Responsible for generation the source-code for a business object.
	/// </summary>
	public class BusinessObjectCodeGenerator : BusinessCodeGenerator
	{
		#region BusObjs Filename

		/// <summary>Produce the name of the BusObjs file.</summary>
		public const string BaseInterfacesAndEnumerationsFilename = "{0}_BusObjs.cs";

		#endregion

		#region BusObjsDerived Filename

		/// <summary>Produce the name of the BusObjsDerived file.</summary>
		public const string DerivedInterfacesFilename = "{0}_BusObjsDerived.cs";

		#endregion

		#region ErrorDefns Filename

		/// <summary>Produce the name of the ErrorDefns file.</summary>
		public const string ErrorDefinitionsFilename = "{0}_ErrorDefns.cs";

		#endregion

		#region Private Members

		/// <summary>Code generation parameters.</summary>
		private BusinessObjectCodeInstructions _instructions;

		#endregion

		#region Constructors

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="instructions">Specifies code generation instructions to use.</param>
		public BusinessObjectCodeGenerator(BusinessObjectCodeInstructions instructions)
		{
			if (instructions == null)
			{
				throw new ArgumentNullException("instructions");
			}

			_instructions = instructions;
			// The cast selects the CodeInstructions overload, which the business override then
			// type-checks against BusinessCodeInstructions.
			Initialize((CodeInstructions)_instructions);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The checks run before any directory is created, so bad names leave the disk untouched.
		/// </summary>
		private void VerifyInstructions()
		{
			if (string.IsNullOrWhiteSpace(_instructions.ProductFamily))
				throw new Exception(LocalizeString("ProductFamilyCannotBeNullOrEmpty"));

			if (string.IsNullOrWhiteSpace(_instructions.BusinessObjectName))
				throw new Exception(LocalizeString("BusinessObjectNameCannotBeNullOrEmpty"));

			// Indexing [0] is safe only because the whitespace checks above have already run.
			if (char.IsNumber(_instructions.ProductFamily[0]))
				throw new Exception(LocalizeString("ProductFamilyCannotStartWithNumber", _instructions.ProductFamily));

			if (char.IsNumber(_instructions.BusinessObjectName[0]))
				throw new Exception(LocalizeString("BusinessObjectNameCannotStartWithNumber",
				                                   _instructions.BusinessObjectName));
		}

		/// <summary>
		/// Generates code from in-memory MetaData cache.  Code will be located in 
		/// the output directory/folder specified in the _instructions.
		/// </summary>
		public override void Generate()
		{
			VerifyInstructions();

			// Generate output path (it will create the directory if it is missing)
			string directoryNamespace;
			// The directory is created even when generation later fails to find the table.
			string path = CreateOrGetClassOutputPath(_instructions.Owner,
			                                         _instructions.ProductFamily,
			                                         out directoryNamespace);

			BusinessObjectViewModel view = GetBusinessObjectView(_instructions);

			var association = new BusinessObjectAssociationInstructions(view, path, TemplateGenerator, Metadata);

			// Enumerations are written before the base interfaces because both target the same
			// _BusObjs.cs file; the shared file is reread on each pass, so the order decides which
			// definitions come first.
			if (_instructions.GenerationOption.IsSet(GenerationOption.Enumerations))
				new EnumerationsCodeGenerator(association).Generate();

			// Agency views get no interfaces, but error definitions and classes are still
			// generated.
			if (!view.IsAgency)
			{
				if (_instructions.GenerationOption.IsSet(GenerationOption.BaseInterface))
					new BaseInterfaceCodeGenerator(association).Generate();

				if (_instructions.GenerationOption.IsSet(GenerationOption.DerivedInterface))
					new DerivedInterfaceCodeGenerator(association).Generate();
			}

			if (_instructions.GenerationOption.IsSet(GenerationOption.ErrorDefinitions))
				new ErrorDefinitionsCodeGenerator(association).Generate();

			if (_instructions.GenerationOption.IsSet(GenerationOption.BaseClass))
				new BaseClassCodeGenerator(association).Generate();

			if (_instructions.GenerationOption.IsSet(GenerationOption.DerivedClass))
				new DerivedClassCodeGenerator(association).Generate();
		}

		/// <summary>
		/// Retrieves the business object view from the metadata connector.
		/// </summary>
		/// <param name="instructions">Specifies code generation instructions to use.</param>
		/// <returns>View model container.</returns>
		private BusinessObjectViewModel GetBusinessObjectView(BusinessObjectCodeInstructions instructions)
		{
			// First, find a production family by that name.
			var pf = Metadata.ProductFamilies
				.Where(x => x.Owner.ToLower() == instructions.Owner.ToLower()
				            && x.Name.ToLower() == instructions.ProductFamily.ToLower()
				)
				.FirstOrDefault();

			// Then, find the table by the specified name of the table.
			ITable table = null;

			if (pf != null)
			{
				table = pf.Tables
					.Where(tbl => tbl.Name.ToLower() == instructions.BusinessObjectName.ToLower())
					.FirstOrDefault();
			}

			// Last...
			if (table == null)
			{
				// A missing product family and a missing table both end up in this one exception.
				throw new ArgumentOutOfRangeException(
					string.Format("Unable to find table '{0}' in product family '{1}.{2}'",
					              instructions.BusinessObjectName,
					              instructions.Owner, instructions.ProductFamily));
			}

			// Convert the table into a business object view.
			var bocontroller = new BusinessObjectController(Metadata, table);
			var businessObjectView = bocontroller.GetViewModel();

			return businessObjectView as BusinessObjectViewModel;
		}

		/// <summary>
		/// Given a code generation instruction for a business object, produce an output
		/// path in which the specified business object will have its files generated into.
		/// </summary>
		/// <param name="owner">Specifies the business object owner.</param>
		/// <param name="productFamily">Specifies the product family.</param>
		/// <returns>Output path where these respective files will be located.</returns>
		private string CreateOrGetClassOutputPath(string owner, string productFamily, out string directoryNamespace)
		{
			if (_instructions.UseFullNamespaceInDirectoryStructure)
			{
				// The whole namespace becomes a single folder name, for example Owner.Sales, so
				// its dots are not turned into subfolders.
				directoryNamespace = string.Format("{0}.{1}", owner, productFamily);
			}
			else
			{
				// Produces a nested folder per dotted segment, for example A.B gives A\B; the
				// owner is left out in this mode.
				directoryNamespace = productFamily.Replace(".", "\\");
			}

			var directory = Path.Combine(BaseOutputPath, directoryNamespace);

			if (Directory.Exists(directory) == false)
			{
				Directory.CreateDirectory(directory);
			}

			return directory;
		}

		#endregion
	}
}
