namespace Welririx.DataDistribution.Delta
{
    /// <summary>
    /// Holds constant values used in delta processing
    /// </summary>
    public static class DeltaConstants
    {
        /// <summary>
        /// The attribute used to inidicate that the element is part of a delta
        /// </summary>
        public static readonly string DeltaAttributeName = "Δ";

        /// <summary>
        /// The attribute used to indicate attributes changed on an element in a delta
        /// </summary>
        public static readonly string ChangedAttributesAttributeName = "ΔAtts";

        /// <summary>
        /// This is the add delta value.
        /// </summary>
        public static readonly string AddDeltaValue = "add";

        /// <summary>
        /// This is the delete value.
        /// </summary>
        public static readonly string DeleteDeltaValue = "delete";

        /// <summary>
        /// This is the change value.
        /// </summary>
        public static readonly string ChangeAttributesDeltaValue = "change";

        /// <summary>
        /// This is the descendant changed value.
        /// </summary>
        public static readonly string DescendantChangedDeltaValue = "descendantChanged";

        /// <summary>
        /// This is the ancestor changed value.
        /// </summary>
        public static readonly string AncestorChangedDeltaValue = "ancestorChanged";

        /// <summary>
        /// The top level tag to be used in comparison generated files.
        /// </summary>
        public static readonly string DeltaRootNodeTagName = "delta";
    }
}
