using System;

namespace Belrelor
{
    /// <summary>
    /// Provides 32 single-bit flags that are then packaged into a 32 bit field, which denotes
    /// certain attributes about the current thread's data space.
    /// </summary>
    [Flags]
    public enum Control1Flags
    {
        None = 0,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE0 ***/
        /// </summary>
        MustInvalidate = 0x4,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE1 ***/
        /// </summary>
        CSSmiThread = 0x8,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE2 ***/
        /// </summary>
        IsLocalClient = 0x10,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE3 ***/
        /// </summary>
        WritingPersistent = 0x20,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE4 ***/
        /// </summary>
        LoadServerCache = 0x40,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE5 ***/
        /// </summary>
        OneSpare = 0x80,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE6 ***/
        /// </summary>
        DisconnectFromServer = 0x100,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE7 ***/
        /// </summary>
        CacheIsValid = 0x200,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.TWO01 ***/
        /// </summary>
        PayrollLimitView = 0x400,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.TWO11 ***/
        /// </summary>
        DbUpdate = 0x800,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.TWO21 ***/
        /// </summary>
        ExtraSockets = 0x1000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.TWO31 ***/
        /// </summary>
        OptimizingStreams = 0x2000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.THREE41 ***/
        /// </summary>
        FremodFreeCache = 0x4000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.THREE51 ***/
        /// </summary>
        DontOptimizeStreams = 0x8000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.THREE61 ***/
        /// </summary>
        UseHighCompression = 0x10000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.THREE71 ***/
        /// </summary>
        DontMakeNewSockets = 0x20000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR01 ***/
        /// </summary>
        ContinueGPFault = 0x40000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR11 ***/
        /// </summary>
        HitGPFault = 0x80000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR21 ***/
        /// </summary>
        ExportToSql = 0x100000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR31 ***/
        /// </summary>
        InScreenGen = 0x200000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR41 ***/
        /// </summary>
        DbLocked = 0x400000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR51 ***/
        /// </summary>
        ConnectingToServer = 0x800000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR61 ***/
        /// </summary>
        DeletePersistentCache = 0x1000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.FOUR71 ***/
        /// </summary>
        UsingDirectX = 0x2000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.TIL1 ***/
        /// </summary>
        WebServerRunning = 0x4000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.EIG1 ***/
        /// </summary>
        IsWebServer = 0x8000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.NIN1 ***/
        /// </summary>
        StopWebServer = 0x10000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.SIX11 ***/
        /// </summary>
        UsingMySql = 0x20000000,

        DelayedHeaderWrites = 0x40000000,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.SIX31 ***/
        /// </summary>
        DontSaveAutostart = unchecked((int) 0x80000000),

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE1 ***/
        /// </summary>
        InConnectScreen = 0x2,

        /// <summary>
        ///  /*** DB.PWS_STATE.B.ONE0 ***/
        /// </summary>
        HoldServerStart = 0x1
    }
}
