/*
 * Holds the SQL text that one database platform uses to read schema objects, plus the quoting and
 * upper-casing tokens that GetFilterString uses to turn the export filters into a WHERE or AND
 * clause. A schema exporter's Queries property creates a platform subclass with the version and
 * filters, then sets the agency and IsHITS flags before reading a query property.
 */
using System;
using System.Linq;
using System.Text;

namespace Welririx.DataDistribution.Export.DatabaseSchema
{
	public abstract class QueriesBase
	{
		private string _databaseVersion = "";
		private FilterCollection _filters;
		private bool _isHITS;
		private bool _includeAgencyObjects;

		#region abstract and virtual properties

		internal abstract string ObjectConcatinationCharacter { get; }
		internal abstract string ObjectRightEncapsulationCharacter { get; }
		internal abstract string ObjectLeftEncapsulationCharacter { get; }
		internal abstract string UpperMethod { get; }



		internal abstract string Owners { get; }
		internal abstract string Tables { get; }
		public abstract string Columns { get; }
		internal abstract string Indexes { get; }
		internal abstract string IndexColumnReferences { get; }
		internal abstract string PrimaryKeyConstraints { get; }
		internal abstract string PrimaryKeyConstraintLocalColumnReferences { get; }
		internal abstract string ForeignKeyConstraints { get; }
		internal abstract string ForeignKeyConstraintLocalColumnReferences { get; }
		internal abstract string ForeignKeyConstraintForeignColumnReferences { get; }
		internal abstract string UniqueConstraints { get; }
		internal abstract string UniqueConstraintLocalColumnReferences { get; }
		internal abstract string CheckConstraints { get; }
		internal abstract string Identities { get; }

		public bool IncludeAgencyObjects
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

		#endregion

		#region properties
		#region descendant accessable

		protected string DatabaseVersion
		{
			get { return _databaseVersion; }
		}
		protected FilterCollection Filters
		{
			get
			{
				return _filters;
			}
			set
			{
				_filters = value;
			}
		}
		#endregion
		#endregion

		#region constructors

		public QueriesBase(string databaseVersion, FilterCollection filters)
		{
			_databaseVersion = databaseVersion;
			_filters = filters;
		}
		#endregion

		#region protected methods

		/// <summary>
		/// Builds an upper-cased equality test for each filter grouping and table, ORs the tests of
		/// each kind together and ANDs the two groups. Example, with UPPER as the upper method and
		/// square brackets as encapsulation characters: "[OWNER]" becomes "UPPER(OWNER)", and a
		/// filter with grouping "sales" gives " WHERE ((UPPER(OWNER) = 'SALES') ) ", or " AND (...)
		/// " when IncldueAnd is true.
		/// </summary>
		protected string GetFilterString(string groupingColumnName, string tableColumnName, bool IncldueAnd)
		{
			// An empty column name switches that kind of test off. TrimStart and TrimEnd strip
			// every leading or trailing encapsulation character, not just one pair.
			groupingColumnName = groupingColumnName == "" ? "" :
				UpperMethod
					+ "("
					+ groupingColumnName
						.TrimStart(
							ObjectLeftEncapsulationCharacter.ToCharArray()
						).TrimEnd(
							ObjectRightEncapsulationCharacter.ToCharArray()
						)
					+ ")";
			tableColumnName = tableColumnName == "" ? "" :
				UpperMethod
					+ "("
					+ tableColumnName
						.TrimStart(
							ObjectLeftEncapsulationCharacter.ToCharArray()
						).TrimEnd(
							ObjectRightEncapsulationCharacter.ToCharArray()
						)
					+ ")"
					;

			StringBuilder groupings = new StringBuilder();
			StringBuilder tables = new StringBuilder();

			foreach (Filter filter in Filters)
			{
				// Filter values are upper-cased to match the upper-cased column, and single quotes
				// are doubled so they stay inside the SQL literal: o'neil becomes 'O''NEIL'.
				if (filter.Grouping != "" && groupingColumnName != "")
				{ groupings.Append(groupingColumnName + " = '" + filter.Grouping.ToUpper().Replace("'", "''") + "' OR "); }
				if (filter.Table != "" && tableColumnName != "")
				{ tables.Append(tableColumnName + " = '" + filter.Table.ToUpper().Replace("'", "''") + "' OR "); }
			}
			// Each test ends in " OR ", which is four characters, and these are cut from the last
			// test.
			if (groupings.Length > 0) { groupings.Length -= 4; }
			if (tables.Length > 0) { tables.Length -= 4; }

			string filterString = "";
			if (groupings.Length > 0) { filterString += "(" + groupings.ToString() + ") AND "; }
			if (tables.Length > 0) { filterString += "(" + tables.ToString() + ") AND "; }

			if (filterString != "")
			{
				// Cuts the trailing "AND " while the space before it stays. With no grouping or
				// table tests, the result is an empty string.
				filterString = filterString.Substring(0, filterString.Length - 4);
				if (!IncldueAnd)
				{ filterString = " WHERE (" + filterString + ") "; }
				else
				{ filterString = " AND (" + filterString + ") "; }
			}
			return filterString;
		}
		#endregion
	}
}
