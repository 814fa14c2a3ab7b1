/*
 * A table's primary key: names, description, key columns, plus IdentitySeed and IdentityStep for
 * identity values.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IPrimaryKeyConstraint :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // IPrimaryKeyConstraint
        string DatabaseName { get; }

        string Description { get; }
  
        IEnumerable<IColumnReference> ColumnReferences { get; }

        int IdentitySeed { get; }

        int IdentityStep { get; }
    }
}
