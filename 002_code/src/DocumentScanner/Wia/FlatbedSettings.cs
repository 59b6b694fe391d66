/*
 * Holds the flatbed choices to be saved and reapplied, each left null when unset.
 */
using SWIA = Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    internal class FlatbedSettings
    {
        public int? Brightness { get; set; }

        public int? Contrast { get; set; }

        public int? Resolution { get; set; }

        public SWIA.ImageScannerColorMode? ColorMode { get; set; }
    }
}
