namespace Belrelor.Wia
{
    /*** Must Equal: WiaDeviceDialogSingleImage, WiaDeviceDialogUseCommonUI, WiaDeviceDialogNoDefault ***/
    public enum DeviceDialogFlag
    {
        SingleImage = 2,
        UseCommonUI = 4,
        NoDefault = 1
    }
}
