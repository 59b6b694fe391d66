using Belrelor;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    /// <summary>
    /// Managed/managed interface to the following which are declared in tile0.h and defined in TILE0/SRC/*.C.
    /// (Note that two entry points for TILEA/SRC/*.C are also declared in tile0.h and defined in TILE0/SRC/*.C.)
    /// </summary>
    static internal class Tile0
    {
        #region Entry points to routines in TILE0/SRC//*.C

        private static class Native
        { // C Code: tile0\include\tile0.h
            /// <summary>
            /// LPStr passes an ANSI, null-terminated copy of the string; characters outside the
            /// code page may not survive.
            /// </summary>
            [DllImport("tile0.dll")]
            internal static extern void outprobe([MarshalAs(UnmanagedType.LPStr)] string message);
        }

        /// <summary>
        /// Thin wrapper that keeps the native entry point private.
        /// </summary>
        public static void OutProbe(string message)
        {
            Native.outprobe(message);
        }

        #endregion Entry points to routines in TILE0/SRC//*.C
    }
}
