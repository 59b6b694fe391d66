/*
 * Connects native callers to managed image work: scan outcomes are sent to native code by passing
 * a success, failed or error status with a stored native pointer to Module1.aup. ScanHandler does
 * this from separate success and error callbacks, while DoScan_TaskHandler reads a finished
 * Task<bool> and also releases its pointer when disposed. ImageManagementService picks image or
 * PDF files into a record, runs a blocking scan, and decodes a stored blob for display. It also
 * keeps document records and image records linked in both directions to match a screen's lines.
 * Each of those image-side updates reads the image record by DMA, edits relation list 1, writes it
 * back with rcwrt and frees it with fremod.
 */
using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

internal class ScanHandler {
    /// <summary>
    /// ScanHandler only passes this pointer to Module1.aup and has no code that releases it.
    /// </summary>
    private unsafe std.lq* callback;
    public unsafe ScanHandler(std.lq* callback) {
        this.callback = callback;
    }
    public unsafe void OnSuccess([MarshalAs(UnmanagedType.U1)] bool result) {
        Debug.WriteLine("DocumentScanner.ImageScanningService.ScanImage result is " + result);
        // True maps to SUCCESS and false to FAILED; the KeepAlive holds this object reachable
        // until the native call has returned.
        Module1.aup((std.mr*)callback, result ? DoScanResult.DoScanResult_SUCCESS : DoScanResult.DoScanResult_FAILED);
        GC.KeepAlive(this);
    }
    public unsafe void OnError(Exception e) {
        Debug.WriteLine(e.ToString());
        // Every exception is reported as ERROR after its text goes to debug output.
        Module1.aup((std.mr*)callback, DoScanResult.DoScanResult_ERROR);
        GC.KeepAlive(this);
    }
}
internal class DoScan_TaskHandler : IDisposable {
    private unsafe std.lq* callback;
    protected unsafe void DoDispose([MarshalAs(UnmanagedType.U1)] bool isDisposing) {
        std.lq* ptr = callback;
        if (ptr != null) {
            // auo runs on the pointer before its block is deleted, so the pointer is never used
            // after deletion.
            Module1.auo((std.mr*)ptr);
            Module1.delete((void*)ptr, 40u);
        }
        GC.KeepAlive(this);
    }
    public unsafe DoScan_TaskHandler(std.lq* callback) {
        this.callback = callback;
    }
    private unsafe void ReleaseOnDispose() {
        std.lq* ptr = callback;
        if (ptr != null) {
            Module1.auo((std.mr*)ptr);
            Module1.delete((void*)ptr, 40u);
        }
        GC.KeepAlive(this);
        // Unlike the finalizer path, explicit release also suppresses finalization of this object.
        GC.SuppressFinalize(this);
    }
    private unsafe void ReleaseOnFinalize() {
        std.lq* ptr = callback;
        if (ptr != null) {
            Module1.auo((std.mr*)ptr);
            Module1.delete((void*)ptr, 40u);
        }
        GC.KeepAlive(this);
    }
    /// <summary>
    /// Status is mapped as completed to SUCCESS or FAILED by its bool, canceled to FAILED, and
    /// faulted to ERROR; any other status sends nothing, so it only reports once the task has
    /// finished.
    /// </summary>
    public unsafe void Call(Task<bool> result) {
        if (result.Status == TaskStatus.RanToCompletion)
        {
            Debug.WriteLine("DocumentScanner.ImageScanningService.ScanImage result is " + result.Result);
            Module1.aup((std.mr*)callback, result.Result ? DoScanResult.DoScanResult_SUCCESS : DoScanResult.DoScanResult_FAILED);
        }
        else if (result.Status == TaskStatus.Canceled)
        {
            Module1.aup((std.mr*)callback, DoScanResult.DoScanResult_FAILED);
        }
        else if (result.Status == TaskStatus.Faulted)
        {
            Debug.WriteLine(result.Exception.ToString());
            Module1.aup((std.mr*)callback, DoScanResult.DoScanResult_ERROR);
        }
        GC.KeepAlive(this);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // True comes from the public Dispose and false from finalization; both paths release the
        // same pointer.
        if (disposing) {
            ReleaseOnDispose();
        }
        else {
            ReleaseOnFinalize();
        }
    }
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
namespace Belrelor.Image {
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using Brirero.Pilot.DocumentScanner;
    public static class ImageManagementService {
        private unsafe static global_struct* G;

        static unsafe ImageManagementService() {
            G = Module1.SDE_get_global();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool BrowseForImage(IMMD data) {
            bool flag = false;

            bool result;
            try {
                Module1.CoInitializeEx(null, 2u);
                // Set only after CoInitializeEx returns without throwing, so CoUninitialize is
                // paired with it.
                flag = true;
                // Choosing "Scan.TIFF" gives name "Scan" and type "tiff": GetExtension yields
                // ".TIFF", the dot is trimmed, then it is lowercased.
                using (var dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|PDF|*.pdf" }) {
                    // On cancel the result is false and data is left unchanged.
                    result = dialog.ShowDialog(ManagedGlobal.MainWindow) == DialogResult.OK;
                    if (result)
                        ImageScanningService.FillData(data, File.ReadAllBytes(dialog.FileName), Path.GetFileNameWithoutExtension(dialog.FileName),
                            "", Path.GetExtension(dialog.FileName).TrimStart('.').ToLowerInvariant());
                }
            }
            finally {
                if (flag) {
                    Module1.CoUninitialize();
                }
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool DoScan(IMMD data, int qualityLevel) {
            // Blocks the calling thread until the scan task ends; a faulted task surfaces here as
            // an AggregateException from Result.
            return ImageScanningService.ScanImage(data.GetFieldString(4), data, qualityLevel, true).Result;
        }

        public static ulong FileImage(ManagedPWS pws, RefMMD image) {
            return image.SaveMMD(pws.dbapl);
        }

        public static ImageSource MakeImage(IMMD data) {
            // Buffer size comes from fixed field -8 before blob 7 is copied in; OnLoad decodes
            // during Create, so the stream is not needed afterwards.
            var bytes = new byte[data.GetFixedField32(-8)];
            data.GetBlob(7, bytes);
            return BitmapFrame.Create(new MemoryStream(bytes), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
        }

        public unsafe static void AssociateImages(int dbcur, int screenIndex, int recordIndex, ulong recordDMA, IMMD record) {
            int num = 0;
            int lineCount = Module1.rllin(null, (ushort)screenIndex);
            for (int i = 1; i <= lineCount; i++) {
                // A line counts only if the first byte from fdget is positive and rlget gives a
                // nonzero DMA; such lines become consecutive relations 1..num, each also getting a
                // back relation to the document.
                if (*(sbyte*)Module1.fdget(null, (short)screenIndex, (ushort)i) > 0) {
                    ulong num2 = Module1.rlget(null, (ushort)screenIndex, (ushort)i);
                    if (num2 != 0) {
                        num++;
                        record.PutRelation(recordIndex, num, num2);
                        AddDocumentRelToImageDMA(dbcur, num2, recordDMA);
                    }
                }
            }
            // Each pass deletes at position num+1 until the count drops to num; with 5 old
            // relations and 3 kept lines, two deletions remain.
            while (record.RelationCount(recordIndex) > num) {
                record.DeleteRelation(recordIndex, num + 1);
            }
        }

        public unsafe static void DisassociateImages(int dbcur, int screenIndex, int recordIndex, ulong recordDMA, IMMD record) {
            // For each existing relation, the screen is searched; a match means the relation
            // stays, and the document record's own relations are not changed here.
            int num = record.RelationCount(recordIndex);
            for (int i = 1; i <= num; i++) {
                ulong relation = record.GetRelation(recordIndex, i);
                int lineCount = Module1.rllin(null, (ushort)screenIndex);
                int j;
                for (j = 1; j <= lineCount && Module1.rlget(null, (ushort)screenIndex, (ushort)j) != relation; j++) {
                }

                if (j <= lineCount) {
                    continue;
                }

                // The unmatched image record is read, loses its back relation, and is freed with
                // fremod.
                MMD_struct* native = Module1.rcred((ushort)dbcur, relation);
                ManagedMMD mMD = new ManagedMMD(new IntPtr(native));
                RemoveDocumentRelToImage(dbcur, mMD, recordDMA);
                Module1.fremod(native);
            }
        }

        public unsafe static void AddDocumentRelToImage(int dbcur, IMMD imageMMD, ulong doc) {
            int num = imageMMD.RelationCount(1);
            for (int i = 1; i <= num; i++) {
                // Returns without writing if doc is already linked, so repeated calls add it only
                // once.
                if (imageMMD.GetRelation(1, i) == doc) {
                    return;
                }
            }
            // New link is appended at position num+1 and written back through rcwrt.
            imageMMD.PutRelation(1, num + 1, doc);
            IntPtr @native = imageMMD.Native;
            Module1.rcwrt((ushort)dbcur, (MMD_struct*)(void*)@native);
        }

        public unsafe static void AddDocumentRelToImageDMA(int dbcur, ulong imageDMA, ulong doc) {
            MMD_struct* native = Module1.rcred((ushort)dbcur, imageDMA);
            ManagedMMD imageMMD = new ManagedMMD(new IntPtr(native));
            AddDocumentRelToImage(dbcur, imageMMD, doc);
            Module1.fremod(native);
        }

        public unsafe static void RemoveDocumentRelToImage(int dbcur, ManagedMMD imageMMD, ulong doc) {
            int num = imageMMD.RelationCount(1);
            int i;
            // Stops at the first position holding doc; i greater than num means it is absent and
            // nothing is written.
            for (i = 1; i <= num && imageMMD.GetRelation(1, i) != doc; i++) {
            }

            if (i > num) {
                return;
            }
            IntPtr @native = imageMMD.Native;
            // The record is written back only when rldel returns nonzero.
            if (Module1.rldel((MMD_struct*)(void*)@native, 1, (ushort)i) != 0) {
                @native = imageMMD.Native;
                Module1.rcwrt((ushort)dbcur, (MMD_struct*)(void*)@native);
            }
        }

        public unsafe static void RemoveDocumentRelToImageDMA(int dbcur, ulong imageDMA, ulong doc) {
            // Same read, update and free pattern as AddDocumentRelToImageDMA, but removing the
            // link.
            MMD_struct* native = Module1.rcred((ushort)dbcur, imageDMA);
            ManagedMMD imageMMD = new ManagedMMD(new IntPtr(native));
            RemoveDocumentRelToImage(dbcur, imageMMD, doc);
            Module1.fremod(native);
        }
    }
}
