/*
 * Where a scanner takes its input: default, flatbed, document feeder, or automatic.
 */
namespace Belrelor.Wia
{
    public enum ImageScannerSource
    {
        Default,
        Flatbed,
        Feeder,
        AutoConfigured
    }
}
