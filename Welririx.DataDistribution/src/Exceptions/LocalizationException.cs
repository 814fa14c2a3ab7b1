/*
 * Exception type with the standard constructors: no arguments, a message, or a message plus inner
 * exception.
 */
using System;

namespace Welririx.DataDistribution.Exceptions
{
    public class LocalizationException : Exception
    {
        public LocalizationException()
        {
        }
        public LocalizationException(string message)
            : base(message)
        {
        }
        public LocalizationException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
