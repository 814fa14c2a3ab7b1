/*
 * Base for platform-specific ALTER TABLE generators. Each alter command has an abstract method
 * returning its SQL, and constraint additions return arrays of statements. Column definitions and
 * escaping are delegated through Parent.Common, so a subclass follows the parent generator's
 * platform rules unless it overrides these methods.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;
using Welririx.Deployment.Database;
using System;
using System.Text;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific
{
    public abstract class AlterTableGenerationBase : IAlterTableGeneration
    {
        #region private
        private StringBuilder _text = null;
        #endregion

        public abstract string AddColumn(AddColumn addColumn);
        public abstract string[] AddCheckConstraint(AddCheckConstraint addCheckConstraint);
        public abstract string[] AddForeignConstraint(AddForeignConstraint addForeignConstraint);
        public abstract string[] AddPrimaryKeyConstraint(AddPrimaryKey addPrimaryKeyConstraint);
        public abstract string[] AddUniqueConstraint(AddUniqueConstraint addUniqueConstraint);
        public abstract string AlterColumn(AlterColumn alterColumn);
        public abstract string DropColumn(DropColumn dropColumn);
        public abstract string DropConstraint(DropConstraint dropConstraint);
        public abstract string ChangeConstraintState(ChangeConstraintState changeConstraintState);
        public abstract string RenameConstraint(RenameConstraint renameConstraint);

        public AlterTableGenerationBase(IGeneration parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// Read from Parent on every access, so the parent's current Common is always the one used.
        /// </summary>
        public ICommon Common
        {
            get { return Parent.Common; }
        }

        /// <summary>
        /// Created on first use and never reset here, so text appended in one call is still there
        /// in the next unless a subclass clears it.
        /// </summary>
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
        /// Cuts the value to at most length characters, e.g. "CUSTOMER_ID" with 8 gives "CUSTOMER";
        /// shorter values come back unchanged.
        /// </summary>
        protected string TrimLength(string value, int length)
        {
            string result = value;
            if (result.Length > length)
                result = value.Substring(0, length);
            return result;
        }
        /// <summary>
        /// Combines all column attributes in one string value.
        /// </summary>
        /// <param name="column">Column whose definition is generated</param>
        /// <returns>String: complete defintion of a column</returns>
        protected virtual string GetColumnDefinition(Column column)
        {
            return Common.GetColumnDefinition(column);
        }
        protected virtual string Escape(string item)
        {
            return Common.Escape(item);
        }

        public IGeneration Parent { get; private set; }
    }
}
