/*
 * Bit flags for install modes that can be combined; Unknown is zero.
 */
using System;

namespace Welririx.Deployment
{
    [Flags]
    public enum InstallMethod
    {
        Unknown = 0,
        Off     = 1 << 0,
        Install = 1 << 1,
        Upgrade = 1 << 2
    }    
}
