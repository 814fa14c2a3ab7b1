using System;

using Welririx.Core;
using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.ViewBridge;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Provides initialization semantics to initialize a new instance of the <see cref="BusinessObjectCodeGenerator"/> class.
	/// </summary>
	public class BusinessObjectCodeInstructions : BusinessCodeInstructions
	{
		/// <summary>Specifies the business object owner name.</summary>
		public string Owner { get; set; }

		/// <summary>Specifies the business object product family owner.</summary>
		public string ProductFamily { get; set; }

		/// <summary>Specifies the name of the business object.</summary>
		public string BusinessObjectName { get; set; }

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="owner">Specifies the owner name.</param>
		/// <param name="productFamily">Specifies the product family name.</param>
		/// <param name="businessObjectName">Specifies the business object name.</param>
		/// <param name="baseOutputPath">Specifies the output path to generate code source files.</param>
		/// <param name="templateGenerator">Specifies the template generator used to generate code based on the view.</param>
		public BusinessObjectCodeInstructions(string owner, string productFamily, string businessObjectName, string baseOutputPath, ITemplateGenerator templateGenerator)
			: this(owner, productFamily, businessObjectName, baseOutputPath, templateGenerator, null)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="owner">Specifies the owner name.</param>
		/// <param name="productFamily">Specifies the product family name.</param>
		/// <param name="businessObjectName">Specifies the business object name.</param>
		/// <param name="baseOutputPath">Specifies the output path to generate code source files.</param>
		/// <param name="metadata">Specifies the metadata view.</param>
		public BusinessObjectCodeInstructions(string owner, string productFamily, string businessObjectName, string baseOutputPath, IConnector metadata)
			: this(owner, productFamily, businessObjectName, baseOutputPath, null, metadata)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="owner">Specifies the owner name.</param>
		/// <param name="productFamily">Specifies the product family name.</param>
		/// <param name="businessObjectName">Specifies the business object name.</param>
		/// <param name="baseOutputPath">Specifies the output path to generate code source files.</param>
		public BusinessObjectCodeInstructions(string owner, string productFamily, string businessObjectName, string baseOutputPath)
			: this(owner, productFamily, businessObjectName, baseOutputPath, null, null)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="owner">Specifies the owner name.</param>
		/// <param name="productFamily">Specifies the product family name.</param>
		/// <param name="businessObjectName">Specifies the business object name.</param>
		/// <param name="baseOutputPath">Specifies the output path to generate code source files.</param>
		/// <param name="templateGenerator">Specifies the template generator used to generate code based on the view.</param>
		/// <param name="metadata">Specifies the metadata view.</param>
		public BusinessObjectCodeInstructions(string owner, string productFamily, string businessObjectName, string baseOutputPath, ITemplateGenerator templateGenerator, IConnector metadata)
		{
			// The names are validated here and again in VerifyInstructions at Generate, since the
			// properties are settable in between.
			if (owner.IsNullOrWhitespace())
				throw new ArgumentNullException("owner", "owner cannot be null.");

			if (productFamily.IsNullOrWhitespace())
				throw new ArgumentNullException("productFamily", "productFamily cannot be null.");

			if (businessObjectName.IsNullOrWhitespace())
				throw new ArgumentNullException("businessObjectName", "businessObjectName cannot be null.");

			this.Owner = owner;
			this.ProductFamily = productFamily;
			this.BusinessObjectName = businessObjectName;
			// Runs after the names are set, so a bad baseOutputPath still throws after they are
			// assigned.
			this.Initialize(baseOutputPath, templateGenerator, metadata);
		}
		#endregion
	}
}
