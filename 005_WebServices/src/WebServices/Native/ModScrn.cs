/*
 * Writes and reads a counter value through the native Modscrn library. Both methods encode the
 * screen name and prompt label as zero-terminated ASCII, copy the value into a zero-padded
 * 200-byte buffer, and pin all three while the native call runs; the caller's valueID pointer is
 * passed through untouched. Put returns whether the native result was nonzero, and Get decodes
 * whatever the library left in the value buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WebServices.Native
{
    internal static class ModScrn
    {
        public static unsafe bool PutModscreenCounter(ushort dbcur, string screenName, string promptLabel, int subfield, IntPtr valueID, string value)
        {

            // A value longer than 200 characters makes GetBytes throw ArgumentException before any
            // native call.
            byte[] fieldBinary = new byte[200];
            Encoding.ASCII.GetBytes(value, 0, value.Length, fieldBinary, 0);
            byte[] screenBinary = new byte[Encoding.ASCII.GetByteCount(screenName) +1];
            Encoding.ASCII.GetBytes(screenName, 0,screenName.Length, screenBinary, 0);
            byte[] promptLabelBinary = new byte[Encoding.ASCII.GetByteCount(promptLabel) + 1];
            Encoding.ASCII.GetBytes(promptLabel, 0, promptLabel.Length, promptLabelBinary, 0);
            fixed (byte* pScreenName = &screenBinary[0])
            {
                fixed (byte* pPromptLabel = &promptLabelBinary[0])
                {
                    fixed (byte* pValueID = &fieldBinary[0])
                    {
                        // subfield is cast to ushort, so out-of-range ints wrap; e.g. -1 becomes
                        // 65535.
                        return ModScrn.Native.PutModscreenCounter(dbcur, pScreenName, pPromptLabel, (ushort)subfield, (byte*)valueID.ToPointer(), pValueID) != 0;
                    }
                }
            }
        }

        public static unsafe string GetModscreenCounter(ushort dbcur, string screenName, string promptLabel, int subfield, IntPtr valueID, string value)
        {
            byte[] screenBinary = new byte[Encoding.ASCII.GetByteCount(screenName) +1];
            Encoding.ASCII.GetBytes(screenName, 0,screenName.Length, screenBinary, 0);
            byte[] promptLabelBinary = new byte[Encoding.ASCII.GetByteCount(promptLabel) + 1];
            Encoding.ASCII.GetBytes(promptLabel, 0, promptLabel.Length, promptLabelBinary, 0);
            byte[] fieldBinary = new byte[200];
            Encoding.ASCII.GetBytes(value, 0, value.Length, fieldBinary, 0);
            fixed (byte* pScreenName = &screenBinary[0])
            {
                fixed (byte* pPromptLabel = &promptLabelBinary[0])
                {
                    fixed (byte* pValueID = &fieldBinary[0])
                    {
                        // The returned pointer is ignored; the counter is read from fieldBinary,
                        // which the library writes into.
                        ModScrn.Native.GetModscreenCounter(dbcur, pScreenName, pPromptLabel, (ushort)subfield, (byte*)valueID.ToPointer(), pValueID);
                        // Decoding stops at the first zero, or takes all 200 bytes when none is
                        // found.
                        return Encoding.ASCII.GetString(fieldBinary, 0, Helpers.Strlen(fieldBinary));
                    }
                }
            }
        }

        private static class Native
        {
            /// <summary>
            /// Put and Get use different calling conventions, StdCall and Cdecl; each must match
            /// its export.
            /// </summary>
            [DllImport("Modscrn.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern unsafe ushort PutModscreenCounter(ushort dbcur, byte* screenname, byte* promptlabel, ushort subfield, byte* valueID, byte* value);

            [DllImport("Modscrn.dll", CallingConvention = CallingConvention.Cdecl)]
            public static extern unsafe byte* GetModscreenCounter(ushort dbcur, byte* screenname, byte* promptlabel, ushort subfield, byte* valueID, byte* value);

        }

    }
}
