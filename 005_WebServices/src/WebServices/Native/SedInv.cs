/*
 * Reads a lot's committed quantity from the _sedinv.dll export get_lot_committedf, which returns
 * its values through pointer arguments. One overload passes only a committed pointer. The other
 * also passes a unit code and a pack description as ASCII byte buffers, pins them with fixed for
 * the duration of the call, and converts the double result to decimal.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WebServices.Native
{
    static class SedInv
    {
        public static unsafe void GetLotCommitted(IntPtr lotMMD, out double committed)
        {
            fixed (double* pCommitted = &committed)
            {
                // Passes zero for the DMA and null for every pointer except committed.
                Native.get_lot_committedf(0, lotMMD, pCommitted, null, null, null, null, null, null, null, null, null, null);
            }
        }

        public static unsafe void GetLotCommitted(ulong lotDMA, Belrelor.IMMD lotMMD, out decimal committed, Pilot.Shared.Models.UnitOfMeasure uom,
            string howPack)
        {
            committed = 0;
            var tu = Pilot.Shared.Models.UnitOfMeasureEx.GetAsciiByte(uom);
            // The extra trailing byte stays zero, so the native side gets a null-terminated
            // string; it also keeps &bytes[0] valid when howPack is empty.
            var bytes = new byte[howPack.Length + 1];
            Encoding.ASCII.GetBytes(howPack, 0, howPack.Length, bytes, 0);
            fixed (byte* pHowpak = &bytes[0])
            {
                fixed (byte* pTu = &tu[0])
                {
                    double tmpCommitted = 0;
                    Native.get_lot_committedfNative(lotDMA, lotMMD.Native, &tmpCommitted, null, pTu, pHowpak, null, null, null, null, null, null, null);
                    // The decimal cast throws OverflowException if the native value is NaN,
                    // infinite or beyond decimal's range.
                    committed = (decimal)tmpCommitted;
                }
            }
        }

        private static class Native
        {
            [DllImport("_sedinv.dll")]
            public static extern unsafe void get_lot_committedf(ulong lotDMA, IntPtr lotMMD, double* committed, double* expected, sbyte* tu,
                sbyte* howpak, sbyte* HowpakArray, double* HowpakQty, sbyte* expHowpakArray, double* expHowpakQty, double* rejected,
                double* nosale, byte* expLocation);

            [DllImport("_sedinv.dll", EntryPoint = "get_lot_committedf", CallingConvention = CallingConvention.StdCall)]
            public static extern unsafe void get_lot_committedfNative(ulong lotDMA, IntPtr lotMMD, double* committed, double* expected, byte* tu,
                byte* howpak, byte* HowpackArray, double* HowpakQty, byte* expHowpakArray, double* expHowpakQty, double* rejected,
                double* nosale, byte* expLocation);
        }
    }
}
