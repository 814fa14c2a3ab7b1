namespace Welririx.MetaData.ViewBridge
{
    public enum Cardinality
    {
        /// <summary>
        /// None lies outside the numbered range and means no cardinality is set.
        /// </summary>
        None = -1,
        ZeroOrOne = 0,
        OneToOne = 1,
        ZeroOrMany = 2,
        OneOrMany = 3,
        // the names the code generator compares with (the same states)
        OneOnly = OneToOne,
        ManyOnly = OneOrMany
    }
}
