/*
 * Passes a message to the outprobe export of tile0.dll, marshalled as a null-terminated ANSI
 * string.
 */
using System.Runtime.InteropServices;

namespace SyviDor.Native
{
    static class Tile0
    {
        static class Native
        {
            [DllImport("tile0.dll")]
            public static extern void outprobe([MarshalAs(UnmanagedType.LPStr)] string message);
        }

        public static void OutProbe(string message) => Native.outprobe(message);
    }
}
