/*
 * Wraps three native name calls, converting .NET strings and bools to the byte strings and ushort
 * flags they take.
 */
using System.Runtime.InteropServices;
using System;

namespace WebServices.Native
{
    internal static class Names
    {
        public unsafe static string MaleAlphaName(string names)
        {
            // One extra byte keeps a zero terminator after the ASCII name.
            byte[] alphaName = new byte[System.Text.Encoding.ASCII.GetByteCount(names) + 1];
            System.Text.Encoding.ASCII.GetBytes(names, 0, names.Length, alphaName, 0);
            fixed (byte* pName = &alphaName[0])
            {
                // The returned native text is copied into a string while the input stays pinned;
                // the returned buffer itself is not freed here.
                return new string(Names.Native.make_alphaname(pName));
            }
        }

        public unsafe static void AddEndUserShipTo(IntPtr screenMMD, Boolean type, ref ulong nameDMA, ulong arDMA)
        {
            // true is sent as 1 and false as 0; nameDMA is passed by reference so the library can
            // write a position back.
            Names.Native.AddEnduserShipto(screenMMD, (ushort)(type == true ? 1 : 0), ref nameDMA, arDMA);
        }

        public unsafe static void LookupEnduserShipto(IntPtr screenMMD)
        {
            Names.Native.LookupEnduserShipto(screenMMD);
        }

        private static class Native
        {
            [DllImport("name.dll",
            CallingConvention = CallingConvention.Cdecl)]
            public static extern unsafe sbyte* make_alphaname(byte* nameS);

            [DllImport("name.dll",
            CallingConvention = CallingConvention.Cdecl)]
            public static extern void AddEnduserShipto(IntPtr screenMMD,
            ushort type, ref ulong nameDMA, ulong arDMA);

            [DllImport("name.dll",
            CallingConvention = CallingConvention.Cdecl)]
            public static extern void LookupEnduserShipto(IntPtr screenMMD);
        }
    }
}
