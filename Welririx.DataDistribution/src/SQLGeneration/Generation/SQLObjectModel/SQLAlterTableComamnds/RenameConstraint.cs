/*
 * Alter-table command that renames a constraint from Name to NewName and reports ResetParentSQL as
 * true; it derives from the columns container, but its constructor sets no local columns.
 */
namespace Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds
{
    #region Using Directives
    #endregion

    public class RenameConstraint : SQLAlterTableColumnsContainerBase
    {
        public RenameConstraint(string name, string newName)
        {
            Name = name;
            NewName = newName;
        }

        public string Name { get; set; }

        public string NewName { get; set; }

        public override bool ResetParentSQL
        {
            get { return true; }
        }

        public override string ToString()
        {
            return string.Format("Rename Constraint {0} to {1}", Name, NewName);
        }
    }
}
