namespace Welririx.MetaData.Repository
{
    /// <summary>
    /// Defines a common interface implemented by all MetaData objects in a repository.
    /// </summary>
    public interface IRepositoryItem : IPhysical
    {
        /// <summary>
        /// The name of the MetaData object.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// The MetaData object's category.
        /// </summary>
        Categories Category { get; }
    }
}
