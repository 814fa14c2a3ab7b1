/*
 * Builds SQL Server query text over the METADATA schema whose results form a tree: each row has a
 * PATH, a '|'-separated key ending in '|', and a PARENT that is either the literal
 * 'welririxMetadata' for top-level items or the PATH of another row, e.g. family 'Core|' over
 * table 'Core|Account|'. Every property builds a fresh string on each read by concatenation,
 * switching clauses on the inherited IsHITS and IncludeAgencyObjects flags. Queries scoped to
 * families or tables splice GetProductFamilyFilter into an IN subquery and keep only tables with
 * STATUS 1 or 3, so they share one scope. Each query that can return rows ends with ORDER BY PATH,
 * and most read WITH (NOLOCK), so they may see uncommitted changes.
 */
using System;

namespace Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific.SqlServer {
	
	/// <summary>
	/// Summary description for SqlServerQueries.
	/// </summary>
	internal class Queries : QueriesBase {
		/// <summary>
		/// Names accepted by Version; DatabaseVersion must spell one of them exactly, e.g. "v2005",
		/// because Enum.Parse is called without ignoring case, though a numeric string such as "1"
		/// also parses, to v2000.
		/// </summary>
		internal enum Versions {v7, v2000, v2005};
		
		/// <summary>
		/// Parses DatabaseVersion on every read instead of caching it; an unmatched name throws
		/// ArgumentException and null throws ArgumentNullException, so a bad value fails at the
		/// first read, not at construction.
		/// </summary>
		private Versions Version { 
			get {
				return (Versions)Enum.Parse(typeof(Versions), this.DatabaseVersion);
			}
		}

		#region Dynamic Constructor
		/// <summary>
		/// This constructor takes a Database Version Number.
		/// </summary>
		internal Queries(string databaseVersion): base(databaseVersion){}
		#endregion Dynamic Constructor

		/// <summary>
		/// Returns the text of a subquery yielding PRODFAMILYKEY values; the family- and
		/// table-scoped queries below paste it inside PRODFAMILYKEY IN ( ... ), so changing it
		/// rescopes all of them at once. It must stay a single-column SELECT with no ORDER BY, or
		/// the enclosing IN clause is no longer valid SQL.
		/// </summary>
		private string GetProductFamilyFilter(){
			string sql = "";
			if(this.IsHITS){
				// With IsHITS set, a family qualifies only through its tables: the WHERE tests
				// columns of the left-joined DBTABLE, so a family with no table of STATUS 1 or 3
				// and ENHTABLE 'N' yields no key, and a family with five such tables yields its
				// key five times, which IN treats as one match.
				sql = @"
						SELECT ACTIVE_TABLE.PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY ACTIVE_PRODUCTFAMILY
						LEFT JOIN METADATA.DBTABLE ACTIVE_TABLE ON ACTIVE_TABLE.PRODFAMILYKEY = ACTIVE_PRODUCTFAMILY.PRODFAMILYKEY
						WHERE (ACTIVE_TABLE.STATUS = 1 OR ACTIVE_TABLE.STATUS = 3) AND ENHTABLE = 'N'
					";
			}
			else{
				// Otherwise the filter looks at family rows alone: with IncludeAgencyObjects set
				// the constraint is empty and every family key is returned, else only rows with
				// ENHTABLE = 'N'.
				string constraint = (this.IncludeAgencyObjects)?"":"WHERE ENHTABLE = 'N'";
				sql = "SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + constraint;
			}
			return sql;
		}

		/// <summary>
		/// Top-level family rows; NAME Core gives PATH 'Core|', which is the PARENT that Tables
		/// emits for that family's tables. Keys of 1000000 and above set ISAGENCYENHANCABLE to
		/// 'true' and ISHANSEN to 'false', keys below flip both, and key 1 is excluded even when
		/// the filter returns it.
		/// </summary>
		internal override string ProductFamilies {
			get {
				return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						NAME + '|' AS PATH, 
						NAME, 
						CASE WHEN PRODFAMILYKEY >= 1000000 THEN 'true' ELSE 'false' END AS ISAGENCYENHANCABLE, 
						OWNER, 
						SYSTEMLICENSENAME,
						CASE WHEN PRODFAMILYKEY >= 1000000 THEN 'false' ELSE 'true' END AS ISHANSEN
					FROM METADATA.PRODUCTFAMILY WITH (NOLOCK)  
					WHERE PRODFAMILYKEY <> 1  
						AND PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					ORDER BY PATH
				";
			}
		}
		
		/// <summary>
		/// One row per table with STATUS 1 or 3 in a qualifying family; 'Core|' plus COMMONID
		/// 'Account' gives PATH 'Core|Account|'. IsHITS appends READYFORRELEASE and SYSTEMLICENSE,
		/// so the column count varies. TYPE and DEPLOYMENTSTATUS come from DBENUM rows of the
		/// collections 'TableType' and 'MetaDataTableStatus', with single quotes stripped from
		/// ENUMVAL by REPLACE and STATUS converted to one-character nvarchar before comparing; the
		/// left joins keep a table whose lookup fails, with NULL in that column.
		/// </summary>
		internal override string Tables {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PATH, 
						DBTABLE.COMMONID AS NAME,
						DBTABLE.NAME AS DATABASENAME,
						CASE NULLRECFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS HASNULLRECORD,
						TABLEDESC AS DESCRIPTION,
						REMARKS AS REMARKS,
						TABLETYPE.COMMONID AS TYPE,
						DEPLOYMENTSTATUS.COMMONID AS DEPLOYMENTSTATUS,
						CASE LICENSED WHEN 'Y' THEN 'true' ELSE 'false' END AS ISLICENSED " + (this.IsHITS?", CASE READYFORRELEASE WHEN 'Y' THEN 'true' ELSE 'false' END AS READYFORRELEASE, SYSTEMLICENSE":"")+ @"
					FROM METADATA.DBTABLE DBTABLE WITH (NOLOCK)
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					LEFT JOIN METADATA.DBENUMCOLL TableTypeENUM WITH (NOLOCK) ON TableTypeENUM.COMMONID = 'TableType'
					LEFT JOIN METADATA.DBENUM TABLETYPE WITH (NOLOCK)
					  ON TABLETYPE.ENUMCOLLKEY = TableTypeENUM.ENUMCOLLKEY AND DBTABLE.TABLETYPE = REPLACE(TABLETYPE.ENUMVAL, '''', '')
					LEFT JOIN METADATA.DBENUMCOLL StatusENUM WITH (NOLOCK) ON StatusENUM.COMMONID = 'MetaDataTableStatus'
					LEFT JOIN METADATA.DBENUM DEPLOYMENTSTATUS WITH (NOLOCK)
					  ON DEPLOYMENTSTATUS.ENUMCOLLKEY = StatusENUM.ENUMCOLLKEY AND CONVERT(nvarchar(1), DBTABLE.STATUS) = DEPLOYMENTSTATUS.ENUMVAL
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Not scoped by family or flags: lists every license with a non-empty CODE, and a NULL
		/// CODE is dropped as well, since NULL &lt;&gt; '' is not true. EFFDATE and EXPDATE are
		/// returned as EFFECTIVEDATE and EXPIREDDATE.
		/// </summary>
		internal override string SystemLicenses {
			get {
				return "SELECT 'welririxMetadata' AS PARENT,CODE + '|' AS PATH,CODE AS NAME, DESCRIPT AS DESCRIPTION, EFFDATE AS EFFECTIVEDATE, EXPDATE AS EXPIREDDATE FROM METADATA.SYSTEMLICENSE WITH (NOLOCK) WHERE CODE <> '' ORDER BY PATH";
			}
		}

		/// <summary>
		/// Enumeration collections sit at top level like families. Key 1 and rows without COMMONID
		/// are skipped; without IncludeAgencyObjects keys of 1000000 and above are dropped too, the
		/// same threshold that sets ISAGENCYENHANCABLE, so then every row returned has 'false'.
		/// </summary>
		internal override string Enumerations {
			get {
				return @"
					SELECT
						'welririxMetadata' AS PARENT, 
						COMMONID + '|' AS PATH, 
						COMMONID AS NAME,
						ENUMCOLLDESC AS DESCRIPTION,
						NAME AS DISPLAYNAME,
						CASE WHEN ENUMCOLLKEY >= 1000000 THEN 'true' ELSE 'false' END AS ISAGENCYENHANCABLE 
					FROM METADATA.DBENUMCOLL WITH (NOLOCK) 
					WHERE ENUMCOLLKEY <> 1 AND COMMONID IS NOT NULL " + (!this.IncludeAgencyObjects?" AND ENUMCOLLKEY < 1000000":"") + @"
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Each value hangs under its collection's PATH from Enumerations, e.g. collection 'Color|'
		/// and value 'Red' give PATH 'Color|Red|'. The filters mirror Enumerations, and because the
		/// WHERE tests DBENUMCOLL columns, a value with no matching collection is dropped. The
		/// optional clause ends in a space and the next literal starts with AND, so both flag
		/// settings give valid SQL.
		/// </summary>
		internal override string EnumerationValues {
			get {
				return @"
					SELECT 
						DBENUMCOLL.COMMONID + '|' AS PARENT,
						DBENUMCOLL.COMMONID + '|' + DBENUM.COMMONID + '|' AS PATH,
						DBENUM.COMMONID AS NAME,
						DBENUM.ENUMDESC AS DESCRIPTION,
						DBENUM.ENUMVAL AS VALUE
					FROM METADATA.DBENUM DBENUM WITH (NOLOCK)
					LEFT JOIN METADATA.DBENUMCOLL DBENUMCOLL WITH (NOLOCK) ON DBENUMCOLL.ENUMCOLLKEY = DBENUM.ENUMCOLLKEY
					WHERE DBENUM.COMMONID IS NOT NULL "+ (!this.IncludeAgencyObjects?" AND DBENUMCOLL.ENUMCOLLKEY < 1000000 ":"") + @"AND DBENUMCOLL.ENUMCOLLKEY <> 1
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Ordinary table columns: DOMAINKEY = 1 drops rows that only reference a domain column and
		/// TABLEKEY &gt; 1 drops the domain columns themselves. NAME is COMMONID, or the physical
		/// NAME when COMMONID is NULL or empty. PATH adds that name and the locale, so rows
		/// differing only in LOCALE stay distinct: 'Core|Account|Title||' with no locale,
		/// 'Core|Account|Title|fr|' with 'fr'. A DATASCALE or DATAPRECISION of 0 is reported as
		/// NULL, and under IsHITS only columns with READYFORDEPLOYMENT = 'Y' appear.
		/// </summary>
		internal override string Columns {
			get {
				return @"
					SELECT 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT, 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' AS PATH,  
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) AS NAME,  
						DBCOLUMN.NAME AS DATABASENAME,  
						DBCOLUMN.COLUMNDESC AS DESCRIPTION,  
						DBCOLUMN.REMARKS, 
						DBCOLUMN.DEFAULTVALUE, 
						DBCOLUMN.LENGTH, 
						CASE DBCOLUMN.REQUIREDFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS ISREQUIRED,  
						SQLTYPE.COMMONID AS TYPE,  
						DBCOLUMN.DISPLAYDESC AS DISPLAYDESCRIPTION,  
						DBCOLUMN.DISPLAYTITLE,  
						DBCOLUMN.DISPLAYTITLELONG,  
						CASE WHEN DBCOLUMN.DATASCALE = 0 THEN NULL ELSE DBCOLUMN.DATASCALE END AS DATASCALE,  
						CASE WHEN DBCOLUMN.DATAPRECISION = 0 THEN NULL ELSE DBCOLUMN.DATAPRECISION END AS DATAPRECISION,  
						DBCOLUMN.SHOWSEARCHORDER,  
						DBCOLUMN.USESEARCHORDER,  
						CASE NULLABLEFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS ISNULLABLE,
						DBCOLUMN.LOCALE  
					FROM METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK)  
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					LEFT JOIN METADATA.DBENUMCOLL SqlDatabaseTypeENUM WITH (NOLOCK) ON SqlDatabaseTypeENUM.COMMONID = 'SqlDatabaseType'  
					LEFT JOIN METADATA.DBENUM SQLTYPE WITH (NOLOCK)   
						ON SQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND DBCOLUMN.SQLTYPE = REPLACE(SQLTYPE.ENUMVAL, '''', '') 
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */  
						AND DBCOLUMN.TABLEKEY > 1 /* Filter out the domain columns */ 
						" + (this.IsHITS?"AND DBCOLUMN.READYFORDEPLOYMENT = 'Y'":"") + @"
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Domain columns are the rows with TABLEKEY = 1; they are listed at top level without the
		/// family filter or table status. COLUMNKEY 1 is skipped, and without IncludeAgencyObjects
		/// keys of 1000000 and above are dropped. NAME, PATH and flags follow Columns minus the
		/// family and table segments, e.g. 'Title||' for a domain column without locale.
		/// </summary>
		internal override string DomainColumns {
			get {
				return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' AS PATH, 
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) AS NAME,  
						DBCOLUMN.NAME AS DATABASENAME,  
						DBCOLUMN.COLUMNDESC AS DESCRIPTION, 
						DBCOLUMN.REMARKS, 
						DBCOLUMN.DEFAULTVALUE, 
						DBCOLUMN.LENGTH, 
						CASE DBCOLUMN.REQUIREDFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS ISREQUIRED, 
						SQLTYPE.COMMONID AS TYPE, 
						DBCOLUMN.DISPLAYDESC AS DISPLAYDESCRIPTION, 
						DBCOLUMN.DISPLAYTITLE, 
						DBCOLUMN.DISPLAYTITLELONG, 
						CASE WHEN DBCOLUMN.DATASCALE = 0 THEN NULL ELSE DBCOLUMN.DATASCALE END AS DATASCALE,  
						CASE WHEN DBCOLUMN.DATAPRECISION = 0 THEN NULL ELSE DBCOLUMN.DATAPRECISION END AS DATAPRECISION,  
						DBCOLUMN.SHOWSEARCHORDER, 
						DBCOLUMN.USESEARCHORDER, 
						CASE NULLABLEFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS ISNULLABLE,
						DBCOLUMN.LOCALE 
					FROM METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) 
					LEFT JOIN METADATA.DBENUMCOLL SqlDatabaseTypeENUM WITH (NOLOCK) ON SqlDatabaseTypeENUM.COMMONID = 'SqlDatabaseType' 
					LEFT JOIN METADATA.DBENUM SQLTYPE WITH (NOLOCK)  
						ON SQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND DBCOLUMN.SQLTYPE = REPLACE(SQLTYPE.ENUMVAL, '''', '') 
					WHERE 
						DBCOLUMN.COLUMNKEY > 1
						AND DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */ 
						AND DBCOLUMN.TABLEKEY = 1 /* Filter for the the domain columns */ 
						" + (!this.IncludeAgencyObjects?" AND DBCOLUMN.COLUMNKEY < 1000000":"") + @"
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Here DOMAINCOLUMNS is the referencing table column (DOMAINKEY &gt; 1, TABLEKEY &gt; 1)
		/// and DBCOLUMN is the domain column its DOMAINKEY points at. PATH and NAME take the domain
		/// column's identifier and locale under the referencing table, while LOCALE comes from the
		/// referencing row. ISNULLABLE and ISREQUIRED use the referencing row's flag when set and
		/// fall back to the domain column's when NULL, so NULL there and 'Y' on the domain gives
		/// 'true'; missing search orders become 0.
		/// </summary>
		internal override string DomainColumnReferences {
			get {
				return @"
					SELECT 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT, 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' AS PATH, 
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) AS NAME,
						DOMAINCOLUMNS.LOCALE,
						CASE WHEN DOMAINCOLUMNS.NULLABLEFLAG IS NULL THEN 
							CASE WHEN DBCOLUMN.NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END 
						ELSE CASE WHEN DOMAINCOLUMNS.NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END END AS ISNULLABLE,
						CASE WHEN DOMAINCOLUMNS.REQUIREDFLAG IS NULL THEN 
							CASE WHEN DBCOLUMN.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END 
						ELSE CASE WHEN DOMAINCOLUMNS.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END END AS ISREQUIRED,
						CASE WHEN DOMAINCOLUMNS.USESEARCHORDER IS NULL THEN 0 ELSE DOMAINCOLUMNS.USESEARCHORDER END AS USESEARCHORDER,
						CASE WHEN DOMAINCOLUMNS.SHOWSEARCHORDER IS NULL THEN 0 ELSE DOMAINCOLUMNS.SHOWSEARCHORDER END AS SHOWSEARCHORDER
						FROM METADATA.DBCOLUMN DOMAINCOLUMNS WITH (NOLOCK) 
					LEFT JOIN METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) ON DBCOLUMN.COLUMNKEY = DOMAINCOLUMNS.DOMAINKEY 
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DOMAINCOLUMNS.TABLEKEY 
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY 
					WHERE 
					DOMAINCOLUMNS.DOMAINKEY > 1 
					AND DOMAINCOLUMNS.TABLEKEY > 1 
					AND PRODUCTFAMILY.PRODFAMILYKEY In 
					(
							" + this.GetProductFamilyFilter() + @"
					)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH 
				";
			}
		}

		/// <summary>
		/// Each index sits under its table's PATH, its last segment being the index COMMONID or,
		/// when that is NULL or empty, its NAME; ISUNIQUE is 'true' only for UNIQUEFLAG 'Y'.
		/// </summary>
		internal override string Indexes {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBINDEX.COMMONID, ''), DBINDEX.NAME) + '|' AS PATH,
						ISNULL(NULLIF(DBINDEX.COMMONID, ''), DBINDEX.NAME) AS NAME,
						DBINDEX.NAME AS DATABASENAME,
						DBINDEX.INDEXDESC AS DESCRIPTION,
						CASE UNIQUEFLAG WHEN 'Y' THEN 'true' ELSE 'false' END AS ISUNIQUE 
					FROM METADATA.DBINDEX DBINDEX WITH (NOLOCK)
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBINDEX.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// PARENT and PATH come from the index's table and family, while NAME is built from the
		/// linked column's own table and family, dot-separated, e.g. 'Core.Account.Title'. When the
		/// column references a domain column (DOMAINKEY &gt; 1), the domain column supplies the
		/// identifier if the column's COMMONID is empty and is also appended to the PATH segment,
		/// and LOCALE falls back the same way. COLORDER enters PATH as text, so sorting compares it
		/// as text ('10' before '2'); ORDER keeps the number.
		/// </summary>
		internal override string IndexColumnReferences {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBINDEX.COMMONID, ''), DBINDEX.NAME) + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBINDEX.COMMONID, ''), DBINDEX.NAME) + '|' + CONVERT(varchar(4), DBCOLUMNINDEXLINK.COLORDER) + '|' + ISNULL(NULLIF(DBCOLUMNREF.COMMONID, ''), DBDOMAINCOLUMN.COMMONID) + ISNULL(NULLIF(DBDOMAINCOLUMN.COMMONID, ''), '') + '|' AS PATH,
						PRODUCTFAMILYREF.NAME + '.' + DBTABLEREF.COMMONID + '.' + ISNULL(NULLIF(DBCOLUMNREF.COMMONID, ''), DBDOMAINCOLUMN.COMMONID) AS NAME,
						DBCOLUMNINDEXLINK.COLORDER AS [ORDER],
						ISNULL(NULLIF(DBCOLUMNREF.LOCALE, ''), DBDOMAINCOLUMN.LOCALE) AS LOCALE
					FROM METADATA.DBCOLUMNINDEXLINK DBCOLUMNINDEXLINK WITH (NOLOCK)
					LEFT JOIN METADATA.DBINDEX DBINDEX WITH (NOLOCK) ON DBINDEX.INDEXKEY = DBCOLUMNINDEXLINK.INDEXKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBINDEX.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBCOLUMNREF WITH (NOLOCK) ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNINDEXLINK.COLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLEREF WITH (NOLOCK) ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF WITH (NOLOCK) ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND DBCOLUMNREF.DOMAINKEY > 1
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Check constraints tied to an enumeration collection (ENUMCOLLKEY above 1), with
		/// ENUMERATIONNAME taken from that collection. The table is reached through the constrained
		/// column, not the constraint's TABLEKEY, and a NULL or empty COMMONID leaves an empty PATH
		/// segment, e.g. 'Core|Account|CK_X||'.
		/// </summary>
		internal override string EnumerationCheckConstraints {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCHECKCONSTRAINT.COMMONID, ''), '') + '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBENUMCOLL.COMMONID AS ENUMERATIONNAME

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					LEFT JOIN METADATA.DBENUMCOLL DBENUMCOLL WITH (NOLOCK) ON DBENUMCOLL.ENUMCOLLKEY = DBCHECKCONSTRAINT.ENUMCOLLKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND DBCOLUMN.DOMAINKEY > 1

					WHERE DBCHECKCONSTRAINT.ENUMCOLLKEY > 1 AND DBCHECKCONSTRAINT.ENUMCOLLKEY <> 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// One child row per enumeration check constraint, for the single column it applies to:
		/// ORDER is fixed at 1 and PATH appends '|1|' and the column identifier to the constraint's
		/// PATH. A column with DOMAINKEY &gt; 1 is named by its domain column's COMMONID, otherwise
		/// by its own; if that COMMONID is NULL, PATH and NAME become NULL, as SQL Server's default
		/// makes concatenation with NULL yield NULL. LOCALE falls back to the domain column's when
		/// the column's is NULL or empty.
		/// </summary>
		internal override string EnumerationCheckConstraintLocalColumnReferences {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCHECKCONSTRAINT.COMMONID, ''), '') + '|'  AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCHECKCONSTRAINT.COMMONID, ''), '') + '|1|' + CASE WHEN DBCOLUMN.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END + '|' AS PATH,
						PRODUCTFAMILY.NAME + '.' + DBTABLE.COMMONID + '.' + CASE WHEN DBCOLUMN.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END AS NAME,
						1 AS [ORDER],
						ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), DBDOMAINCOLUMN.LOCALE) AS LOCALE

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND DBCOLUMN.DOMAINKEY > 1

					WHERE DBCHECKCONSTRAINT.ENUMCOLLKEY > 1 AND DBCHECKCONSTRAINT.ENUMCOLLKEY <> 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Column-level checks: no enumeration (ENUMCOLLKEY = 1) and no table of their own
		/// (TABLEKEY = 1), so the table comes through the constrained column. Both stored check
		/// texts, CHECKSTATEMENT and CHECKSTMT_ORACLE, are returned. COMMONID enters PATH without
		/// ISNULL, so a NULL COMMONID makes PATH NULL.
		/// </summary>
		internal override string ColumnCheckConstraints {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + DBCHECKCONSTRAINT.COMMONID + '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBCHECKCONSTRAINT.CHECKSTATEMENT AS STATEMENT,
						DBCHECKCONSTRAINT.CHECKSTMT_ORACLE AS ORACLESTATEMENT

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE DBCHECKCONSTRAINT.ENUMCOLLKEY = 1 AND DBCHECKCONSTRAINT.TABLEKEY = 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Child rows for ColumnCheckConstraints, built like the enumeration variant with ORDER
		/// fixed at 1. PARENT repeats that query's PATH expression exactly, so the two must change
		/// together for these rows to stay attached.
		/// </summary>
		internal override string ColumnCheckConstraintLocalColumnReferences {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + DBCHECKCONSTRAINT.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + DBCHECKCONSTRAINT.COMMONID + '|1|' + CASE WHEN DBCOLUMN.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END + '|' AS PATH,
						PRODUCTFAMILY.NAME + '.' + DBTABLE.COMMONID + '.' + CASE WHEN DBCOLUMN.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END AS NAME,
						1 AS [ORDER],
						ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), DBDOMAINCOLUMN.LOCALE) AS LOCALE

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK) ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND DBCOLUMN.DOMAINKEY > 1

					WHERE DBCHECKCONSTRAINT.ENUMCOLLKEY = 1 AND DBCHECKCONSTRAINT.TABLEKEY = 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
							(
								" + this.GetProductFamilyFilter() + @"
							)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Table-level checks have their own TABLEKEY above 1 and no enumeration, so the table is
		/// joined straight from the constraint instead of through a column; PATH turns a NULL or
		/// empty COMMONID into an empty segment.
		/// </summary>
		internal override string TableCheckConstraints {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCHECKCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCHECKCONSTRAINT.COMMONID, ''), '') + '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBCHECKCONSTRAINT.CHECKSTATEMENT AS STATEMENT,
						DBCHECKCONSTRAINT.CHECKSTMT_ORACLE AS ORACLESTATEMENT

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCHECKCONSTRAINT.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY = 1) AND DBCHECKCONSTRAINT.TABLEKEY > 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Primary keys are DBCONSTRAINT rows of TYPE 'P' under their table, with IDENTITYSEED and
		/// IDENTITYSTEP passed through; ConstraintLocalColumnReferences called with 'P' builds
		/// PARENT with this same PATH expression.
		/// </summary>
		internal override string PrimaryKeyConstraints {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' AS PATH,
						DBCONSTRAINT.NAME AS NAME,
						DBCONSTRAINT.COMMONID AS COMMONID,
						DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION,
						DBCONSTRAINT.IDENTITYSEED,
						DBCONSTRAINT.IDENTITYSTEP
					FROM METADATA.DBCONSTRAINT DBCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE DBCONSTRAINT.TYPE = 'P'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Foreign keys, TYPE 'F'; cardinality and DELETERULE pass through, CARDINALITYUSEDBYAPP
		/// renamed CARDINALITYUSEDBYAPPLICATION. ForeignColumnReferences and
		/// ConstraintLocalColumnReferences with 'F' both use this PATH as PARENT.
		/// </summary>
		internal override string ForeignKeyConstraints {
			get {
				return @"
						SELECT
							PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
							PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' AS PATH,
							DBCONSTRAINT.NAME AS NAME,
							DBCONSTRAINT.COMMONID AS COMMONID,
							DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION,
							DBCONSTRAINT.CARDINALITYCHILD,
							DBCONSTRAINT.CARDINALITYPARENT,
							DBCONSTRAINT.DELETERULE,
							DBCONSTRAINT.CARDINALITYUSEDBYAPP AS CARDINALITYUSEDBYAPPLICATION
						FROM METADATA.DBCONSTRAINT DBCONSTRAINT WITH (NOLOCK)
						LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
						LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

						WHERE DBCONSTRAINT.TYPE = 'F'
							AND PRODUCTFAMILY.PRODFAMILYKEY In 
							(
								" + this.GetProductFamilyFilter() + @"
							)
							AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
						ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Like ConstraintLocalColumnReferences but joins the link's REFCOLUMNKEY instead of
		/// COLUMNKEY, so NAME names the referenced column in the other table, e.g.
		/// 'Core.Customer.Id', while PARENT stays the constraint on the referencing table. COLORDER
		/// in PATH keeps multi-column keys distinct and, for orders 0 to 9, in numeric order.
		/// </summary>
		internal override string ForeignColumnReferences {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' + CONVERT(varchar(4), DBCOLUMNCONSTRAINTLINK.COLORDER) + '|' + CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END + '|' AS PATH,
						PRODUCTFAMILYREF.NAME + '.' + DBTABLEREF.COMMONID + '.' + CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END AS NAME,
						DBCOLUMNCONSTRAINTLINK.COLORDER AS [ORDER],
						ISNULL(NULLIF(DBCOLUMNREF.LOCALE, ''), DBDOMAINCOLUMN.LOCALE) AS LOCALE

					FROM METADATA.DBCOLUMNCONSTRAINTLINK DBCOLUMNCONSTRAINTLINK WITH (NOLOCK)
					LEFT JOIN METADATA.DBCONSTRAINT DBCONSTRAINT WITH (NOLOCK) ON DBCONSTRAINT.CONSTRAINTKEY = DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBCOLUMNREF WITH (NOLOCK) ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.REFCOLUMNKEY
					LEFT JOIN METADATA.DBTABLE DBTABLEREF WITH (NOLOCK) ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF WITH (NOLOCK) ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND DBCOLUMNREF.DOMAINKEY > 1

					WHERE DBCONSTRAINT.TYPE = 'F'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Unique constraints, TYPE 'U', with the same PATH scheme as primary and foreign keys;
		/// only name, COMMONID and description are returned.
		/// </summary>
		internal override string UniqueConstraints {
			get {
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' AS PATH,
						DBCONSTRAINT.NAME AS NAME,
						DBCONSTRAINT.COMMONID AS COMMONID,
						DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION
					FROM METADATA.DBCONSTRAINT DBCONSTRAINT WITH (NOLOCK)
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE DBCONSTRAINT.TYPE = 'U'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Local-side columns of constraints of the given TYPE, joined through the link's
		/// COLUMNKEY. Type is embedded as a literal with each single quote doubled, so 'P' yields
		/// TYPE = 'P' and O'K yields TYPE = 'O''K'; null becomes an empty string, filtering on TYPE
		/// = ''. Identifiers and LOCALE use the domain-column fallback, and COLORDER gives both a
		/// PATH segment and ORDER.
		/// </summary>
		internal override string ConstraintLocalColumnReferences(string Type) {
			return @"
				SELECT
					PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' AS PARENT,
					PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + DBCONSTRAINT.NAME + '|' + ISNULL(NULLIF(DBCONSTRAINT.COMMONID, ''), '') + '|' + CONVERT(varchar(4), DBCOLUMNCONSTRAINTLINK.COLORDER) + '|' + CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END + '|' AS PATH,
					PRODUCTFAMILYREF.NAME + '.' + DBTABLEREF.COMMONID + '.' + CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END AS NAME,
					DBCOLUMNCONSTRAINTLINK.COLORDER AS [ORDER],
					ISNULL(NULLIF(DBCOLUMNREF.LOCALE, ''), DBDOMAINCOLUMN.LOCALE) AS LOCALE

				FROM METADATA.DBCOLUMNCONSTRAINTLINK DBCOLUMNCONSTRAINTLINK WITH (NOLOCK)
				LEFT JOIN METADATA.DBCONSTRAINT DBCONSTRAINT WITH (NOLOCK) ON DBCONSTRAINT.CONSTRAINTKEY = DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY
				LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
				LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

				LEFT JOIN METADATA.DBCOLUMN DBCOLUMNREF WITH (NOLOCK) ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.COLUMNKEY
				LEFT JOIN METADATA.DBTABLE DBTABLEREF WITH (NOLOCK) ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
				LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF WITH (NOLOCK) ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

				LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN WITH (NOLOCK) ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND DBCOLUMNREF.DOMAINKEY > 1

				WHERE DBCONSTRAINT.TYPE = '" + (Type ?? "").Replace("'", "''") + @"'
					AND PRODUCTFAMILY.PRODFAMILYKEY In 
					(
							" + this.GetProductFamilyFilter() + @"
					)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
				ORDER BY PATH
			";
		}

		/// <summary>
		/// Per-locale descriptions and remarks of each listed table, placed under the table's PATH
		/// from Tables, e.g. 'Core|Account|fr|'.
		/// </summary>
		internal override string Tables_Localized {
			get {
				// Without IsHITS, returns a query with the same column names whose WHERE 1 = 0
				// yields no rows, so callers get an empty result of the expected shape and
				// DBTABLE_LOCALIZED is never read.
				if(!this.IsHITS){
					return @"
						SELECT 
							'' AS PARENT,
							'' AS PATH,
							'' AS LOCALE,
							'' AS TABLEDESC,
							'' AS REMARKS
						FROM METADATA.DBTABLE WITH (NOLOCK) WHERE 1 = 0
					";
				}

				// The INNER JOIN keeps only tables with at least one localized row; a table with
				// three locales yields three rows.
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' AS PARENT,
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + LOCALIZED.LOCALE + '|' AS PATH, 
						LOCALIZED.LOCALE,
						LOCALIZED.TABLEDESC,
						LOCALIZED.REMARKS
					FROM METADATA.DBTABLE DBTABLE WITH (NOLOCK)
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					INNER JOIN METADATA.DBTABLE_LOCALIZED LOCALIZED WITH (NOLOCK) ON LOCALIZED.TABLEKEY = DBTABLE.TABLEKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}
		
		/// <summary>
		/// Per-locale texts for the columns that Columns lists: PARENT repeats Columns' PATH
		/// expression, including the column's own locale segment, and PATH appends the localized
		/// locale, e.g. 'Core|Account|Title||fr|'.
		/// </summary>
		internal override string Columns_Localized {
			get {
				// Empty stub with the HITS query's column names; it reads DBCOLUMN only and
				// returns no rows.
				if(!this.IsHITS){
					return @"
						SELECT
							'' AS PARENT,
							'' AS PATH,
							'' AS LOCALE,
							'' AS COLUMNDESC,
							'' AS REMARKS,
							'' AS DISPLAYDESC,
							'' AS DISPLAYTITLE,
							'' AS DISPLAYTITLELONG
						FROM METADATA.DBCOLUMN WITH (NOLOCK) WHERE 1 = 0
					";
				}

				// Reached only when IsHITS is true, so the READYFORDEPLOYMENT condition is always
				// included here; the other filters match Columns, so no localized row is produced
				// for a column that Columns omits.
				return @"
					SELECT
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' AS PARENT, 
						PRODUCTFAMILY.NAME + '|' + DBTABLE.COMMONID + '|' + ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' + LOCALIZED.LOCALE + '|' AS PATH,  
						LOCALIZED.LOCALE,
						LOCALIZED.COLUMNDESC,
						LOCALIZED.REMARKS,
						LOCALIZED.DISPLAYDESC,
						LOCALIZED.DISPLAYTITLE,
						LOCALIZED.DISPLAYTITLELONG
					FROM METADATA.DBCOLUMN DBCOLUMN WITH (NOLOCK)
					LEFT JOIN METADATA.DBTABLE DBTABLE WITH (NOLOCK) ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					LEFT JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					INNER JOIN METADATA.DBCOLUMN_LOCALIZED LOCALIZED WITH (NOLOCK) ON LOCALIZED.COLUMNKEY = DBCOLUMN.COLUMNKEY
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */  
						AND DBCOLUMN.TABLEKEY > 1 /* Filter out the domain columns */ 
						" + (this.IsHITS?"AND DBCOLUMN.READYFORDEPLOYMENT = 'Y'":"") + @"
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							" + this.GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
			}
		}

		/// <summary>
		/// Per-locale texts for domain columns, with PARENT repeating the PATH that DomainColumns
		/// builds; unlike DomainColumns it neither skips COLUMNKEY 1 nor applies the
		/// IncludeAgencyObjects threshold.
		/// </summary>
		internal override string DomainColumnsLocalized {
			get {
				// Empty stub with matching column names; WHERE 1 = 0 returns no rows.
				if(!this.IsHITS){
					return @"
						SELECT
							'' AS PARENT,
							'' AS PATH,
							'' AS LOCALE,
							'' AS COLUMNDESC,
							'' AS REMARKS,
							'' AS DISPLAYDESC,
							'' AS DISPLAYTITLE,
							'' AS DISPLAYTITLELONG
						FROM METADATA.DBCOLUMN WHERE 1 = 0
					";
				}

				// PATH appends the localized locale to the parent path with no closing '|', e.g.
				// 'Title||fr' under 'Title||'; these joins carry no NOLOCK hint, so this read
				// takes shared locks as usual.
				return @"
					SELECT
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' AS PARENT, 
						ISNULL(NULLIF(DBCOLUMN.COMMONID, ''), DBCOLUMN.NAME) + '|' + ISNULL(NULLIF(DBCOLUMN.LOCALE, ''), '') + '|' + LOCALIZED.LOCALE AS PATH,
						LOCALIZED.LOCALE,
						LOCALIZED.COLUMNDESC,
						LOCALIZED.REMARKS,
						LOCALIZED.DISPLAYDESC,
						LOCALIZED.DISPLAYTITLE,
						LOCALIZED.DISPLAYTITLELONG
					FROM METADATA.DBCOLUMN DBCOLUMN
					INNER JOIN METADATA.DBCOLUMN_LOCALIZED LOCALIZED ON LOCALIZED.COLUMNKEY = DBCOLUMN.COLUMNKEY
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */ 
						AND DBCOLUMN.TABLEKEY = 1 /* Filter for the the domain columns */
					ORDER BY PATH
				";
			}
		}
	}
}
