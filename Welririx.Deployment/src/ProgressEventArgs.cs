using System;

namespace Welririx.Deployment
{
    /// <summary>
    /// Custom progress event argument object.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Progress value to report
        /// </summary>
        public int Value { get; private set; }
        /// <summary>
        /// Total of completing progress
        /// </summary>
        public int Total { get; private set; }

        /// <summary>
        /// Value is the count completed so far and total the count expected, for example 3 of 9.
        /// </summary>
        public ProgressEventArgs(int value, int total)
        {
            Value = value;
            Total = total;
        }
    }
}
