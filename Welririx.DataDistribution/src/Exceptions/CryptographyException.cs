/*
 * Exception type with the standard constructors: no arguments, a message, or a message plus inner
 * exception.
 */
using System;

namespace Welririx.DataDistribution.Exceptions
{
    public class CryptographyException : Exception
    {
        public CryptographyException()
        {
        }
        public CryptographyException(string message)
            : base(message)
        {
        }
        public CryptographyException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
