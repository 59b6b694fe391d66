/*
 * Static wrappers that forward calls to the native shipment library, always passing the native
 * handle of a ManagedPWS along with MMD handles or DMA values. FileGeneral is the only wrapper
 * that does real marshaling. It packs the shipment and original MMD handles, plus an unmanaged
 * array of sales-order MMD handles, into a sequential struct. The array lives only for the
 * duration of the native call. Integer return codes from file_general and
 * ConfirmShipmentOrderLoaded are cast directly to the result enums.
 */
using Belrelor;
using System;
using System.Runtime.InteropServices;

namespace WebServices.Native.Screens
{
    public static class SedShipment
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct ShipmentFileParametersNative
        {
            public IntPtr ShipmentMMD;
            public IntPtr OrigMMD;
            public IntPtr SalesOrderMMDs;
            public int SalesOrderCount;
            /// <summary>
            /// With default struct marshaling this field travels as a 4-byte Win32 BOOL, not a
            /// single byte.
            /// </summary>
            public bool Altered;
        }

        private static class Native
        {
            [DllImport("_sedshipment.dll", EntryPoint = "file_general")]
            internal static extern int FileGeneralNative(IntPtr PWS, in ShipmentFileParametersNative parameters, ShipmentBuilder bld);
            [DllImport("_sedshipment.dll", EntryPoint = "ConfirmShipmentOrderLoaded")]
            internal static extern int ConfirmShipmentOrderNative(IntPtr PWS, IntPtr shipmentMMD, UInt64 soDMA);

            [DllImport("_sedshipment.dll", EntryPoint = "PrintShipmentLabelsFromSO")]
            internal static extern void PrintShipmentLabelsFromSONative(IntPtr PWS, UInt64 soDMA, UInt64 shipmentDMA);


            [DllImport("_sedshipment.dll", EntryPoint = "PrintManifestAndDeliveryTickets")]
            internal static extern void PrintManifestAndDeliveryTicketsNative(IntPtr PWS, UInt64 shipmentDMA);
        }
        /// <summary>
        /// Values mirror the integers returned by file_general. Any other code still casts, as an
        /// unnamed enum value.
        /// </summary>
        public enum FileGeneralResult
        {
            Ok = 0,
            RecordLocked = 1,
            CouldNotWriteRecord = 2,
        }
        public static unsafe FileGeneralResult FileGeneral(ManagedPWS pws, in ShipmentFileParameters parameters, ShipmentBuilder bld)
        {

            // A null ShipmentMMD or OrigMMD becomes a zero pointer. SalesOrderMMDs itself must be
            // non-null, because its Length is read here and again below.
            var nativeParameters = new ShipmentFileParametersNative
            {
                ShipmentMMD = parameters.ShipmentMMD?.Native ?? IntPtr.Zero,
                OrigMMD = parameters.OrigMMD?.Native ?? IntPtr.Zero,
                Altered = parameters.Altered,
                SalesOrderCount = parameters.SalesOrderMMDs.Length
            };

            // Starts at zero so the finally block can run even if AllocHGlobal throws; FreeHGlobal
            // ignores IntPtr.Zero.
            IntPtr salesOrderMMDsPtr = default;
            try
            {
                // One pointer-sized slot per order. For example, 3 orders in a 64-bit process need
                // 8 * 3 = 24 bytes.
                salesOrderMMDsPtr = Marshal.AllocHGlobal(IntPtr.Size * parameters.SalesOrderMMDs.Length);

                // Copy MMD handles to unmanaged memory
                var ptrSpan = new Span<IntPtr>(salesOrderMMDsPtr.ToPointer(), parameters.SalesOrderMMDs.Length);
                for (int i = 0; i < ptrSpan.Length; i++)
                {
                    var mmd = parameters.SalesOrderMMDs[i];
                    // A null entry in the array is passed to native code as a zero pointer.
                    ptrSpan[i] = mmd?.Native ?? IntPtr.Zero;
                }

                // Set the pointer to the array of MMD handles
                nativeParameters.SalesOrderMMDs = salesOrderMMDsPtr;

                // Call the native function
                return (FileGeneralResult)Native.FileGeneralNative(pws.Native, nativeParameters, bld);
            }
            finally
            {
                // The array is released as soon as the native call returns, so native code must
                // not keep this pointer afterward.
                Marshal.FreeHGlobal(salesOrderMMDsPtr);
            }
        }



        public enum ConfirmShipmentOrderLoadedResult
        {
            Ok = 0,
            OrderNotOnShipment = 1,
        }

        public static ConfirmShipmentOrderLoadedResult ConfirmShipmentOrder(ManagedPWS pws, IMMD shipmentMMD, ulong soDMA)
        {
            // shipmentMMD must be non-null, since its Native handle is read directly.
            return (ConfirmShipmentOrderLoadedResult)Native.ConfirmShipmentOrderNative(pws.Native, shipmentMMD.Native, soDMA);
        }

        public static void PrintShipmentLabelsFromSO(ManagedPWS pws, ulong soDMA, ulong shipmentDMA)
        {
            Native.PrintShipmentLabelsFromSONative(pws.Native, soDMA, shipmentDMA);
        }



        public static void PrintManifestAndDeliveryTickets(ManagedPWS pws, ulong shipmentDMA)
        {
            Native.PrintManifestAndDeliveryTicketsNative(pws.Native, shipmentDMA);
        }


    }

}
