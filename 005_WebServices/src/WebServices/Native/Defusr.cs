using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace WebServices.Native
{
    unsafe internal class Defusr
    {
        [StructLayout(LayoutKind.Sequential)]
        private unsafe struct ModsPrivsNative
        {
            public fixed sbyte apl[100];
            public fixed uint mods[4];
            public fixed ushort privs[32];
        }

        private static class Native
        {
            [DllImport("Defusr.dll", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.I1)]
            public static extern bool GetPriv(
                [MarshalAs(UnmanagedType.LPStr)] string userName,
                [MarshalAs(UnmanagedType.LPStr)] string password,
                out ModsPrivsNative modsPrivsNative);


            [DllImport("Defusr.dll", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.I1)]
            public static extern bool GetTokenPriv(
                [MarshalAs(UnmanagedType.LPStr)] string token,
                byte* userName,
                int userNameLen,
                out ModsPrivsNative modsPrivsNative);

            [DllImport("Defusr.dll",
                CallingConvention = CallingConvention.Cdecl)]
            public static extern unsafe byte* get_pref(IntPtr defaults, short subfield,  byte* token, byte* pref);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe int Len(byte* src)
        {
            var length = 0;
            if (src is not null && *src is not 0 and not 255)
            {
                src--;
                while (*(++src) is not 0 and not 255)
                    ++length;
            }

            return length;
        }

        public static string GetPref(IntPtr defaults, short subfield, string token)
        {
            byte* preference = stackalloc byte[100];
            byte[] bytes = new byte[Encoding.ASCII.GetByteCount(token) + 1];
            Encoding.ASCII.GetBytes(token, 0, token.Length, bytes, 0);
            fixed (byte* pToken = &bytes[0])
            {
                Native.get_pref(defaults, subfield, pToken, preference);
            }
            var length = Helpers.Strlen(preference, 100);
            if (length > 0)
            {
                return Encoding.ASCII.GetString(preference, length);
            }

            return "";
        }

    }
}
