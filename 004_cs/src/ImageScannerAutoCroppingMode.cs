/*
 * Choices for scanner auto-cropping: none, one region, or several regions.
 */
namespace Belrelor.Wia
{
    public enum ImageScannerAutoCroppingMode
    {
        Disabled,
        SingleRegion,
        MultipleRegion
    }
}
