/*
 * Passes an IMMD's native pointer to web_list_shipto. The bool return uses default marshaling,
 * read as a 4-byte Win32 BOOL, unlike the one-byte returns in Defusr.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    internal static class Get
    {
        public static bool WebListShipto(Belrelor.IMMD screenMMD)
        {
            return Native.web_list_shipto(screenMMD.Native);
        }

        private static class Native
        {
            [DllImport("get.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern bool web_list_shipto(IntPtr screenMMD);
        }
    }
}
