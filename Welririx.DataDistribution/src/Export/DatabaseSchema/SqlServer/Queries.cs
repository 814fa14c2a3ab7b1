/*
 * Supplies the SQL Server text of the schema queries that the export classes read through their
 * CommandText properties. Each query returns a PARENT and a PATH built by joining raw schema,
 * table and object names with '|', and sorts by PATH. A child query's PARENT takes the same form
 * as the PATH one level up: table Orders in dbo has PATH 'dbo|Orders|', and each of its columns
 * has PARENT 'dbo|Orders|'. Each query also inner-joins a product family table named through
 * Common.GetThreadUniqueName on OWNERID, so only schemas listed there are returned. Most NAME
 * columns are upper-cased, while PATH keeps the original case.
 */
using Welririx.Deployment;

namespace Welririx.DataDistribution.Export.DatabaseSchema.SqlServer
{
	public class Queries : QueriesBase
	{
		/// <summary>
		/// Passes the database version and filter collection straight to QueriesBase; none of the
		/// query texts here read either one.
		/// </summary>
		public Queries(string databaseVersion, FilterCollection filters)
			: base(databaseVersion, filters)
		{
		}

		private string GetProductFamilyFilter()
		{
			// Returns a condition that leaves out agency objects
			// unless they are to be included.
			if (IncludeAgencyObjects)
				return "";
			else
				return "ENHTABLE = 'N'";
		}

		internal override string Owners
		{
			get
			{
				// Returns one row per schema that has an entry in the product family table. PARENT
				// is the fixed 'databaseSchema' root, and PATH is the schema name plus '|', e.g.
				// 'dbo|'. ISHANSEN is 'false' when ENHTABLE is 'true', and 'true' for any other
				// value, including null.
				return @"
					-- Owners
					Select
						'databaseSchema' As PARENT,
						u.[NAME] + '|' As PATH,
						UPPER(u.[NAME]) As NAME,
						CASE WHEN PRODUCTFAMILY.ENHTABLE = 'true' THEN 'false' ELSE 'true' END As ISHANSEN
					From sys.schemas u With (NoLock)
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		internal override string Tables
		{
			get
			{
				// Lists the tables of the listed schemas. PARENT equals the owner's PATH, so table
				// Orders in dbo gets PARENT 'dbo|' and PATH 'dbo|Orders|'.
				return @"
				-- Tables
				Select
					u.[NAME] + '|' As PARENT,
					u.[NAME] + '|' + tbl.[NAME] + '|' As PATH,
					UPPER(tbl.[NAME]) As NAME,
					'' AS TABLESPACE
				From sys.tables tbl With (NoLock)
				Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
				Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.OWNERID = u.schema_id
				Order By PATH
				";
			}
		}

		public override string Columns
		{
			get
			{
				// LENGTH is null for the listed fixed-size types. For nvarchar and nchar it is
				// max_length halved, because sys.columns counts bytes and these types use two per
				// character, so nvarchar(50) has max_length 100 and gives 50; any other type gets
				// max_length as is. In TYPE, a varchar or nvarchar column whose name ends in
				// _SEARCH is checked first, so NOTES_SEARCH becomes LongVarCharSrch even as
				// nvarchar(max). Other max-length columns (max_length -1) become LongVarChar.
				// Scale and precision are forced to 0 for bigint, int, float, smallint and money.
				// DEFAULTVALUE is null when the left join finds no default constraint.
				return @"
					-- Columns
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + c.[NAME] + '|' As PATH,
						UPPER(c.[NAME]) As NAME,
						dc.definition As DEFAULTVALUE,
						Case When types.[NAME] = 'text' Then null When types.[NAME] = 'ntext' Then null
							When types.[NAME] = 'int' Then null
							When types.[NAME] = 'bigint' Then null
							When types.[NAME] = 'datetime' Then null 
							When types.[NAME] = 'float' Then null 
							When types.[NAME] = 'money' Then null 
							When types.[NAME] = 'short' Then null 
							When types.[NAME] = 'nvarchar' Then c.max_length / 2
							When types.[NAME] = 'nchar' Then c.max_length / 2
							Else c.max_length End AS [LENGTH],
						Case types.[NAME]
							When 'datetime' Then 'Timestamp' 
							When 'decimal' Then 'Decimal' 
							When 'float' Then 'Float8' 
							When 'int' Then 'Integer' 
							When 'bigint' Then 'Long' 
							When 'money' Then 'Currency' 
							When 'ntext' Then 'LongVarChar' 
							When 'nvarchar' 
								Then 
									Case 
										When RIGHT(UPPER(c.[NAME]), 7) = '_SEARCH' Then 'LongVarCharSrch' 
										When c.max_length = -1 Then 'LongVarChar'
										Else 'Varchar' END
							When 'smallint' Then 'Short' 
							When 'text' Then 'LongVarChar' 
							When 'varchar' 
								Then 
									Case
										When RIGHT(UPPER(c.[NAME]), 7) = '_SEARCH' Then 'LongVarCharSrch' 
										When c.max_length = -1 Then 'LongVarChar'
										Else 'Varchar' END
							Else 'Varchar' End As [TYPE],
						Case When types.[NAME] = 'bigint' Then 0 When types.[NAME] = 'int' Then 0 When types.[NAME] = 'float' Then 0 When types.[NAME] = 'smallint' Then 0 When types.[NAME] = 'money' Then 0 Else c.[SCALE] End As DATASCALE,
						Case When types.[NAME] = 'bigint' Then 0 When types.[NAME] = 'int' Then 0 When types.[NAME] = 'float' Then 0 When types.[NAME] = 'smallint' Then 0 When types.[NAME] = 'money' Then 0 Else c.[PRECISION] End As DATAPRECISION,
						Case When c.IS_NULLABLE = 1 Then 'true' Else 'false' End As ISNULLABLE
					From sys.columns c With (NoLock)
					Left Join sys.default_constraints dc With (NoLock) On dc.parent_object_id = c.object_id And dc.parent_column_id = c.column_id
					Inner Join sys.types types With (NoLock) On types.system_type_id = c.system_type_id And types.user_type_id = c.user_type_id
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = c.object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY WITH (NOLOCK) ON PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		/// <summary>
		/// Leaves out indexes behind primary keys and unique constraints, hypothetical indexes, and
		/// unnamed rows, which sys.indexes uses for heaps. ISUNIQUE follows is_unique, so a unique
		/// index created without a constraint still appears here with ISUNIQUE 'true'.
		/// </summary>
		internal override string Indexes
		{
			get
			{
				string script = @"
					-- Indexes
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + i.[NAME] + '|' As PATH,
						UPPER(i.[NAME]) As [NAME],
						Case When is_unique = 1 Then 'true' Else 'false' End As ISUNIQUE,
						'' As TABLESPACE
					From sys.indexes i With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = i.object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where i.is_primary_key = 0 And i.is_unique_constraint = 0 And i.is_hypothetical = 0 And i.[NAME] Is Not Null
					Order By PATH
				";

				return script;
			}
		}

		internal override string IndexColumnReferences
		{
			get
			{
				// Uses the same filter as Indexes, so each row belongs to an index that query
				// returns. PATH puts the key ordinal before the column name. For example, index
				// IX_Date on dbo.Orders with OrderDate at ordinal 1 gives PATH
				// 'dbo|Orders|IX_Date|1|OrderDate|' and NAME 'DBO.ORDERS.ORDERDATE'. Included
				// columns are not filtered out and come back with ORDER 0. DIRECTION is 'desc' for
				// descending keys and 'asc' otherwise.
				string script = @"
					-- IndexColumnReferences
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' + i.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + i.[NAME] + '|' + Convert(varchar(10), ik.key_ordinal) + '|' + c.[NAME] + '|' As PATH,
						UPPER(u.[NAME] + '.' + tbl.[NAME] + '.' + c.[NAME]) As NAME,
						ik.key_ordinal As [ORDER],
                        CASE WHEN ik.is_descending_Key = 1 THEN 'desc' ELSE 'asc' END AS DIRECTION
					From sys.indexes i With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = i.object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join sys.index_columns ik With (NoLock) On ik.index_id = i.index_id And ik.object_id = i.object_id
					Inner Join sys.columns c With (NoLock) On c.object_id = ik.object_id And c.column_id = ik.column_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where i.is_primary_key = 0 And i.is_unique_constraint = 0 And i.is_hypothetical = 0 And i.[NAME] Is Not Null
					Order By PATH
					";

				return script;
			}
		}

		internal override string PrimaryKeyConstraints
		{
			get
			{
				// kc.type 'PK' keeps only primary keys, and tbl.type 'U' keeps only user tables.
				// NAME keeps the constraint's own case here.
				return @"
					-- PrimaryKeyConstraints
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + kc.[NAME] + '|' As PATH,
						kc.[NAME] As [NAME]
					From sys.key_constraints kc With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = kc.parent_object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where kc.type = 'PK'
					Order By PATH
				";
			}
		}

		internal override string PrimaryKeyConstraintLocalColumnReferences
		{
			get
			{
				// Finds the key columns through the constraint's unique_index_id, the index SQL
				// Server uses to enforce the key, joined to index_columns. ORDER is each column's
				// key ordinal, so a two-column key yields ORDER 1 and 2 under the same PARENT.
				string script = @"
					-- PrimaryKeyConstraintLocalColumnReferences
					Select -- 2005
						u.[NAME] + '|' + tbl.[NAME] + '|' + con.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + con.[NAME] + '|' + Convert(varchar(4), ik.key_ordinal) + '|' + c.[NAME] + '|' As PATH,
						UPPER(u.[NAME] + '.' + tbl.[NAME] + '.' + c.[NAME]) As [NAME],
						ik.key_ordinal As [ORDER]
					From sys.key_constraints con With (NoLock)
					Inner Join sys.index_columns ik With (NoLock) On ik.object_id = con.parent_object_id And ik.index_id = con.unique_index_id
					Inner Join sys.columns c With (NoLock) On c.object_id = con.parent_object_id And c.column_id = ik.column_id
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = con.parent_object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where con.type = 'PK'
					Order By PATH
					";

				return script;
			}
		}

		internal override string ForeignKeyConstraints
		{
			get
			{
				// DELETERULE is 'C' when delete_referential_action is 1, which is SQL Server's ON
				// DELETE CASCADE. Any other action, such as SET NULL (2), yields an empty value.
				return @"
					-- ForeignKeyConstraints
					Select 
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + fcon.[NAME] + '|' As PATH,
						fcon.[NAME] As [NAME],
						Case When fcon.delete_referential_action = 1 Then 'C' Else '' End As DELETERULE
					From sys.foreign_keys fcon With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = fcon.parent_object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		internal override string ForeignKeyConstraintLocalColumnReferences
		{
			get
			{
				// Column names come from the referencing table through parent_object_id and
				// parent_column_id. ORDER is constraint_column_id, the column's position within
				// the foreign key.
				return @"
					-- ForeignKeyConstraintLocalColumnReferences
					Select 
						u.[NAME] + '|' + tbl.[NAME] + '|' + fcon.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + fcon.[NAME] + '|' + Convert(varchar(4), fr.constraint_column_id) + '|' + col.[NAME] + '|' As PATH,
						UPPER(u.[NAME] + '.' + tbl.[NAME] + '.' + col.[NAME]) As [NAME],
						fr.constraint_column_id As [ORDER]
					From sys.foreign_keys fcon
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = fcon.parent_object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join sys.foreign_key_columns fr With (NoLock) On fr.constraint_object_id = fcon.object_id
					Inner Join sys.columns col With (NoLock) On col.object_id = fr.parent_object_id And col.column_id = fr.parent_column_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		internal override string ForeignKeyConstraintForeignColumnReferences
		{
			get
			{
				// PARENT and PATH are built from the referencing table and its own column name, in
				// the same form as the local references. NAME, however, is built from the
				// referenced schema, table and column, found through referenced_object_id and
				// referenced_column_id. A key from dbo.OrderLines to sales.Orders(Id) gives NAME
				// 'SALES.ORDERS.ID'. The product family join checks only the referencing schema.
				string script = @"
					-- ForeignKeyConstraintForeignColumnReferences
					Select 
						u.[NAME] + '|' + tbl.[NAME] + '|' + fcon.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + fcon.[NAME] + '|' + Convert(varchar(4), fr.constraint_column_id) + '|' + col.[NAME] + '|' As PATH,
						UPPER(ref_u.[NAME] + '.' + ref_tbl.[NAME] + '.' + col.[NAME]) As [NAME],
						fr.constraint_column_id As [ORDER]
					From sys.foreign_keys fcon With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = fcon.parent_object_id
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join sys.foreign_key_columns fr With (NoLock) On fr.constraint_object_id = fcon.object_id
					Inner Join sys.columns col With (NoLock) On col.object_id = fr.referenced_object_id And col.column_id = fr.referenced_column_id
					Inner Join sys.tables ref_tbl With (NoLock) On ref_tbl.object_id = col.object_id
					Inner Join sys.schemas ref_u With (NoLock) On ref_u.schema_id = ref_tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
					";

				return script;
			}
		}

		internal override string UniqueConstraints
		{
			get
			{
				// Has the same shape as PrimaryKeyConstraints, with kc.type 'UQ' selecting unique
				// constraints.
				return @"
					-- UniqueConstraints
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + kc.[NAME] + '|' As PATH,
						kc.[NAME] As [NAME]
					From sys.key_constraints kc With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = kc.parent_object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where kc.type = 'UQ'
					Order By PATH
				";
			}
		}

		internal override string UniqueConstraintLocalColumnReferences
		{
			get
			{
				// Mirrors the primary key column query with con.type 'UQ'. The unique_index_id
				// join yields each constraint's columns with their key ordinals.
				string script = @"
					-- UniqueConstraintLocalColumnReferences
					Select -- 2005
						u.[NAME] + '|' + tbl.[NAME] + '|' + con.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + con.[NAME] + '|' + Convert(varchar(4), ik.key_ordinal) + '|' + c.[NAME] + '|' As PATH,
						UPPER(u.[NAME] + '.' + tbl.[NAME] + '.' + c.[NAME]) As [NAME],
						ik.key_ordinal As [ORDER]
					From sys.key_constraints con With (NoLock)
					Inner Join sys.index_columns ik With (NoLock) On ik.object_id = con.parent_object_id And ik.index_id = con.unique_index_id
					Inner Join sys.columns c With (NoLock) On c.object_id = con.parent_object_id And c.column_id = ik.column_id
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = con.parent_object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Where con.type = 'UQ'
					Order By PATH
				";

				return script;
			}
		}

		internal override string CheckConstraints
		{
			get
			{
				// STATEMENT is the definition text from sys.check_constraints, such as
				// '([Qty]>(0))'. CheckConstraint writes it out as its statement value.
				return @"
					-- CheckConstraints
					Select 
						u.[NAME] + '|' + tbl.[NAME] + '|' AS PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + cc.[NAME] + '|' AS PATH,
						UPPER(cc.[NAME]) As [NAME],
						cc.definition As [STATEMENT]
					From sys.check_constraints cc With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = cc.parent_object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		internal override string Identities
		{
			get
			{
				// Returns one row per identity column of a user table, with the column name given
				// as COLUMN rather than NAME. CURRENT_IDENTITY falls back to SEED_VALUE while
				// LAST_VALUE is null, as it is before any row has taken a value; a seed of 1 with
				// no inserts reports 1.
				return @"
					-- Identities
					Select
						u.[NAME] + '|' + tbl.[NAME] + '|' As PARENT,
						u.[NAME] + '|' + tbl.[NAME] + '|' + c.[NAME] + '|' As PATH,
						UPPER(c.[NAME]) As [COLUMN],
						c.SEED_VALUE As IDENTITY_SEED,
						c.INCREMENT_VALUE As IDENTITY_INCREMENT,
						Case When c.LAST_VALUE Is Null Then c.SEED_VALUE Else c.LAST_VALUE End As CURRENT_IDENTITY
					From sys.identity_columns c With (NoLock)
					Inner Join sys.tables tbl With (NoLock) On tbl.object_id = c.object_id And tbl.type = 'U'
					Inner Join sys.schemas u With (NoLock) On u.schema_id = tbl.schema_id
					Inner Join " + Common.GetThreadUniqueName("MD_INSTALL_PRODUCTFAMILY") + @" PRODUCTFAMILY With (NoLock) On PRODUCTFAMILY.OWNERID = u.schema_id
					Order By PATH
				";
			}
		}

		/// <summary>
		/// '+' is the T-SQL string concatenation operator, and square brackets are T-SQL's
		/// identifier quotes.
		/// </summary>
		internal override string ObjectConcatinationCharacter { get { return "+"; } }
		internal override string ObjectRightEncapsulationCharacter { get { return "["; } }
		internal override string ObjectLeftEncapsulationCharacter { get { return "]"; } }

		/// <summary>
		/// UPPER is the T-SQL upper-casing function.
		/// </summary>
		internal override string UpperMethod { get { return "UPPER"; } }
	}
}
