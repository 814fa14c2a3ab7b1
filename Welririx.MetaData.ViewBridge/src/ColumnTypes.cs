/*
 * The fourteen data types a column can have, numbered 0 to 13; FSTableColumn.Type maps repository
 * column types onto them by name.
 */
using System;

namespace Welririx.MetaData.ViewBridge
{
    public enum ColumnTypes
    {
        Currency = 0,
        Decimal = 1,
        Float8 = 2,
        Integer = 3,
        Long = 4,
        LongVarChar = 5,
        LongVarCharSrch = 6,
        Short = 7,
        Timestamp = 8,
        Varchar = 9,
        NChar = 10,
        Boolean = 11,
        Guid = 12,
        Date = 13
    }
}
