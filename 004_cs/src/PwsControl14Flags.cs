using System;

namespace Belrelor
{
    [Flags]
    public enum PwsControl14Flags : uint
    {
        RanVacFormula = 0x1,
        RanSickFormula = 0x2,
        FromWebApp = 0x4,
        ToExcel = 0x8,
        EscapedFromDir = 0x10,
        TouchBitmaps = 0x20,
        WebAppError = 0x40,
        UseModStrictPriv = 0x80,
        /// <summary>
        /// No output window for the PWS (set by WebResponder.SetupOperationPWS): the next bit after those named above.
        /// </summary>
        NoOutwin = 0x100
    }
}
