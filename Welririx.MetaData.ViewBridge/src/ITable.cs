/*
 * A table, view or other TableType kind. It carries names, release state, a null-record flag,
 * localized texts and required licenses. It also holds its columns, primary key, foreign keys,
 * indices, and unique, enumeration, table and column check constraints, plus
 * ReferencedForeignKeys. FSUniqueConstraint casts its parent to FSTable and matches that table's
 * Columns by name.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface ITable :IMetadata
    {
        // IMetadata
        string Name { get; }
  
        // ITable
        string DatabaseName { get; }
  
        TableType Type { get; }

        bool HasNullRecord { get; }

        bool IsReleased { get; }

        IEnumerable<ITableText> LocalizedText { get; }

        IEnumerable<ISystemLicense> RequiredSystemLicenses { get; }
  
        IEnumerable<IColumn> Columns { get; }

        IPrimaryKeyConstraint PrimaryKeyConstraint { get; }
  
        IEnumerable<IForeignKeyConstraint> ForeignKeyConstraints { get; }
  
        IEnumerable<IIndex> Indices { get; }
  
        IEnumerable<IUniqueConstraint> UniqueConstraints { get; }
  
        IEnumerable<IEnumerationCheckConstraint> EnumerationCheckConstraints { get; }
  
        IEnumerable<ITableCheckConstraint> TableCheckConstraints { get; }
  
        IEnumerable<IColumnCheckConstraint> ColumnCheckConstraints { get; }
  
        IEnumerable<IForeignKeyConstraint> ReferencedForeignKeys { get; }
  
    }
}
