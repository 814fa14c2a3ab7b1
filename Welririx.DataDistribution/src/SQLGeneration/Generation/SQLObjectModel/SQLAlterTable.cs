/*
 * Pairs one table, named by owner and Table, with a single CommandBase that says what to change;
 * ToString prefixes the command's own summary with the table name.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;

namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel
{
    #region Using Directives
    #endregion

    public class SQLAlterTable : SQLRootBase
    {
        private CommandBase _command;
        private string _table = "";

        public SQLAlterTable(string owner, string table, CommandBase command)
        {
            // Neither constructor sets the command's Parent, so command members that read Parent,
            // such as Id, depend on it being assigned elsewhere.
            Owner = owner;
            _table = table;
            _command = command;
        }

        public SQLAlterTable(string owner, string table)
        {
            Owner = owner;
            _table = table;
        }

        public string Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public CommandBase Command
        {
            get { return _command; }
            set { _command = value; }
        }

        public override string ToString()
        {
            // With no command, the text ends in a trailing space after the table name.
            string command = Command != null ? Command.ToString() : "";
            string ret = string.Format("Alter Table {0}.{1} {2}",
                                       Owner,
                                       Table,
                                       command);

            return ret;
        }
    }
}
