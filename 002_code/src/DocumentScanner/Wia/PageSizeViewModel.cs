/*
 * Wraps a feeder paper size with the orientations offered for it, and each orientation as one of
 * two shared instances, giving both a readable name for display.
 */
using System.Collections.Generic;
using Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// A paper size the feeder takes, with the orientations it takes it in.
    /// </summary>
    class PageSizeViewModel
    {
        /// <summary>
        /// The orientations sequence is stored as given, not copied, so a lazy query passed here
        /// runs again each time Orientations is enumerated.
        /// </summary>
        public PageSizeViewModel(PrintMediaSize printMediaSize, IEnumerable<PrintOrientationViewModel> orientations)
        {
            PrintMediaSize = printMediaSize;
            Orientations = orientations;
        }

        public PrintMediaSize PrintMediaSize { get; }

        public IEnumerable<PrintOrientationViewModel> Orientations { get; }

        public string Name => PrintMediaSize.ToReadable();
    }

    class PrintOrientationViewModel
    {
        /// <summary>
        /// The constructor is private, so Portrait and Landscape are the only instances and can be
        /// compared by reference.
        /// </summary>
        PrintOrientationViewModel(PrintOrientation orientation)
        {
            Orientation = orientation;
        }

        public PrintOrientation Orientation { get; }

        public string Name => Orientation.ToReadable();

        public static PrintOrientationViewModel Portrait { get; } = new PrintOrientationViewModel(PrintOrientation.Portrait);

        public static PrintOrientationViewModel Landscape { get; } = new PrintOrientationViewModel(PrintOrientation.Landscape);
    }
}
