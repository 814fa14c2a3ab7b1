using System;
using System.Linq;

namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Category of a metadata entity, used for grouping.
    /// </summary>
    public enum Categories
    {
        Column,
        Constraint,
        EnumerationConstraint,
        DefaultData,
        DomainColumn,
        DomainColumnReference,
        Enumeration,
        EnumerationValue,
        Folder,
        ForeignKey,
        Index,
        Key,
        License,
        ProductFamily,
        Table,
        UniqueKey
    }

    public enum ColumnTypes
    {
        Currency,
        Decimal,
        Float8,
        Integer,
        Long,
        LongVarChar,
        LongVarCharSrch,
        Short,
        Timestamp,
        Varchar
    }

    public enum Directions
    {
        Asc,
        Desc,
        None
    }
        /// <summary>
        /// Action that has occurred on a collection.
        /// </summary>
    public enum CollectionModifiedAction
    {
        /// <summary>
        /// Item added to the collection
        /// </summary>
        Added,
        /// <summary>
        /// Item removed from the collection
        /// </summary>
        Removed
    }
}
