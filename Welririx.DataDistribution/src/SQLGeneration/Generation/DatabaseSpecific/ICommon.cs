/*
 * Shared SQL text helpers: a column's definition and default value, escaping of an item string,
 * and a column's literal value, with an option to force its type.
 */
using Welririx.DataDistribution.SQLGeneration.Generation.SQLObjectModel;

namespace Welririx.DataDistribution.SQLGeneration.Generation.DatabaseSpecific {
	public interface ICommon {
		string GetColumnDefinition(Column column);
		string Escape(string item);
		string GetColumnDefaultValue(Column column);
		string GetValue(Column column, string value, bool forceType);
	}
}
