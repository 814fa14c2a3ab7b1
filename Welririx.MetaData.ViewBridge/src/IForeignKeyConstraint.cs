/*
 * A foreign key: local and foreign column references, cardinality on the child and parent sides,
 * whether the application uses that cardinality, and whether deletes cascade.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IForeignKeyConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IForeignKeyConstraint
        string DatabaseName { get; }

        string Description { get; }

        Cardinality CardinalityChild { get; }

        Cardinality CardinalityParent { get; }

        bool CardinalityUsedByApplication { get; }

        bool CascadeDeletes { get; }
  
        IEnumerable<IColumnReference> LocalColumnReferences { get; }
  
        IEnumerable<IColumnReference> ForeignColumnReferences { get; }
    }
}
