/*
 * Repository exception thrown when a required setting is not met, for example an enumeration name
 * that does not resolve.
 */
namespace Welririx.MetaData.Repository.Exceptions
{
    public class RequirementException : RepositoryException
    {
        public RequirementException(string originatingSource, string message)
            : base(originatingSource, message)
        {
        }
    }
}
