/*
 * A physical table column. It extends IColumn with database name, data type, length, scale,
 * precision, default value and localized texts, and CurrentText is the one text chosen for the
 * current culture.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface ITableColumn :IColumn, IMetadata
    {
        // ITableColumn
        string DatabaseName { get; }

        ColumnTypes Type { get; }

        IEnumerable<IColumnText> LocalizedText { get; }

        IColumnText CurrentText { get; }
  
        string Locale { get; }

        int Length { get; }
  
        int DataScale { get; }
  
        int DataPrecision { get; }

        string DefaultValue { get; }

    }
}
