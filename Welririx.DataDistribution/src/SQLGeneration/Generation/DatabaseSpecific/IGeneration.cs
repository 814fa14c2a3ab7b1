/*
 * Produces SQL text from the object model. There is one method per kind of SQL object, such as
 * create, drop, insert, update or identity, and each returns an array of statement strings, so one
 * object can map to several statements. It exposes the alter-table generator and the common
 * helpers, and also offers escaping, column definition, default and value methods of its own.
 * Insert and Update each have an overload with a parameter-binding flag, and GetValue has an
 * overload without forceType.
 */
using System;
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific {
	public interface IGeneration {
		IAlterTableGeneration AlterTableGeneration { get; }
		ICommon Common { get; }

		String Escape(String item);
		string GetAlterTablePrefix(SQLAlterTable alterTable);
		String GetColumnDefaultValue(Column column);
		String GetColumnDefinition(Column column);
		String GetValue(Column column, String value);
		String GetValue(Column column, String value, bool forceType);

		string[] AddIdentity(SQLAddIdentity addIdentity);
		string[] AlterTable(SQLAlterTable alterTable);
		string[] CreateIndex(SQLCreateIndex createIndex);
		string[] CreateOwner(SQLCreateOwner createOwner);
		string[] CreateTable(SQLCreateTable createTable);
		string[] Delete(SQLDelete delete);
		string[] DropIndex(SQLDropIndex dropIndex);
		string[] DropTable(SQLDropTable dropTable);
		string[] Insert(SQLInsert insert);
		string[] Insert(SQLInsert insert, bool useParameterBinding);
		string[] InsertNullRecord(SQLNullRecord nullRecord);
		string[] InsertOrUpdate(SQLInsertOrUpdate insertOrUpdate);
		string[] RenameIndex(SQLRenameIndex renameIndex);
		string[] TableExist(SQLTableExist tableExist);
		string[] Update(SQLUpdate update);
		string[] Update(SQLUpdate update, bool useParameterBinding);
		string[] UpdateNullRecords(SQLUpdateNullRecords updateNullRecords);
	}
}
