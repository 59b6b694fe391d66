#region Using Directives

// Type 'Stopwatch.Elapsed'.
using System.Diagnostics;
// Type 'List`1'.
using System.Collections.Generic;
// Type 'ObservableCollection`1'.
using System.Collections.ObjectModel;
// Type 'MemoryStream'.
using System.IO;
// Type 'Nullable`1'.
using System;

// Type 'BitmapEncoder'.
using System.Windows.Media.Imaging;
// Type 'MessageBox'.
using System.Windows.Forms;

// Type 'DocumentScanner.Properties.Settings.Default'.
using Brirero.Pilot.DocumentScanner.Properties;
// Type 'DocumentScanner.Pdf.PdfExport'.
using Brirero.Pilot.DocumentScanner.Pdf;
// Type 'DocumentScanner.Native.Tile0'.
using WebServices.Native;

// Type 'ManagedGlobal'.
using Belrelor;
// Type 'ManagedWia'.
using Belrelor.Wia;

#endregion

namespace Brirero.Pilot.DocumentScanner.Wia
{
  internal static class WIAScanner
  {
    /// <summary>
    /// Builds the settings shown in the setup dialog from the stored user settings, using the
    /// caller's image type and quality wherever nothing usable is stored.
    /// </summary>
    private static WiaScannerSettings LoadSettings( string imageType, int qualityLevel )
    {
      // An empty Format is taken to mean no user settings have been stored yet, so Upgrade is
      // tried once to bring in earlier stored values before falling back.
      if ( string.IsNullOrEmpty( Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Format ) )
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Upgrade();

      // If Format is still empty, only Format and Quality come from the arguments; Device, Source
      // and both Feeder and Flatbed settings stay null.
      if ( string.IsNullOrEmpty( Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Format ) )
        return new WiaScannerSettings
        {
          Format = imageType,
          Quality = new int?( qualityLevel )
        };

      WiaScannerSettings scannerSettings
        = new WiaScannerSettings();
      scannerSettings.Quality
        = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Quality;
      scannerSettings.Format
        = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Format;
      scannerSettings.Device
        = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Device;
      // Source, FeederColorMode, FeederPageSize, FeederOrientation and FlatbedColorMode are stored
      // as plain ints and cast back to their enums here.
      scannerSettings.Source
        = ( ( Belrelor.Wia.ImageScannerSource ) 
           Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Source );
      int? nullable1 = scannerSettings.Quality;
      int num = 0;
      // A stored quality of zero or below counts as unset, so a stored 0 with qualityLevel 75
      // yields 75; a stored 40 is kept.
      if ( nullable1.GetValueOrDefault() <= num & nullable1.HasValue )
        scannerSettings.Quality = new int?( qualityLevel );
      if ( string.IsNullOrEmpty( scannerSettings.Format ) )
        scannerSettings.Format = imageType;

      // Only the feeder block carries page size and orientation; the flatbed block has brightness,
      // contrast, resolution and color mode alone.
      scannerSettings.FeederSettings = new FeederSettings()
      {
        Brightness
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederBrightness
        , Contrast
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederContrast
        , Resolution 
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederResolution
        , ColorMode 
          = ( ( Belrelor.Wia.ImageScannerColorMode ) 
             Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederColorMode )
        , PageSize = ( Belrelor.Wia.PrintMediaSize? )
             ( ( Belrelor.Wia.PrintMediaSize ) 
                Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederPageSize )
        , Orientation = ( Belrelor.Wia.PrintOrientation? )
             ( ( Belrelor.Wia.PrintOrientation ) 
                Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederOrientation )
      };
      scannerSettings.FlatbedSettings = new FlatbedSettings()
      {
        Brightness
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedBrightness
        , Contrast
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedContrast
        , Resolution
          = Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedResolution
        , ColorMode
          = ( ( Belrelor.Wia.ImageScannerColorMode )
             Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedColorMode )
      };
      return scannerSettings;
    }

    /// <summary>
    /// Writes the dialog's choices back to the user settings, replacing nulls with defaults:
    /// Quality 10, Source AutoConfigured, numeric feeder and flatbed values 0, and color mode
    /// AutoColor.
    /// </summary>
    private static void SaveSettings( WiaScannerSettings settings )
    {
      Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Quality
        = settings.Quality ?? 10;
      Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Format
        = settings.Format;
      Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Device
        = settings.Device;
      Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Source 
        = ( int ) ( settings.Source ?? Belrelor.Wia.ImageScannerSource.AutoConfigured );
      FeederSettings feederSettings = settings.FeederSettings;
      // A null Feeder or Flatbed block is skipped, so the values stored earlier for it stay
      // untouched.
      if ( feederSettings != null )
      {
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederResolution 
          = feederSettings.Resolution ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederBrightness 
          = feederSettings.Brightness ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederContrast 
          = feederSettings.Contrast ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederColorMode
          = ( int ) ( feederSettings.ColorMode ?? Belrelor.Wia.ImageScannerColorMode.AutoColor );
        // A null orientation becomes the enum's zero value through GetValueOrDefault.
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederOrientation
          = ( int ) feederSettings.Orientation.GetValueOrDefault();
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FeederPageSize
          = ( int ) ( feederSettings.PageSize ?? Belrelor.Wia.PrintMediaSize.NotAvailable );
      }
      FlatbedSettings flatbedSettings = settings.FlatbedSettings;
      if ( flatbedSettings != null )
      {
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedResolution
          = flatbedSettings.Resolution ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedBrightness 
          = flatbedSettings.Brightness ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedContrast 
          = flatbedSettings.Contrast ?? 0;
        Brirero.Pilot.DocumentScanner.Properties.Settings.Default.FlatbedColorMode
          = ( int ) ( flatbedSettings.ColorMode ?? Belrelor.Wia.ImageScannerColorMode.AutoColor );
      }
      // Nothing is persisted until Save is called, so this must stay after every assignment above.
      Brirero.Pilot.DocumentScanner.Properties.Settings.Default.Save();
    }

    /// <summary>
    /// Runs a full scan: find devices, show the setup dialog, encode each scanned page, package the
    /// result and hand it to managedMMD. Returns true only when the dialog was confirmed with at
    /// least one image; no device, a cancelled dialog or an empty image list all return false.
    /// </summary>
    public static bool DoScan(
      string imageType
    , Belrelor.IMMD managedMMD
    , int qualityLevel
    , bool showOptions )
    {
      // One stopwatch is reused with Restart to log, through OutProbe, how long device lookup,
      // view model creation and dialog creation take.
      Stopwatch timer = new Stopwatch();
      timer.Start();
      List<Belrelor.Wia.WiaDeviceInfo> deviceInfo = Belrelor.Wia.ManagedWia.GetDeviceInfo();
      timer.Stop();
      WebServices.Native.Tile0.OutProbe( "Time to get scanner deviceInfo " 
        + timer.Elapsed.ToString() );
      if ( deviceInfo.Count > 0 )
      {
        WiaScannerSettings wiaScannerSettings 
          = Brirero.Pilot.DocumentScanner.Wia.WIAScanner.LoadSettings( imageType, qualityLevel );
        timer.Restart();
        WiaScannerSetupViewModel viewModel
          = new WiaScannerSetupViewModel( deviceInfo, wiaScannerSettings );
        timer.Stop();
        WebServices.Native.Tile0.OutProbe( "Time to create scanner ViewModel " 
          + timer.Elapsed.ToString() );
        timer.Restart();
        ScannerSetupDialog scannerSetupDialog = new ScannerSetupDialog();
        scannerSetupDialog.DataContext = ( object ) viewModel;
        timer.Stop();
        WebServices.Native.Tile0.OutProbe( "Time to create scanner dialog " 
          + timer.Elapsed.ToString() );
        // ShowDialog blocks until the user closes the dialog; the outcome is read from the view
        // model, not from this call.
        scannerSetupDialog.ShowDialog();
        // A null DialogResult is treated as cancelled.
        if ( viewModel.DialogResult.GetValueOrDefault() 
            && ( viewModel.Images.Count > 0 ) )
        {
          ObservableCollection<ImageData> images = viewModel.Images;
          List<byte[]> numArrayList = new List<byte[]>();
          // The quality chosen in the dialog replaces the caller's value for all pages.
          qualityLevel = viewModel.QualityLevel;
          for ( int index = 0; index < images.Count; ++index )
          {
            // A fresh encoder is created per page because a WPF BitmapEncoder can be saved only
            // once, and each page must become its own encoded file.
            BitmapEncoder bitmapEncoder = viewModel.SelectedEncoding.CreateEncoder();
            JpegBitmapEncoder jpegBitmapEncoder = bitmapEncoder as JpegBitmapEncoder;
            if ( jpegBitmapEncoder != null )
              jpegBitmapEncoder.QualityLevel = Math.Max( 0, Math.Min( 100, qualityLevel ) );
            ImageData imageData = images[ index ];
            bitmapEncoder.Frames.Add( imageData.Image );
            using ( MemoryStream memoryStream = new MemoryStream() )
            {
              bitmapEncoder.Save( ( Stream ) memoryStream );
              numArrayList.Add( memoryStream.ToArray() );
            }
          }
          // several pages only fit in one image record as a PDF
          bool isPdf = viewModel.SelectedEncoding.IsPdf || numArrayList.Count > 1;
          imageType = isPdf ? "pdf" : viewModel.SelectedEncoding.Name;
          if ( isPdf )
          {
            using ( MemoryStream destination = new MemoryStream() )
            {
              // The separately encoded pages are combined into a single PDF written to
              // destination, whose bytes then go to FillData with the dialog's name and
              // description.
              Brirero.Pilot.DocumentScanner.Pdf.PdfExport.ToPdf( numArrayList,
                destination );
              byte[] sourceArray = destination.ToArray();
              ImageScanningService.FillData(
                managedMMD, sourceArray, viewModel.Name, viewModel.Description, imageType );
            }
          }
          else
            ImageScanningService.FillData(
              managedMMD, numArrayList[ 0 ], viewModel.Name, viewModel.Description, imageType );
          // Settings are saved only on this success path, so cancelled or empty scans leave the
          // stored choices unchanged.
          Brirero.Pilot.DocumentScanner.Wia.WIAScanner.SaveSettings( 
            viewModel.GetSettings() );
          return true;
        }
      }
      else
        MessageBox.Show( ManagedGlobal.MainWindow
                       , "Could not find a scanning device."
                       , "No scanner found for this workstation or network."
                       , MessageBoxButtons.OK
                       , MessageBoxIcon.Exclamation );
      return false;
    }

    /// <summary>
    /// Values for the document-handling select property: 1 picks the feeder, 2 the flatbed.
    /// </summary>
    private class WIA_DPS_DOCUMENT_HANDLING_SELECT
    {
      public const uint FEEDER = 1;
      public const uint FLATBED = 2;
    }

    /// <summary>
    /// Status bit in the document-handling status property that marks the feeder as ready.
    /// </summary>
    private class WIA_DPS_DOCUMENT_HANDLING_STATUS
    {
      public const uint FEED_READY = 1;
    }

    /// <summary>
    /// Property ID ranges step by 1024: 2 + 1024 = 1026, 1026 + 1024 = 2050, 2050 + 1024 = 3074.
    /// The handling status and select IDs are 3074 + 13 = 3087 and 3074 + 14 = 3088.
    /// </summary>
    private class WIA_PROPERTIES
    {
      public const uint WIA_RESERVED_FOR_NEW_PROPS = 1024;
      public const uint WIA_DIP_FIRST = 2;
      public const uint WIA_DPA_FIRST = 1026;
      public const uint WIA_DPC_FIRST = 2050;
      public const uint WIA_DPS_FIRST = 3074;
      public const uint WIA_DPS_DOCUMENT_HANDLING_STATUS = 3087;
      public const uint WIA_DPS_DOCUMENT_HANDLING_SELECT = 3088;
    }
  }
}
