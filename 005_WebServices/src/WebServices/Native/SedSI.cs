/*
 * Converts quantities between units of measure through the native _sedsi library. Each method
 * turns its strings into zero-terminated ASCII bytes, pins them together with the numbers the
 * library may write through, and returns the library's double result. FromLotUOMf writes back into
 * the caller's units and cost; ToUnitOfMeasure works on local copies and converts the result to
 * decimal.
 */
using System;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    internal static class SedSI
    {
        /// <summary>
        /// Fourteen one-byte ASCII codes with no terminators, kept in this fixed order.
        /// </summary>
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

            // units and cost are pinned by address, so whatever the library writes through them
            // lands in the caller's variables.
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

        /// <summary>
        /// Converts a quantity between units of measure and packagings (to_uomf). Gives the
        /// quantity in <paramref name="to"/>, or 0 where the engine knows no conversion.
        /// </summary>
        /// <param name="lotMMD">The lot, or null; with a lot, its own conversions are used.</param>
        /// <param name="pls">Pure live seed percentage.</param>
        public unsafe static decimal ToUnitOfMeasure(decimal units, ulong lotDMA, Belrelor.IMMD lotMMD, Pilot.Shared.Models.UnitOfMeasure from,
            Pilot.Shared.Models.UnitOfMeasure to, string fromHowPack, string toHowPack, decimal pls = 100m)
        {
            // Converting decimal to double keeps about 15 to 17 significant digits; 2.5 converts
            // exactly, but longer decimals may round.
            double nativeUnits = (double)units;
            double cost = 0;
            double nativePls = (double)pls;
            // cost and sc are scratch outputs whose values are dropped, and nativeUnits and
            // nativePls are copies, so changes the library makes never reach the caller.
            long sc = 0;
            byte[] fum = Pilot.Shared.Models.UnitOfMeasureEx.GetAsciiByte(from);
            byte[] tum = Pilot.Shared.Models.UnitOfMeasureEx.GetAsciiByte(to);
            // A null packaging becomes an empty string, so the library still gets one zero byte.
            byte[] fromHowPackBytes = System.Text.Encoding.ASCII.GetBytes((fromHowPack ?? string.Empty) + "\0");
            byte[] toHowPackBytes = System.Text.Encoding.ASCII.GetBytes((toHowPack ?? string.Empty) + "\0");

            // All four buffers stay pinned for the call; an empty fum or tum array throws
            // IndexOutOfRangeException here.
            fixed (byte* pFum = &fum[0], pTum = &tum[0], pFromHowPack = &fromHowPackBytes[0], pToHowPack = &toHowPackBytes[0])
            {
                // Casting the double to decimal throws OverflowException for NaN, infinities or
                // magnitudes beyond decimal's range.
                return (decimal)Native.ToUoMF(&nativeUnits, pFum, pTum, &cost, lotDMA, lotMMD?.Native ?? IntPtr.Zero, &sc, pFromHowPack, pToHowPack, &nativePls);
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
