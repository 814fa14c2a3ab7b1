/*
 * Defines the shared base of the platform-specific metadata query sets: each derived class returns
 * one query string per metadata category through the abstract members, and may vary that text with
 * the protected version and the two flags. The version is fixed at construction, while the flags
 * can change between reads, so a derived getter sees whatever flags are set when it is called.
 */
namespace Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific
{
	/// <summary>
	/// Holds the version text and the flags that the platform-specific metadata queries read. The
	/// flags are set by the exporter after construction.
	/// </summary>
	internal abstract class QueriesBase
	{
		/// <summary>
		/// The empty default is always replaced by the constructor, so a null argument leaves null
		/// here.
		/// </summary>
		private string _databaseVersion = "";

		#region abstract and virtual properties
		internal abstract string Columns { get; }
		internal abstract string Columns_Localized { get; }
		internal abstract string ProductFamilies
		{
			get;
		}
		internal abstract string Tables
		{
			get;
		}
		internal abstract string Tables_Localized
		{
			get;
		}
		internal abstract string DomainColumns
		{
			get;
		}
		internal abstract string DomainColumnsLocalized
		{
			get;
		}
		internal abstract string DomainColumnReferences
		{
			get;
		}
		internal abstract string Indexes
		{
			get;
		}
		internal abstract string IndexColumnReferences
		{
			get;
		}
		internal abstract string SystemLicenses
		{
			get;
		}
		internal abstract string Enumerations
		{
			get;
		}
		internal abstract string EnumerationValues
		{
			get;
		}
		internal abstract string ForeignColumnReferences
		{
			get;
		}
		internal abstract string EnumerationCheckConstraints
		{
			get;
		}
		internal abstract string EnumerationCheckConstraintLocalColumnReferences
		{
			get;
		}
		internal abstract string ColumnCheckConstraints
		{
			get;
		}
		internal abstract string ColumnCheckConstraintLocalColumnReferences
		{
			get;
		}
		internal abstract string TableCheckConstraints
		{
			get;
		}
		internal abstract string PrimaryKeyConstraints
		{
			get;
		}
		internal abstract string ForeignKeyConstraints
		{
			get;
		}
		internal abstract string UniqueConstraints
		{
			get;
		}
		/// <summary>
		/// A method rather than a property because the query depends on the constraint type.
		/// </summary>
		internal abstract string ConstraintLocalColumnReferences(string Type);
		#endregion

		#region properties
		#region descendant accessable
		/// <summary>
		/// Read-only, so derived classes can branch on the version but never change it.
		/// </summary>
		protected string DatabaseVersion
		{
			get { return _databaseVersion; }
		}
		/// <summary>
		/// Starts false, as does IsHITS, until a caller sets it.
		/// </summary>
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
		/// <summary>
		/// Although public, it can only be invoked through a derived class because the type is
		/// abstract.
		/// </summary>
		public QueriesBase(string databaseVersion)
		{
			_databaseVersion = databaseVersion;
		}
		#endregion
		#endregion
	}
}
