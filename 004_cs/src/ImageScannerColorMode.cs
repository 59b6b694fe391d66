/*
 * Scanner color modes with explicit numeric values; AutoColor sits apart at 100.
 */
namespace Belrelor.Wia
{
    public enum ImageScannerColorMode
    {
        Grayscale = 2,
        Monochrome = 0,
        Color = 3,
        AutoColor = 100
    }
}
