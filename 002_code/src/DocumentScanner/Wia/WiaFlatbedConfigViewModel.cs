/*
 * Builds the editable flatbed scan options from a device flatbed configuration and writes them
 * back to it. The constructor reads the supported colour modes, resolutions and brightness and
 * contrast ranges, then takes starting values either from saved settings or from the
 * configuration's current values. GetSettings captures the current choices so they can seed a
 * later instance. Colour mode is written straight through to the configuration, while resolution,
 * brightness and contrast are only pushed when Apply runs.
 */
using System.Collections.Generic;
using System.Linq;
using SWIA = Belrelor.Wia;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    internal class WiaFlatbedConfigViewModel : FlatbedConfigViewModel
    {
        private readonly SWIA.ImageScannerFlatbedConfiguration configuration;
        private readonly int[] resolutions;
        private int resolution;

        public WiaFlatbedConfigViewModel(
            SWIA.ImageScannerFlatbedConfiguration flatbedConfiguration, FlatbedSettings settings)
        {
            configuration = flatbedConfiguration;
            // Every value of the colour mode enum is tested against the device, so ColorModes
            // keeps only the supported ones, in enum order.
            ColorModes = ((SWIA.ImageScannerColorMode[])(System.Enum.GetValues(typeof(SWIA.ImageScannerColorMode))))
                .Where(configuration.IsColorModeSupported)
                .ToList();
            resolutions = configuration.AvailableResolutions;
            BrightnessStep = configuration.BrightnessStep;
            MinBrightness = configuration.MinBrightness;
            MaxBrightness = configuration.MaxBrightness;
            ContrastStep = configuration.ContrastStep;
            MinContrast = configuration.MinContrast;
            MaxContrast = configuration.MaxContrast;
            // With saved settings, each value goes to GetSetting along with the allowed list or
            // range and the device's current value.
            if (settings != null)
            {
                ColorMode = SourceConfigViewModel.GetSetting(
                    settings.ColorMode, ColorModes, configuration.ColorMode);
                Resolution = SourceConfigViewModel.GetSetting(
                    settings.Resolution, Resolutions, configuration.DesiredResolution.DpiX);
                Brightness = SourceConfigViewModel.GetSetting(
                    settings.Brightness, MinBrightness, MaxBrightness, configuration.Brightness);
                Contrast = SourceConfigViewModel.GetSetting(
                    settings.Contrast, MinContrast, MaxContrast, configuration.Contrast);
            }
            else
            {
                ColorMode = configuration.ColorMode;
                // Only the horizontal DPI is read here; Apply later writes this one value to both
                // axes.
                Resolution = configuration.DesiredResolution.DpiX;
                Brightness = configuration.Brightness;
                Contrast = configuration.Contrast;
            }
        }

        internal FlatbedSettings GetSettings() => new FlatbedSettings
        {
            Brightness = Brightness,
            Contrast = Contrast,
            ColorMode = ColorMode,
            Resolution = Resolution
        };

        /// <summary>
        /// A device that supports one colour mode gives a count of 1, so the choice is hidden.
        /// </summary>
        public bool ShowColorModes => ColorModes.Count > 1;

        public List<SWIA.ImageScannerColorMode> ColorModes { get; }

        public SWIA.ImageScannerColorMode ColorMode
        {
            get => configuration.ColorMode;
            // Setting this changes the device configuration at once, with no separate backing
            // field.
            set => configuration.ColorMode = value;
        }

        public int[] Resolutions => resolutions;

        public int Resolution
        {
            get => resolution;
            set => SetProperty(ref resolution, value);
        }

        public override void Apply(ImageEncodingItem imageEncoding)
        {
            configuration.Brightness = Brightness;
            configuration.Contrast = Contrast;
            configuration.DesiredResolution = new SWIA.ImageScannerResolution {
                DpiX = Resolution, DpiY = Resolution };
            var horizontalRange = configuration.HorizontalExtentRange;
            var verticalRange = configuration.VerticalExtentRange;
            // Each extent is set to the maximum of its range, so the whole flatbed area is
            // scanned.
            configuration.HorizontalExtent = horizontalRange.Max;
            configuration.VerticalExtent = verticalRange.Max;
        }
    }
}
