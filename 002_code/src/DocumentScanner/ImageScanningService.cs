using System;
using System.Threading;
using System.Threading.Tasks;
using Belrelor;
using WebServices.Models.Mapping;

namespace Brirero.Pilot.DocumentScanner
{
    /// <summary>
    /// Fills image records: from uploaded or browsed bytes, or from a scan (the scanner dialog of <see cref="Wia.WIAScanner"/>).
    /// </summary>
    public static class ImageScanningService
    {
        /// <summary>
        /// Fills the image record with the image's bytes (field ImageData, their count in ImageSize), its name,
        /// description and type (the format, e.g. "png" or "pdf"), stamped with the current date and time.
        /// </summary>
        public static void FillData(IMMD mmd, byte[] data, string name, string description, string imageType)
        {
            IMAGEMapping.Fields.SetName(mmd, 0, name);
            IMAGEMapping.Fields.SetDescription(mmd, 0, description);
            IMAGEMapping.Fields.SetType(mmd, 0, imageType);
            mmd.PutBlob(IMAGEMapping.Fields.ImageData, 0, data);
            // ImageSize must match the count of bytes just stored in ImageData.
            IMAGEMapping.Fields.SetImageSize(mmd, (uint)data.Length);
            // Stamped with local time.
            mmd.PutFixedFieldDateTime(IMAGEMapping.Fields.Date, IMAGEMapping.Fields.Time, DateTime.Now);
        }

        /// <summary>
        /// Scans into the image record: the scanner dialog runs on a UI (STA) thread of its own; the task's result
        /// tells whether pages were scanned and filled into the record.
        /// </summary>
        public static Task<bool> ScanImage(string imageType, IMMD mmd, int qualityLevel, bool showOptions)
        {
            // Completed from the scanner thread, so a caller awaiting the task gets either the
            // scan result or the exception raised there.
            var scanned = new TaskCompletionSource<bool>();
            var thread = new Thread(() =>
            {
                try
                {
                    scanned.SetResult(Wia.WIAScanner.DoScan(imageType, mmd, qualityLevel, showOptions));
                }
                catch (Exception e)
                {
                    scanned.SetException(e);
                }
            });
            // Must be set before Start. The scanner dialog needs a single-threaded apartment,
            // which the caller's thread may not have.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return scanned.Task;
        }
    }
}
