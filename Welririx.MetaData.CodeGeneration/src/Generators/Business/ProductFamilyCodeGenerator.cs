/*
 * Generates business-object code for every table in one product family by fanning a single set of
 * instructions out into one BusinessObjectCodeGenerator per table. ProductFamilyCodeInstructions
 * checks the owner and family name, turns on full-namespace directory layout and passes the output
 * path, template generator and metadata to Initialize. Generate then finds the family in Metadata.
 * For each of its tables, in the family's own order, it builds BusinessObjectCodeInstructions that
 * carry the same output path, template generator, metadata and options, and runs a generator on
 * them.
 */
using Welririx.Core;
using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration;
using Welririx.MetaData.ViewBridge;
using System;
using System.Linq;

namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
	public class ProductFamilyCodeGenerator : BusinessCodeGenerator
	{
		private ProductFamilyCodeInstructions _instructions;

		public ProductFamilyCodeGenerator(ProductFamilyCodeInstructions instructions)
		{
			_instructions = instructions;
			Initialize(_instructions);
		}

		public override void Generate()
		{
			// Owner and name are both compared after lower-casing, so "Sales" matches "SALES"; if
			// several families match, only the first is used.
			var productfamily = this.Metadata.ProductFamilies
									.Where(pf => pf.Owner.ToLower() == _instructions.Owner.ToLower() && pf.Name.ToLower() == _instructions.ProductFamily.ToLower())
									.FirstOrDefault();
			// Nothing is generated when no family matches; the exception message carries the
			// requested owner and family.
			if (productfamily == null)
				throw new ArgumentOutOfRangeException(string.Format("Unable to find owner: {0} product family: {1}",
														_instructions.Owner, _instructions.ProductFamily));

			foreach (var table in productfamily.Tables)
			{
				// Each table gets its own instructions, built from the found family's owner and
				// name rather than the requested spelling, so the per-table generators see the
				// metadata's casing.
				var businessobjectinstructions =
					new BusinessObjectCodeInstructions(productfamily.Owner, productfamily.Name, table.Name, base.BaseOutputPath,
													   base.TemplateGenerator, base.Metadata);
				// These two options are copied by hand because the per-table constructor does not
				// take them.
				businessobjectinstructions.GenerationOption = _instructions.GenerationOption;
				businessobjectinstructions.UseFullNamespaceInDirectoryStructure = _instructions.UseFullNamespaceInDirectoryStructure;

				ICodeGenerator codegenerator = new BusinessObjectCodeGenerator(businessobjectinstructions);
				codegenerator.Generate();
			}
		}
	}

	public class ProductFamilyCodeInstructions : BusinessCodeInstructions
	{
		public string Owner { get; set; }

		public string ProductFamily { get; set; }

		/// <summary>
		/// The shorter overloads all chain to the full constructor and pass null for whichever of
		/// template generator and metadata they omit.
		/// </summary>
		public ProductFamilyCodeInstructions(string owner, string productFamily, string outputPath,
			ITemplateGenerator templateGenerator)
			: this(owner, productFamily, outputPath, templateGenerator, null)
		{
		}

		public ProductFamilyCodeInstructions(string owner, string productFamily, string outputPath, IConnector metadata)
			: this(owner, productFamily, outputPath, null, metadata)
		{
		}

		public ProductFamilyCodeInstructions(string owner, string productFamily, string outputPath)
			: this(owner, productFamily, outputPath, null, null)
		{
		}

		public ProductFamilyCodeInstructions(string owner, string productFamily, string baseOutputPath,
											 ITemplateGenerator templateGenerator, IConnector metadata)
		{
			// Whitespace-only values are rejected as well as null or empty ones.
			if (owner.IsNullOrWhitespace())
				throw new ArgumentNullException("owner", "owner cannot be null.");
			if (productFamily.IsNullOrWhitespace())
				throw new ArgumentNullException("productFamily", "productFamily cannot be null.");

			Owner = owner;
			ProductFamily = productFamily;

			//always use full namespaces using product family
			UseFullNamespaceInDirectoryStructure = true;

			// Runs after the flag is set, so Initialize receives the null template generator or
			// metadata from the shorter overloads unchanged.
			Initialize(baseOutputPath, templateGenerator, metadata);
		}
	}
}
