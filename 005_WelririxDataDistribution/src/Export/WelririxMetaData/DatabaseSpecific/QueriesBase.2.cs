using System;

namespace Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific
{
	/// <summary>
	/// Summary description for QueriesBase.
	/// </summary>
	internal abstract class QueriesBase
	{
		private bool _isHITS;
		private bool _includeAgencyObjects;
		private string _databaseVersion = "";

		internal QueriesBase(string databaseVersion)
		{
			_databaseVersion = databaseVersion;
		}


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


		internal abstract string Columns
		{
			get;
		}


		internal abstract string Columns_Localized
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


		/// <summary>
		/// Settable flag; how a query honours it is up to each subclass.
		/// </summary>
		internal bool IncludeAgencyObjects
		{
			get 
			{ 
				return _includeAgencyObjects; 
			}
			set 
			{ 
				_includeAgencyObjects = value; 
			}
		}


		/// <summary>
		/// Tells subclasses whether to target the HITS layout; it is not derived from the data
		/// provider here.
		/// </summary>
		internal bool IsHITS
		{
			get 
			{ 
				return _isHITS; 
			}
			set 
			{ 
				_isHITS = value; 
			}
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


		/// <summary>
		/// The database version; mostly used for Locales currently
		/// </summary>
		protected string DatabaseVersion
		{
			get
			{
				return _databaseVersion;
			}
		}
	}
}
