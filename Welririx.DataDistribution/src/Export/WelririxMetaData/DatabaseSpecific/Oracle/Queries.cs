/*
 * Builds the Oracle SQL text that reads the METADATA catalog schema for export; each property or
 * method returns one SELECT string and runs nothing itself. Every query emits PARENT and PATH
 * columns made of pipe-terminated segments, and a row's PARENT equals the PATH of the row it sits
 * under. That lets results of separate queries be stitched into one tree under 'welririxMetadata',
 * each ordered by PATH. The inherited IncludeAgencyObjects flag is read on every get, either
 * through GetProductFamilyFilter inside an IN subquery or as an inline key limit of 1000000. The
 * inherited IsHITS flag chooses between real localized queries and empty placeholders, so the
 * flags' values at the moment a property is read decide the SQL.
 */
#region

using System;

#endregion

namespace Welririx.DataDistribution.Export.WelririxMetaData.DatabaseSpecific.Oracle
{
    /// <summary>
    /// Oracle query set derived from QueriesBase; it declares no fields, so everything it varies on
    /// comes from the base class.
    /// </summary>
    internal class Queries : QueriesBase
    {
        /// <summary>
        /// Returns the WHERE clause appended to every "SELECT PRODFAMILYKEY FROM
        /// METADATA.PRODUCTFAMILY " subquery, which is why it starts with WHERE and relies on the
        /// caller's trailing space. With agency objects included it returns nothing, so the
        /// subquery yields every family key and the IN test keeps all families. Otherwise only
        /// families with ENHTABLE = 'N' pass.
        /// </summary>
        private string GetProductFamilyFilter()
        {
            return IncludeAgencyObjects ? "" : "WHERE ENHTABLE = 'N'";
        }

        /// <summary>
        /// Parses the inherited DatabaseVersion string into Versions by exact, case-sensitive
        /// member name: "v10g" parses, while "V10G" or "11g" throws ArgumentException and null
        /// throws ArgumentNullException. The parse runs on every read.
        /// </summary>
        private Versions Version
        {
            get { return (Versions) Enum.Parse(typeof (Versions), DatabaseVersion); }
        }

        /// <summary>
        /// Hands the version string to the base constructor; Version later parses the base's
        /// DatabaseVersion.
        /// </summary>
        internal Queries(string databaseVersion)
            : base(databaseVersion)
        {
        }

        /// <summary>
        /// Key 1 is always excluded. Keys at or above 1000000 are flagged as agency-enhancable, and
        /// ISHANSEN is always the opposite of that flag. PARENT is the fixed root
        /// 'welririxMetadata', and PATH is NAME plus '|', so PATH is the value the table rows use as
        /// PARENT.
        /// </summary>
        internal override string ProductFamilies
        {
            // The agency filter is applied through the IN subquery rather than on the outer query.
            // With NAME "Core", PATH is "Core|", which is exactly the PARENT that Tables emits for
            // that family's tables.
            get
            {
                return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						NAME || '|' AS PATH, 
						NAME, 
						CASE WHEN PRODFAMILYKEY >= 1000000 THEN 'true' ELSE 'false' END AS ISAGENCYENHANCABLE, 
						OWNER, 
						SYSTEMLICENSENAME,
						CASE WHEN PRODFAMILYKEY >= 1000000 THEN 'false' ELSE 'true' END AS ISHANSEN
					FROM METADATA.PRODUCTFAMILY  
					WHERE PRODFAMILYKEY <> 1  
						AND PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Exports tables of the allowed families whose STATUS is 1 or 3, nested under their
        /// family. For family "Core" and table COMMONID "Account", PARENT is "Core|" and PATH is
        /// "Core|Account|". Type and status text come from DBENUM rows of the collections with
        /// COMMONID 'TableType' and 'MetaDataTableStatus'. These are inner joins, so a table whose
        /// type or status has no matching enum value is left out.
        /// </summary>
        internal override string Tables
        {
            get
            {
                // In a C# verbatim string single quotes pass through unchanged, so REPLACE
                // receives '''', a one-character literal holding a quote. This strips quotes from
                // ENUMVAL, so a stored value of 'U' with quotes matches a TABLETYPE of U. TO_CHAR
                // turns a numeric STATUS such as 3 into '3' so it can be compared with the textual
                // ENUMVAL.
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PATH, 
						DBTABLE.COMMONID AS NAME,
						DBTABLE.NAME AS DATABASENAME,
						CASE WHEN NULLRECFLAG = 'Y' THEN 'true' ELSE 'false' END AS HASNULLRECORD,
						TABLEDESC AS DESCRIPTION,
						REMARKS AS REMARKS,
						TABLETYPE.COMMONID AS TYPE,
						DEPLOYMENTSTATUS.COMMONID AS DEPLOYMENTSTATUS,
						CASE  WHEN LICENSED = 'Y' THEN 'true' ELSE 'false' END AS ISLICENSED 
					FROM METADATA.DBTABLE DBTABLE
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					INNER JOIN METADATA.DBENUMCOLL TableTypeENUM ON TableTypeENUM.COMMONID = 'TableType'
					INNER JOIN METADATA.DBENUM TABLETYPE
					  ON TABLETYPE.ENUMCOLLKEY = TableTypeENUM.ENUMCOLLKEY AND DBTABLE.TABLETYPE = REPLACE(TABLETYPE.ENUMVAL, '''', '')
					INNER JOIN METADATA.DBENUMCOLL StatusENUM ON StatusENUM.COMMONID = 'MetaDataTableStatus'
					INNER JOIN METADATA.DBENUM DEPLOYMENTSTATUS
					  ON DEPLOYMENTSTATUS.ENUMCOLLKEY = StatusENUM.ENUMCOLLKEY AND TO_CHAR(DBTABLE.STATUS) = DEPLOYMENTSTATUS.ENUMVAL
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Licenses sit directly under the root with PATH equal to CODE plus '|'. Rows whose CODE
        /// is a single space are skipped. No agency filter applies here, and the date columns are
        /// returned as stored.
        /// </summary>
        internal override string SystemLicenses
        {
            get
            {
                return @"
					SELECT
						'welririxMetadata' AS PARENT, 
						CODE || '|' AS PATH,
						CODE AS NAME,
						DESCRIPT AS DESCRIPTION,
						EFFDATE AS EFFECTIVEDATE,
						EXPDATE AS EXPIREDDATE
					FROM METADATA.SYSTEMLICENSE
					WHERE CODE <> ' '
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Enumeration collections go under the root. Unlike the family-based queries, agency
        /// exclusion here is an inline key limit: when objects are excluded, " AND ENUMCOLLKEY &lt;
        /// 1000000" is inserted after "&lt;&gt; 1 ", and the spaces on both sides keep the tokens
        /// apart. Key 1 is dropped in both cases.
        /// </summary>
        internal override string Enumerations
        {
            get
            {
                return @"
					SELECT
						'welririxMetadata' AS PARENT, 
						COMMONID || '|' AS PATH, 
						COMMONID AS NAME,
						ENUMCOLLDESC AS DESCRIPTION,
						NAME AS DISPLAYNAME,
						CASE WHEN ENUMCOLLKEY >= 1000000 THEN 'true' ELSE 'false' END AS ISAGENCYENHANCABLE 
					FROM METADATA.DBENUMCOLL
					WHERE ENUMCOLLKEY <> 1 " + (IncludeAgencyObjects ? "" : " AND ENUMCOLLKEY < 1000000") + @"
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Values nest under their collection: for collection "Color" and value COMMONID "Red",
        /// PARENT is "Color|" and PATH is "Color|Red|". Values with a null COMMONID are dropped.
        /// The optional agency fragment ends with a space so that the following "AND" stays a
        /// separate token whether or not the fragment is present.
        /// </summary>
        internal override string EnumerationValues
        {
            get
            {
                return @"
					SELECT 
						DBENUMCOLL.COMMONID || '|' AS PARENT,
						DBENUMCOLL.COMMONID || '|' || DBENUM.COMMONID || '|' AS PATH,
						DBENUM.COMMONID AS NAME,
						DBENUM.ENUMDESC AS DESCRIPTION,
						DBENUM.ENUMVAL AS VALUE
					FROM METADATA.DBENUM DBENUM
					INNER JOIN METADATA.DBENUMCOLL DBENUMCOLL ON DBENUMCOLL.ENUMCOLLKEY = DBENUM.ENUMCOLLKEY
					WHERE DBENUM.COMMONID IS NOT NULL " + (IncludeAgencyObjects ? "" : " AND DBENUMCOLL.ENUMCOLLKEY < 1000000 ") + @"AND DBENUMCOLL.ENUMCOLLKEY <> 1
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Ordinary table columns only. DOMAINKEY = 1 drops columns that reference a domain column,
        /// and TABLEKEY &gt; 1 drops the domain columns themselves, which DomainColumns exports.
        /// NAME uses COMMONID after LTRIM, or falls back to the physical NAME when that is null.
        /// PATH adds the locale, so for column "Id" with locale "en" in "Core|Account|" it is
        /// "Core|Account|Id|en|", and per-locale copies get distinct paths. Zero scale or precision
        /// becomes NULL. Columns whose SQLTYPE has no match in the 'SqlDatabaseType' collection are
        /// dropped by the inner join.
        /// </summary>
        internal override string Columns
        {
            get
            {
                return @"
					SELECT 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT, 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' AS PATH,  
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) AS NAME,  
						DBCOLUMN.NAME AS DATABASENAME,  
						DBCOLUMN.COLUMNDESC AS DESCRIPTION,  
						DBCOLUMN.REMARKS, 
						DBCOLUMN.DEFAULTVALUE, 
						DBCOLUMN.LENGTH, 
						CASE WHEN DBCOLUMN.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END AS ISREQUIRED,  
						SQLTYPE.COMMONID AS TYPE,  
						DBCOLUMN.DISPLAYDESC AS DISPLAYDESCRIPTION,  
						DBCOLUMN.DISPLAYTITLE,  
						DBCOLUMN.DISPLAYTITLELONG,  
						CASE WHEN DBCOLUMN.DATASCALE = 0 THEN NULL ELSE DBCOLUMN.DATASCALE END AS DATASCALE,  
						CASE WHEN DBCOLUMN.DATAPRECISION = 0 THEN NULL ELSE DBCOLUMN.DATAPRECISION END AS DATAPRECISION,  
						DBCOLUMN.SHOWSEARCHORDER,  
						DBCOLUMN.USESEARCHORDER,  
						CASE WHEN NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END AS ISNULLABLE,
						DBCOLUMN.LOCALE  
					FROM METADATA.DBCOLUMN DBCOLUMN  
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					INNER JOIN METADATA.DBENUMCOLL SqlDatabaseTypeENUM ON SqlDatabaseTypeENUM.COMMONID = 'SqlDatabaseType'  
					INNER JOIN METADATA.DBENUM SQLTYPE   
						ON SQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND DBCOLUMN.SQLTYPE = REPLACE(SQLTYPE.ENUMVAL, '''', '') 
					WHERE 
						(DBCOLUMN.DOMAINKEY = 1) /* Filter out the domain column references */  
						AND (DBCOLUMN.TABLEKEY > 1) /* Filter out the domain columns */ 
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Domain columns are the rows stored under TABLEKEY 1. They belong to no table or family,
        /// so they hang from the root with a PATH of name and locale only, such as "Id|en|". For
        /// the same reason agency exclusion uses COLUMNKEY &lt; 1000000 instead of the product
        /// family filter.
        /// </summary>
        internal override string DomainColumns
        {
            get
            {
                return @"
					SELECT 
						'welririxMetadata' AS PARENT, 
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' AS PATH, 
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) AS NAME, 
						DBCOLUMN.NAME AS DATABASENAME, 
						DBCOLUMN.COLUMNDESC AS DESCRIPTION, 
						DBCOLUMN.REMARKS, 
						DBCOLUMN.DEFAULTVALUE, 
						DBCOLUMN.LENGTH, 
						CASE WHEN DBCOLUMN.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END AS ISREQUIRED, 
						SQLTYPE.COMMONID AS TYPE, 
						DBCOLUMN.DISPLAYDESC AS DISPLAYDESCRIPTION, 
						DBCOLUMN.DISPLAYTITLE, 
						DBCOLUMN.DISPLAYTITLELONG, 
						CASE WHEN DBCOLUMN.DATASCALE = 0 THEN NULL ELSE DBCOLUMN.DATASCALE END AS DATASCALE,  
						CASE WHEN DBCOLUMN.DATAPRECISION = 0 THEN NULL ELSE DBCOLUMN.DATAPRECISION END AS DATAPRECISION,  
						DBCOLUMN.SHOWSEARCHORDER, 
						DBCOLUMN.USESEARCHORDER, 
						CASE WHEN NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END AS ISNULLABLE,
						DBCOLUMN.LOCALE 
					FROM METADATA.DBCOLUMN DBCOLUMN 
					INNER JOIN METADATA.DBENUMCOLL SqlDatabaseTypeENUM ON SqlDatabaseTypeENUM.COMMONID = 'SqlDatabaseType' 
					INNER JOIN METADATA.DBENUM SQLTYPE  
						ON SQLTYPE.ENUMCOLLKEY = SqlDatabaseTypeENUM.ENUMCOLLKEY AND DBCOLUMN.SQLTYPE = REPLACE(SQLTYPE.ENUMVAL, '''', '') 
					WHERE 
						(DBCOLUMN.DOMAINKEY = 1) /* Filter out the domain column references */ 
						AND (DBCOLUMN.TABLEKEY = 1) /* Filter for the the domain columns */ 
						" + (IncludeAgencyObjects ? "" : " AND DBCOLUMN.COLUMNKEY < 1000000") + @"
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// The alias DOMAINCOLUMNS is the table column that refers to a domain column (DOMAINKEY
        /// &gt; 1), and the alias DBCOLUMN is the domain column it points to. The table and family
        /// come from the referencing row. The name and the PATH locale segment come from the domain
        /// column, while the LOCALE output comes from the referencing row. For nullable and
        /// required, a non-null flag on the referencing row wins, and otherwise the domain column's
        /// flag is used. Missing search orders become 0.
        /// </summary>
        internal override string DomainColumnReferences
        {
            get
            {
                return @"
					SELECT 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT, 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' AS PATH, 
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) AS NAME,
						DOMAINCOLUMNS.LOCALE,
						CASE WHEN DOMAINCOLUMNS.NULLABLEFLAG IS NULL THEN 
							CASE WHEN DBCOLUMN.NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END 
						ELSE CASE WHEN DOMAINCOLUMNS.NULLABLEFLAG = 'Y' THEN 'true' ELSE 'false' END END AS ISNULLABLE,
						CASE WHEN DOMAINCOLUMNS.REQUIREDFLAG IS NULL THEN 
							CASE WHEN DBCOLUMN.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END 
						ELSE CASE WHEN DOMAINCOLUMNS.REQUIREDFLAG = 'Y' THEN 'true' ELSE 'false' END END AS ISREQUIRED,
						CASE WHEN DOMAINCOLUMNS.USESEARCHORDER IS NULL THEN 0 ELSE DOMAINCOLUMNS.USESEARCHORDER END AS USESEARCHORDER,
						CASE WHEN DOMAINCOLUMNS.SHOWSEARCHORDER IS NULL THEN 0 ELSE DOMAINCOLUMNS.SHOWSEARCHORDER END AS SHOWSEARCHORDER
					FROM METADATA.DBCOLUMN DOMAINCOLUMNS 
					INNER JOIN METADATA.DBCOLUMN DBCOLUMN ON DBCOLUMN.COLUMNKEY = DOMAINCOLUMNS.DOMAINKEY 
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DOMAINCOLUMNS.TABLEKEY 
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY 
					WHERE 
						(DOMAINCOLUMNS.DOMAINKEY > 1)
						AND (DOMAINCOLUMNS.TABLEKEY > 1)
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH 
				";
            }
        }

        /// <summary>
        /// Indexes nest under their table; NAME and the last PATH segment fall back to the physical
        /// index name when COMMONID is null. For index "PK_Account" on "Core|Account|", PATH is
        /// "Core|Account|PK_Account|".
        /// </summary>
        internal override string Indexes
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBINDEX.COMMONID), DBINDEX.NAME) || '|' AS PATH,
						NVL(LTRIM(DBINDEX.COMMONID), DBINDEX.NAME) AS NAME,
						DBINDEX.NAME AS DATABASENAME,
						DBINDEX.INDEXDESC AS DESCRIPTION,
						CASE WHEN UNIQUEFLAG = 'Y' THEN 'true' ELSE 'false' END AS ISUNIQUE 
					FROM METADATA.DBINDEX DBINDEX
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBINDEX.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// One row per indexed column, under the index's PATH. The PATH adds the textual COLORDER,
        /// the column's own COMMONID (or the domain column's when its own is null), and then the
        /// domain COMMONID or a single space. The referenced column's own table and family give
        /// NAME in dotted form, e.g. "Core.Account.Id". ORDER is a reserved word, so it is
        /// double-quoted; the C# "" inside the verbatim string produces one quote in the SQL.
        /// </summary>
        internal override string IndexColumnReferences
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBINDEX.COMMONID), DBINDEX.NAME) || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBINDEX.COMMONID), DBINDEX.NAME) || '|' || TO_CHAR(DBCOLUMNINDEXLINK.COLORDER) || '|' || NVL(LTRIM(DBCOLUMNREF.COMMONID), DBDOMAINCOLUMN.COMMONID) || '|' || NVL(LTRIM(DBDOMAINCOLUMN.COMMONID), ' ') || '|' AS PATH,
						PRODUCTFAMILYREF.NAME || '.' || DBTABLEREF.COMMONID || '.' || NVL(LTRIM(DBCOLUMNREF.COMMONID), DBDOMAINCOLUMN.COMMONID) AS NAME,
						DBCOLUMNINDEXLINK.COLORDER AS ""ORDER"" ,
						NVL(LTRIM(DBCOLUMNREF.LOCALE), DBDOMAINCOLUMN.LOCALE) AS LOCALE
					FROM METADATA.DBCOLUMNINDEXLINK DBCOLUMNINDEXLINK
					INNER JOIN METADATA.DBINDEX DBINDEX ON DBINDEX.INDEXKEY = DBCOLUMNINDEXLINK.INDEXKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBINDEX.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					INNER JOIN METADATA.DBCOLUMN DBCOLUMNREF ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNINDEXLINK.COLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLEREF ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND (DBCOLUMNREF.DOMAINKEY > 1)
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Check constraints bound to an enumeration collection, placed under the table that owns
        /// the constrained column. ENUMERATIONNAME carries the collection COMMONID, which equals
        /// the NAME that Enumerations emits. A null or blank constraint COMMONID becomes a single
        /// space in PATH so that the segment is never empty.
        /// </summary>
        internal override string EnumerationCheckConstraints
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCHECKCONSTRAINT.COMMONID), ' ') || '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBENUMCOLL.COMMONID AS ENUMERATIONNAME

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT
					INNER JOIN METADATA.DBCOLUMN DBCOLUMN ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					INNER JOIN METADATA.DBENUMCOLL DBENUMCOLL ON DBENUMCOLL.ENUMCOLLKEY = DBCHECKCONSTRAINT.ENUMCOLLKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND (DBCOLUMN.DOMAINKEY > 1)

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY > 1) AND DBCHECKCONSTRAINT.ENUMCOLLKEY <> 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// One row per enumeration check constraint, whose PARENT equals the PATH from
        /// EnumerationCheckConstraints. Each constraint has a single column, so ORDER is fixed at 1
        /// and PATH carries a literal "|1|" segment. When the column references a domain column
        /// (DOMAINKEY &gt; 1), that domain column's COMMONID names it; otherwise the column's own
        /// COMMONID does.
        /// </summary>
        internal override string EnumerationCheckConstraintLocalColumnReferences
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCHECKCONSTRAINT.COMMONID), ' ') || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCHECKCONSTRAINT.COMMONID), ' ') || '|1|' || CASE WHEN (DBCOLUMN.DOMAINKEY > 1) THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END || '|' AS PATH,
						PRODUCTFAMILY.NAME || '.' || DBTABLE.COMMONID || '.' || CASE WHEN (DBCOLUMN.DOMAINKEY > 1) THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END AS NAME,
						1 AS ""ORDER"" ,
						NVL(LTRIM(DBCOLUMN.LOCALE), DBDOMAINCOLUMN.LOCALE) AS LOCALE
					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT
					INNER JOIN METADATA.DBCOLUMN DBCOLUMN ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND (DBCOLUMN.DOMAINKEY > 1)

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY > 1) AND DBCHECKCONSTRAINT.ENUMCOLLKEY <> 1
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Constraints with no enumeration (ENUMCOLLKEY = 1) and no table key (TABLEKEY = 1) are
        /// attached to a column, so the owning table is reached through that column. Both the
        /// generic and the Oracle statement text are returned. COMMONID is concatenated here
        /// without NVL, matching the PARENT formula in ColumnCheckConstraintLocalColumnReferences,
        /// so the two must change together.
        /// </summary>
        internal override string ColumnCheckConstraints
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || DBCHECKCONSTRAINT.COMMONID || '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBCHECKCONSTRAINT.CHECKSTATEMENT AS STATEMENT,
						DBCHECKCONSTRAINT.CHECKSTMT_ORACLE AS ORACLESTATEMENT

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT
					INNER JOIN METADATA.DBCOLUMN DBCOLUMN ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY = 1) AND (DBCHECKCONSTRAINT.TABLEKEY = 1)
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Gives the single column of each column check constraint, with a fixed ORDER of 1 and a
        /// "|1|" PATH segment. PARENT repeats ColumnCheckConstraints' PATH exactly. The column is
        /// named by the domain column's COMMONID when DOMAINKEY &gt; 1.
        /// </summary>
        internal override string ColumnCheckConstraintLocalColumnReferences
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || DBCHECKCONSTRAINT.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || DBCHECKCONSTRAINT.COMMONID || '|1|' || CASE WHEN (DBCOLUMN.DOMAINKEY > 1) THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END || '|' AS PATH,
						PRODUCTFAMILY.NAME || '.' || DBTABLE.COMMONID || '.' || CASE WHEN (DBCOLUMN.DOMAINKEY > 1) THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMN.COMMONID END AS NAME,
						1 AS ""ORDER"" ,
						NVL(LTRIM(DBCOLUMN.LOCALE), DBDOMAINCOLUMN.LOCALE) AS LOCALE

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT
					INNER JOIN METADATA.DBCOLUMN DBCOLUMN ON DBCOLUMN.COLUMNKEY = DBCHECKCONSTRAINT.COLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMN.DOMAINKEY AND (DBCOLUMN.DOMAINKEY > 1)

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY = 1) AND (DBCHECKCONSTRAINT.TABLEKEY = 1)
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
							(
								SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
							)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Constraints with TABLEKEY &gt; 1 belong directly to a table and are joined to it without
        /// going through a column. NVL here is applied without LTRIM, so a blank COMMONID stays
        /// blank, while a null one becomes a single space.
        /// </summary>
        internal override string TableCheckConstraints
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCHECKCONSTRAINT.NAME || '|' || NVL(DBCHECKCONSTRAINT.COMMONID, ' ') || '|' AS PATH,
						DBCHECKCONSTRAINT.NAME AS NAME,
						DBCHECKCONSTRAINT.COMMONID AS COMMONID,
						DBCHECKCONSTRAINT.CHECKDESC AS DESCRIPTION,
						DBCHECKCONSTRAINT.CHECKSTATEMENT AS STATEMENT,
						DBCHECKCONSTRAINT.CHECKSTMT_ORACLE AS ORACLESTATEMENT

					FROM METADATA.DBCHECKCONSTRAINT DBCHECKCONSTRAINT
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCHECKCONSTRAINT.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE (DBCHECKCONSTRAINT.ENUMCOLLKEY = 1) AND (DBCHECKCONSTRAINT.TABLEKEY > 1)
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Primary keys are DBCONSTRAINT rows of TYPE 'P' under their table. Identity seed and step
        /// are passed through unchanged. Their columns come from
        /// ConstraintLocalColumnReferences("P"), whose PARENT formula equals this PATH.
        /// </summary>
        internal override string PrimaryKeyConstraints
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' AS PATH,
						DBCONSTRAINT.NAME AS NAME,
						DBCONSTRAINT.COMMONID AS COMMONID,
						DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION,
						DBCONSTRAINT.IDENTITYSEED,
						DBCONSTRAINT.IDENTITYSTEP
					FROM METADATA.DBCONSTRAINT DBCONSTRAINT
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE DBCONSTRAINT.TYPE = 'P'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Foreign keys are TYPE 'F'. CARDINALITYUSEDBYAPP is renamed to
        /// CARDINALITYUSEDBYAPPLICATION; the other cardinality and delete-rule columns keep their
        /// names.
        /// </summary>
        internal override string ForeignKeyConstraints
        {
            get
            {
                return @"
						SELECT
							PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
							PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' AS PATH,
							DBCONSTRAINT.NAME AS NAME,
							DBCONSTRAINT.COMMONID AS COMMONID,
							DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION,
							DBCONSTRAINT.CARDINALITYCHILD,
							DBCONSTRAINT.CARDINALITYPARENT,
							DBCONSTRAINT.DELETERULE,
							DBCONSTRAINT.CARDINALITYUSEDBYAPP AS CARDINALITYUSEDBYAPPLICATION
						FROM METADATA.DBCONSTRAINT DBCONSTRAINT
						INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
						INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

						WHERE DBCONSTRAINT.TYPE = 'F'
							AND PRODUCTFAMILY.PRODFAMILYKEY In 
							(
								SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
							)
							AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
						ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Follows REFCOLUMNKEY, the column on the referenced side of each foreign key, so NAME
        /// points to that column's own family and table. For example, "Core.Customer.Id" can appear
        /// under a constraint on "Core|Account|". The local side of the same keys comes from
        /// ConstraintLocalColumnReferences("F"), which joins COLUMNKEY instead.
        /// </summary>
        internal override string ForeignColumnReferences
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' || TO_CHAR(DBCOLUMNCONSTRAINTLINK.COLORDER) || '|' || CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END || '|' AS PATH,
						PRODUCTFAMILYREF.NAME || '.' || DBTABLEREF.COMMONID || '.' || CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END AS NAME,
						DBCOLUMNCONSTRAINTLINK.COLORDER AS ""ORDER"" ,
						NVL(DBCOLUMNREF.LOCALE, DBDOMAINCOLUMN.LOCALE) AS LOCALE

					FROM METADATA.DBCOLUMNCONSTRAINTLINK DBCOLUMNCONSTRAINTLINK
					INNER JOIN METADATA.DBCONSTRAINT DBCONSTRAINT ON DBCONSTRAINT.CONSTRAINTKEY = DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					INNER JOIN METADATA.DBCOLUMN DBCOLUMNREF ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.REFCOLUMNKEY
					INNER JOIN METADATA.DBTABLE DBTABLEREF ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

					LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND DBCOLUMNREF.DOMAINKEY > 1

					WHERE DBCONSTRAINT.TYPE = 'F'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        internal override string UniqueConstraints
        {
            get
            {
                return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' AS PATH,
						DBCONSTRAINT.NAME AS NAME,
						DBCONSTRAINT.COMMONID AS COMMONID,
						DBCONSTRAINT.CONSTRAINTDESC AS DESCRIPTION
					FROM METADATA.DBCONSTRAINT DBCONSTRAINT
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

					WHERE DBCONSTRAINT.TYPE = 'U'
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
            }
        }

        /// <summary>
        /// Shared column list for constraints of any TYPE, joined on the local COLUMNKEY. Passing
        /// "P", "F" or "U" yields rows whose PARENT equals the PATH from PrimaryKeyConstraints,
        /// ForeignKeyConstraints or UniqueConstraints respectively. Type is placed inside a SQL
        /// string literal with quotes doubled and null treated as empty: "P" becomes TYPE = 'P',
        /// and O'X becomes 'O''X'.
        /// </summary>
        internal override string ConstraintLocalColumnReferences(string Type)
        {
            return @"
				SELECT
					PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' AS PARENT,
					PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || DBCONSTRAINT.NAME || '|' || NVL(LTRIM(DBCONSTRAINT.COMMONID), ' ') || '|' || TO_CHAR(DBCOLUMNCONSTRAINTLINK.COLORDER) || '|' || CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END || '|' AS PATH,
					PRODUCTFAMILYREF.NAME || '.' || DBTABLEREF.COMMONID || '.' || CASE WHEN DBCOLUMNREF.DOMAINKEY > 1 THEN DBDOMAINCOLUMN.COMMONID ELSE DBCOLUMNREF.COMMONID END AS NAME,
					DBCOLUMNCONSTRAINTLINK.COLORDER AS ""ORDER"" ,
					NVL(DBCOLUMNREF.LOCALE, DBDOMAINCOLUMN.LOCALE) AS LOCALE

				FROM METADATA.DBCOLUMNCONSTRAINTLINK DBCOLUMNCONSTRAINTLINK
				INNER JOIN METADATA.DBCONSTRAINT DBCONSTRAINT ON DBCONSTRAINT.CONSTRAINTKEY = DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY
				INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCONSTRAINT.TABLEKEY
				INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY

				INNER JOIN METADATA.DBCOLUMN DBCOLUMNREF ON DBCOLUMNREF.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.COLUMNKEY
				INNER JOIN METADATA.DBTABLE DBTABLEREF ON DBTABLEREF.TABLEKEY = DBCOLUMNREF.TABLEKEY
				INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILYREF ON PRODUCTFAMILYREF.PRODFAMILYKEY = DBTABLEREF.PRODFAMILYKEY

				LEFT JOIN METADATA.DBCOLUMN DBDOMAINCOLUMN ON DBDOMAINCOLUMN.COLUMNKEY = DBCOLUMNREF.DOMAINKEY AND DBCOLUMNREF.DOMAINKEY > 1

				WHERE DBCONSTRAINT.TYPE = '" + (Type ?? "").Replace("'", "''") + @"'
					AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
					AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
				ORDER BY PATH
			";
        }

        /// <summary>
        /// Localized table texts are only queried when IsHITS is set.
        /// </summary>
        internal override string Tables_Localized
        {
            get
            {
                // Without IsHITS, a WHERE 1 = 0 query returns no rows but the same column names,
                // so callers can read the result the same way in both cases.
                if (!IsHITS)
                {
                    return @"
					SELECT 
						'' AS PARENT,
						'' AS PATH,
						'' AS LOCALE,
						'' AS TABLEDESC,
						'' AS REMARKS
					FROM METADATA.DBTABLE WHERE 1 = 0
				";
                }
                else
                {
                    // PARENT equals the PATH from Tables, and PATH adds the localized row's
                    // locale, e.g. "Core|Account|fr|".
                    return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' AS PARENT,
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || LOCALIZED.LOCALE || '|' AS PATH, 
						LOCALIZED.LOCALE,
						LOCALIZED.TABLEDESC,
						LOCALIZED.REMARKS
					FROM METADATA.DBTABLE DBTABLE
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY
					INNER JOIN METADATA.DBTABLE_LOCALIZED LOCALIZED ON LOCALIZED.TABLEKEY = DBTABLE.TABLEKEY
					WHERE
						PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
                }
            }
        }

        /// <summary>
        /// Localized column texts, with the same IsHITS switch between a zero-row placeholder and
        /// the real query.
        /// </summary>
        internal override string Columns_Localized
        {
            get
            {
                if (!IsHITS)
                {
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
                else
                {
                    // PARENT reproduces Columns' PATH formula, including the column locale
                    // segment, and PATH appends the localized locale. The family, status and
                    // domain filters mirror Columns, but this query has no SQL type join.
                    return @"
					SELECT
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' AS PARENT, 
						PRODUCTFAMILY.NAME || '|' || DBTABLE.COMMONID || '|' || NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' || LOCALIZED.LOCALE || '|' AS PATH,  
						LOCALIZED.LOCALE,
						LOCALIZED.COLUMNDESC,
						LOCALIZED.REMARKS,
						LOCALIZED.DISPLAYDESC,
						LOCALIZED.DISPLAYTITLE,
						LOCALIZED.DISPLAYTITLELONG
					FROM METADATA.DBCOLUMN DBCOLUMN
					INNER JOIN METADATA.DBTABLE DBTABLE ON DBTABLE.TABLEKEY = DBCOLUMN.TABLEKEY  
					INNER JOIN METADATA.PRODUCTFAMILY PRODUCTFAMILY ON PRODUCTFAMILY.PRODFAMILYKEY = DBTABLE.PRODFAMILYKEY  
					INNER JOIN METADATA.DBCOLUMN_LOCALIZED LOCALIZED ON LOCALIZED.COLUMNKEY = DBCOLUMN.COLUMNKEY
					WHERE 
						DBCOLUMN.DOMAINKEY = 1 /* Filter out the domain column references */  
						AND DBCOLUMN.TABLEKEY > 1 /* Filter out the domain columns */ 
						AND PRODUCTFAMILY.PRODFAMILYKEY In 
						(
							SELECT PRODFAMILYKEY FROM METADATA.PRODUCTFAMILY " + GetProductFamilyFilter() + @"
						)
						AND (DBTABLE.STATUS = 1 OR DBTABLE.STATUS = 3)
					ORDER BY PATH
				";
                }
            }
        }

        /// <summary>
        /// Localized texts for domain columns (TABLEKEY 1), returned as zero rows unless IsHITS is
        /// set.
        /// </summary>
        internal override string DomainColumnsLocalized
        {
            get
            {
                if (!IsHITS)
                {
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
                else
                {
                    // PARENT matches DomainColumns' PATH. PATH ends with the localized locale
                    // itself, with no closing '|'. No family or agency filter is applied.
                    return @"
					SELECT
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' AS PARENT, 
						NVL(LTRIM(DBCOLUMN.COMMONID), DBCOLUMN.NAME) || '|' || NVL(LTRIM(DBCOLUMN.LOCALE), '') || '|' || LOCALIZED.LOCALE AS PATH,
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

        /// <summary>
        /// Member names accepted by the Version property; DatabaseVersion must spell one of them
        /// exactly.
        /// </summary>
        internal enum Versions
        {
            v8i,
            v9i,
            v10g
        }
    }
}
