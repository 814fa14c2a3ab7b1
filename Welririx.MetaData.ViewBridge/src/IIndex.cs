/*
 * A table index with name, database name, description, a uniqueness flag and the columns it
 * covers.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IIndex :IMetadata
    {
        string Name { get; }
        string DatabaseName { get; }
        string Description { get; }
        bool IsUnique { get; }
        IEnumerable<IColumnReference> ColumnReferences { get; }
    }
}
