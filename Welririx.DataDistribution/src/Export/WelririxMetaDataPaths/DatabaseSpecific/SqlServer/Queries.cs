/*
 * Supplies the SQL Server queries that list the product families, tables, columns and domain
 * columns of the metadata as '|'-separated paths. The PARENT of each row equals the PATH of a row
 * from the level above, so the exporters can nest families, tables and columns. Every query sorts
 * by PATH.
 */
using System;

namespace Welririx.DataDistribution.Export.WelririxMetaDataPaths.DatabaseSpecific.SqlServer
{
	internal class Queries : QueriesBase
	{
		internal Queries(string databaseVersion) : base(databaseVersion) { }

		#region enums

		internal enum Versions
		{
			v7,
			v2000,
			v2005
		}
		#endregion

		#region properties

		Versions Version
		{
			get
			{
				// Enum.Parse needs the version string to be an exact member name such as "v2005".
				// Any other text throws.
				return (Versions)Enum.Parse(typeof(Versions), DatabaseVersion);
			}
		}

		internal override string ProductFamilies
		{
			get
			{
				// Family key 1 is left out, as are families whose ENHTABLE is not 'N'. Every row
				// hangs under the fixed root 'welririxMetadata'.
				return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						NAME + '|' AS PATH, 
						NAME 
					FROM METADATA.PRODUCTFAMILY  
					WHERE PRODFAMILYKEY <> 1  
						AND PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
					ORDER BY PATH
				";
			}
		}
		internal override string Tables
		{
			get
			{
				// Only tables with status 1 or 3, in families whose ENHTABLE is 'N', are listed.
				// Example: table ORDERS in family Core gives PARENT "Core|" and PATH
				// "Core|ORDERS|".
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.NAME + '|' AS PATH, 
						DBTABLE.COMMONID,
						DBTABLE.NAME AS DATABASENAME
					FROM METADATA.DBTABLE DBTABLE
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}
		internal override string Columns
		{
			get
			{
				// Keeps columns of tables with a key above 1 and domain key 1, under the same
				// family and status rules as Tables. Column ID of that table gets PATH
				// "Core|ORDERS|ID|".
				return @"
					SELECT 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.NAME + '|' AS PARENT, 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.NAME + '|' + DBCOLUMN.NAME + '|' AS PATH,  
						DBCOLUMN.COMMONID,  
						DBCOLUMN.NAME AS DATABASENAME  
					FROM METADATA.DBCOLUMN DBCOLUMN  
					LEFT JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */  
						AND DBCOLUMN.TABLEKEY > 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY WHERE ENHTABLE = 'N'
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}
		internal override string DomainColumns
		{
			get
			{
				// Domain columns are those stored under table key 1 with a column key below
				// 1000000. They hang directly under the root, so PATH is just the column name plus
				// '|'.
				return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						DBCOLUMN.NAME + '|' AS PATH, 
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
