/*
 * Thin static forwarders to the native sales-order library. Each one passes an MMD's native handle
 * or a DMA value and returns the native result unchanged. Most imports use Cdecl and default bool
 * marshaling, where a bool travels as a 4-byte Win32 BOOL. ConfirmPicking and DiscardPicking
 * differ in two ways. They use StdCall, and they hand the order number over as a pinned,
 * zero-terminated ASCII buffer, getting error codes back through an out parameter.
 */
using Belrelor;
using System;
using System.Runtime.InteropServices;
using System.Text;
using Pilot.Shared.Messages.Inventories;
using WebServices.Services.SalesOrderPicking;

namespace WebServices.Native
{
    static internal class SedSO
    {


        private static class Native // C Code: inv\so\sedso.c
        {
            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern Int32 AddLotsToWebSalesorder(UInt64 soDMA, IntPtr resultsMMD);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern Int32 dealer_create_salesorder2(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_get_salesorder(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_update_salesorder(IntPtr mmd);

            /// <summary>
            /// The flag is passed through as given; as a parameter it is marshaled as a 4-byte
            /// BOOL.
            /// </summary>
            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_finalize_salesorder(UInt64 orderDMA, bool flag);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_void_salesorder(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_add_line_items(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_list_all(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_list_endusers(IntPtr mmd);

            [DllImport("_sedso.dll", CallingConvention = CallingConvention.Cdecl)]
            internal static extern bool dealer_list_salesorders(IntPtr mmd);

            /// <summary>
            /// StdCall here, unlike the Cdecl imports above. A mismatch with the native export
            /// would corrupt the stack on 32-bit builds.
            /// </summary>
            [DllImport("_sedso.dll", EntryPoint = "ConfirmPicking", CallingConvention = CallingConvention.StdCall)]
            internal static extern unsafe bool ConfirmPickingNative(IntPtr handheldMMD, byte* orderNumber, out OnLineScannedErrorCodes errors);
            [DllImport("_sedso.dll", EntryPoint = "DiscardPicking", CallingConvention = CallingConvention.StdCall)]
            internal static extern unsafe bool DiscardPickingNative(IntPtr handheldMMD, byte* orderNumber, out OnLineScannedErrorCodes errors);
        }

        /// <summary>
        /// resultsMMD must be non-null; the native integer result is returned without
        /// interpretation.
        /// </summary>
        public static Int32 AddLotsToWebSalesorder(UInt64 soDMA, IMMD resultsMMD)
        {
            // This function is declared in sedso.dll

            return Native.AddLotsToWebSalesorder(soDMA, resultsMMD.Native);
        }

        public static Int32 DealerCreateSalesorder(IMMD mmd)
        {
            // This function is declared in sedso.dll

            return Native.dealer_create_salesorder2(mmd.Native);
        }

        public static bool DealerGetSalesorder(IMMD mmd)
        {
            // This function is declared in sedso.dll

            return Native.dealer_get_salesorder(mmd.Native);
        }

        public static bool DealerUpdateSalesorder(IMMD mmd)
        {
            return Native.dealer_update_salesorder(mmd.Native);
        }

        public static bool DealerFinalizeSalesorder(UInt64 orderDMA, bool flag)
        {
            return Native.dealer_finalize_salesorder(orderDMA, flag);
        }

        public static bool DealerVoidSalesorder(IMMD mmd)
        {
            return Native.dealer_void_salesorder(mmd.Native);
        }

        public static bool DealerAddLineItems(IMMD mmd)
        {
            return Native.dealer_add_line_items(mmd.Native);
        }

        public static bool DealerListAll(IMMD mmd)
        {
            return Native.dealer_list_all(mmd.Native);
        }

        public static bool DealerListEndusers(IMMD mmd)
        {
            return Native.dealer_list_endusers(mmd.Native);
        }

        public static bool DealerListSalesOrders(IMMD mmd)
        {
            return Native.dealer_list_salesorders(mmd.Native);
        }


        /// <summary>
        /// Converts orderNumber into a C string, then calls the native confirm routine. The native
        /// side fills errors.
        /// </summary>
        public static unsafe bool ConfirmPicking(RefMMD handheldMMD, string orderNumber, out OnLineScannedErrorCodes errors)
        {
            // The extra byte is left as zero to terminate the string. For example, "SO12" becomes
            // 5 bytes, with the last one 0. An empty string still yields a 1-byte array, so
            // indexing element 0 below is valid.
            byte[] _orderNumber = new byte[orderNumber.Length + 1];
            // Encoding.ASCII replaces any non-ASCII character with '?', so the native side only
            // ever sees 7-bit bytes.
            Encoding.ASCII.GetBytes(orderNumber, 0, orderNumber.Length, _orderNumber, 0);
            // Pinning keeps the GC from moving the buffer while native code reads it. The pointer
            // is invalid once the statement ends.
            fixed (byte* onPtr = &_orderNumber[0])
            return Native.ConfirmPickingNative(handheldMMD.Native, onPtr, out errors);
        }


        /// <summary>
        /// Same conversion and pinning as ConfirmPicking, but it accepts any IMMD rather than a
        /// RefMMD and calls the discard entry point.
        /// </summary>
        public static unsafe bool DiscardPicking(IMMD handheldMMD, string orderNumber, out OnLineScannedErrorCodes errors)
        {
            byte[] _orderNumber = new byte[orderNumber.Length + 1];
            Encoding.ASCII.GetBytes(orderNumber, 0, orderNumber.Length, _orderNumber, 0);
            fixed (byte* onPtr = &_orderNumber[0])
            return Native.DiscardPickingNative(handheldMMD.Native, onPtr, out errors);
        }
    }
}
