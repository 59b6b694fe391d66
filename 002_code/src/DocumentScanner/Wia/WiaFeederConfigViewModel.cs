/*
 * Builds the settings model for a scanner's document feeder from the device's feeder configuration
 * and an optional snapshot of earlier choices. The constructor lists only page sizes the feeder
 * accepts in some orientation, then seeds each setting from the snapshot when present and
 * otherwise from the device. Changing the paper size resets an orientation the new size does not
 * allow. Colour mode is written to the device at once, while the other choices stay local until
 * Apply copies them into the configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// A null property means no saved choice, so the constructor uses the device's current value
    /// instead.
    /// </summary>
    class FeederSettings
    {
        public int? Brightness { get; set; }

        public int? Contrast { get; set; }

        public int? Resolution { get; set; }

        public Belrelor.Wia.ImageScannerColorMode? ColorMode { get; set; }

        public Belrelor.Wia.PrintMediaSize? PageSize { get; set; }

        public Belrelor.Wia.PrintOrientation? Orientation { get; set; }
    }

    class WiaFeederConfigViewModel : FeederConfigViewModel
    {
        /// <summary>
        /// Shared arrays returned by GetOrientations, so page sizes with the same support reuse one
        /// array.
        /// </summary>
        static PrintOrientationViewModel[] allOrientations = { PrintOrientationViewModel.Portrait, PrintOrientationViewModel.Landscape };
        static PrintOrientationViewModel[] landscapeOnly = { PrintOrientationViewModel.Landscape };
        static PrintOrientationViewModel[] portraitOnly = { PrintOrientationViewModel.Portrait };

        /// <summary>
        /// Portrait and landscape both supported gives both, one gives that one alone, and neither
        /// gives an empty sequence, which makes the constructor drop the size.
        /// </summary>
        IEnumerable<PrintOrientationViewModel> GetOrientations(Belrelor.Wia.PrintMediaSize pageSize)
        {
            var portraitOk = configuration.IsPageSizeSupported(pageSize, Belrelor.Wia.PrintOrientation.Portrait);
            var landscapeOk = configuration.IsPageSizeSupported(pageSize, Belrelor.Wia.PrintOrientation.Landscape);

            if (portraitOk)
            {
                if (landscapeOk)
                {
                    return allOrientations;
                }
                else
                {
                    return portraitOnly;
                }
            }

            if (landscapeOk)
            {
                return landscapeOnly;
            }

            return Enumerable.Empty<PrintOrientationViewModel>();
        }

        /// <summary>
        /// Copies the current choices into a snapshot that can later be passed to the constructor
        /// to restore them.
        /// </summary>
        internal FeederSettings GetSettings()
        {
            return new FeederSettings
            {
                Brightness = this.Brightness,
                Contrast = this.Contrast,
                ColorMode = this.ColorMode,
                Orientation = this.SelectedOrientation.Orientation,
                PageSize = this.SelectedPaperSize.PrintMediaSize,
                Resolution = this.Resolution
            };
        }

        private Belrelor.Wia.ImageScannerFeederConfiguration configuration;

        public WiaFeederConfigViewModel(Belrelor.Wia.ImageScannerFeederConfiguration configuration, FeederSettings settings)
        {
            this.configuration = configuration;

            // Pairs every PrintMediaSize value with its supported orientations and keeps only
            // pairs with at least one, so each listed size always has a first orientation.
            this.PaperSizes = new List<PageSizeViewModel>(
                Enum.GetValues(typeof(Belrelor.Wia.PrintMediaSize))
                    .OfType<Belrelor.Wia.PrintMediaSize>()
                    .Select(ps => (ps, GetOrientations(ps)))
                    .Where(t => t.Item2.Any())
                    .Select(t => new PageSizeViewModel(t.ps, t.Item2)));

            // from the driver, all 300dpi and 600dpi feeders are ColorMode.Image
            this.ColorModes = new[]
            {
                Belrelor.Wia.ImageScannerColorMode.AutoColor,
                Belrelor.Wia.ImageScannerColorMode.Grayscale,
                Belrelor.Wia.ImageScannerColorMode.Color
            };

            this.Resolutions = new[] { 100, 200, 300, 600 };

            this.BrightnessStep = configuration.BrightnessStep;
            this.MinBrightness = configuration.MinBrightness;
            this.MaxBrightness = configuration.MaxBrightness;
            this.ContrastStep = configuration.ContrastStep;
            this.MinContrast = configuration.MinContrast;
            this.MaxContrast = configuration.MaxContrast;
            // Each setting goes through GetSetting with the saved value, the allowed list or range
            // and the device value; since ColorMode writes through, this line already changes the
            // configuration.
            this.ColorMode = SourceConfigViewModel.GetSetting(settings?.ColorMode, this.ColorModes, configuration.ColorMode);
            this.Resolution = SourceConfigViewModel.GetSetting(settings?.Resolution, this.Resolutions, configuration.DesiredResolution.DpiX);
            this.Brightness = SourceConfigViewModel.GetSetting(settings?.Brightness, this.MinBrightness, this.MaxBrightness, configuration.Brightness);
            this.Contrast = SourceConfigViewModel.GetSetting(settings?.Contrast, this.MinContrast, this.MaxContrast, configuration.Contrast);
            // Uses the saved page size, else the device's, else the first listed size; the
            // assignment runs the setter below, which already picks that size's first orientation.
            this.SelectedPaperSize = this.PaperSizes.FirstOrDefault(p => p.PrintMediaSize == (settings?.PageSize ?? configuration.PageSize))
                ?? this.PaperSizes.FirstOrDefault();
            // When the wanted orientation is not allowed for the chosen size, the fallback keeps
            // the orientation the setter just chose instead of clearing it.
            this.SelectedOrientation = this.SelectedPaperSize?.Orientations.FirstOrDefault(o => o.Orientation == (settings?.Orientation ?? configuration.PageOrientation))
                ?? this.SelectedOrientation;
        }

        PageSizeViewModel pageSize;

        public PageSizeViewModel SelectedPaperSize
        {
            get
            {
                return this.pageSize;
            }

            set
            {
                if (SetProperty(ref this.pageSize, value))
                {
                    // First cannot fail for listed sizes, since sizes without orientations were
                    // filtered out at construction.
                    if (!this.pageSize.Orientations.Contains(SelectedOrientation))
                    {
                        SelectedOrientation = this.pageSize.Orientations.First();
                    }
                }
            }
        }

        PrintOrientationViewModel orientation;

        public PrintOrientationViewModel SelectedOrientation
        {
            get
            {
                return this.orientation;
            }

            set
            {
                SetProperty(ref this.orientation, value);
            }
        }

        public List<PageSizeViewModel> PaperSizes { get; }

        public IReadOnlyCollection<Belrelor.Wia.ImageScannerColorMode> ColorModes { get; }

        public Belrelor.Wia.ImageScannerColorMode ColorMode
        {
            get => this.configuration.ColorMode;
            set => this.configuration.ColorMode = value;
        }

        public int[] Resolutions { get; }

        int resolution;

        public int Resolution
        {
            get { return resolution; }
            set
            {
                SetProperty(ref resolution, value);
            }
        }

        /// <summary>
        /// Until this runs, only ColorMode has reached the device; resolution is applied equally to
        /// both axes.
        /// </summary>
        public override void Apply(ImageEncodingItem imageEncoding)
        {
            this.configuration.Brightness = this.Brightness;
            this.configuration.Contrast = this.Contrast;
            this.configuration.DesiredResolution = new Belrelor.Wia.ImageScannerResolution { DpiX = this.Resolution, DpiY = this.Resolution };
            this.configuration.PageSize = this.SelectedPaperSize.PrintMediaSize;
            this.configuration.PageOrientation = this.SelectedOrientation.Orientation;

            // PDF output asks for MaxNumberOfPages 0 and any other encoding for 1.
            if (imageEncoding.IsPdf)
            {
                this.configuration.MaxNumberOfPages = 0;
            }
            else
            {
                this.configuration.MaxNumberOfPages = 1;
            }

            // The scan area is set to the largest width and height the feeder reports, whatever
            // page size was chosen.
            this.configuration.HorizontalExtent = this.configuration.HorizontalExtentRange.Max;
            this.configuration.VerticalExtent = this.configuration.VerticalExtentRange.Max;
        }
    }
}
