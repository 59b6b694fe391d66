namespace Belrelor.Wia
{
    /// <summary>
    /// A scan resolution in dots per inch (WIA_IPS_XRES and WIA_IPS_YRES).
    /// </summary>
    public struct ImageScannerResolution
    {
        /// <summary>
        /// DpiX and DpiY are set separately, so the two axes need not match.
        /// </summary>
        public int DpiX { get; set; }

        public int DpiY { get; set; }
    }
}
