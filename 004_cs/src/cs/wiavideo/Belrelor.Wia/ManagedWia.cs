using System;

namespace Belrelor.Wia
{
    /// <summary>
    /// Contains WIA methods which require COM
    /// </summary>
    public static class ManagedWia
    {
        /// <summary>
        /// Intended to open a WIA device selection dialog box. Currently no dialog is shown and <see langword="null"/> is returned.
        /// </summary>
        /// <param name="parentHwnd">The <see cref="IntPtr"/> of the window which becomes the parent of the dialog box</param>
        /// <param name="deviceType">The type of device(s) of interest</param>
        /// <returns>Always <see langword="null"/></returns>
        public static String SelectDeviceDialogId(IntPtr parentHwnd, WiaDeviceType deviceType)
        {
            return null;
        }
    }
}
