namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Provides an means to get the MetaData objects actual physical path on the current installation.
    /// </summary>
    /// <remarks>
    /// As an example a MetaData object in the Universal Repository might have the 
    /// PhysicalPath "$(InstallationFolder)\Work Order Management\Universal\Index_for_fixed_assete1.ssl".
    /// </remarks>
    public interface IPhysical
    {
        /// <summary>
        /// Provides a way to fetch the physical path on the current installation of a IMetaData object.
        /// </summary>
        /// <remarks>
        /// Typically this applies to items within the Universal Repository, Dynamic Subcontractor,
        /// and Subcontractor. Item within the Metadata Repository, Unit, etc., do not have 
        /// this property since these items are stored in the database.
        /// </remarks>
        string PhysicalPath { get; }
    }
}
