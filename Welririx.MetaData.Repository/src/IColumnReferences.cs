/*
 * Contract for an entity's column references: creates references to columns and enumerates them.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.Repository
{
    public interface IColumnReferences
    {
        ColumnReference CreateReference(ColumnBase column);
        IEnumerator<Entity> GetEnumerator();
        Entity Parent { get; }
    }
}
