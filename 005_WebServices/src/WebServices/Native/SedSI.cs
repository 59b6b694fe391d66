using System;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    internal static class SedSI
    {
        private static byte[][] uomStrings = new byte[][]
        {
                System.Text.Encoding.ASCII.GetBytes("L"),
                System.Text.Encoding.ASCII.GetBytes("O"),
                System.Text.Encoding.ASCII.GetBytes("T"),
                System.Text.Encoding.ASCII.GetBytes("K"),
                System.Text.Encoding.ASCII.GetBytes("G"),
                System.Text.Encoding.ASCII.GetBytes("S"),
                System.Text.Encoding.ASCII.GetBytes("M"),
                System.Text.Encoding.ASCII.GetBytes("X"),
                System.Text.Encoding.ASCII.GetBytes("C"),
                System.Text.Encoding.ASCII.GetBytes("Z"),
                System.Text.Encoding.ASCII.GetBytes("U"),
                System.Text.Encoding.ASCII.GetBytes("E"),
                System.Text.Encoding.ASCII.GetBytes("A"),
                System.Text.Encoding.ASCII.GetBytes("B"),
        };

        public unsafe static double FromLotUOMf(ref double units, string tum, ref double cost, ulong lotDMA, IntPtr lotMMD, string howpak)
        {
            byte[] tumBytes = new byte[System.Text.Encoding.ASCII.GetByteCount(tum) + 1];
            System.Text.Encoding.ASCII.GetBytes(tum, 0, tum.Length, tumBytes, 0);
            byte[] howpakBytes = new byte[System.Text.Encoding.ASCII.GetByteCount(howpak) + 1];
            System.Text.Encoding.ASCII.GetBytes(howpak, 0, howpak.Length, howpakBytes, 0);

            fixed (double* pUnits = &units)
            {
                fixed (double* pCost = &cost)
                {
                    fixed (byte* pTum = &tumBytes[0])
                    {
                        fixed (byte* pHowpak = &howpakBytes[0])
                        {
                            return Native.FromLotUOMf(pUnits, pTum, pCost, lotDMA, lotMMD, pHowpak);
                        }
                    }
                }
            }
        }

        private static class Native
        {
            [DllImport("_sedsi.dll",
                CallingConvention = CallingConvention.Cdecl)]
            public unsafe static extern double FromLotUOMf(double* units, byte* tum, double* cost, ulong lotDMA, IntPtr lotMMD, byte* howpak);

            [DllImport("_sedsi.dll", EntryPoint = "to_uomf", CallingConvention = CallingConvention.Cdecl)]
            public unsafe static extern double ToUoMF(double* units, byte* fum, byte* tum, double* cost, ulong lotDMA, IntPtr lotMMD, Int64* sc, byte* fromHowPack, byte* toHowPack, double* PLS);
        }
    }
}
