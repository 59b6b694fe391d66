/*
 * Pairs a scanner source with its display name; because the constructor is private, the three
 * static instances below are the only ones, so they can be compared by reference.
 */
using Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    class SourceViewModel
    {
        SourceViewModel(ImageScannerSource source, string name)
        {
            Source = source;
            Name = name;
        }

        public ImageScannerSource Source { get; }

        public string Name { get; }


        public static SourceViewModel Flatbed { get; } = new SourceViewModel(ImageScannerSource.Flatbed, "Flatbed");

        public static SourceViewModel Feeder { get; } = new SourceViewModel(ImageScannerSource.Feeder, "Feeder");

        public static SourceViewModel AutoConfigured { get; } = new SourceViewModel(ImageScannerSource.AutoConfigured, "Auto Configured");
    }
}
