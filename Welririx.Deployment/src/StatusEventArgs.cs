using System;

namespace Welririx.Deployment
{
    /// <summary>
    /// Custom status event argument object.
    /// </summary>
    public class StatusEventArgs : EventArgs
    {
        public string Status { get; private set; }
        /// <summary>
        /// Status carries the message text passed by the reporting module.
        /// </summary>
        public StatusEventArgs(string status)
        {
            Status = status;
        }
    }
}
