using System;

namespace WebServices.Native
{
    /// <summary>
    /// Options of the engine's TestLock.
    /// </summary>
    [Flags]
    public enum TestLockFlags
    {
        None = 0,

        /// <summary>
        /// Report the user holding the lock.
        /// </summary>
        ReportWho = 0x1,
    }
}
