using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// Holds one buffer handed over by a download. The array is stored as given, not copied.
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {
        private byte[] bytes;

        internal DownloadEventArgs(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] Bytes => bytes;
    }

    public class DownloadStatuesEventArgs : EventArgs
    {
        private int progress;
        private long transferredBytes;
        private int errorStatus;

        /// <summary>
        /// The native byte count is unsigned. The unchecked cast to long makes counts above
        /// long.MaxValue negative.
        /// </summary>
        internal DownloadStatuesEventArgs(int percent, ulong transferredBytes, int errorStatus)
        {
            this.progress = percent;
            this.transferredBytes = (long)transferredBytes;
            this.errorStatus = errorStatus;
        }

        public int Progress => this.progress;
        public long TransferredBytes => transferredBytes;
        public int ErrorStatus => errorStatus;
    }

    public class WiaTransfer : WiaItem
    {
        //The IWiaTransfer COM smart pointer.
        unsafe IWiaTransfer* wiaTransfer;

        internal unsafe WiaTransfer(IWiaItem2* wiaItem, IWiaTransfer* wiaTransfer)
            : base(wiaItem)
        {
            // If the body throws before flag is set, the item already handed to the base is
            // disposed rather than left behind.
            bool flag = false;

            try
            {
                this.wiaTransfer = wiaTransfer;
                flag = true;
            }
            finally
            {
                if (!flag)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// The transfer is released first. The base then releases the item's storage and the item
        /// itself.
        /// </summary>
        protected override unsafe void Dispose(bool disposing)
        {
            Com.Release(wiaTransfer);
            wiaTransfer = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Uploads the provided stream to the device associated with this transfer
        /// </summary>
        /// <param name="source">The stream to upload</param>
        public void Upload(Stream source)
        {
        }

        /// <summary>
        /// Downloads the item's data (for a scanner item: scans it), handing each stream and the progress to the callback
        /// </summary>
        /// <param name="callback">Receives each downloaded stream, the transfer status and the end of the transfer</param>
        public unsafe void Download(ITransferCallback callback)
        {
            // Wraps the managed callback in a COM callable wrapper that the native Download can
            // call into.
            var sink = Marshal.GetComInterfaceForObject(new TransferSink(callback), typeof(IWiaTransferCallback));
            try
            {
                Com.Check(wiaTransfer->Download(0, sink));
            }
            finally
            {
                // Drops the reference taken by GetComInterfaceForObject, even when Download fails.
                Marshal.Release(sink);
            }

            // Reached only when Download succeeded. On a failing HRESULT, Com.Check throws and
            // OnOperationFinished is never called.
            callback.OnOperationFinished();
        }
    }
}
