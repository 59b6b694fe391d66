/*
 * Checks a Pilot login through the native Defusr library and turns the answers into managed
 * values. GetPriv and GetTokenPriv let the library fill a fixed-layout ModsPrivsNative struct,
 * which the ModsPrivs constructor copies out so no native memory is kept. GetPref sends a
 * zero-terminated ASCII token and reads the reply from a 100-byte stack buffer. Text coming back
 * is cut at its first zero byte, or at the buffer's length when there is no zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace WebServices.Native
{
    unsafe internal class Defusr
    {
        /// <summary>
        /// Must match the native layout byte for byte: 100 bytes of text at offset 0, four uints at
        /// 100 and 32 ushorts at 116, 180 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal unsafe struct ModsPrivsNative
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
            // Counts bytes up to the first 0 or 255; a null pointer or a first byte of 0 or 255
            // gives 0. Stepping back one byte lets the pre-increment read the first byte again, so
            // bytes 'A', 'B', 255 give 2.
            if (src is not null && *src is not 0 and not 255)
            {
                src--;
                while (*(++src) is not 0 and not 255)
                    ++length;
            }

            return length;
        }

        /// <summary>
        /// A Pilot login's application, modules and privileges (the privileges end at the first 0).
        /// </summary>
        public class ModsPrivs
        {
            public string Apl { get; }
            public Pilot.Shared.Models.PrimaryModules MainModules { get; }
            public uint SecondaryModules { get; }
            public ushort[] Privs { get; }

            internal ModsPrivs(ref ModsPrivsNative native)
            {
                fixed (sbyte* apl = native.apl)
                {
                    // Reads at most the 100 text bytes and stops at the first zero, so ABC
                    // followed by zeros becomes ABC.
                    Apl = new string(apl, 0, Helpers.Strlen((byte*)apl, 100), Encoding.ASCII);
                }
                MainModules = (Pilot.Shared.Models.PrimaryModules)native.mods[0];
                SecondaryModules = native.mods[1];
                // All 32 slots are copied, including any after the first 0, so readers must stop
                // at that 0 themselves.
                Privs = new ushort[32];
                for (int i = 0; i < Privs.Length; i++)
                {
                    Privs[i] = native.privs[i];
                }
            }
        }

        /// <summary>
        /// Whether the user name and password are a Pilot login; its privileges when they are.
        /// </summary>
        public static bool GetPriv(string userName, string password, out ModsPrivs priv)
        {
            if (Native.GetPriv(userName, password, out var native))
            {
                priv = new ModsPrivs(ref native);
                return true;
            }
            priv = null;
            return false;
        }

        /// <summary>
        /// Whether the token is a Pilot login's; its user name and privileges when it is.
        /// </summary>
        public static bool GetTokenPriv(string token, out string userName, out ModsPrivs priv)
        {
            // The library gets this 100-byte stack buffer and its length for the user name; the
            // buffer lives only for this call, so the name is decoded before returning.
            byte* name = stackalloc byte[100];
            if (Native.GetTokenPriv(token, name, 100, out var native))
            {
                userName = Encoding.ASCII.GetString(name, Helpers.Strlen(name, 100));
                priv = new ModsPrivs(ref native);
                return true;
            }
            userName = null;
            priv = null;
            return false;
        }

        public static string GetPref(IntPtr defaults, short subfield, string token)
        {
            byte* preference = stackalloc byte[100];
            // One extra byte keeps a zero terminator after the ASCII token; an empty token still
            // gives a one-byte array, so pinning its first element works.
            byte[] bytes = new byte[Encoding.ASCII.GetByteCount(token) + 1];
            Encoding.ASCII.GetBytes(token, 0, token.Length, bytes, 0);
            fixed (byte* pToken = &bytes[0])
            {
                Native.get_pref(defaults, subfield, pToken, preference);
            }
            // An answer filling all 100 bytes with no zero is taken whole; a first byte of zero
            // gives the empty string.
            var length = Helpers.Strlen(preference, 100);
            if (length > 0)
            {
                return Encoding.ASCII.GetString(preference, length);
            }

            return "";
        }

    }
}
