/*
 * Opens a native index through ixopen, passing dadID as its file number, and returns the resulting
 * pointer without checking it for zero.
 */
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    static class Index
    {
        public static System.IntPtr OpenIndex(ushort dbcur, ushort dadID, ushort indexNumber)
        {
            return Index.Native.ixopen(dbcur, dadID, indexNumber);
        }

        public static class Native
        {
            [DllImport("index.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern System.IntPtr ixopen(ushort dbcur, ushort filnum, ushort ixnum);
        }

    }
}
