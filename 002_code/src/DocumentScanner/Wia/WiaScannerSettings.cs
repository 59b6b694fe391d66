#region Using Directives

// Type 'Nullable`1'.
using System;

// Type 'ImageScannerSource'.
using Belrelor.Wia;

#endregion

namespace Brirero.Pilot.DocumentScanner.Wia
{
  /// <summary>
  /// Holds one scan setup as loaded and saved by WIAScanner; null members fall back to defaults
  /// when stored.
  /// </summary>
  internal class WiaScannerSettings
  {
    public ImageScannerSource? Source { get; set; }
      
    public string Format { get; set; }

    public int? Quality { get; set; }

    public FeederSettings FeederSettings { get; set; }

    public FlatbedSettings FlatbedSettings { get; set; }

    public string Device { get; set; }
  }
}
