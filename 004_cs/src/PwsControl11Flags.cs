using System;

namespace Belrelor
{
    [Flags]
    public enum PwsControl11Flags : uint
    {
        ScreenInvisible = 0x1,
        NoCacheRead = 0x2,
        DontInvalidCache = 0x4,
        NoWaitAuto = 0x8,
        FromRuntile = 0x10,
        NoHighWaterReporting = 0x20,
        TaskbarOn = 0x40,
        WantDragDrop = 0x80,
        PaintBlue = 0x100,
        QuitDragDrop = 0x200,
        MoveDragDrop = 0x400,
        OkDragDrop = 0x800,
        DraggingItem = 0x1000,
        DragDropInterrupt = 0x2000,
        CopyInput = 0x4000,
        DontEndSPL = 0x8000,
        UseWhichFormName = 0x10000,
        CheckRSFunc = 0x20000,
        StoreIxbDma = 0x40000,
        ReportDataMode = 0x80000,
        ReportDataStarted = 0x100000,
        ReportDataDone = 0x200000,
        PwsUseHighCompression = 0x400000,
        ReleaseSocket = 0x800000,
        FileOnServer = 0x1000000,
        DelayFileOnServer = 0x2000000,
        DatabaseIsSeed = 0x4000000,
        DatabaseIsHay = 0x8000000,
        CheckDBType = 0x10000000,
        WebpageWriteQuiet = 0x20000000,
        InputReady = 0x40000000,
        NoFormLookup = 0x80000000,
        /// <summary>
        /// Set by the web services on their operation PWSs (WebResponder.SetupOperationPWS). All 32 bits of the
        /// host's control word are named above and none is this one, so it sets no bit; the engine stand-in reads none.
        /// </summary>
        IgnoreEscapeKey = 0x0
    }
}
