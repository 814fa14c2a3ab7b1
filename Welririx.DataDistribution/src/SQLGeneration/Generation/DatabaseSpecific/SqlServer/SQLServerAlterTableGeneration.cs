/*
 * Produces T-SQL for table changes described by command objects: adding, altering and dropping
 * columns, and adding, dropping, renaming, enabling or disabling constraints. Methods that use the
 * inherited Text builder clear it first and return its content, so it is shared state, read with
 * ToString before the next call reuses it. The four constraint-adding methods first ask
 * CustomCreateStatementsGeneration for platform statements that replace the generated ones.
 * Otherwise they build from Parent.GetAlterTablePrefix, add OverridesCache appenders and end with
 * a semicolon. AlterColumn wraps each change between dropping the column's current default
 * constraint and adding a new one.
 */
using System.Collections.Generic;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Platforms = Welririx.Deployment.Database.Platforms;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.SqlServer
{
    /// <summary>
    /// Extention class that changes the SQL to meet with what Sql Server can handle.
    /// </summary>
    public class SqlServerAlterTableGeneration : AlterTableGenerationBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SqlServerAlterTableGeneration" /> class.
            /// </summary>
            /// <param name="parent">The parent.</param>
            public SqlServerAlterTableGeneration(IGeneration parent)
                : base(parent)
            {
            }

            /// <summary>
            /// Adds the column.
            /// </summary>
            /// <param name="addColumn">The add column.</param>
            /// <returns></returns>
            public override string AddColumn(AddColumn addColumn)
            {
                // The result is a fragment that starts at ADD with no ALTER TABLE prefix, so the
                // caller supplies the table part.
                Text.Length = 0;
                Text.Append("ADD " + Escape(addColumn.Column.Name) + " ");
                Text.Append(GetColumnDefinition(addColumn.Column));
                // Nullability comes before DEFAULT. A nullable column with a default of 5 gives
                // ADD, the name and definition, NULL, then DEFAULT 5 and the semicolon.
                Text.Append(addColumn.Column.IsNullable ? " NULL" : " NOT NULL");

                // A given default is appended as raw text without GetValue formatting, so it must
                // already be valid T-SQL.
                if (addColumn.Column.DefaultValue != "")
                {
                    Text.Append(" DEFAULT " + addColumn.Column.DefaultValue);
                }

                // A non-nullable column with no default gets one from
                // Common.GetColumnDefaultValue, so existing rows can be filled when the column is
                // added. A nullable column with no default gets no DEFAULT clause.
                if (addColumn.Column.DefaultValue == "" && addColumn.Column.IsNullable == false)
                {
                    Text.Append(" DEFAULT " + Common.GetColumnDefaultValue(addColumn.Column));
                }
                Text.Append(";");
                return Text.ToString();
            }

            /// <summary>
            /// Adds the check constraint.
            /// </summary>
            /// <param name="addCheckConstraint">The add check constraint.</param>
            /// <returns></returns>
            public override string[] AddCheckConstraint(AddCheckConstraint addCheckConstraint)
            {
                // we want to see if an override exists for that table and ignore base actions.
                if (CustomCreateStatementsGeneration.Exist(addCheckConstraint, Platforms.SqlServer))
                {
                    // Custom statements replace the generated one completely, so no appenders or
                    // semicolon are added to them.
                    return CustomCreateStatementsGeneration.Get(addCheckConstraint, Platforms.SqlServer);
                }

                Text.Length = 0;
                // The prefix is trimmed and one space is re-added, so exactly one space comes
                // before ADD.
                Text.Append(Parent.GetAlterTablePrefix(addCheckConstraint.Parent).Trim() + " ");
                // The check expression is inserted verbatim between the parentheses.
                Text.Append("ADD CONSTRAINT " + Escape(addCheckConstraint.Name) + " CHECK(" + addCheckConstraint.Statement + ")");

                // Appenders go after the constraint text and before the closing semicolon.
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateCheckConstraint, Platforms.SqlServer));
                Text.Append(";");

                return new[] { Text.ToString() };
            }

            /// <summary>
            /// Adds the foreign constraint.
            /// </summary>
            /// <param name="addForeignConstraint">The add foreign constraint.</param>
            /// <returns></returns>
            public override string[] AddForeignConstraint(AddForeignConstraint addForeignConstraint)
            {
                // A list is used because the custom path may return several statements, which are
                // all passed through in order.
                var constraints = new List<string>();

                if (CustomCreateStatementsGeneration.Exist(addForeignConstraint, Platforms.SqlServer))
                {
                    constraints.AddRange(CustomCreateStatementsGeneration.Get(addForeignConstraint, Platforms.SqlServer));
                }
                else
                {
                    Text.Length = 0;
                    Text.Append(Parent.GetAlterTablePrefix(addForeignConstraint.Parent).Trim() + " ");
                    Text.Append(string.Format("ADD CONSTRAINT {0} FOREIGN KEY (", Escape(addForeignConstraint.Name)));
                    // Each name gets a trailing comma and space, and the Length -= 2 below cuts
                    // the last pair: columns A and B give (A, B, and then (A, B. At least one
                    // column is needed.
                    foreach (var item in addForeignConstraint.LocalColumns)
                    {
                        var column = item.Value;
                        Text.Append(Escape(column.Name) + ", ");
                    }
                    Text.Length -= 2;
                    // Foreign columns are listed in the order ForiegnColumns yields them and are
                    // paired with the local columns by position only.
                    Text.Append(") REFERENCES " + Escape(addForeignConstraint.ForeignOwner) + "." + Escape(addForeignConstraint.ForeignTable) + " (");
                    foreach (var item in addForeignConstraint.ForiegnColumns)
                    {
                        var column = item.Value;
                        Text.Append(Escape(column.Name) + ", ");
                    }
                    Text.Length -= 2;
                    Text.Append(")");

                    if (addForeignConstraint.Cascade)
                    {
                        Text.Append(" ON DELETE CASCADE");
                    }

                    Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateForeignKey, Platforms.SqlServer));
                    Text.Append(";");
                    constraints.Add(Text.ToString());
                }
               
                return constraints.ToArray();
            }

            /// <summary>
            /// Adds the primary key.
            /// </summary>
            /// <param name="addPrimaryKeyConstraint">The add primary key constraint.</param>
            /// <returns></returns>
            public override string[] AddPrimaryKeyConstraint(AddPrimaryKey addPrimaryKeyConstraint)
            {
                // we want to see if an override exists for that table and ignore base actions.
                if (CustomCreateStatementsGeneration.Exist(addPrimaryKeyConstraint, Platforms.SqlServer))
                {
                    return CustomCreateStatementsGeneration.Get(addPrimaryKeyConstraint, Platforms.SqlServer);
                }

                Text.Length = 0;
                Text.Append(Parent.GetAlterTablePrefix(addPrimaryKeyConstraint.Parent).Trim() + " ");
                Text.Append(string.Format("ADD CONSTRAINT {0} PRIMARY KEY (", Escape(addPrimaryKeyConstraint.Name)));
                foreach (var item in addPrimaryKeyConstraint.LocalColumns)
                {
                    var column = item.Value;
                    Text.Append(Escape(column.Name) + ", ");
                }
                Text.Length -= 2;
                Text.Append(")");
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreatePrimaryKey, Platforms.SqlServer));
                Text.Append(";");
                return new[] { Text.ToString() };
            }

            /// <summary>
            /// Adds the unique constraint.
            /// </summary>
            /// <param name="addUniqueConstraint">The add unique constraint.</param>
            /// <returns></returns>
            public override string[] AddUniqueConstraint(AddUniqueConstraint addUniqueConstraint)
            {
                // we want to see if an override exists for that table and ignore base actions.
                if (CustomCreateStatementsGeneration.Exist(addUniqueConstraint, Platforms.SqlServer))
                {
                    return CustomCreateStatementsGeneration.Get(addUniqueConstraint, Platforms.SqlServer);
                }
                
                Text.Length = 0;
                Text.Append(Parent.GetAlterTablePrefix(addUniqueConstraint.Parent).Trim() + " ");
                Text.Append(string.Format("ADD CONSTRAINT {0} UNIQUE (", Escape(addUniqueConstraint.Name)));
                foreach (var item in addUniqueConstraint.LocalColumns)
                {
                    var column = item.Value;
                    Text.Append(Escape(column.Name) + ", ");
                }
                Text.Length -= 2;
                Text.Append(")");
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateUniqueKey, Platforms.SqlServer));
                Text.Append(";");
                return new[] { Text.ToString() };
            }
            /// <summary>
            /// Alters the column.
            /// </summary>
            /// <param name="alterColumn">The alter column.</param>
            /// <returns></returns>
            public override string AlterColumn(AlterColumn alterColumn)
            {
                Text.Length = 0;

                // Both snippets are built before the switch because every handled change method
                // drops the existing default first and adds the new one last.
                string dropDefault = GetDropDefault(alterColumn);
                string addDefault = GetAddDefault(alterColumn);
                switch (alterColumn.ChangeMethod)
                {
                    case AlterColumnChangeMethods.Default:
                        // Dropping before adding keeps the column from holding two default
                        // constraints, which SQL Server does not allow.
                        Text.AppendLine(dropDefault);
                        Text.AppendLine(addDefault);
                        break;
                    case AlterColumnChangeMethods.Nullable:
                    case AlterColumnChangeMethods.DataTypeOrSize:
                        // The default is removed first because SQL Server rejects ALTER COLUMN on
                        // a column that a default constraint depends on; it is re-added after the
                        // change.
                        Text.AppendLine(dropDefault);
                        Text.Append("ALTER TABLE " + Escape(alterColumn.Parent.Owner) + "." + Escape(alterColumn.Parent.Table) + " ");
                        // The column name is escaped here, like the table.
                        Text.Append("ALTER COLUMN " + Escape(alterColumn.Column.Name) + " ");
                        // The definition and nullability are both restated because ALTER COLUMN
                        // replaces them. Leaving out NULL or NOT NULL would let server settings
                        // decide nullability.
                        Text.Append(GetColumnDefinition(alterColumn.Column) + " " + (alterColumn.Column.IsNullable ? "NULL" : "NOT NULL"));
                        // Ends the ALTER statement before the default snippet, which begins with
                        // its own line breaks.
                        Text.Append(";\r\n");
                        Text.AppendLine(addDefault);
                        break;
                    default:
                        // Any other change method stops generation instead of returning an empty
                        // or partial batch.
                        throw new System.ArgumentOutOfRangeException(string.Format("Unknown change method found: {0}.", alterColumn.ChangeMethod));
                }
                return Text.ToString();
            }

            /// <summary>
            /// Gets the drop default.
            /// </summary>
            /// <param name="alterColumn">The alter column.</param>
            /// <returns></returns>
            private string GetDropDefault(AlterColumn alterColumn)
            {
                // The escaped owner.table is placed inside string literals, so it also goes
                // through EscapeLiteral.
                string tableName = Escape(alterColumn.Parent.Owner) + "." + Escape(alterColumn.Parent.Table);
                // The column name stays unescaped because it is compared as text with
                // sys.columns.name, not used as an identifier.
                string columnName = alterColumn.Column.Name;

                // The constraint name is only known at run time. The batch therefore finds it by
                // joining sys.default_constraints to sys.columns on parent object and column id,
                // and drops it with dynamic EXEC. If the column has no default, @default stays
                // NULL and nothing is dropped. The leading line breaks keep the batch apart from
                // earlier text.
                string sql =
                "\r\nDECLARE @default sysname " +
                "\r\nSELECT @default = dc.name FROM sys.default_constraints dc " +
                "Inner join sys.columns c on dc.parent_object_id = c.object_id And dc.parent_column_id = c.column_id  WHERE dc.parent_object_id = object_id('" + EscapeLiteral(tableName) + "') AND c.name = '" + EscapeLiteral(columnName) + "' " +
                "\r\nIF @default IS NOT NULL" +
                "\r\nBEGIN" +
                "\r\n\tEXEC('ALTER TABLE " + EscapeLiteral(tableName) + " DROP CONSTRAINT ' + @default)" +
                "\r\nEND";

                return sql;
            }

            /// <summary>
            /// Gets the add default.
            /// </summary>
            /// <param name="alterColumn">The alter column.</param>
            /// <returns></returns>
            private string GetAddDefault(AlterColumn alterColumn)
            {
                string sql = "";
                // An empty or whitespace default yields an empty string, so the caller's
                // AppendLine adds only a blank line and the column is left with no default.
                if (!string.IsNullOrWhiteSpace(alterColumn.Column.DefaultValue))
                {
                    string tableName = Escape(alterColumn.Parent.Owner) + "." + Escape(alterColumn.Parent.Table);
                    string columnName = alterColumn.Column.Name;
                    // A new GUID makes the name unique: DF_ followed by 36 characters with dashes
                    // turned into underscores. Because repeated generations give different names,
                    // the drop step looks defaults up by column rather than by name.
                    string defaultName = "DF_" + System.Guid.NewGuid().ToString().Replace("-", "_");

                    // The value goes through Common.GetValue with forceType false, so that
                    // formatter's rules for the column type apply.
                    sql = "\r\n\r\nALTER TABLE " + tableName + " ADD CONSTRAINT " + defaultName + " DEFAULT " + Common.GetValue(alterColumn.Column, alterColumn.Column.DefaultValue, false) + " FOR " + Escape(columnName);
                }

                return sql;
            }

            /// <summary>
            /// Drops the column.
            /// </summary>
            /// <param name="dropColumn">The drop column.</param>
            /// <returns></returns>
            public override string DropColumn(DropColumn dropColumn)
            {
                Text.Length = 0;
                // Like AddColumn, this is a fragment for the caller's ALTER TABLE prefix.
                Text.Append("DROP COLUMN " + Escape(dropColumn.Column.Name) + ";");
                return Text.ToString();
            }

            /// <summary>
            /// Drops the constraint.
            /// </summary>
            /// <param name="dropConstraint">The drop constraint.</param>
            /// <returns></returns>
            public override string DropConstraint(DropConstraint dropConstraint)
            {
                Text.Length = 0;
                // The constraint name is inserted exactly as held, without Escape.
                Text.Append("DROP CONSTRAINT " + dropConstraint.Name + ";");
                return Text.ToString();
            }

            /// <summary>
            /// Changes the state of the constraint.
            /// </summary>
            /// <param name="changeConstraintState">State of the change constraint.</param>
            /// <returns></returns>
            public override string ChangeConstraintState(ChangeConstraintState changeConstraintState)
            {
                Text.Length = 0;
                // CHECK turns constraint checking on and NOCHECK turns it off. With All set and
                // Enabled false, the result is ALTER TABLE owner.table NOCHECK CONSTRAINT ALL.
                var enabled = changeConstraintState.Enabled ? "CHECK" : "NOCHECK";
                if (!changeConstraintState.All)
                {
                    // The guard looks up the name among foreign keys only, so the ALTER runs only
                    // when a foreign key of that name exists. The lookup filters on name and type,
                    // not on table or schema.
                    Text.AppendLine("IF EXISTS(SELECT * From INFORMATION_SCHEMA.TABLE_CONSTRAINTS WHERE CONSTRAINT_NAME = '" + EscapeLiteral(changeConstraintState.Name) + "' AND CONSTRAINT_TYPE = 'FOREIGN KEY')");
                }
                Text.Append("ALTER TABLE " + Escape(changeConstraintState.Parent.Owner) + "." + Escape(changeConstraintState.Parent.Table) + " ");

                if (changeConstraintState.All)
                {
                    Text.Append(enabled + " CONSTRAINT ALL");
                }
                else
                {
                    Text.Append(enabled + " CONSTRAINT " + changeConstraintState.Name);
                }

                // No semicolon ends this statement, unlike the add methods.
                return Text.ToString();
            }

            /// <summary>
            /// Renames the constraint.
            /// </summary>
            /// <param name="renameConstraint">The rename constraint.</param>
            /// <returns></returns>
            public override string RenameConstraint(RenameConstraint renameConstraint)
            {
                var alterTable = renameConstraint.Parent;

                // sp_rename takes the current name qualified by owner and the new name
                // unqualified, so dbo, FK_A and FK_B give EXEC sp_rename 'dbo.FK_A', 'FK_B',
                // 'OBJECT'. The parts sit inside literals, so EscapeLiteral is used rather than
                // Escape.
                string ddl = string.Format(
                    "EXEC sp_rename '{0}.{1}', '{2}', 'OBJECT'",
                    EscapeLiteral(alterTable.Owner),
                    EscapeLiteral(renameConstraint.Name),
                    EscapeLiteral(renameConstraint.NewName));
                
                return ddl;
            }

            /// <summary>
            /// Doubles single quotes so the value can be placed inside a SQL string literal.
            /// </summary>
            /// <param name="value">The value.</param>
            /// <returns></returns>
            private static string EscapeLiteral(string value)
            {
                // A null input returns null, and O'Neil becomes O''Neil.
                return value == null ? null : value.Replace("'", "''");
            }
        }
}
