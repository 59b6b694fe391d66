/*
 * Receives WIA download callbacks. GetNextStream hands WIA a fresh memory stream for each item,
 * wrapped in ComStream so WIA can write through IStream. TransferCallback forwards status and end
 * of transfer to the ITransferCallback, and at end of stream it passes the whole buffered item as
 * a byte array along with the names saved by GetNextStream. ComStream maps the IStream calls it
 * supports onto the .NET stream and throws NotSupportedException for the rest.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Belrelor.Wia
{
    /// <summary>
    /// The IWiaTransferCallback a download reports to: each item's data goes into a new memory stream,
    /// handed to the <see cref="ITransferCallback"/> when WIA ends the stream.
    /// </summary>
    internal sealed class TransferSink : IWiaTransferCallback
    {
        private readonly ITransferCallback callback;
        /// <summary>
        /// Replaced by each GetNextStream call, so an end-of-stream message reports the item whose
        /// stream was handed out last.
        /// </summary>
        private MemoryStream stream;
        private string itemName;
        private string fullItemName;

        public TransferSink(ITransferCallback callback)
        {
            this.callback = callback;
        }

        public int TransferCallback(int flags, ref WiaTransferParams parameters)
        {
            // Other messages fall through, and the method returns S_OK in every case.
            switch (parameters.Message)
            {
                case 1: // WIA_TRANSFER_MSG_STATUS
                    callback.OnTransferStatus(parameters.PercentComplete, parameters.TransferredBytes, parameters.ErrorStatus);
                    break;
                case 2: // WIA_TRANSFER_MSG_END_OF_STREAM
                    // ToArray copies the whole buffer whatever the stream position, so a seek by
                    // WIA before the end does not shorten the page.
                    callback.OnStreamFinished(stream.ToArray(), itemName, fullItemName);
                    break;
                case 3: // WIA_TRANSFER_MSG_END_OF_TRANSFER
                    callback.OnTransferFinished();
                    break;
            }

            return 0;
        }

        public int GetNextStream(int flags, string itemName, string fullItemName, out System.Runtime.InteropServices.ComTypes.IStream destination)
        {
            this.itemName = itemName;
            this.fullItemName = fullItemName;
            // A new stream for each item keeps pages from running into one another.
            stream = new MemoryStream();
            destination = new ComStream(stream);
            return 0;
        }
    }

    /// <summary>
    /// A COM IStream over a .NET stream, for WIA to write the transferred data into.
    /// </summary>
    internal sealed class ComStream : System.Runtime.InteropServices.ComTypes.IStream
    {
        private readonly Stream stream;

        public ComStream(Stream stream)
        {
            this.stream = stream;
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            // Read can return fewer than cb bytes near the end, and the real count is what gets
            // reported.
            int read = stream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, read);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            // Stream.Write either writes all cb bytes or throws, so cb is reported as the count
            // written.
            stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            // STREAM_SEEK_SET, CUR and END are 0, 1 and 2, the same values as SeekOrigin Begin,
            // Current and End, so the cast maps them directly.
            long position = stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, position);
        }

        public void SetSize(long libNewSize) => stream.SetLength(libNewSize);

        public void Commit(int grfCommitFlags) => stream.Flush();

        public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
            => pstatstg = new System.Runtime.InteropServices.ComTypes.STATSTG { type = 2 /* STGTY_STREAM */, cbSize = stream.Length };

        /// <summary>
        /// Through COM interop the exception reaches the native caller as a failing HRESULT.
        /// </summary>
        public void CopyTo(System.Runtime.InteropServices.ComTypes.IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) => throw new NotSupportedException();

        public void Revert() => throw new NotSupportedException();

        public void LockRegion(long libOffset, long cb, int dwLockType) => throw new NotSupportedException();

        public void UnlockRegion(long libOffset, long cb, int dwLockType) => throw new NotSupportedException();

        public void Clone(out System.Runtime.InteropServices.ComTypes.IStream ppstm) => throw new NotSupportedException();
    }
}
