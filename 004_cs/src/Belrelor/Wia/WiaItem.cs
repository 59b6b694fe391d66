using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// Represents either an Unknown[IWiaItem2] COM object, or a WIA_ITEM structure
    /// </summary>
    public partial class WiaItem : IDisposable
    {
        //The IWiaItem2 COM smart pointer.
        unsafe IWiaItem2* wiaItem;

        //WIA Properties for this item.
        WiaProperties properties;

        /// <summary>
        /// Gets the WIA item properties
        /// </summary>
        public WiaProperties Properties => properties;

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only an explicit Dispose call passes true, and finalization is then suppressed so
            // the finalizer does not run afterwards.
            if (disposing)
            {
                this.DoDispose(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.DoDispose(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this instance reachable until Dispose returns, so its finalizer cannot run
            // while release is underway.
            GC.KeepAlive(this);
        }
    }
}
