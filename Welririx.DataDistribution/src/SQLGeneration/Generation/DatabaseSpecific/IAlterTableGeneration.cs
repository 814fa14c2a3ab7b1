/*
 * Turns each ALTER TABLE sub-command object into SQL text. Adding, altering or dropping a column,
 * dropping or renaming a constraint and changing a constraint's state each return one string. The
 * methods that add check, foreign, primary key or unique constraints return string arrays, so one
 * constraint may yield several statements. Common and Parent give access to the shared helpers and
 * the owning generator.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel.SQLAlterTableComamnds;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific {
	public interface IAlterTableGeneration {
		ICommon Common { get; }
		IGeneration Parent { get; }

		string AddColumn(AddColumn addColumn);
		string[] AddCheckConstraint(AddCheckConstraint addCheckConstraint);
		string[] AddForeignConstraint(AddForeignConstraint addForeignConstraint);
		string[] AddPrimaryKeyConstraint(AddPrimaryKey addPrimaryKeyConstraint);
		string[] AddUniqueConstraint(AddUniqueConstraint addUniqueConstraint);
		string AlterColumn(AlterColumn alterColumn);
		string ChangeConstraintState(ChangeConstraintState changeConstraintState);
		string DropColumn(DropColumn dropColumn);
		string DropConstraint(DropConstraint dropConstraint);
		string RenameConstraint(RenameConstraint renameConstraint);
	}
}
