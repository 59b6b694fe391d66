/*
 * Files a simple process through file_simple: the MMD wrappers' pointers are copied into a plain
 * struct, which is passed by readonly reference with the process builder, and the int result is
 * cast to FileSimpleResult.
 */
using System;
using System.Runtime.InteropServices;

using Belrelor;

namespace WebServices.Native
{
    public static class SedProc
    {
        public static FileSimpleResult FileSimple(ManagedPWS pws, in SimpleProcFileParameters parameters, ProcessBuilder bld)
        {
            // A missing MMD wrapper becomes a zero pointer.
            var sParams = new SimpleProcFileNative
            {
                NewProcessMMD = parameters.NewProcessMMD?.Native ?? IntPtr.Zero,
                OldProcessMMD = parameters.OldProcessMMD?.Native ?? IntPtr.Zero,
                Altered = parameters.Altered
            };
            // Results other than 0 and 1 keep their number but match no named value.
            return (FileSimpleResult)Native.FileSimpleNative(pws.Native, in sParams, bld);
        }

        private static class Native
        {
            [DllImport("_sedproc.dll", EntryPoint = "file_simple")]
            public static extern Int32 FileSimpleNative(IntPtr PWS, in SimpleProcFileNative parameters, ProcessBuilder bld);
        }

        public struct SimpleProcFileNative
        {
            public IntPtr NewProcessMMD;
            public IntPtr OldProcessMMD;
            /// <summary>
            /// A bool field marshals by default as a 4-byte Win32 BOOL.
            /// </summary>
            public Boolean Altered;
        }
        public enum FileSimpleResult : Int32
        {
            Ok = 0,
            CouldNotLockFile = 1
        }
    }
}
