namespace Belrelor.Wia
{
    /// <summary>
    /// The result of a scan preview, completed by the WIA transfer callback when the preview stream ends.
    /// </summary>
    public class ImageScannerPreviewResult
    {
        public ImageScannerPreviewResult(bool succeeded, ImageScannerFormat format)
        {
            Succeeded = succeeded;
            Format = format;
        }

        public bool Succeeded { get; }

        public ImageScannerFormat Format { get; }
    }

    /// <summary>
    /// The result of a scan, completed by the WIA scan transfer callback.
    /// </summary>
    public class ImageScannerScanResult
    {
    }
}
