using System.Collections.Generic;
using Welririx.DataDistribution.Database;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.SQLGeneration.Overrides;
using Platforms = Welririx.Deployment.Database.Platforms;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific.Oracle
{
    /// <summary>
    /// Extention class that changes the SQL to meet with what Oracle can handle.
    /// </summary>
    public class OracleAlterTableGeneration : AlterTableGenerationBase
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="OracleAlterTableGeneration" /> class.
            /// </summary>
            /// <param name="parent">The parent.</param>
            public OracleAlterTableGeneration(IGeneration parent)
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
                // Text is a shared builder, so it is cleared first; otherwise output from an
                // earlier call on this instance would lead this statement.
                Text.Length = 0;
                // Only the clause after the table name is built here; the caller supplies the
                // ALTER TABLE prefix.
                Text.Append("ADD " + Escape(addColumn.Column.Name) + " ");
                Text.Append(GetColumnDefinition(addColumn.Column));

                if (addColumn.Column.DefaultValue != "")
                {
                    Text.Append(" DEFAULT " + addColumn.Column.DefaultValue);
                }

                // A NOT NULL column added to a table that may already hold rows needs a value for
                // those rows, so a type default is supplied when none is configured.
                if (addColumn.Column.DefaultValue == "" && addColumn.Column.IsNullable == false)
                {
                    Text.Append(" DEFAULT " + Common.GetColumnDefaultValue(addColumn.Column));
                }

                // In Oracle's ADD clause the DEFAULT comes before NOT NULL, which is why the
                // nullability is appended last.
                Text.Append(addColumn.Column.IsNullable ? "" : " NOT NULL");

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
                if (CustomCreateStatementsGeneration.Exist(addCheckConstraint, Platforms.Oracle))
                {
                    return CustomCreateStatementsGeneration.Get(addCheckConstraint, Platforms.Oracle);
                }

                Text.Length = 0;
                Text.Append(Parent.GetAlterTablePrefix(addCheckConstraint.Parent).Trim() + " ");
                Text.Append("ADD CONSTRAINT " + Escape(addCheckConstraint.Name) + " CHECK(" + addCheckConstraint.Statement + ")");

                // Configured appenders for check constraints are added at the end of the generated
                // statement.
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateCheckConstraint, Platforms.Oracle));

                return new[] { Text.ToString() };
            }

            /// <summary>
            /// Adds the foreign constraint.
            /// </summary>
            /// <param name="addForeignConstraint">The add foreign constraint.</param>
            /// <returns></returns>
            public override string[] AddForeignConstraint(AddForeignConstraint addForeignConstraint)
            {
                var constraints = new List<string>();
                
                // The grant comes before the constraint and is returned even when a custom
                // statement replaces the generated one, since the referencing owner needs rights
                // on the foreign table.
                constraints.Add("GRANT ALL ON " + Escape(addForeignConstraint.ForeignOwner) + "." + Escape(addForeignConstraint.ForeignTable) + " TO " + Escape(addForeignConstraint.Parent.Owner));
                
                if (CustomCreateStatementsGeneration.Exist(addForeignConstraint, Platforms.Oracle))
                {
                    constraints.AddRange(CustomCreateStatementsGeneration.Get(addForeignConstraint, Platforms.Oracle));
                }
                else
                {
                    Text.Length = 0;
                    Text.Append(Parent.GetAlterTablePrefix(addForeignConstraint.Parent).Trim() + " ");
                    Text.Append(string.Format("ADD CONSTRAINT {0} FOREIGN KEY (", Escape(addForeignConstraint.Name)));
                    foreach (var item in addForeignConstraint.LocalColumns)
                    {
                        var column = item.Value;
                        Text.Append(Escape(column.Name) + ", ");
                    }
                    // This drops the trailing ", " left by the loop; with no columns it would
                    // remove "K (" instead, so at least one column is expected.
                    Text.Length -= 2;
                    Text.Append(") REFERENCES " + Escape(addForeignConstraint.ForeignOwner) + "." + Escape(addForeignConstraint.ForeignTable) + " (");
                    // Referenced columns are written in the collection's enumeration order and are
                    // paired by position with the local columns.
                    foreach (var item in addForeignConstraint.ForiegnColumns)
                    {
                        var column = item.Value;
                        Text.Append(Escape(column.Name) + ", ");
                    }
                    // This removes the last ", " in the same way as for the local columns.
                    Text.Length -= 2;
                    Text.Append(")");

                    if (addForeignConstraint.Cascade)
                    {
                        Text.Append(" ON DELETE CASCADE");
                    }

                    Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateForeignKey, Platforms.Oracle));
                    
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
                if (CustomCreateStatementsGeneration.Exist(addPrimaryKeyConstraint, Platforms.Oracle))
                {
                    return CustomCreateStatementsGeneration.Get(addPrimaryKeyConstraint, Platforms.Oracle);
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
            
                // the only real change in this process is to use the index tablespace mapping for the new index
                Text.Append(" USING INDEX TABLESPACE " + addPrimaryKeyConstraint.OracleTablespaceMapping.AssignedTablespace);
            
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreatePrimaryKey, Platforms.Oracle));
                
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
                if (CustomCreateStatementsGeneration.Exist(addUniqueConstraint, Platforms.Oracle))
                {
                    return CustomCreateStatementsGeneration.Get(addUniqueConstraint, Platforms.Oracle);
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
            
                // the only real change in this process is to use the index tablespace mapping for the new index
                Text.Append(" USING INDEX TABLESPACE " + addUniqueConstraint.OracleTablespaceMapping.AssignedTablespace);
            
                Text.Append(OverridesCache.GetAppenders(OverrideTypes.CreateUniqueKey, Platforms.Oracle));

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
                // Unlike the add methods, this builds a full statement with its own ALTER TABLE
                // and owner prefix.
                Text.Append("ALTER TABLE " + Escape(alterColumn.Parent.Owner) + "." + Escape(alterColumn.Parent.Table) + " ");
                Text.Append("MODIFY (" + Escape(alterColumn.Column.Name) + " ");
                // Only one aspect is changed per call. A change method not listed here yields
                // "MODIFY (name )" with nothing in between.
                switch (alterColumn.ChangeMethod)
                {
                    case AlterColumnChangeMethods.DataTypeOrSize:
                        Text.Append(GetColumnDefinition(alterColumn.Column));
                        break;
                    case AlterColumnChangeMethods.Default:
                        // Passing false for forceType means a value already in parentheses is
                        // written unchanged.
                        Text.Append(" DEFAULT " + Common.GetValue(alterColumn.Column, alterColumn.Column.DefaultValue, false));
                        break;
                    case AlterColumnChangeMethods.Nullable:
                        Text.Append(alterColumn.Column.IsNullable ? "NULL" : "NOT NULL");
                        break;
                }
                Text.Append(")");
                return Text.ToString();
            }

            /// <summary>
            /// Drops the column.
            /// </summary>
            /// <param name="dropColumn">The drop column.</param>
            /// <returns></returns>
            public override string DropColumn(DropColumn dropColumn)
            {
                Text.Length = 0;
                Text.Append("DROP COLUMN " + Escape(dropColumn.Column.Name));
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
                // The name is not escaped here, so it must already match the stored case, unlike
                // the quoted and upper-cased names elsewhere.
                Text.Append("DROP CONSTRAINT " + dropConstraint.Name);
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
                string enable = "";
                // All routes through a database procedure that takes Y/N for every constraint on
                // the table; otherwise a single constraint is switched by name.
                if (changeConstraintState.All)
                {
                    enable = changeConstraintState.Enabled ? "Y" : "N";
                    // Owner and table are passed inside string literals, so quotes are doubled
                    // instead of quoting them as identifiers.
                    Text.Append("CALL metadata.p_ChangeConstraintState('" + EscapeLiteral(changeConstraintState.Parent.Owner) + "', '" + EscapeLiteral(changeConstraintState.Parent.Table) + "',  '" + enable + "')");
                }
                else
                {
                    enable = changeConstraintState.Enabled ? "ENABLE" : "DISABLE";
                    Text.Append("ALTER TABLE " + Escape(changeConstraintState.Parent.Owner) + "." + Escape(changeConstraintState.Parent.Table) + " ");

                    // The constraint name is not escaped, the same as in DropConstraint.
                    Text.Append(enable + " CONSTRAINT " + changeConstraintState.Name);
                }
                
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
                string owner = Escape(alterTable.Owner);
                string table = Escape(alterTable.Table);
                string constraintName = Escape(renameConstraint.Name);
                string newContraintName = Escape(renameConstraint.NewName);

                // Both names go through Escape, so the constraint is matched in upper case.
                string ddl = string.Format(
                    "ALTER TABLE {0}.{1} RENAME CONSTRAINT {2} TO {3}",
                    owner,
                    table,
                    constraintName,
                    newContraintName);
                return ddl;
            }

            /// <summary>
            /// Doubles single quotes so the value can be placed inside a SQL string literal.
            /// </summary>
            /// <param name="value">The value.</param>
            /// <returns></returns>
            private static string EscapeLiteral(string value)
            {
                // Example: O'Brien becomes O''Brien. Null is passed through unchanged.
                return value == null ? null : value.Replace("'", "''");
            }
        }
}
