/*
 * Stdcall callback signature taking two raw native pointers and returning nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServices.Native {
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ProcessBuilder(IntPtr PWS, IntPtr processMMD);
}
