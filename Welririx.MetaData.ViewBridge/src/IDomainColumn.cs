/*
 * A reusable domain column definition carrying the same members as ITableColumn and IColumn
 * combined. Unlike them it does not derive from IMetadata, so it exposes no Parent.
 */
using System.Collections.Generic;

namespace Welririx.MetaData.ViewBridge
{
    public interface IDomainColumn
    {
        string Name { get; }
        string DatabaseName { get; }
        ColumnTypes Type { get; }
        IEnumerable<IColumnText> LocalizedText { get; }
        IColumnText CurrentText { get; }
        string Locale { get; }
        int Length { get; }
        int DataScale { get; }
        int DataPrecision { get; }
        string DefaultValue { get; }
        bool IsRequired { get; }
        bool IsNullable { get; }
        bool IsReleased { get; }
        int UseSearchOrder { get; }
        int ShowSearchOrder { get; }
    }
}
