namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Provides various info about which licenses the implementing MetaData object
    /// requires to function. In many cases, MetaData objects require absolutely no
    /// licensing to function. An implementation would not be necessary in those cases.
    /// </summary>
    public interface ILicensable
    {
        /// <summary>
        /// Read-only; the interface gives no setter, so callers cannot replace an item's required
        /// licence collection.
        /// </summary>
        RequiredSystemLicenseCollection RequiredSystemLicenses { get; }
    }
}
