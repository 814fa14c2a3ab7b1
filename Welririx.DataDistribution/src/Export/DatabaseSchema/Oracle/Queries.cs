/*
 * Builds the Oracle catalogue queries as SQL text for the schema export. Every query joins the
 * ProductFamilies inline view, so only product family schemas are read, and IncludeAgencyObjects
 * decides whether agency schemas are included. A child row's PARENT equals its parent row's PATH,
 * which lets table, column, index and constraint rows be matched up, and every query is ordered by
 * PATH. The Constraints and ConstraintColumns helpers build the per-type constraint text, so those
 * properties differ only in the type letter and the extra columns they pass.
 */
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema.Oracle
{
	/// <summary>
	/// Catalogue queries for Oracle, in the shape of the SQL Server ones: every query returns PARENT
	/// and PATH built from names ending in '|'. Owners are the product families' schemas; index
	/// columns come from the H8_INDEX_* materialized views that the Oracle pre-process builds.
	/// An identity is the single primary key column of a table with a ZEQ_ sequence.
	/// </summary>
	public class Queries : QueriesBase
	{
		public Queries(string databaseVersion, FilterCollection filters)
			: base(databaseVersion, filters)
		{
		}

		/// <summary>
		/// The product family schemas as an inline view (OWNER, ENHTABLE); agency schemas are left
		/// out unless they are to be included.
		/// </summary>
		private string ProductFamilies
		{
			get
			{
				// The schema name is the family NAME with dots turned into underscores and
				// upper-cased, so a family named "a.b" maps to owner "A_B". Without
				// IncludeAgencyObjects only ENHTABLE = 'N' rows remain. Callers join on the
				// PRODUCTFAMILY alias, so the alias must stay.
				return @"(Select UPPER(REPLACE(NAME, '.', '_')) As OWNER, CASE WHEN ENHTABLE = 'Y' THEN 'true' ELSE 'false' END As ENHTABLE
						From METADATA.PRODUCTFAMILY " + (IncludeAgencyObjects ? "" : "Where ENHTABLE = 'N'") + @") PRODUCTFAMILY";
			}
		}

		internal override string Owners
		{
			get
			{
				// ISHANSEN is the inverse of the family's ENHTABLE flag: 'true' when ENHTABLE is
				// 'N'.
				return @"
					-- Owners
					Select
						'databaseSchema' As PARENT,
						u.USERNAME || '|' As PATH,
						u.USERNAME As NAME,
						CASE WHEN PRODUCTFAMILY.ENHTABLE = 'true' THEN 'false' ELSE 'true' END As ISHANSEN
					From ALL_USERS u
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = u.USERNAME
					Order By PATH
				";
			}
		}

		internal override string Tables
		{
			get
			{
				// Names starting with BIN$ are Oracle recycle-bin objects, so dropped tables are
				// not exported.
				return @"
					-- Tables
					Select
						tbl.OWNER || '|' As PARENT,
						tbl.OWNER || '|' || tbl.TABLE_NAME || '|' As PATH,
						tbl.TABLE_NAME As NAME,
						tbl.TABLESPACE_NAME As TABLESPACE
					From ALL_TABLES tbl
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = tbl.OWNER
					Where tbl.TABLE_NAME Not Like 'BIN$%'
					Order By PATH
				";
			}
		}

		public override string Columns
		{
			get
			{
				// The CASE order matters. NUMBER with a scale above 0 is tested before plain
				// NUMBER, so NUMBER(10,2) gives Decimal with scale 2 and precision 10, while
				// NUMBER(10) gives Integer with 0 and 0. CLOB and NCLOB are tested before the
				// _SEARCH suffix, so a CLOB column ending in _SEARCH stays LongVarChar.
				// SUBSTR(..., -7) takes the last seven characters, the length of "_SEARCH". LENGTH
				// is null for other types; Column.WriteRecord reads a null as "0".
				return @"
					-- Columns
					Select
						c.OWNER || '|' || c.TABLE_NAME || '|' As PARENT,
						c.OWNER || '|' || c.TABLE_NAME || '|' || c.COLUMN_NAME || '|' As PATH,
						c.COLUMN_NAME As NAME,
						c.DATA_DEFAULT As DEFAULTVALUE,
						Case When c.DATA_TYPE In ('NVARCHAR2', 'VARCHAR2', 'NCHAR', 'CHAR') Then c.CHAR_LENGTH
							When c.DATA_TYPE = 'FLOAT' Then c.DATA_PRECISION
							Else null End As LENGTH,
						Case
							When c.DATA_TYPE = 'DATE' Or c.DATA_TYPE Like 'TIMESTAMP%' Then 'Timestamp'
							When c.DATA_TYPE = 'FLOAT' Then 'Float8'
							When c.DATA_TYPE = 'NUMBER' And c.DATA_SCALE > 0 Then 'Decimal'
							When c.DATA_TYPE = 'NUMBER' Then 'Integer'
							When c.DATA_TYPE In ('NCLOB', 'CLOB') Then 'LongVarChar'
							When SUBSTR(c.COLUMN_NAME, -7) = '_SEARCH' Then 'LongVarCharSrch'
							Else 'Varchar' End As TYPE,
						Case When c.DATA_TYPE = 'NUMBER' And c.DATA_SCALE > 0 Then c.DATA_SCALE Else 0 End As DATASCALE,
						Case When c.DATA_TYPE = 'NUMBER' And c.DATA_SCALE > 0 Then c.DATA_PRECISION Else 0 End As DATAPRECISION,
						Case When c.NULLABLE = 'Y' Then 'true' Else 'false' End As ISNULLABLE
					From ALL_TAB_COLUMNS c
					Inner Join ALL_TABLES tbl On tbl.OWNER = c.OWNER And tbl.TABLE_NAME = c.TABLE_NAME
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = c.OWNER
					Order By PATH
				";
			}
		}

		internal override string Indexes
		{
			get
			{
				// LOB and IOT-top indexes are skipped. So are indexes that back a primary or
				// unique constraint, because the constraint queries already export those.
				return @"
					-- Indexes
					Select
						i.TABLE_OWNER || '|' || i.TABLE_NAME || '|' As PARENT,
						i.TABLE_OWNER || '|' || i.TABLE_NAME || '|' || i.INDEX_NAME || '|' As PATH,
						i.INDEX_NAME As NAME,
						Case When i.UNIQUENESS = 'UNIQUE' Then 'true' Else 'false' End As ISUNIQUE,
						i.TABLESPACE_NAME As TABLESPACE
					From ALL_INDEXES i
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = i.TABLE_OWNER
					Where i.INDEX_TYPE Not In ('LOB', 'IOT - TOP')
						And Not Exists (Select 1 From ALL_CONSTRAINTS con
							Where con.OWNER = i.TABLE_OWNER And con.INDEX_NAME = i.INDEX_NAME And con.CONSTRAINT_TYPE In ('P', 'U'))
					Order By PATH
				";
			}
		}

		internal override string IndexColumnReferences
		{
			get
			{
				// The view names come from GetThreadUniqueName, so they must match the names the
				// pre-process created on the same thread. For a function-based index column, NAME
				// is the expression text, cut to 4000 characters. Otherwise it is
				// OWNER.TABLE.COLUMN. ORDER is quoted because it is a reserved word.
				return @"
					-- IndexColumnReferences
					Select
						ic.INDEX_OWNER || '|' || ic.TABLE_NAME || '|' || ic.INDEX_NAME || '|' As PARENT,
						ic.INDEX_OWNER || '|' || ic.TABLE_NAME || '|' || ic.INDEX_NAME || '|' || TO_CHAR(ic.COLUMN_POSITION) || '|' || ic.COLUMN_NAME || '|' As PATH,
						NVL(DBMS_LOB.SUBSTR(ie.COL_EXPRESSION, 4000, 1), ic.INDEX_OWNER || '.' || ic.TABLE_NAME || '.' || ic.COLUMN_NAME) As NAME,
						ic.COLUMN_POSITION As ""ORDER"",
						ic.DIRECTION As DIRECTION
					From " + Common.GetThreadUniqueName("H8_INDEX_COLUMNS") + @" ic
					Left Join " + Common.GetThreadUniqueName("H8_INDEX_EXPR") + @" ie On ie.INDEX_OWNER = ic.INDEX_OWNER And ie.INDEX_NAME = ic.INDEX_NAME And ie.COLUMN_POSITION = ic.COLUMN_POSITION
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = ic.INDEX_OWNER
					Where Not Exists (Select 1 From ALL_CONSTRAINTS con
						Where con.OWNER = ic.INDEX_OWNER And con.INDEX_NAME = ic.INDEX_NAME And con.CONSTRAINT_TYPE In ('P', 'U'))
					Order By PATH
				";
			}
		}

		/// <summary>
		/// The constraints of one type (P, U, R or C) with their table as parent.
		/// </summary>
		private string Constraints(string title, string type, string columns)
		{
			// The type letter is placed straight into the SQL literal. For check constraints only
			// user-named ones are kept, which leaves out system-named checks such as the generated
			// NOT NULL constraints.
			return @"
					-- " + title + @"
					Select
						con.OWNER || '|' || con.TABLE_NAME || '|' As PARENT,
						con.OWNER || '|' || con.TABLE_NAME || '|' || con.CONSTRAINT_NAME || '|' As PATH,
						con.CONSTRAINT_NAME As NAME" + columns + @"
					From ALL_CONSTRAINTS con
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = con.OWNER
					Where con.CONSTRAINT_TYPE = '" + type + @"' And con.TABLE_NAME Not Like 'BIN$%'" + (type == "C" ? " And con.GENERATED = 'USER NAME'" : "") + @"
					Order By PATH
				";
		}

		/// <summary>
		/// The columns of the constraints of one type, by position, named OWNER.TABLE.COLUMN; for
		/// the referenced columns of a foreign key, the owner and name of the constraint it refers to.
		/// </summary>
		private string ConstraintColumns(string title, string type)
		{
			// Passing the constraint's own owner and name joins each constraint to its own
			// columns.
			return ConstraintColumns(title, type, "con.OWNER", "con.CONSTRAINT_NAME");
		}

		private string ConstraintColumns(string title, string type, string columnsOwner, string columnsConstraint)
		{
			return @"
					-- " + title + @"
					Select
						con.OWNER || '|' || con.TABLE_NAME || '|' || con.CONSTRAINT_NAME || '|' As PARENT,
						con.OWNER || '|' || con.TABLE_NAME || '|' || con.CONSTRAINT_NAME || '|' || TO_CHAR(cc.POSITION) || '|' || cc.COLUMN_NAME || '|' As PATH,
						cc.OWNER || '.' || cc.TABLE_NAME || '.' || cc.COLUMN_NAME As NAME,
						cc.POSITION As ""ORDER""
					From ALL_CONSTRAINTS con
					Inner Join ALL_CONS_COLUMNS cc On cc.OWNER = " + columnsOwner + @" And cc.CONSTRAINT_NAME = " + columnsConstraint + @"
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = con.OWNER
					Where con.CONSTRAINT_TYPE = '" + type + @"' And con.TABLE_NAME Not Like 'BIN$%'
					Order By PATH
				";
		}

		internal override string PrimaryKeyConstraints
		{
			get { return Constraints("PrimaryKeyConstraints", "P", ""); }
		}

		internal override string PrimaryKeyConstraintLocalColumnReferences
		{
			get { return ConstraintColumns("PrimaryKeyConstraintLocalColumnReferences", "P"); }
		}

		internal override string ForeignKeyConstraints
		{
			// Only CASCADE is kept, as 'C'. Any other delete rule becomes an empty string.
			get { return Constraints("ForeignKeyConstraints", "R", @",
						Case When con.DELETE_RULE = 'CASCADE' Then 'C' Else '' End As DELETERULE"); }
		}

		internal override string ForeignKeyConstraintLocalColumnReferences
		{
			get { return ConstraintColumns("ForeignKeyConstraintLocalColumnReferences", "R"); }
		}

		internal override string ForeignKeyConstraintForeignColumnReferences
		{
			// The join uses R_OWNER and R_CONSTRAINT_NAME, so the columns are those of the
			// referenced key, and NAME names the referenced table. PARENT and PATH still use the
			// foreign key's own owner, table and name, so these rows nest under the foreign key.
			get { return ConstraintColumns("ForeignKeyConstraintForeignColumnReferences", "R", "con.R_OWNER", "con.R_CONSTRAINT_NAME"); }
		}

		internal override string UniqueConstraints
		{
			get { return Constraints("UniqueConstraints", "U", ""); }
		}

		internal override string UniqueConstraintLocalColumnReferences
		{
			get { return ConstraintColumns("UniqueConstraintLocalColumnReferences", "U"); }
		}

		internal override string CheckConstraints
		{
			get { return Constraints("CheckConstraints", "C", @",
						con.SEARCH_CONDITION As STATEMENT"); }
		}

		internal override string Identities
		{
			get
			{
				// The sequence name is 'ZEQ_' plus the first 26 characters of the table name, at
				// most 30 characters. A 28-character table name therefore loses its last two
				// characters in the sequence name. The count subquery keeps only primary keys with
				// exactly one column. LAST_NUMBER is reported as the current identity value.
				// COLUMN is quoted as a reserved word.
				return @"
					-- Identities
					Select
						con.OWNER || '|' || con.TABLE_NAME || '|' As PARENT,
						con.OWNER || '|' || con.TABLE_NAME || '|' || cc.COLUMN_NAME || '|' As PATH,
						cc.COLUMN_NAME As ""COLUMN"",
						seq.MIN_VALUE As IDENTITY_SEED,
						seq.INCREMENT_BY As IDENTITY_INCREMENT,
						seq.LAST_NUMBER As CURRENT_IDENTITY
					From ALL_CONSTRAINTS con
					Inner Join ALL_CONS_COLUMNS cc On cc.OWNER = con.OWNER And cc.CONSTRAINT_NAME = con.CONSTRAINT_NAME
					Inner Join ALL_SEQUENCES seq On seq.SEQUENCE_OWNER = con.OWNER And seq.SEQUENCE_NAME = 'ZEQ_' || SUBSTR(con.TABLE_NAME, 1, 26)
					Inner Join " + ProductFamilies + @" On PRODUCTFAMILY.OWNER = con.OWNER
					Where con.CONSTRAINT_TYPE = 'P'
						And (Select Count(*) From ALL_CONS_COLUMNS pk Where pk.OWNER = con.OWNER And pk.CONSTRAINT_NAME = con.CONSTRAINT_NAME) = 1
					Order By PATH
				";
			}
		}

		/// <summary>
		/// Oracle joins strings with || and quotes identifiers with double quotes on both sides.
		/// </summary>
		internal override string ObjectConcatinationCharacter { get { return "||"; } }
		internal override string ObjectRightEncapsulationCharacter { get { return "\""; } }
		internal override string ObjectLeftEncapsulationCharacter { get { return "\""; } }

		/// <summary>
		/// UPPER is the Oracle function for upper-casing text.
		/// </summary>
		internal override string UpperMethod { get { return "UPPER"; } }
	}
}
