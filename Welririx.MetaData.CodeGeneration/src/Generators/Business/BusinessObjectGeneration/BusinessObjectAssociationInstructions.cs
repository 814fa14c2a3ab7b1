using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.CodeGeneration.ViewModels.Business;
using Welririx.MetaData.ViewBridge;

namespace Welririx.MetaData.CodeGeneration.Generators.Business.BusinessObjectGeneration
{
	/// <summary>
	/// Provides code initialization and view semantics for a given business object.
	/// </summary>
	public class BusinessObjectAssociationInstructions : BusinessCodeInstructions
	{
		/// <summary>Defines the generation instructions and data view to use for code generation.</summary>
		public BusinessObjectViewModel View { get; set; }

		#region Constructors
		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="view">Specifies the view infrastructure to associate with code instructions.</param>
		/// <param name="baseOutputPath">Specifies the output directory code should be generated to.</param>
		/// <param name="templateGenerator">Specifies the generator to use to render output based on code instructions.</param>
		public BusinessObjectAssociationInstructions(BusinessObjectViewModel view, string baseOutputPath, ITemplateGenerator templateGenerator)
			: this(view, baseOutputPath, templateGenerator, null)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="view">Specifies the view infrastructure to associate with code instructions.</param>
		/// <param name="baseOutputPath">Specifies the output directory code should be generated to.</param>
		/// <param name="metadata">Specifies the metadata view.</param>
		public BusinessObjectAssociationInstructions(BusinessObjectViewModel view, string baseOutputPath, IConnector metadata)
			: this(view, baseOutputPath, null, metadata)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="view">Specifies the view infrastructure to associate with code instructions.</param>
		/// <param name="baseOutputPath">Specifies the output directory code should be generated to.</param>
		public BusinessObjectAssociationInstructions(BusinessObjectViewModel view, string baseOutputPath)
			: this(view, baseOutputPath, null, null)
		{
		}

		/// <summary>
		/// Explicit constructor.
		/// </summary>
		/// <param name="view">Specifies the view infrastructure to associate with code instructions.</param>
		/// <param name="baseOutputPath">Specifies the output directory code should be generated to.</param>
		/// <param name="templateGenerator">Specifies the generator to use to render output based on code instructions.</param>
		/// <param name="metadata">Specifies the metadata view.</param>
		public BusinessObjectAssociationInstructions(BusinessObjectViewModel view, string baseOutputPath, ITemplateGenerator templateGenerator, IConnector metadata)
		{
			// The view is not null-checked here; the generators dereference it at Generate time.
			this.View = view;
			// Each association gets its own metadata default when null, but the caller in
			// BusinessObjectCodeGenerator always passes its own.
			this.Initialize(baseOutputPath, templateGenerator, metadata);
		}
		#endregion
	}
}
