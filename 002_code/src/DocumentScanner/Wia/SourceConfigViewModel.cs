using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// The settings page of one scan source: brightness and contrast within the device's range, applied to the
    /// device before a scan.
    /// </summary>
    abstract class SourceConfigViewModel : ObservableObject
    {
        private int brightness;
        private int contrast;

        public int Brightness
        {
            get => brightness;
            // SetProperty raises PropertyChanged only when the value actually changes.
            set => SetProperty(ref brightness, value);
        }

        public int Contrast
        {
            get => contrast;
            set => SetProperty(ref contrast, value);
        }

        /// <summary>
        /// Steps and ranges are set by the derived page from what the device reports.
        /// </summary>
        public int BrightnessStep { get; protected set; }

        public int MinBrightness { get; protected set; }

        public int MaxBrightness { get; protected set; }

        public int ContrastStep { get; protected set; }

        public int MinContrast { get; protected set; }

        public int MaxContrast { get; protected set; }

        /// <summary>Writes the page's settings to the device, for the given output encoding.</summary>
        public abstract void Apply(ImageEncodingItem imageEncoding);

        /// <summary>The saved setting if the device still offers it, else the device's current value.</summary>
        public static T GetSetting<T>(T? saved, IEnumerable<T> available, T current) where T : struct
            => saved.HasValue && available.Contains(saved.Value) ? saved.Value : current;

        /// <summary>The saved setting if it lies in the device's range, else the device's current value.</summary>
        public static int GetSetting(int? saved, int min, int max, int current)
            => saved.HasValue && saved.Value >= min && saved.Value <= max ? saved.Value : current;
    }

    /// <summary>
    /// One page type per scan source: flatbed, feeder and auto-configured.
    /// </summary>
    abstract class FlatbedConfigViewModel : SourceConfigViewModel
    {
    }

    abstract class FeederConfigViewModel : SourceConfigViewModel
    {
    }

    abstract class AutoConfigViewModel : SourceConfigViewModel
    {
    }
}
