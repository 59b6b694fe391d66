/*
 * Message option bits on a 64-bit base. Log and NEC share 0x2, and HasButtons and Match share
 * 0x1000, so neither pair can be told apart once set.
 */
using System;

namespace Belrelor
{
    [Flags]
    public enum MessageFlags : ulong
    {
        None = 0,
        Severe = 0x1,
        Log = 0x2,
        NEC = 0x2,
        Bang = 0x4,
        PCOK = 0x8,
        Pause = 0x10,
        Bell = 0x20,
        NoLog = 0x40,
        TRCT = 0x80,
        Pixels = 0x100,
        UCS = 0x200,
        Box = 0x400,
        NoFault = 0x800,
        HasButtons = 0x1000,
        NullOk = 0x2000,
        Match = 0x1000
    }
}
