/*
 * Passes one preference entry to native code: the description, key and value are copied into
 * unmanaged ANSI buffers, handed to Module1.PutPref with the scope sent as the byte 'U' for User
 * and 'S' for any other scope, and then freed.
 */
using System;
using System.Runtime.InteropServices;

namespace Belrelor
{
    public static class ManagedDefUser
    {
        public static unsafe void PutPref(ushort dbcur, int subfield, string desc, string key, string value, PrefScope scope)
        {
            // Each pointer starts at zero, so if a conversion throws partway through, the finally
            // block frees only the buffers already allocated.
            IntPtr ptr_value = IntPtr.Zero;
            IntPtr ptr_key = IntPtr.Zero;
            IntPtr ptr_desc = IntPtr.Zero;

            try
            {
                ptr_desc = Marshal.StringToHGlobalAnsi(desc);
                ptr_key = Marshal.StringToHGlobalAnsi(key);
                ptr_value = Marshal.StringToHGlobalAnsi(value);

                Module1.PutPref(
                    dbcur,
                    subfield,
                    (byte*)ptr_desc.ToPointer(),
                    (byte*)ptr_key.ToPointer(),
                    (byte*)ptr_value.ToPointer(),
                    (byte)(scope == PrefScope.User ? 'U' : 'S')
                );
            }
            finally
            {
                if (ptr_value != IntPtr.Zero) Marshal.FreeHGlobal(ptr_value);
                if (ptr_key != IntPtr.Zero) Marshal.FreeHGlobal(ptr_key);
                if (ptr_desc != IntPtr.Zero) Marshal.FreeHGlobal(ptr_desc);
            }
        }
    }
}
