namespace Welririx.DataDistribution.Delta
{
    /// <summary>
    /// All the customizations the delta generator asks of a delta type.
    /// </summary>
    public interface IDeltaCustomizations : IAttributeCompareFilter, IAttributeCopyThrough, IIdentityKeyGenerator, INodeCompareFilter, IIncludeChildrenDeltaFilter, IAttributeComparer
    {
    }
}
