/*
 * A unique constraint over a set of columns, with name, database name, description and column
 * references.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IUniqueConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IUniqueConstraint
        string DatabaseName { get; }
  
        string Description { get; }
  
        IEnumerable<IColumnReference> ColumnReferences { get; }
    }
}
