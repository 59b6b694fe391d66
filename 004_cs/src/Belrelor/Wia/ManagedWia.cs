using System;
using System.Collections.Generic;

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

        /// <summary>
        /// Lists the scanners the WIA device manager knows on this machine.
        /// </summary>
        public static unsafe List<WiaDeviceInfo> GetDeviceInfo()
        {
            // list starts as null so the finally block can pass it to Com.Release even when
            // EnumDeviceInfo fails; Com.Release skips null.
            var devices = new List<WiaDeviceInfo>();
            IWiaDevMgr2* manager = CreateManager();
            IEnumWIA_DEV_INFO* list = null;
            try
            {
                Com.Check(manager->EnumDeviceInfo(0x10 /* WIA_DEVINFO_ENUM_LOCAL */, &list));
                IWiaPropertyStorage* device;
                uint fetched;
                // Next returns 0 only when it fetched the one entry asked for. S_FALSE at the end,
                // or any failure, ends the loop without throwing.
                while (list->Next(1, &device, &fetched) == 0 && fetched == 1)
                {
                    try
                    {
                        // WIA_DIP_DEV_TYPE holds the STI device type in its high word
                        if (WiaTypesConversion.ReadProperty<int>(device, 5) >> 16 == (int)WiaDeviceType.Scanner)
                            devices.Add(new WiaDeviceInfo(WiaTypesConversion.ReadProperty<string>(device, 2),
                                WiaTypesConversion.ReadProperty<string>(device, 7)));
                    }
                    finally
                    {
                        // Each property storage is released even when reading one of its
                        // properties throws.
                        Com.Release(device);
                    }
                }
            }
            finally
            {
                // The enumerator is released before the manager that produced it.
                Com.Release(list);
                Com.Release(manager);
            }

            return devices;
        }

        /// <summary>
        /// The caller owns the returned pointer and must pass it to Com.Release. A failing HRESULT
        /// throws, so null is never returned.
        /// </summary>
        internal static unsafe IWiaDevMgr2* CreateManager()
        {
            var clsid = Com.CLSID_WiaDevMgr2;
            var iid = Com.IID_IWiaDevMgr2;
            Com.Check(Com.CoCreateInstance(ref clsid, IntPtr.Zero, 4 /* CLSCTX_LOCAL_SERVER */, ref iid, out void* manager));
            return (IWiaDevMgr2*)manager;
        }
    }
}
