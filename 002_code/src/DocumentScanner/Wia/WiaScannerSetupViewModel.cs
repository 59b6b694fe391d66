/*
 * Backs the scanner dialog. Choosing a device opens it and builds a settings page for each source
 * it supports, and the saved source is picked when the device still offers it. Scan applies the
 * selected source's page, scans, and appends the decoded pages to Images. OK marks the dialog
 * accepted, and GetSettings then packs the current choices for the next run.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Belrelor.Wia;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// The scanner dialog: the device, its source and that source's settings, the format and quality the pages are
    /// filed in, the image's name and description, and the pages scanned so far. Starts from the saved settings.
    /// </summary>
    class WiaScannerSetupViewModel : ObservableObject
    {
        private readonly WiaScannerSettings settings;
        private ImageScanner scanner;
        private WiaFlatbedConfigViewModel flatbed;
        private WiaFeederConfigViewModel feeder;
        private WiaAutoconfigViewModel auto;
        private WiaDeviceInfo selectedDevice;
        private List<SourceViewModel> sources;
        private SourceViewModel selectedSource;
        private ImageEncodingItem selectedEncoding;
        private int qualityLevel;
        private string name;
        private string description;

        public WiaScannerSetupViewModel(List<WiaDeviceInfo> devices, WiaScannerSettings settings)
        {
            this.settings = settings;
            Devices = devices;
            // A saved format that is no longer in the list falls back to the first encoding, jpg;
            // a missing saved quality becomes 100.
            selectedEncoding = Encodings.FirstOrDefault(e => e.Name == settings.Format) ?? Encodings[0];
            qualityLevel = settings.Quality ?? 100;
            ScanCommand = new RelayCommand(Scan);
            // Images is initialised before the constructor body runs, so Clear is bound to that
            // one collection.
            ClearCommand = new RelayCommand(Images.Clear);
            OkCommand = new RelayCommand<Window>(Ok);
            // This is assigned last, through the property, because its setter calls Open, which
            // reads settings; an empty devices list throws here.
            SelectedDevice = devices.FirstOrDefault(d => d.Id == settings.Device) ?? devices[0];
        }

        public List<WiaDeviceInfo> Devices { get; }

        public WiaDeviceInfo SelectedDevice
        {
            get => selectedDevice;
            set
            {
                // SetProperty returns true only when the device changes, so choosing the same
                // device again does not reopen it.
                if (SetProperty(ref selectedDevice, value))
                    Open(value);
            }
        }

        public List<SourceViewModel> Sources
        {
            get => sources;
            private set => SetProperty(ref sources, value);
        }

        public SourceViewModel SelectedSource
        {
            get => selectedSource;
            set
            {
                // SourceConfig is computed from the selected source, so its change is announced
                // here.
                if (SetProperty(ref selectedSource, value))
                    OnPropertyChanged(nameof(SourceConfig));
            }
        }

        /// <summary>The settings page of the selected source.</summary>
        public SourceConfigViewModel SourceConfig
            => selectedSource?.Source == ImageScannerSource.Flatbed ? flatbed
             : selectedSource?.Source == ImageScannerSource.Feeder ? feeder
             : (SourceConfigViewModel)auto;

        public IReadOnlyList<ImageEncodingItem> Encodings => ImageEncodingItem.All;

        public ImageEncodingItem SelectedEncoding
        {
            get => selectedEncoding;
            set => SetProperty(ref selectedEncoding, value);
        }

        public int QualityLevel
        {
            get => qualityLevel;
            set => SetProperty(ref qualityLevel, value);
        }

        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }

        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        public ObservableCollection<ImageData> Images { get; } = new ObservableCollection<ImageData>();

        /// <summary>True once the dialog was closed with OK.</summary>
        public bool? DialogResult { get; private set; }

        public ICommand ScanCommand { get; }

        public ICommand ClearCommand { get; }

        public ICommand OkCommand { get; }

        private void Open(WiaDeviceInfo device)
        {
            // The previous scanner is disposed before the next one is opened; a source the device
            // lacks leaves its page null.
            scanner?.Dispose();
            scanner = ImageScanner.FromId(device.Id);
            flatbed = scanner.IsScanSourceSupported(ImageScannerSource.Flatbed)
                ? new WiaFlatbedConfigViewModel(scanner.FlatbedConfiguration, settings.FlatbedSettings) : null;
            feeder = scanner.IsScanSourceSupported(ImageScannerSource.Feeder)
                ? new WiaFeederConfigViewModel(scanner.FeederConfiguration, settings.FeederSettings) : null;
            auto = scanner.IsScanSourceSupported(ImageScannerSource.AutoConfigured)
                ? new WiaAutoconfigViewModel(scanner.AutoConfiguration) : null;
            // Sources keep the order flatbed, feeder, auto, filtered to what the device supports.
            Sources = new[] { SourceViewModel.Flatbed, SourceViewModel.Feeder, SourceViewModel.AutoConfigured }
                .Where(s => scanner.IsScanSourceSupported(s.Source)).ToList();
            // The field is set directly, which skips the setter's change check, so both
            // notifications are raised by hand below; with no supported source it is null.
            selectedSource = Sources.FirstOrDefault(s => s.Source == settings.Source) ?? Sources.FirstOrDefault();
            OnPropertyChanged(nameof(SelectedSource));
            OnPropertyChanged(nameof(SourceConfig));
        }

        private void Scan()
        {
            try
            {
                // The source's settings are written to the device before scanning, so the scan
                // uses them.
                SourceConfig.Apply(SelectedEncoding);
                // OnLoad reads the whole stream when the frame is created, so the frame no longer
                // depends on the memory stream.
                foreach (var page in scanner.Scan(SelectedSource.Source))
                    Images.Add(new ImageData(BitmapFrame.Create(new MemoryStream(page), BitmapCreateOptions.None, BitmapCacheOption.OnLoad)));
            }
            catch (COMException e)
            {
                // Only COM errors are caught and shown; pages added before the error stay in
                // Images, and any other exception propagates.
                MessageBox.Show(WiaHResults.GetDescription(e), "Scan", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void Ok(Window dialog)
        {
            DialogResult = true;
            dialog.Close();
        }

        /// <summary>
        /// A source the device lacks has a null page, so its previously saved settings are carried
        /// over instead of being dropped.
        /// </summary>
        public WiaScannerSettings GetSettings() => new WiaScannerSettings
        {
            Device = SelectedDevice?.Id,
            Source = SelectedSource?.Source,
            Format = SelectedEncoding.Name,
            Quality = QualityLevel,
            FlatbedSettings = flatbed?.GetSettings() ?? settings.FlatbedSettings,
            FeederSettings = feeder?.GetSettings() ?? settings.FeederSettings
        };
    }
}
