/*
 * Exception subclass with no members beyond the three usual constructors, which pass the message
 * and inner exception on to Exception.
 */
using System;

namespace Welririx.DataDistribution.SQLGenerators.Schemas
{
    public class LoaderException : Exception
    {
        public LoaderException() { }
        public LoaderException(string message) : base(message) { }
        public LoaderException(string message, Exception innerException) : base(message, innerException) { }
    }
}
