/*
 * Turns the program's object model of SQL operations into Oracle SQL text and PL/SQL blocks:
 * table, sequence, index and owner creation, drops, renames, inserts, updates, deletes, upserts
 * and existence checks. Column definitions, escaping and value formatting go to the OracleCommon
 * instance held in Common. Each statement builder writes into the inherited Text buffer, and some
 * also use the Statements list, clearing them first, so calls on one instance must not overlap.
 * Identity columns rely on a sequence named ZEQ_ plus the trimmed table name: CreateTable and
 * AddIdentity create it, and Insert draws from it with NEXTVAL. Insert and Update also stamp audit
 * columns with the caller's user name and the local time.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.Deployment.Database;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.Oracle
{

	public class OracleGeneration : GenerationBase
	{
		public OracleGeneration()
			:base()
		{
			// Common is assigned before AlterTableGeneration is built, and this instance is passed
			// to the alter-table generator.
			this.Common = new OracleCommon();
			AlterTableGeneration = new OracleAlterTableGeneration(this);
		}

		public override string GetColumnDefinition(Column column)
		{
			return this.Common.GetColumnDefinition(column);
		}

		public override string Escape(string item)
		{
			return this.Common.Escape(item);
		}

		public override string GetColumnDefaultValue(Column column)
		{
			return this.Common.GetColumnDefaultValue(column);
		}

		public override string GetValue(Column column, string value)
		{
			return this.Common.GetValue(column, value, false);
		}

		public override string GetValue(Column column, string value, bool forceType)
		{
			return this.Common.GetValue(column, value, forceType);
		}

		private static string EscapeLiteral(string value)
		{
			// Doubles each single quote so the value can sit inside a '...' literal, for example
			// O'Neil becomes O''Neil; null passes through as null.
			return value == null ? null : value.Replace("'", "''");
		}

		#region Common Queries

		public override string[] CreateTable(Generation.SQLObjectModel.SQLCreateTable createTable)
		{
			// Both shared buffers are reset because this method can return two statements, the
			// table and its sequence.
			Statements.Clear();
			Text.Length = 0;

			Text.Append("CREATE TABLE " + Escape(createTable.Owner) + "." + Escape(createTable.Name) + " (");
			Column column;
			foreach (KeyValuePair<int, Column> columnKeyValue in createTable.LocalColumns)
			{
				column = columnKeyValue.Value;
				// Each column is written as name, definition, optional DEFAULT, then NULL or NOT
				// NULL, followed by ", ".
				Text.Append(Escape(column.Name) + " " + GetColumnDefinition(column));
				// The default is appended as raw SQL text, not escaped, so it must already be a
				// valid Oracle expression.
				if (column.DefaultValue != "")
					Text.Append(" DEFAULT " + column.DefaultValue);
				Text.Append(column.IsNullable ? " NULL" : " NOT NULL");
				Text.Append(", ");
			}
			// Cuts the trailing ", " left by the last column, which assumes the table has at least
			// one local column.
			Text.Length -= 2;
			Text.Append(") ");
			// Falls back to the USERS tablespace when no tablespace mapping is attached to the
			// table.
			if(createTable.OracleTablespaceMapping != null)
				Text.Append(" TABLESPACE " + createTable.OracleTablespaceMapping.AssignedTablespace);
			else
				Text.Append(" TABLESPACE USERS");
			Statements.Add(Text);

			// Add Sequences if there is a an Identity Column and Start <> 0
			if (createTable.Identity != null && createTable.Identity.Seed != 0)
				Statements.Add("CREATE SEQUENCE " + Escape(createTable.Owner) + ".ZEQ_" + TrimLength(createTable.Name, 26) + " INCREMENT BY " + createTable.Identity.Increment.ToString() + " START WITH " + createTable.Identity.Seed.ToString());

			return Statements.ToArray();
		}

		public override string[] CreateOwner(Generation.SQLObjectModel.SQLCreateOwner createOwner)
		{
			Text.Length = 0;
			// The "N" GUID format is 32 hex digits; dropping the first six leaves 26, so with the
			// INF_ prefix the generated password is 30 characters long.
			string strRandom = "INF_" + Guid.NewGuid().ToString("N").Substring(6);
			string textWelririxTableOwner = strRandom;

			// The PL/SQL block creates the shared table-owner role only when DBA_ROLES lacks it
			// and the user only when DBA_USERS lacks the upper-cased name, so running it twice is
			// harmless. The new user gets the generated password, the role and unlimited
			// tablespace. On major version 12 or later, read from the digits before the first dot
			// of v$instance.version, the current session user also grants INHERIT PRIVILEGES to
			// the new user.
			Text.Append(@"
				DECLARE 
						  roleExist NUMBER;
						  userExist NUMBER;
						  passedUserName VARCHAR(50);
                          dbVersion NVARCHAR2(50);
                          dbUser NVARCHAR2(50);
                          grantStatement VARCHAR2(500);

				BEGIN
				  passedUserName := '" + EscapeLiteral(createOwner.Name) + @"';

				  SELECT COUNT(*) INTO roleExist FROM DBA_ROLES WHERE ROLE = 'HANSENTABLEOWNER';
				  IF (roleExist = 0) THEN
						 EXECUTE IMMEDIATE 'CREATE ROLE HANSENTABLEOWNER';
						 EXECUTE IMMEDIATE 'GRANT CREATE TABLE, CREATE SEQUENCE, CREATE VIEW TO HANSENTABLEOWNER';
				  END IF;
				  
				  SELECT COUNT(*) INTO userExist FROM DBA_USERS DU WHERE DU.USERNAME = UPPER(passedUserName);
				  IF (userExist = 0) THEN
					 EXECUTE IMMEDIATE 'CREATE USER ' || passedUserName || ' IDENTIFIED BY " + textWelririxTableOwner + @" DEFAULT TABLESPACE USERS';
					 EXECUTE IMMEDIATE 'GRANT HANSENTABLEOWNER TO ' || passedUserName;
					 EXECUTE IMMEDIATE 'GRANT UNLIMITED TABLESPACE TO ' || passedUserName;
				  END IF;

                  SELECT To_number(Substr(version, 1, instr(version, '.')-1)) INTO dbVersion FROM v$instance;
                  IF (dbVersion >= 12) THEN
                      SELECT user INTO dbUser FROM dual;
                      grantStatement := 'GRANT INHERIT PRIVILEGES on USER ' || dbUser || ' TO ' || passedUserName;
                      EXECUTE IMMEDIATE grantStatement;
                  END IF;
				END;
			");
		
			return new string[] { Text.ToString() };
		}

        public override string[] InsertNullRecord(SQLNullRecord nullRecord)
        {
            Statements.Clear();
            Text.Length = 0;

			Text.Length = 0;
			// The statement takes the form INSERT INTO owner.table (cols) SELECT defaults ... FROM
			// a one-row source WHERE NOT EXISTS a row matching the default key values.
			Text.Append("INSERT INTO " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " ");

			StringBuilder columns = new StringBuilder();
			columns.Append("(");
			StringBuilder values = new StringBuilder();
			values.Append(") SELECT ");
			Column column;
			string defaultValue;
			foreach (KeyValuePair<int, Column> columnKeyValue in nullRecord.LocalColumns)
			{
				column = columnKeyValue.Value;
				columns.Append(Escape(column.Name) + ", ");
				defaultValue = GetColumnDefaultValue(column);
				// A non-nullable timestamp cannot take a null default, so it gets
				// DateTime.MinValue, rendered as '0001-01-01 00:00:00' with a matching TO_DATE
				// mask.
				if (column.Type == Column.Types.Timestamp && !column.IsNullable)
					defaultValue = "TO_DATE('" + DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss") + "', 'YYYY-MM-DD HH24:MI:SS')";
				// Each value is aliased to its column name; the alias does not affect which column
				// it fills, because that comes from the column list order.
				values.Append(defaultValue + " AS " + Escape(column.Name) + ", ");
			}
			columns.Length -= 2;
			values.Length -= 2;
			Text.Append(columns.ToString() + values.ToString());
			// Selecting from DBA_USERS for the SYS account yields one row, and the NOT EXISTS test
			// on the primary-key defaults means the null record is inserted at most once.
			Text.Append(" FROM DBA_USERS WHERE USERNAME = 'SYS' AND NOT EXISTS (SELECT * FROM " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " WHERE (");
			foreach (KeyValuePair<int, Column> keyValue in nullRecord.PrimaryKeyColumns)
			{
				column = keyValue.Value;
				Text.Append(Escape(column.Name) + " = " + Common.GetColumnDefaultValue(column) + " AND ");
			}
			// Drops the trailing " AND " (five characters), so at least one primary-key column is
			// expected.
			Text.Length = Text.Length - 5;
			Text.Append("))");
			Statements.Add(Text.ToString());

			return Statements.ToArray();
		}

		#endregion Common Queries

		#region Create
		public override string[] CreateIndex(Generation.SQLObjectModel.SQLCreateIndex createIndex)
		{
			// A registered custom statement for this index on Oracle replaces the generated one
			// entirely.
			if (CustomCreateStatementsGeneration.Exist(createIndex, Platforms.Oracle))
			{
				return CustomCreateStatementsGeneration.Get(createIndex, Platforms.Oracle);
			}

			Text.Length = 0;
			Text.Append("CREATE " + (createIndex.IsUnique ? "UNIQUE " : "") + "INDEX " + Escape(createIndex.Owner) + "." + Escape(createIndex.Name) + " ON " + Escape(createIndex.Owner) + "." + Escape(createIndex.Table) + " (");
			Column column;
			string columnOrExpression;
			string direction;
			foreach (KeyValuePair<int, Column> entry in createIndex.LocalColumns)
			{
				column = entry.Value;
				columnOrExpression = column.Name;
				// IsExpression is reset and recomputed for each column, so a function in
				// Column.Function is written verbatim and unescaped, while a plain column name is
				// escaped.
				column.IsExpression = false;
				if (!string.IsNullOrWhiteSpace(column.Function))
				{
					columnOrExpression = column.Function;
					column.IsExpression = true;
				}
				if (!column.IsExpression)
					columnOrExpression = Escape(columnOrExpression);
				direction = column.Direction == Directions.Desc ? " desc" : "";
				Text.AppendFormat("{0}{1}, ", columnOrExpression, direction);
			}
			Text.Length -= 2;
			Text.Append(")");

			if (createIndex.OracleTablespaceMapping != null)
				Text.Append(" TABLESPACE " + createIndex.OracleTablespaceMapping.AssignedTablespace);
			else
				Text.Append(" TABLESPACE USERS");

			// Any registered CreateIndex appenders for Oracle are added after the tablespace
			// clause.
			Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateIndex, Platforms.Oracle));
			return new string[] { Text.ToString() };
		}

		private string GetIndexParallelOption()
		{
			string OracleIndexParallel = string.Empty;

			// Reads the configured core count; a missing or non-numeric setting leaves TryParse at
			// 0, which yields an empty option, while 4 yields " PARALLEL 4".
			string optIndexParallel = ConfigurationManager.AppSettings["database.optimizations.oracle.indexes.parallel.cores"];
			int coresForIndexParalization;
			int.TryParse(optIndexParallel, out coresForIndexParalization);
			if (coresForIndexParalization > 0)
			{
				OracleIndexParallel = string.Format(" PARALLEL {0}", coresForIndexParalization);
			}

			return OracleIndexParallel;
		}

		private string GetIndexNoLoggingOption()
		{
			string OracleNoLogging = string.Empty;

			// Only the text "true" (in any casing) turns on " NOLOGGING"; anything else, including
			// a missing key, gives an empty string.
			string optIndexNoLogging = ConfigurationManager.AppSettings["database.optimizations.oracle.indexes.nologging"];
			bool noLoggingForIndex = false;
			if (!bool.TryParse(optIndexNoLogging, out noLoggingForIndex))
			{
				noLoggingForIndex = false;
			}
			if (noLoggingForIndex)
			{
				OracleNoLogging = " NOLOGGING";
			}

			return OracleNoLogging;
		}

		#endregion Create

		#region Drop

		public override string[] DropTable(Generation.SQLObjectModel.SQLDropTable dropTable)
		{
			Text.Length = 0;
			Text.Append("DROP TABLE " + Escape(dropTable.Owner) + "." + Escape(dropTable.Name));
			return new string[] { Text.ToString() };
		}

		public override string[] DropIndex(Generation.SQLObjectModel.SQLDropIndex dropIndex)
		{
			Text.Length = 0;
			Text.Append("DROP INDEX " + Escape(dropIndex.Owner) + "." + Escape(dropIndex.Name));
			return new string[] { Text.ToString() };
		}

		#endregion Drop

		#region Alter

		public override string GetAlterTablePrefix(SQLAlterTable alterTable)
		{
			return "ALTER TABLE " + Escape(alterTable.Owner) + "." + Escape(alterTable.Table) + " ";
		}

		#endregion Alter

		#region Data Manipulation

		#region State

        public override string[] UpdateNullRecords(SQLUpdateNullRecords updateNullRecords)
		{
			Text.Length = 0;
			string value = updateNullRecords.Value;
			// The value comes from the explicit Value, then the column default, then a placeholder
			// by type: 1 for numbers, a single space for strings, null for timestamps.
			if (value == "")
				value = updateNullRecords.Column.DefaultValue;
			if (value == "")
			{
				Column column = updateNullRecords.Column;
				switch (column.Type)
				{
					case Column.Types.Integer:
					case Column.Types.Long:
					case Column.Types.Float8:
					case Column.Types.Decimal:
					case Column.Types.Currency:
					case Column.Types.Short:
						value = "1";
						break;
					case Column.Types.Varchar:
					case Column.Types.LongVarChar:
					case Column.Types.LongVarCharSrch:
						value = "' '";
						break;
					case Column.Types.Timestamp:
						value = "null";
						break;
				}
			}


			// Only rows where the column is currently NULL are touched, so rows that already hold
			// a value keep it.
			Text.Append("UPDATE " + Escape(updateNullRecords.Owner) + "." + Escape(updateNullRecords.Table) + " SET " + Escape(updateNullRecords.Column.Name) + " = " + value + " WHERE " + Escape(updateNullRecords.Column.Name) + " IS NULL");
			return new string[] { Text.ToString() };
		}

		#endregion

		#region Insert

		public override string[] Insert(Generation.SQLObjectModel.SQLInsert insert, bool useParameterBinding)
        {
            Text.Length = 0;
            Text.Append("INSERT INTO " + Escape(insert.Owner) + "." + Escape(insert.Table) + " ");
            StringBuilder columns = new StringBuilder();
            columns.Append("(");
            StringBuilder values = new StringBuilder();
            values.Append("VALUES (");

            // Non Entity Objects don't have an Identity Column
            if (insert.IdColumn.Value != "")
            {
                columns.Append(Escape(insert.IdColumn.Name) + ", ");
                values.Append(insert.IdColumn.Value + ", ");
            }
            else if (!insert.LocalColumns.Contains(insert.IdColumn.Name))
            {
                columns.Append(Escape(insert.IdColumn.Name) + ", ");
                values.Append(insert.Owner + ".ZEQ_" + TrimLength(insert.Table, 26) + ".NEXTVAL, ");
            }

            foreach (KeyValuePair<int, Column> columnKeyValue in insert.LocalColumns)
            {
                Column column = columnKeyValue.Value;
                columns.Append(Escape(column.Name) + ", ");
                if (useParameterBinding)
                {
                    // With parameter binding, each value becomes a named placeholder ":NAME", and
                    // the caller must bind a parameter for every local column.
                    values.Append(":" + column.Name + ", ");
                }
                else
                {
                    values.Append(GetValue(column, column.Value, true) + ", ");
                }
            }

            // The audit timestamp is the generating machine's local time, formatted to match the
            // YYYY-MM-DD HH24:MI:SS mask of TO_DATE.
            string sqlDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            columns.Append(Escape("ADDBY") + ", ");
            // An empty AddedBy is written as SQL null; otherwise it is quoted with its quotes
            // doubled.
            values.Append((insert.AddedBy == "" ? "null" : "'" + EscapeLiteral(insert.AddedBy) + "'") + ", ");
            columns.Append(Escape("ADDDTTM"));
            values.Append("TO_DATE('" + sqlDate + "', 'YYYY-MM-DD HH24:MI:SS')");

            Text.Append(columns.ToString() + ") " + values.ToString() + ")");
            return new string[] { Text.ToString() };
        }
		public override string[] Insert(Generation.SQLObjectModel.SQLInsert insert)
		{
			return Insert(insert, false);
		}

		#endregion Insert

		#region Update

		public override string[] Update(Generation.SQLObjectModel.SQLUpdate update, bool useParameterBinding)
        {
            Column column;
            Text.Length = 0;
            Text.Append("UPDATE " + Escape(update.Owner) + "." + Escape(update.Table) + " SET ");
            foreach (KeyValuePair<int, Column> columnKeyValue in update.LocalColumns)
            {
                column = columnKeyValue.Value;
                if (useParameterBinding)
                {
                    // With parameter binding, each column is set from a placeholder with the same
                    // name, and its value is not formatted here.
                    Text.Append(Escape(column.Name) + " = :" + column.Name + ", ");
                }
                else
                {
                    Text.Append(Escape(column.Name) + " = " + GetValue(column, column.Value.Replace("'", "''"), true) + ", ");
                }
            }

            string sqlDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // MODBY and MODDTTM are always set, so the SET list is never empty even without local
            // columns.
            Text.Append(Escape("MODBY") + " = " + (update.ModifiedBy == "" ? "null" : "'" + EscapeLiteral(update.ModifiedBy) + "'") + ", ");
            Text.Append(Escape("MODDTTM") + " = TO_DATE('" + sqlDate + "', 'YYYY-MM-DD HH24:MI:SS')");

            Text.Append(" WHERE ");
            foreach (KeyValuePair<int, Column> columnKeyValue in update.IdColumns)
            {
                column = columnKeyValue.Value;
                // Key columns are matched with equality and joined by AND; the last " AND " is cut
                // below, so at least one id column is expected.
                Text.Append(Escape(column.Name) + " = " + GetValue(column, column.Value) + " AND ");
            }
            Text.Length = Text.Length - 5;
            return new string[] { Text.ToString() };
        }

		#endregion Update

		#region Insert Or Update
		/// <summary>
		/// Without the flag, values are written inline as literals instead of placeholders.
		/// </summary>
		public override string[] Update(SQLUpdate update)
		{
			return Update(update, false);
		}
		#endregion

		#region Delete


		public override string[] Delete(Generation.SQLObjectModel.SQLDelete delete)
		{
			Column column;
			Text.Length = 0;
			// Only rows matching every id column are deleted; the trailing " AND " is removed
			// after the loop, so at least one id column is needed.
			Text.Append("DELETE FROM " + Escape(delete.Owner) + "." + Escape(delete.Table) + " WHERE ");
			foreach (KeyValuePair<int, Column> columnKeyValue in delete.IdColumns)
			{
				column = columnKeyValue.Value;
				Text.Append(Escape(column.Name) + " = " + GetValue(column, column.Value) + " AND ");
			}
			Text.Length = Text.Length - 5;
			return new string[] { Text.ToString() };
		}

		public override string[] TableExist(SQLTableExist tableExist)
		{
			Text.Length = 0;
			// Both sides are upper-cased, so the lookup ignores case; the query returns a single
			// TABLE_EXIST count that is 0 when the table is absent.
			Text.Append("SELECT COUNT(*) As TABLE_EXIST FROM ALL_TABLES WHERE UPPER(OWNER)='" + EscapeLiteral(tableExist.Owner.ToUpper()) + "' AND UPPER(TABLE_NAME)='" + EscapeLiteral(tableExist.Name.ToUpper()) + "'");
			return new string[] { Text.ToString() };
		}

		#endregion Delete

		#region Add Identity

		/// <summary>
		/// Owner - the owner of the table the id in is.
		/// Table - the name of the table in which the id is in.
		/// Seed - The seed value to start using for the id.
		/// </summary>
		public override string[] AddIdentity(SQLAddIdentity addIdentity)
		{
            Statements.Clear();

            // {0} is a double quote, so the owner is quoted in CREATE SEQUENCE and keeps its case.
            // The sequence name is not quoted, so Oracle stores it upper-cased; it is upper-cased
            // here too, so the DBA_SEQUENCES lookup finds it and the sequence is only created when
            // it is missing.
            string seqQuery = string.Format(@"DECLARE 
    seqExist NUMBER;
    passedOwner VARCHAR(50);              
    passedSequence VARCHAR(50);
    incrementBy NVARCHAR2(10);
    startWith NVARCHAR2(10);
    statement VARCHAR2(500);

BEGIN
    passedOwner := '{1}';
    passedSequence := '{2}';
    incrementBy := '{3}';
    startWith := '{4}';

    SELECT COUNT(*) INTO seqExist FROM DBA_SEQUENCES SEQ WHERE SEQ.SEQUENCE_OWNER = passedOwner AND SEQ.SEQUENCE_NAME = passedSequence;
    IF (seqExist = 0) THEN
        statement := 'CREATE SEQUENCE {0}' || passedOwner || '{0}.' || passedSequence || ' INCREMENT BY ' || incrementBy || ' START WITH ' || startWith;
        EXECUTE IMMEDIATE statement;
    END IF;
END;", "\"", addIdentity.Owner, ("ZEQ_" + TrimLength(addIdentity.Table, 26)).ToUpper(), addIdentity.Increment, addIdentity.Seed);

            // Only the sequence block is returned; existing rows are not renumbered by it.
            Statements.Add(seqQuery);
            return Statements.ToArray();
		}
		#endregion Add Identity

		#region Insert or Update

		public override string[] InsertOrUpdate(SQLInsertOrUpdate insertOrUpdate)
		{
			SQLInsert insertQuery = insertOrUpdate.Insert;
			// The update is derived from the same insert object, so both branches of the upsert
			// carry the same columns and values.
			SQLUpdate updateQuery = insertQuery.ToSQLUpdate();


			// Insert and Update each reset Text, so their strings are taken before Text is cleared
			// again here.
			string insertQueryString = this.Insert(insertQuery)[0];
			string updateQueryString = this.Update(updateQuery)[0];

			Text.Length = 0;

			string idName = insertQuery.IdColumn.Name;
			// The id value is formatted with forced typing, so it matches the literal style used
			// in the generated statements.
			string idValue = GetValue(insertQuery.IdColumn, insertQuery.IdColumn.Value.Replace("'", "''"), true);

			Text.Append(GetIFExistQuery(insertQuery.Owner, insertQuery.Table, idName, idValue, insertQueryString, updateQueryString));
			return new string[] { Text.ToString() };
		}

		/// <summary>
		/// Wraps the two statements in one PL/SQL block that counts rows with the given id, inserts
		/// when there are none and updates otherwise, then commits in either branch.
		/// </summary>
		private string GetIFExistQuery(string owner, string table, string idColumn, string idValue, string insertQuery, string updateQuery) {
			// Trailing whitespace and semicolons are removed because the template adds its own ";"
			// after each statement.
			insertQuery = insertQuery.TrimEnd().TrimEnd(';');
			updateQuery = updateQuery.TrimEnd().TrimEnd(';');

			string ifExistQuery = @"
				DECLARE
				  cnt NUMBER;
				BEGIN
				  SELECT COUNT(*) Into cnt FROM {0}.{1} Where {2} = {3};
				  
				  IF (cnt = 0) THEN
					{4};
					commit;
				  ELSE
					{5};
					commit;
				  END IF;
				END;
			";

			// Removing CRLF pairs puts the block on a single line; bare LF line breaks are left in
			// place.
			ifExistQuery = string.Format(ifExistQuery, owner, table, idColumn, idValue, insertQuery, updateQuery).Replace("\r\n", "");
			return ifExistQuery;
		}
		#endregion

		#region Rename

		public override string[] RenameIndex(SQLRenameIndex renameIndex)
		{
			var escapedOwnerName = Escape(renameIndex.Owner);
			var escapedIndexName = Escape(renameIndex.Name);
			var escapedNewIndexName = Escape(renameIndex.NewName);

			// Only the old index name is qualified with the owner, because ALTER INDEX ... RENAME
			// TO takes an unqualified new name and the index stays in its schema.
			var alterIndexObject = string.Format("{0}.{1}", escapedOwnerName, escapedIndexName);
			var renameIndexObject = string.Format("{0}", escapedNewIndexName);

			var sql = string.Format("ALTER INDEX {0} RENAME TO {1}", alterIndexObject, renameIndexObject);

			return new string[] { sql };
		}

		#endregion
    }
    #endregion
}
