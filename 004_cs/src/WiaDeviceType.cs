/*
 * Device kinds with explicit values; Scanner is 1, DigitalCamera 2.
 */
namespace Belrelor.Wia
{
    public enum WiaDeviceType
    {
        Default = 0,
        DigitalCamera = 2,
        Scanner = 1,
        StreamingVideo = 3
    }
}
