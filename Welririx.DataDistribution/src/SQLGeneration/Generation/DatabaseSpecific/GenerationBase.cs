/*
 * Base for database-specific SQL generators: subclasses supply the text for each SQL object model
 * request through the abstract members, while ALTER TABLE handling is shared here. AlterTable
 * writes the subclass's prefix into the reusable Text buffer, hands the command to
 * AlterTableGeneration by its runtime type, and collects the resulting strings into Statements.
 * Text and Statements are instance state that each AlterTable call resets, so one instance handles
 * one call at a time. Subclasses must set AlterTableGeneration before AlterTable runs, because
 * dispatch calls it directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.DataDistribution.SQLGenerators.Schemas.Entities;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific
{
    public abstract class GenerationBase : IGeneration
    {
        public ICommon Common { get; protected set; }

        public IAlterTableGeneration AlterTableGeneration { get; protected set; }

        /// <summary>
        /// Created on first use of Text.
        /// </summary>
        private StringBuilder _text;

        protected StringBuilder Text
        {
            get
            {
                if (_text == null)
                    _text = new StringBuilder();
                return _text;
            }
        }

        /// <summary>
        /// Cuts to the first length characters, e.g. ("ABCDEF", 4) gives "ABCD"; shorter values
        /// come back unchanged.
        /// </summary>
        protected string TrimLength(string value, int length)
        {
            string returnValue = value;
            if (returnValue.Length > length)
            {
                returnValue = value.Substring(0, length);
            }
            return returnValue;
        }
 
        private StatementQueue _statements = new StatementQueue();

        protected StatementQueue Statements { get { return _statements; } }

        /// <summary>
        /// ResetParentSQL is read from the command and Parent is assigned before any command text
        /// is generated. The prefix is trimmed and given exactly one trailing space so the command
        /// appended later in Text follows after a single space.
        /// </summary>
        public virtual string[] AlterTable(SQLAlterTable alterTable)
        {
            bool resetParentSQL = alterTable.Command.ResetParentSQL;
            alterTable.Command.Parent = alterTable;
            Text.Length = 0;
            Statements.Clear();
            Text.Append(GetAlterTablePrefix(alterTable).Trim() + " ");

            string[] commands = GetAlterTableCommand(alterTable.Command);
            AddAlterCommandToStatements(commands, resetParentSQL);

            return Statements.ToArray();
        }

        /// <summary>
        /// The checks are separate ifs, not else-ifs, so a command matching several types takes the
        /// result of the last match. A command of none of these types yields an empty array, and
        /// generators returning one string are wrapped in one-element arrays.
        /// </summary>
        protected string[] GetAlterTableCommand(CommandBase command)
        {
            var results = new string[]{};

            if (command is AddColumn)
                results = new[] { AlterTableGeneration.AddColumn(command as AddColumn) };

            if (command is AddCheckConstraint)
                results = AlterTableGeneration.AddCheckConstraint(command as AddCheckConstraint);

            if (command is AddForeignConstraint)
                results = AlterTableGeneration.AddForeignConstraint(command as AddForeignConstraint);

            if (command is AddPrimaryKey)
                results = AlterTableGeneration.AddPrimaryKeyConstraint(command as AddPrimaryKey);

            if (command is AddUniqueConstraint)
                results = AlterTableGeneration.AddUniqueConstraint(command as AddUniqueConstraint);

            if (command is AlterColumn)
                results = new[] { AlterTableGeneration.AlterColumn(command as AlterColumn) };

            if (command is DropColumn)
                results = new[] { AlterTableGeneration.DropColumn(command as DropColumn) };

            if (command is DropConstraint)
                results = new[] { AlterTableGeneration.DropConstraint(command as DropConstraint) };

            if (command is ChangeConstraintState)
                results = new[] { AlterTableGeneration.ChangeConstraintState(command as ChangeConstraintState) };

            if (command is RenameConstraint)
                results = new[] { AlterTableGeneration.RenameConstraint(command as RenameConstraint) };

            return results;
        }

        /// <summary>
        /// Without reset, every command but the last becomes its own statement and the last is
        /// appended to the ALTER TABLE prefix: commands [A, B] with prefix "ALTER TABLE t " give A,
        /// then "ALTER TABLE t B". An empty command array makes Last throw here. With reset, the
        /// commands go in unchanged and the prefix is dropped.
        /// </summary>
        protected void AddAlterCommandToStatements(string[] commands, bool resetParentSQL)
        {
            if (!resetParentSQL) //need to join the statements
            {
                if (commands.Length > 1)
                    Statements.AddRange(commands.Take(commands.Count() - 1));

                Text.Append(commands.Last());
                Statements.Add(Text.ToString());
            }
            else
            {
                Statements.AddRange(commands);
            }
        }

        public abstract string GetColumnDefinition(Column column);
        public abstract string Escape(string item);
        public abstract string GetColumnDefaultValue(Column column);

        public abstract string GetValue(Column column, string value);
        public abstract string GetValue(Column column, string value, bool forceType);

        public abstract string[] CreateTable(SQLCreateTable createTable);
        public abstract string[] CreateOwner(SQLCreateOwner createOwner);

        public abstract string[] InsertNullRecord(SQLNullRecord nullRecord);
        public abstract string[] CreateIndex(SQLCreateIndex createIndex);
        public abstract string[] DropTable(SQLDropTable dropTable);
        public abstract string[] DropIndex(SQLDropIndex dropIndex);
        public abstract string[] RenameIndex(SQLRenameIndex renameIndex);

        public abstract string GetAlterTablePrefix(SQLAlterTable alterTable);
        public abstract string[] UpdateNullRecords(SQLUpdateNullRecords updateNullRecords);
        public abstract string[] Insert(SQLInsert insert);
        public abstract string[] Insert(SQLInsert insert, bool useParameterBinding);
        public abstract string[] Update(SQLUpdate update);
        public abstract string[] Update(SQLUpdate update, bool useParameterBinding);
        public abstract string[] Delete(SQLDelete delete);
        public abstract string[] TableExist(SQLTableExist tableExist);
        public abstract string[] AddIdentity(SQLAddIdentity addIdentity);
        public abstract string[] InsertOrUpdate(SQLInsertOrUpdate insertOrUpdate);
    }
}
