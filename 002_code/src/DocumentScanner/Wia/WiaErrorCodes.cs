/*
 * Names WIA device error HRESULTs as int enum members, so a caught code can be matched by name.
 */
namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// The WIA error HRESULTs, as <see cref="WiaHResults"/> holds them.
    /// </summary>
    public enum WiaErrorCodes
    {
        /// <summary>
        /// Each literal exceeds int.MaxValue, so unchecked turns it into the negative int with the
        /// same 32 bits, the form an HRESULT takes as an int; without unchecked the constant
        /// conversion is rejected.
        /// </summary>
        GeneralError = unchecked((int)0x80210001),
        PaperJam = unchecked((int)0x80210002),
        PaperEmpty = unchecked((int)0x80210003),
        PaperProblem = unchecked((int)0x80210004),
        Offline = unchecked((int)0x80210005),
        Busy = unchecked((int)0x80210006),
        WarmingUp = unchecked((int)0x80210007),
        UserIntervention = unchecked((int)0x80210008),
        ItemDeleted = unchecked((int)0x80210009),
        DeviceCommunication = unchecked((int)0x8021000A),
        InvalidCommand = unchecked((int)0x8021000B),
        IncorrectHardwareSetting = unchecked((int)0x8021000C),
        DeviceLocked = unchecked((int)0x8021000D),
        ExceptionInDriver = unchecked((int)0x8021000E),
        InvalidDriverResponse = unchecked((int)0x8021000F),
        /// <summary>
        /// Codes between the listed ones have no member, so converting such a code to this enum
        /// gives an unnamed value.
        /// </summary>
        NoDeviceAvailable = unchecked((int)0x80210015),
        CoverOpen = unchecked((int)0x80210016),
        LampOff = unchecked((int)0x80210017),
        MultiFeed = unchecked((int)0x80210020),
        MaximumPrinterEndorserCounter = unchecked((int)0x80210021),
    }
}
