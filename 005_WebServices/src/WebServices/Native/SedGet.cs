/*
 * Rewrites a packaging location string in place through the native NormalizeHowpak call,
 * optionally with a lot MMD, and returns the rewritten text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using Belrelor;

namespace WebServices.Native
{
    public static class SedGet
    {
        public static unsafe string NormalizeHowpak(string pakloc, IMMD lotMMD)
        {
            // The buffer is at least 40 bytes, zero-padded, and handed to the library to rewrite;
            // a 4-character location still gets 40 bytes, and a 50-character one gets 51.
            byte[] bytes = new byte[Math.Max(40, pakloc.Length + 1)];
            Encoding.ASCII.GetBytes(pakloc, 0, pakloc.Length, bytes, 0);
            fixed (byte* pBytes = &bytes[0])
            {
                // A null lot becomes a zero pointer, which is what the second overload passes.
                SedGet.Native.NormalizeHowpakNative(pBytes, lotMMD != null ? lotMMD.Native : IntPtr.Zero);
                return Encoding.ASCII.GetString(bytes, 0, Strings.Len(pBytes));
            }
        }
        public static unsafe string NormalizeHowpak(string pakloc)
        {
            byte[] bytes = new byte[Math.Max(40, pakloc.Length + 1)];
            Encoding.ASCII.GetBytes(pakloc, 0, pakloc.Length, bytes, 0);
            fixed (byte* pBytes = &bytes[0])
            {
                SedGet.Native.NormalizeHowpakNative(pBytes, IntPtr.Zero);
                return Encoding.ASCII.GetString(bytes, 0, Strings.Len(pBytes));
            }
        }

        private static class Native
        {
            [DllImport("_sedget.dll", EntryPoint = "NormalizeHowpak", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
            public unsafe static extern IntPtr NormalizeHowpakNative(byte* pakloc, IntPtr lotMMD);
        }
    }
}
