/*
 * Exposes a few Acstuf.dll exports through managed wrappers, plus a document-number incrementer
 * written in managed code. The wrappers turn native results into managed types (a nonzero flag
 * becomes a bool) or check their arguments before passing raw MMD handles and an ANSI file name to
 * the native side. The private Native class holds the P/Invoke declarations that the wrappers
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace WebServices.Native
{
    internal static class Acstuf
    {
        /// <summary>
        /// RightToLeft makes the first match the last run of digits in the string.
        /// </summary>
        private static Regex numInc = new Regex(@"(\d+)", RegexOptions.RightToLeft);

        public static string IncDoc(string docNo)
        {
            // Only that last digit run is replaced, incremented and zero-padded to its old width:
            // "INV0099" gives "INV0100", while "A9" gives "A10" because padding never truncates. A
            // digit run beyond the range of long makes long.Parse throw.
            var ret = numInc.Replace(docNo, s => (long.Parse(s.Groups[1].Value) + 1).ToString().PadLeft(s.Groups[1].Value.Length, '0'), 1);
            // An unchanged result means no digits were found, so "ABC" becomes "ABC2".
            if (ret == docNo)
                return docNo + "2";
            else
                return ret;
        }

        public static bool DatabaseIsSeedCompany()
        {
            return Native.DatabaseIsSeedCompany() != 0;
        }

        public static ushort SumTime()
        {
            return Native.sum_timeNative();
        }

        public static ushort SumDate()
        {
            return Native.sum_dateNative();
        }

        public static void FileExceptionalEvent(Belrelor.IMMD originalMMD, Belrelor.IMMD newMMD, string fileName, ushort op)
        {
            // Both handles need a non-zero native pointer because only the raw IntPtr values reach
            // the native call.
            if (originalMMD == null || originalMMD.Native == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(originalMMD));
            }

            if (newMMD == null || newMMD.Native == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(newMMD));
            }

            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException($"'{nameof(fileName)}' cannot be null or empty.", nameof(fileName));
            }

            Native.FileExceptionalEventNative(originalMMD.Native, newMMD.Native, fileName, op);
        }

        private static class Native
        {
            [DllImport("Acstuf.dll",
                CallingConvention = CallingConvention.Cdecl)]
            public static extern unsafe byte* incdoc(byte* docno);

            [DllImport("Acstuf.dll")]
            public static extern ushort DatabaseIsSeedCompany();

            [DllImport("Acstuf.dll", EntryPoint = "sum_date")]
            public static extern ushort sum_dateNative();

            [DllImport("Acstuf.dll", EntryPoint = "sum_time")]
            public static extern ushort sum_timeNative();

            [DllImport("Acstuf.dll", EntryPoint = "FileExceptionalEvent")]
            public static extern void FileExceptionalEventNative(
                IntPtr originalMMD,
                IntPtr newMMD,
                [MarshalAs(UnmanagedType.LPStr)] string filename,
                ushort op);
        }
    }
}
