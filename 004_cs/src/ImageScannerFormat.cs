/*
 * Output file formats a scan can produce, numbered from zero upward.
 */
namespace Belrelor.Wia
{
    public enum ImageScannerFormat
    {
        Jpeg,
        Png,
        DeviceIndependentBitmap,
        Tiff,
        Xps,
        OpenXps,
        Pdf
    }
}
