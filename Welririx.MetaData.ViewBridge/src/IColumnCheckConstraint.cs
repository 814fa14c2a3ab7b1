/*
 * A check constraint bound to specific columns: name, database name, description, Statement and
 * OracleStatement texts, and the column references it covers.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IColumnCheckConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IColumnCheckConstraint + ITableCheckConstraint
        string DatabaseName { get; }

        string Description { get; }
  
        string Statement { get; }
  
        string OracleStatement { get; }
  
        IEnumerable<IColumnReference> ColumnReferences { get; }
    }
}
