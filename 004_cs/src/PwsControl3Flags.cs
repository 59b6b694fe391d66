/*
 * Unsigned 32-bit control word of display and input flags; using uint lets PrintPlain take the top
 * bit 0x80000000 without an unchecked cast.
 */
using System;

namespace Belrelor
{
    [Flags]
    public enum PwsControl3Flags : uint
    {
        NoBigPrompts = 0x1,
        PauseAnykey = 0x2,
        DragHighlight = 0x4,
        DontDeletePmts = 0x8,
        OldIndexes = 0x10,
        InvCat = 0x20,
        WantMousemove = 0x40,
        DiscardMsg = 0x80,
        /// <summary>
        /// DraggingMsg and SystemFont share 0x100, so setting one also makes HasFlag report the
        /// other.
        /// </summary>
        DraggingMsg = 0x100,
        SystemFont = 0x100,
        HoldMsg = 0x200,
        DidHotspot = 0x400,
        ButtonOverlay = 0x800,
        DontInvalidateCache = 0x1000,
        WantArrowMsg = 0x2000,
        FromSplLaunch = 0x4000,
        LeaveCaret = 0x8000,
        Obscure = 0x10000,
        NoExtraPrompts = 0x20000,
        AlreadyPut = 0x40000,
        DontContract = 0x80000,
        PaintThumbOnly = 0x100000,
        CtrlHomeEnd = 0x200000,
        /// <summary>
        /// BigPrompts (0x400000) and NoBigPrompts (0x1) are separate bits, as are SwitchYn and
        /// NoSwitchYn, so both members of a pair can be set at once.
        /// </summary>
        BigPrompts = 0x400000,
        LbxButtonDown = 0x800000,
        LbxButtonOnly = 0x1000000,
        StopHotspots = 0x2000000,
        CkAutolbx = 0x4000000,
        NoSwitchYn = 0x8000000,
        SwitchYn = 0x10000000,
        PrintingReport = 0x20000000,
        DateOverflow = 0x40000000,
        PrintPlain = 0x80000000
    }
}
