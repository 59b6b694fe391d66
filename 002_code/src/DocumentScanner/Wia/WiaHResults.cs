/*
 * Names the WIA HRESULT codes this scanner code recognizes and maps each to a message that can be
 * shown to the user. GetDescription takes a COMException, looks up its HResult in the table and
 * returns the matching text, or "Unknown Error" for any code without an entry. The codes are
 * public static fields, so callers can compare a caught exception's HResult against them by name.
 */
using System.Collections.Generic;
using System.Linq;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    public static class WiaHResults
    {
        /// <summary>
        /// The hex literals are above int.MaxValue, so each is cast with unchecked to reuse its bit
        /// pattern as the negative int that COMException.HResult carries; without unchecked the
        /// compiler rejects the constant conversion.
        /// </summary>
        public static readonly int Busy = unchecked((int)0x80210006);
        public static readonly int CoverOpen = unchecked((int)0x80210016);
        public static readonly int DeviceCommunication = unchecked((int)0x8021000A);
        public static readonly int DeviceLocked = unchecked((int)0x8021000D);
        public static readonly int ExceptionInDriver = unchecked((int)0x8021000E);
        public static readonly int GeneralError = unchecked((int)0x80210001);
        public static readonly int IncorrectHardwareSetting = unchecked((int)0x8021000C);
        public static readonly int InvalidCommand = unchecked((int)0x8021000B);
        public static readonly int InvalidDriverResponse = unchecked((int)0x8021000F);
        public static readonly int ItemDeleted = unchecked((int)0x80210009);
        public static readonly int LampOff = unchecked((int)0x80210017);
        public static readonly int MaximumPrinterEndorserCounter = unchecked((int)0x80210021);
        public static readonly int MultiFeed = unchecked((int)0x80210020);
        public static readonly int Offline = unchecked((int)0x80210005);
        public static readonly int PaperEmpty = unchecked((int)0x80210003);
        public static readonly int PaperJam = unchecked((int)0x80210002);
        public static readonly int PaperProblem = unchecked((int)0x80210004);
        public static readonly int WarmingUp = unchecked((int)0x80210007);
        public static readonly int UserIntervention = unchecked((int)0x80210008);
        public static readonly int NoDeviceAvailable = unchecked((int)0x80210015);

        /// <summary>
        /// Static initializers run in source order, so this table must stay below the code fields;
        /// moved above them, every key would still be zero and the repeated Add would make the
        /// type's first use throw. Each code needs exactly one entry, since a duplicate key fails
        /// the same way.
        /// </summary>
        static Dictionary<int, string> errorDescriptions = new Dictionary<int, string>
        {
            { Busy,"The device is busy. Close any apps that are using this device or wait for it to finish and then try again."},
            { CoverOpen, "One or more of the device’s cover is open." },
            { DeviceCommunication, "Communication with the WIA device failed. Make sure that the device is powered on and connected to the PC. If the problem persists, disconnect and reconnect the device." },
            { DeviceLocked, "The device is locked. Close any apps that are using this device or wait for it to finish and then try again." },
            { ExceptionInDriver, "The device driver threw an exception." },
            { GeneralError, "An unknown error has occurred with the WIA device." },
            { IncorrectHardwareSetting, "There is an incorrect setting on the WIA device." },
            { InvalidCommand, "The device doesn't support this command." },
            { InvalidDriverResponse, "The response from the driver is invalid." },
            { ItemDeleted, "The WIA device was deleted. It's no longer available." },
            { LampOff, "The scanner's lamp is off." },
            { MaximumPrinterEndorserCounter, "A scan job was interrupted because an Imprinter/Endorser item reached the maximum valid value for WIA_IPS_PRINTER_ENDORSER_COUNTER, and was reset to 0. This feature is available with Windows 8 and later versions of Windows." }, 
            { MultiFeed, "A scan error occurred because of a multiple page feed condition. This feature is available with Windows 8 and later versions of Windows." },
            { Offline, "The device is offline. Make sure the device is powered on and connected to the PC." },
            { PaperEmpty ,"There are no documents in the document feeder."},
            { PaperJam, "Paper is jammed in the scanner's document feeder." },
            { PaperProblem, "An unspecified problem occurred with the scanner's document feeder." },
            { WarmingUp, "The device is warming up." },
            { UserIntervention, "There is a problem with the WIA device. Make sure that the device is turned on, online, and any cables are properly connected." },
            { NoDeviceAvailable, "No scanner device was found. Make sure the device is online, connected to the PC, and has the correct driver installed on the PC." }
        };


        /// <summary>
        /// Only the HResult is consulted and the exception's own Message is ignored; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public static string GetDescription(System.Runtime.InteropServices.COMException comException)
        {
            string description;
            if (errorDescriptions.TryGetValue(comException.HResult, out description))
            {
                return description;
            }

            // Codes outside the table, including WIA codes not named above, all share this text.
            return "Unknown Error";
        }
    }
}
