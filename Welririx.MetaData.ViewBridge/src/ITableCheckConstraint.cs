/*
 * A table-level check constraint: like IColumnCheckConstraint but without column references,
 * holding Statement and OracleStatement texts.
 */
namespace Welririx.MetaData.ViewBridge
{
    public interface ITableCheckConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // ITableCheckConstraint
        string DatabaseName { get; }

        string Description { get; }

        string Statement { get; }

        string OracleStatement { get; }
    }
}
