/*
 * Passes the ushort from the native get_thread_dbcur call straight back, using the StdCall
 * convention.
 */
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    internal static class Db
    {
        public static ushort GetThreadDbCur()
        {
            return Native.get_thread_dbcur();
        }

        private static class Native
        {
            [DllImport("db.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern ushort get_thread_dbcur();
        }
    }
}
