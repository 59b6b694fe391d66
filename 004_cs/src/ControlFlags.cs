/*
 * Single-bit control flags packed into one 32-bit int; the top bit needs an unchecked cast because
 * 0x80000000 is outside int's positive range.
 */
using System;

namespace Belrelor
{
    [Flags]
    public enum ControlFlags
    {
        None = 0,
        InMenuLoop = 0x1,
        NoMMDPWM = 0x2,
        /// <summary>
        /// DontAddDef and RandomExerciser share 0x4, so setting either one makes a HasFlag test for
        /// the other true as well.
        /// </summary>
        DontAddDef = 0x4,
        RandomExerciser = 0x4,
        DoneOpenFiles = 0x8,
        QuitMenu = 0x10,
        QuitPws = 0x20,
        MakeFullscreen = 0x40,
        WriteDefaults = 0x80,
        InWinProc = 0x100,
        InThreadTrace = 0x200,
        ThreadNotHung = 0x400,
        FromRepGen = 0x800,
        ConnectServer = 0x1000,
        StartServer = 0x2000,
        Conditioning = 0x4000,
        StackOverflow = 0x8000,
        InJmpScreen = 0x10000,
        ScreenTrackerInit = 0x20000,
        PilotCrash = 0x40000,
        StartWebServer = 0x80000,
        SplDebuggerOn = 0x100000,
        SplCompileDebug = 0x200000,
        SplTrapError = 0x400000,
        BiggerRCalc = 0x800000,
        InAutoDataRoutine = 0x1000000,
        DelayedWrites = 0x2000000,
        DelayedIndex = 0x4000000,
        StartDataLoaderServer = 0x8000000,
        UseDataServer = 0x10000000,
        IsDataServer = 0x20000000,
        DataServerRunning = 0x40000000,
        /// <summary>
        /// Stored as the negative int -2147483648, so test this flag with bit masks rather than
        /// numeric comparisons.
        /// </summary>
        StopDataServer = unchecked((int) 0x80000000)
    }
}
