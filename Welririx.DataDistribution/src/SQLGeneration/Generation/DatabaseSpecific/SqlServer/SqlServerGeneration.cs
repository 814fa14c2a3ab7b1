/*
 * Turns SQL object-model requests into SQL Server T-SQL strings, usually returned as a one-element
 * array. The requests are create, drop, insert, update, delete and existence checks. Most methods
 * reset and refill the inherited Text buffer, so a returned string must be taken before the next
 * call reuses it. InsertOrUpdate relies on this by generating its Insert and Update statements
 * before clearing the buffer. Column definitions, escaping, values and defaults are delegated to
 * the SqlServerCommon instance set in the constructor. Column lists are built with a trailing
 * separator that is cut off after the loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Welririx.Deployment.Database;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.SqlServer
{
	public class SqlServerGeneration : GenerationBase
	{
		/// <summary>
		/// Common must be set before any generation call, since the overrides below forward to it;
		/// the alter-table generator receives this instance.
		/// </summary>
		public SqlServerGeneration()
		{
			Common = new SqlServerCommon();
			AlterTableGeneration = new SqlServerAlterTableGeneration(this);
		}

	    public override string GetColumnDefinition(Column column)
		{
			return Common.GetColumnDefinition(column);
		}

		public override string Escape(string item)
		{
			return Common.Escape(item);
		}

	    public override string GetColumnDefaultValue(Column column)
		{
			return Common.GetColumnDefaultValue(column);
		}

	    public override string GetValue(Column column, string value)
		{
			return Common.GetValue(column, value, false);
		}

        public override string GetValue(Column column, string value, bool forceType)
        {
            return Common.GetValue(column, value, forceType);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal, e.g. it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

	    /// <summary>
	    /// Returns one CREATE TABLE statement listing LocalColumns in the order the collection
	    /// enumerates them.
	    /// </summary>
	    public override string[] CreateTable(SQLCreateTable createTable)
		{
            Text.Length = 0;
			Text.Append("CREATE TABLE " + Escape(createTable.Owner) + "." + Escape(createTable.Name) + " (");

			bool useIdentity = false;
			// Each column adds its name and definition, then either an IDENTITY clause or a
			// nullability clause with an optional DEFAULT, then ", ".
			foreach (KeyValuePair<int, Column> kvp in createTable.LocalColumns)
            {
                Column column = kvp.Value;
				Text.Append(Escape(column.Name) + " " + GetColumnDefinition(column));
			    // Re-evaluated per column: identity applies only when the seed is not 0 and the
			    // identity column's name matches this column ignoring case. E.g. Seed 1 and
			    // Increment 1 on ID give "ID ... IDENTITY (1, 1)" with no NULL or DEFAULT clause.
			    useIdentity = createTable.Identity != null;
			    if (useIdentity)
			        useIdentity = createTable.Identity.Seed != 0 && (createTable.Identity.Column.Name.ToUpper() == column.Name.ToUpper());
				if (useIdentity) {
					Text.Append(" IDENTITY (" + createTable.Identity.Seed.ToString() + ", " + createTable.Identity.Increment.ToString() + ")");
				}
				else {
					Text.Append(column.IsNullable ? " NULL" : " NOT NULL");
					if (column.DefaultValue != "")
						Text.Append(" DEFAULT " + column.DefaultValue);
				}
				Text.Append(", ");
			}

			// Drops the final ", "; the table is expected to have at least one column.
			Text.Length -= 2;
			Text.Append(");");

			return new string[] { Text.ToString() };
		}

        public override string[] CreateOwner(SQLCreateOwner createOwner)
		{
			Text.Length = 0;
			// Creates the schema only when sys.schemas has no row of that name. It builds CREATE
			// SCHEMA dynamically with QUOTENAME and AUTHORIZATION db_owner. The name is embedded
			// as a quoted literal, hence EscapeLiteral.
			Text.Append(@"
					Declare @UserName varchar(50)
					DECLARE @UserExist bit

					SET @UserName = '" + EscapeLiteral(createOwner.Name) + @"'

					SELECT @UserExist = Count(*) From sys.schemas WHERE name = @UserName

					-- Add the user if it doesn't exist.
					IF @UserExist = 0
						EXEC ('CREATE SCHEMA ' + QUOTENAME(@UserName) + ' AUTHORIZATION db_owner');
			");

			return new string[] { Text.ToString() };
		}

        /// <summary>
        /// Emits an insert of one row made of every column's default, guarded so the row is only
        /// added when its key is absent.
        /// </summary>
        public override string[] InsertNullRecord(SQLNullRecord nullRecord)
        {
            Statements.Clear();

            Text.Length = 0;

            // Explicit values can only be written into an identity column while IDENTITY_INSERT is
            // ON for the table; it is switched OFF again at the end.
            if (nullRecord.HasIdentity)
                Text.Append("SET IDENTITY_INSERT " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " ON; ");

            Text.Append("INSERT INTO " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " ");

            var columns = new StringBuilder();
            columns.Append("(");
            var values = new StringBuilder();
            values.Append(") SELECT ");
            foreach (KeyValuePair<int, Column> kvp in nullRecord.LocalColumns)
            {
                Column column = kvp.Value;
                columns.Append(Escape(column.Name) + ", ");
                // Each column contributes its default from SqlServerCommon, aliased to the column
                // name in the SELECT list.
                var value = GetColumnDefaultValue(column);

                // Non-nullable timestamp columns get a fixed datetime literal instead of the
                // common default; it is parsed with style 120 (yyyy-mm-dd hh:mi:ss).
                if (column.Type == Column.Types.Timestamp && !column.IsNullable)
                    value = "CONVERT(datetime, '1900-01-01 00:00:00', 120)";

                values.Append(value + " AS " + Escape(column.Name) + ", ");
            }
            columns.Length -= 2;
            values.Length -= 2;

            Text.Append(columns.ToString() + values.ToString());

            // sys.schemas filtered to dbo serves as a one-row source, so the SELECT yields a
            // single row. NOT EXISTS on the primary-key defaults suppresses that row when the
            // record is already present, so the statement can run repeatedly.
            Text.Append(" FROM sys.schemas WHERE [NAME] = 'dbo' AND NOT EXISTS (SELECT * FROM " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " WHERE (");
            foreach (KeyValuePair<int, Column> kvp in nullRecord.PrimaryKeyColumns)
            {
                Column column = kvp.Value;
                Text.Append(Escape(column.Name) + " = " + Common.GetColumnDefaultValue(column) + " AND ");
            }
            // Removes the trailing " AND "; at least one primary-key column is expected.
            Text.Length -= 5;
            Text.Append(")); ");

            if (nullRecord.HasIdentity)
                Text.Append("SET IDENTITY_INSERT " + Escape(nullRecord.Owner) + "." + Escape(nullRecord.Table) + " OFF;");

            return new string[] { Text.ToString() };
        }

	    public override string[] CreateIndex(SQLCreateIndex createIndex)
		{
			// If we have custom create statements, return these instead of the auto generated ones.
			if (CustomCreateStatementsGeneration.Exist(createIndex, Platforms.SqlServer))
				return CustomCreateStatementsGeneration.Get(createIndex, Platforms.SqlServer);

			Text.Length = 0;
			Text.Append("CREATE " + (createIndex.IsUnique ? "UNIQUE " : "") + "INDEX " + Escape(createIndex.Name) + " ON " + Escape(createIndex.Owner) + "." + Escape(createIndex.Table) + " (");

            foreach (KeyValuePair<int, Column> kvp in createIndex.LocalColumns)
            {
                Column column = kvp.Value;
                string name = column.Name;
                // Expression columns go in as they stand, while plain column names pass through
                // Escape; Desc adds " desc" and any other direction adds nothing.
                if (!column.IsExpression)
                    name = Escape(name);
			    string dir = column.Direction == Directions.Desc ? " desc" : "";
				Text.AppendFormat("{0}{1}, ", name, dir);
			}
			Text.Length -= 2;
			Text.Append(")");
			// Platform-specific appender text from OverridesCache is placed after the column list
			// and before the terminating semicolon.
			Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateIndex, Platforms.SqlServer));
			Text.Append(";");

			return new string[] { Text.ToString() };
		}

        public override string[] DropTable(SQLDropTable dropTable)
		{
			Text.Length = 0;
            Text.Append("DROP TABLE " + Escape(dropTable.Owner) + "." + Escape(dropTable.Name) + ";");

			return new string[] { Text.ToString() };
		}

        public override string[] DropIndex(SQLDropIndex dropIndex)
		{
			Text.Length = 0;
            // Uses the owner.table.index form for DROP INDEX.
            Text.Append("DROP INDEX " + Escape(dropIndex.Owner) + "." + Escape(dropIndex.Table) + "." + Escape(dropIndex.Name) + ";");

			return new string[] { Text.ToString() };
		}

		public override string GetAlterTablePrefix(SQLAlterTable alterTable)
		{
			return "ALTER TABLE " + Escape(alterTable.Owner) + "." + Escape(alterTable.Table) + " ";
		}

        public override string[] UpdateNullRecords(SQLUpdateNullRecords updateNullRecords)
        {
            Text.Length = 0;
            // Picks the replacement value in order: the supplied value, then the column default,
            // then a per-type placeholder.
            var value = updateNullRecords.Value;
            if (value == "")
                value = updateNullRecords.Column.DefaultValue;
            if (value == "")
            {
                Column column = updateNullRecords.Column;
                switch (column.Type)
                {
                    case Column.Types.Decimal:
                    case Column.Types.Currency:
                    case Column.Types.Integer:
                    case Column.Types.Long:
                    case Column.Types.Short:
                    case Column.Types.Float8:
                        value = "1";
                        break;
                    case Column.Types.Varchar:
                    case Column.Types.LongVarChar:
                    case Column.Types.LongVarCharSrch:
                        value = "' '";    // A space rather than an empty string.
                        break;
                    case Column.Types.Timestamp:
                        value = "null";
                        break;
                }
            }

            Text.Append("UPDATE " + Escape(updateNullRecords.Owner) + "." + Escape(updateNullRecords.Table) + " SET " + Escape(updateNullRecords.Column.Name) + " = " + value + " WHERE " + Escape(updateNullRecords.Column.Name) + " IS NULL");
			return new string[] { Text.ToString() };
		}

        public override string[] Insert(SQLInsert insert, bool useParameterBinding)
        {
            Text.Length = 0;
            // Local columns.
            Text.Append("INSERT INTO " + Escape(insert.Owner) + "." + Escape(insert.Table) + " ");
            var columns = new StringBuilder();
            columns.Append("(");
            var values = new StringBuilder();
            values.Append("VALUES (");
            // The id column is written only when its value is non-empty; otherwise it is left out
            // of both lists.
            if(insert.IdColumn.Value != "") {
            	columns.Append(Escape(insert.IdColumn.Name) + ", ");
                values.Append(insert.IdColumn.Value + ", ");
            }
            foreach (KeyValuePair<int, Column> kvp in insert.LocalColumns)
            {
                Column column = kvp.Value;
                columns.Append(Escape(column.Name) + ", ");
                // Single quotes are doubled first, then GetValue with forceType true formats the
                // value for its column type.
                values.Append(GetValue(column, column.Value.Replace("'", "''"), true) + ", ");

            }
            // System columns.
            var addDTTM = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // ADDBY is null when AddedBy is empty and a quoted literal otherwise. ADDDTTM is the
            // local time at generation, formatted to match CONVERT style 120.
            columns.Append(Escape("ADDBY") + ", ");
            values.Append((insert.AddedBy == "" ? "null" : "'" + EscapeLiteral(insert.AddedBy) + "'") + ", ");
            columns.Append(Escape("ADDDTTM"));
            values.Append("CONVERT(datetime, '" + addDTTM + "', 120)");

            // ADDDTTM is always the last entry in both lists, so no trailing separator needs
            // trimming here.
            Text.Append(columns.ToString() + ") " + values.ToString() + ");");

            return new string[] { Text.ToString() };
        }

        /// <summary>
        /// Same as Insert with useParameterBinding false.
        /// </summary>
        public override string[] Insert(SQLInsert insert)
        {
            return Insert(insert, false);
        }

        public override string[] Update(SQLUpdate update)
        {
            Text.Length = 0;

            Text.Append("UPDATE " + Escape(update.Owner) + "." + Escape(update.Table) + " SET ");
            foreach (KeyValuePair<int, Column> kvp in update.LocalColumns)
            {
                Column column = kvp.Value;
                // Quotes in each value are doubled before typed formatting, as in Insert.
                Text.Append(Escape(column.Name) + " = " + GetValue(column, column.Value.Replace("'", "''"), true) + ", ");
            }

            // System columns.
            var modDTTM = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // MODBY and MODDTTM follow the same rules as ADDBY and ADDDTTM in Insert.
            Text.Append(Escape("MODBY") + " = " + (update.ModifiedBy == "" ? "null" : "'" + EscapeLiteral(update.ModifiedBy) + "'") + ", ");
            Text.Append(Escape("MODDTTM") + " = CONVERT(datetime, '" + modDTTM + "', 120)");
			
            Text.Append(" WHERE ");
            // Id columns are joined with AND into the key match, e.g. A = 1 AND B = 2. The
            // trailing " AND " is then trimmed, so at least one id column is expected.
            foreach (KeyValuePair<int, Column> kvp in update.IdColumns)
            {
                Column idColumn = kvp.Value;
                Text.Append(Escape(idColumn.Name) + " = " + GetValue(idColumn, idColumn.Value) + " AND ");
            }
            Text.Length -= 5;
            
			
            Text.Append(";");

            return new string[] { Text.ToString() };
        }

        /// <summary>
        /// Forwards to Update(update), producing the same literal statement whatever the flag.
        /// </summary>
        public override string[] Update(SQLUpdate update, bool useParameterBinding)
        {
            return Update(update);
        }

        public override string[] Delete(SQLDelete delete)
		{
            Text.Length = 0;
            Text.Append("DELETE FROM " + Escape(delete.Owner) + "." + Escape(delete.Table) + " WHERE ");
            // Builds the key match the same way as Update, so at least one id column is expected.
            foreach (KeyValuePair<int, Column> kvp in delete.IdColumns)
            {
                Column col = kvp.Value;
                Text.Append(Escape(col.Name) + " = " + GetValue(col, col.Value) + " AND ");
            }
            Text.Length -= 5;
            Text.Append(";");
            return new string[] { Text.ToString() };
        }

        public override string[] TableExist(SQLTableExist tableExist)
        {
            Text.Length = 0;
            // Compares upper-cased schema and table names with upper-cased literals, so the match
            // ignores case. The single row's TABLE_EXIST column holds the count of matching
            // tables.
            Text.Append("SELECT COUNT(*) As TABLE_EXIST FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_SCHEMA)='" + EscapeLiteral(tableExist.Owner.ToUpper()) + "' AND UPPER(TABLE_NAME)='" + EscapeLiteral(tableExist.Name.ToUpper()) + "'");
            return new string[] { Text.ToString() };
        }

        public override string[] AddIdentity(SQLAddIdentity addIdentity)
        {
            // Always throws for this platform.
            throw new Exception("The method is not supported on SQL Server.");
        }

        public override string[] InsertOrUpdate(SQLInsertOrUpdate insertOrUpdate)
        {
            var insert = insertOrUpdate.Insert;
            // The update statement is derived from the insert by ToSQLUpdate.
            var update = insert.ToSQLUpdate();

            var idColumn = insert.IdColumn;
            // Both statements are generated before Text is cleared, because Insert and Update fill
            // the same buffer and would otherwise overwrite this method's output.
            var insertStatement = Insert(insert)[0];
            var updateStatement = Update(update)[0];


            Text.Length = 0;
            // Produces a single batch in which IF EXISTS on the id column's value runs the update
            // and ELSE runs the insert, each on its own indented line.
            Text.Append("IF EXISTS(SELECT 1 AS TESTVALUE FROM " + insert.Owner + "." + insert.Table);
            Text.AppendLine(" WHERE " + insert.IdColumn.Name + " = " + GetValue(idColumn, idColumn.Value.Replace("'", "''"), true) + ")");
            Text.AppendLine("   " + updateStatement);
            Text.AppendLine("ELSE");
            Text.AppendLine("   " + insertStatement);
            return new string[] { Text.ToString() };
        }

        public override string[] RenameIndex(SQLRenameIndex renameIndex)
        {
            // sp_rename takes the current name as owner.table.index, the new bare index name, and
            // 'INDEX' as the object type; both names are quote-doubled literals.
            var name = string.Format("{0}.{1}.{2}", renameIndex.Owner, renameIndex.Table, renameIndex.Name);
            var result = string.Format("EXEC sp_rename '{0}', '{1}', 'INDEX'", EscapeLiteral(name), EscapeLiteral(renameIndex.NewName));
            return new string[] { result };
        }
	}
}
