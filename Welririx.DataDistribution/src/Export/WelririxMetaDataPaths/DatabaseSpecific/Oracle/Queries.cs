/*
 * Supplies the Oracle query texts for the metadata paths export. Each query builds PARENT and PATH
 * by joining names with "|", so a row's PARENT equals its container's PATH. Ordering by PATH keeps
 * rows with the same PARENT together, which the reader's parent matching needs.
 */
using System;

namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths.DatabaseSpecific.Oracle
{
	internal class Queries : QueriesBase
	{
		#region Enums
		internal enum Versions
		{
			v8i, v9i, v10g
		}
		#endregion

		#region Properties
		/// <summary>
		/// Parses the version text as an enum name, so it must be exactly "v8i", "v9i" or "v10g";
		/// any other text makes Enum.Parse throw.
		/// </summary>
		private Versions Version
		{
			get { return ((Versions)Enum.Parse(typeof(Versions), DatabaseVersion)); }
		}
		#endregion
		#region Constructors
		/// <summary>
		/// The version text arrives in display form, such as "v10g".
		/// </summary>
		internal Queries(string databaseVersion) : base(databaseVersion)
		{
		}
		
		#endregion
		#region Properties
        /// <summary>
        /// Top-level rows use the parent "welririxMetadata"; PATH ends with a pipe so that table
        /// rows can match it, e.g. family "FIN" gives "FIN|".
        /// </summary>
        internal override string ProductFamilies
		{
			get 
			{
					string results =	@"
					SELECT 
						'welririxMetadata' AS PARENT, 
						NAME || '|' AS PATH, 
						NAME 
					FROM METADATA.PRODUCTFAMILY  
					WHERE PRODFAMILYKEY <> 1  
						AND PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
					ORDER BY PATH
				";
				
				return results; 
			}
		}
		/// <summary>
		/// Family "FIN" and table "ACCT" give PARENT "FIN|" and PATH "FIN|ACCT|". Only tables with
		/// STATUS 1 or 3 in families with ENHTABLE 'N' are listed.
		/// </summary>
		internal override string Tables
		{
			get 
			{
				string results =	@"
					SELECT
						PRODUCTFAMILY.NAME || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.NAME || '|' AS PATH, 
						DBTABLE.COMMONID,
						DBTABLE.NAME AS DATABASENAME
					FROM METADATA.DBTABLE DBTABLE
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
				
				return results; 
			}
		}
		/// <summary>
		/// Each column's PARENT repeats its table's PATH, for example "FIN|ACCT|". TABLEKEY above 1
		/// leaves out the domain columns that DomainColumns exports. The STATUS and ENHTABLE
		/// filters match those in Tables, so every column's parent table is also exported.
		/// </summary>
		internal override string Columns
		{
			get 
			{
					string results =	@"
					SELECT 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.NAME || '|' AS PARENT, 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.NAME || '|' || DBCOLUMN.NAME || '|' AS PATH,  
						DBCOLUMN.COMMONID,  
						DBCOLUMN.NAME AS DATABASENAME  
					FROM METADATA.DBCOLUMN DBCOLUMN  
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */  
						AND DBCOLUMN.TABLEKEY > 1 /* Filter out the domain columns */ 
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";

				return results; 
			}
		}
		/// <summary>
		/// Domain columns are exported at the top level under "welririxMetadata", with keys limited
		/// to below 1000000.
		/// </summary>
		internal override string DomainColumns
		{
			get 
			{ 
				return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						DBCOLUMN.NAME || '|' AS PATH, 
						DBCOLUMN.COMMONID, 
						DBCOLUMN.NAME AS DATABASENAME 
					FROM METADATA.DBCOLUMN DBCOLUMN 
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */ 
						AND DBCOLUMN.TABLEKEY = 1 /* Filter for the the domain columns */ 
						AND DBCOLUMN.COLUMNKEY < 1000000
					ORDER BY PATH
				";
			}
		}
		#endregion
	}
}
