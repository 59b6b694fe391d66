using System;

namespace WebServices.Native
{
    /// <summary>
    /// Flags of the engine's TestLock (Record.dll).
    /// </summary>
    [Flags]
    public enum TestLockFlags
    {
        /// <summary>
        /// No flags: the lock is only tested, without reporting who holds it.
        /// </summary>
        None = 0,

        /// <summary>Report the id of the user who holds the lock.</summary>
        ReportWho = 1
    }
}
