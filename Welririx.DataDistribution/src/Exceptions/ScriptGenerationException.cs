/*
 * Exception type with the standard constructors: no arguments, a message, or a message plus inner
 * exception.
 */
using System;

namespace Welririx.DataDistribution.Exceptions
{
    public class ScriptGenerationException : Exception
    {
        public ScriptGenerationException()
        {
        }
        public ScriptGenerationException(string message)
            : base(message)
        {
        }
        public ScriptGenerationException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
