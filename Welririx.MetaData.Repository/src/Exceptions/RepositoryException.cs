/*
 * Base exception for repository errors; it carries the originating source alongside the message.
 */
using System;

namespace Welririx.MetaData.Repository.Exceptions
{
    public class RepositoryException : Exception
    {
        public string OriginatingSource { get; set; }

        public RepositoryException(string originatingSource, string message)
            : base(message)
        {
            OriginatingSource = originatingSource;
        }
    }
}
