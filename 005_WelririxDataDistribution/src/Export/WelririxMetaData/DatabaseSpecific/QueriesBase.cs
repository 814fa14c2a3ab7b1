namespace Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific
{
	/// <summary>
	/// Holds the version text and the flags that the platform-specific metadata queries read. The
	/// flags are set by the exporter after construction.
	/// </summary>
	public abstract class QueriesBase
	{
		private string _databaseVersion = "";

		#region abstract and virtual properties
		internal abstract string Columns { get; }
		internal abstract string Columns_Localized { get; }
		#endregion

		#region properties
		#region descendant accessable
		protected string DatabaseVersion
		{
			get { return _databaseVersion; }
		}
		internal bool IncludeAgencyObjects
		{
			get;
			set;
		}
		internal bool IsHITS
		{
			get;
			set;
		}
		#endregion
		#endregion

		#region methods
		#region constructors
		public QueriesBase(string databaseVersion)
		{
			_databaseVersion = databaseVersion;
		}
		#endregion
		#endregion
	}
}
