using System;
using System.Runtime.InteropServices;

using Belrelor;

namespace WebServices.Native.Screens
{
    /// <summary>
    /// Records that <see cref="SedShipment.FileGeneral"/> files: the shipment (and its copy as it was
    /// before the change) and the sales orders on it.
    /// </summary>
    public struct ShipmentFileParameters
    {
        public IMMD ShipmentMMD;
        public IMMD OrigMMD;
        /// <summary>
        /// Arrays are references, so copies of this struct share one SalesOrderMMDs array. A
        /// default value leaves it null.
        /// </summary>
        public IMMD[] SalesOrderMMDs;
        public bool Altered;
    }

    /// <summary>
    /// Fills the shipment record while the engine files it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ShipmentBuilder(IntPtr PWS, IntPtr shipmentMMD);
}
