/*
 * Holds the four metadata path query texts each platform subclass must supply, the display version
 * text it was built with, and a HITS flag that WelririxMetaDataPathsBase refreshes on each access.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths.DatabaseSpecific
{
	internal abstract class QueriesBase
	{
		private bool _isHITS;
        private string _databaseVersion = "";

		#region Properites
        internal abstract string ProductFamilies { get; }
		internal abstract string Tables { get; }
		internal abstract string Columns { get; }
		internal abstract string DomainColumns { get; }

		protected string DatabaseVersion
		{
			get { return _databaseVersion; }
		}
        internal bool IsHITS
        {
            get { return this._isHITS; }
            set { _isHITS = value; }
        }
		#endregion
		#region Constructor
        internal QueriesBase(string databaseVersion)
		{
            _databaseVersion = databaseVersion;
		}
		#endregion
	}
}
