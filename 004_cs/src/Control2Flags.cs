/*
 * Eight single-bit flags, each on its own bit from 0x1 to 0x80, meant to be combined into one
 * control word.
 */
using System;

namespace Belrelor
{
    [Flags]
    public enum Control2Flags
    {
        None = 0,
        InDelayedWriteSection = 0x1,
        DelayedWriteHeader = 0x2,
        ConditioningDatabase = 0x4,
        DelayedSpecial = 0x8,
        CommandLineOff = 0x10,
        StopWatchCacheMemory = 0x20,
        NoMenuFlicker = 0x40,
        NewWindowInvisible = 0x80
    }
}
