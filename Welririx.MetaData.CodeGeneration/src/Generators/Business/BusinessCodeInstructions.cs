using Welririx.MetaData.CodeGeneration.Core;
using Welririx.MetaData.ViewBridge;
using Welririx.MetaData.ViewBridge.Connectors.Database;

namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
	/// <summary>
	/// Provides initialization semantics to initialize a new instance of the <see cref="BusinessCodeGenerator"/> class.
	/// </summary>
	public abstract class BusinessCodeInstructions : CodeInstructions
	{
		#region Private Members
		/// <summary>Metadata in view form (a view is a modified version of a table, view, index, trigger, etc).</summary>
		private IConnector _metadata = null;
		#endregion

		#region Public Properties
		/// <summary>Provides the ability to discover MetaData.</summary>
		public IConnector Metadata
		{
			get { return _metadata; }
			protected set { _metadata = value; }
		}

		/// <summary>Provides semantics as to the generation of code.</summary>
		public GenerationOption GenerationOption { get; set; }
		#endregion

		#region Protected Methods
		/// <summary>
		/// Initializes members of this class based on parameters.
		/// </summary>
		/// <param name="baseOutputPath">Specifies the default output path to use to generate code.</param>
		/// <param name="templateGenerator">Specifies a specific template generator to use to generate code.
		/// If null or not specified, a <see cref="DotLiquidTemplateGenerator"/> will be used.</param>
		/// <param name="metadata">Specifies the metadata cache object.</param>
		protected void Initialize(string baseOutputPath, ITemplateGenerator templateGenerator, IConnector metadata)
		{
			// Base setup runs first, so an empty output path throws before any metadata connector
			// is created.
			this.Initialize(baseOutputPath, templateGenerator);

			if (metadata == null)
			{
				// A database connector is the default metadata source when none is supplied.
				metadata = new DatabaseConnector();
			}

			_metadata = metadata;
			// Default is what the business generators see unless the caller overrides it; IsSet
			// treats a zero value as all options on.
			this.GenerationOption = Generators.Business.GenerationOption.Default;
		}
		#endregion
	}
}
