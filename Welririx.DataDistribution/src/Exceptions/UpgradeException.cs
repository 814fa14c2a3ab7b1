/*
 * Internal exception type offering the standard no-argument, message and message-plus-inner
 * constructors.
 */
namespace Welririx.DataDistribution.Exceptions
{
    using System;

    internal class UpgradeException : Exception
    {
        public UpgradeException()
        {
        }
        public UpgradeException(string message) : base(message)
        {
        }

        public UpgradeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
