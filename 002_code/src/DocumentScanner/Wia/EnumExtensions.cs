/*
 * Converts three scanner enums into labels for display: page sizes, print orientations and
 * auto-cropping modes. Each overload is an extension method that switches over the value and
 * returns a spaced, readable name for each member it lists. Any value without a case, including a
 * number cast to the enum that matches no member, drops out of the switch and comes back as
 * "Default". Callers therefore always get a non-null string and never an exception.
 */
using System;
using Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    internal static class EnumExtensions
    {
        /// <summary>
        /// The ISO names are split after the "Iso" prefix, so IsoC10 becomes "Iso C10", while a
        /// size with no case falls through to the final return.
        /// </summary>
        public static string ToReadable(this PrintMediaSize self)
        {
            switch (self)
            {
                case PrintMediaSize.Default: return "Default";
                case PrintMediaSize.Letter: return "Letter";
                case PrintMediaSize.Legal: return "Legal";
                case PrintMediaSize.BusinessCard: return "Business Card";
                case PrintMediaSize.IsoA0: return "Iso A0";
                case PrintMediaSize.IsoA1: return "Iso A1";
                case PrintMediaSize.IsoA10: return "Iso A10";
                case PrintMediaSize.IsoA2: return "Iso A2";
                case PrintMediaSize.IsoA3: return "Iso A3";
                case PrintMediaSize.IsoA4: return "Iso A4";
                case PrintMediaSize.IsoA5: return "Iso A5";
                case PrintMediaSize.IsoA6: return "Iso A6";
                case PrintMediaSize.IsoA7: return "Iso A7";
                case PrintMediaSize.IsoA8: return "Iso A8";
                case PrintMediaSize.IsoA9: return "Iso A9";
                case PrintMediaSize.IsoB0: return "Iso B0";
                case PrintMediaSize.IsoB1: return "Iso B1";
                case PrintMediaSize.IsoB10: return "Iso B10";
                case PrintMediaSize.IsoB2: return "Iso B2";
                case PrintMediaSize.IsoB3: return "Iso B3";
                case PrintMediaSize.IsoB4: return "Iso B4";
                case PrintMediaSize.IsoB7: return "Iso B7";
                case PrintMediaSize.IsoB8: return "Iso B8";
                case PrintMediaSize.IsoB9: return "Iso B9";
                case PrintMediaSize.IsoC0: return "Iso C0";
                case PrintMediaSize.IsoC1: return "Iso C1";
                case PrintMediaSize.IsoC10: return "Iso C10";
                case PrintMediaSize.IsoC2: return "Iso C2";
                case PrintMediaSize.IsoC3: return "Iso C3";
                case PrintMediaSize.IsoC4: return "Iso C4";
                case PrintMediaSize.IsoC5: return "Iso C5";
                case PrintMediaSize.IsoC6: return "Iso C6";
                case PrintMediaSize.IsoC7: return "Iso C7";
                case PrintMediaSize.IsoC8: return "Iso C8";
                case PrintMediaSize.IsoC9: return "Iso C9";
            }

            // This fallback is the same text as PrintMediaSize.Default, so the two cannot be told
            // apart from the label alone.
            return "Default";
        }

        public static string ToReadable(this PrintOrientation self)
        {
            switch (self)
            {
                case PrintOrientation.Portrait: return "Portrait";
                case PrintOrientation.Landscape: return "Landscape";
            }

            // Any orientation other than Portrait or Landscape is shown as "Default".
            return "Default";
        }

        public static string ToReadable(this ImageScannerAutoCroppingMode self)
        {
            switch (self)
            {
                case ImageScannerAutoCroppingMode.Disabled: return "Disabled";
                case ImageScannerAutoCroppingMode.SingleRegion: return "Single Region";
                case ImageScannerAutoCroppingMode.MultipleRegion: return "Multiple Region";
            }

            // Modes outside the three listed are labelled "Default" as well.
            return "Default";
        }
    }
}
