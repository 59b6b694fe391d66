/*
 * Bit flags for property access and value form; ReadWrite is Read | Write (1 | 2 = 3).
 */
using System;
using System.Collections.Generic;

namespace Belrelor.Wia
{
    [Flags]
    public enum WiaPropFlags
    {
        Read = 1,
        Write = 2,
        ReadWrite = 3,
        SyncRequired = 4,
        None = 8,
        Range = 0x10,
        List = 0x20,
        Flag = 0x40,
        Cacheable = 0x10000
    }
}
