using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace Brirero.Pilot.DocumentScanner.Wia
{
    /// <summary>
    /// A format a scan can be filed in: its name (the image record's type) and the encoder of its pages.
    /// PDF pages are encoded as JPEG, then joined into one document.
    /// </summary>
    class ImageEncodingItem
    {
        private readonly Func<BitmapEncoder> createEncoder;

        /// <summary>
        /// Private: only the four formats in All exist.
        /// </summary>
        ImageEncodingItem(string name, bool isPdf, Func<BitmapEncoder> createEncoder)
        {
            Name = name;
            IsPdf = isPdf;
            this.createEncoder = createEncoder;
        }

        public string Name { get; }

        public bool IsPdf { get; }

        /// <summary>
        /// Returns a new encoder on every call, since a BitmapEncoder can be saved only once.
        /// DoScan creates one per page.
        /// </summary>
        public BitmapEncoder CreateEncoder() => createEncoder();

        /// <summary>
        /// "pdf" encodes its pages as JPEG. IsPdf tells DoScan to join them into one document.
        /// </summary>
        public static IReadOnlyList<ImageEncodingItem> All { get; } = new[]
        {
            new ImageEncodingItem("jpg", false, () => new JpegBitmapEncoder()),
            new ImageEncodingItem("png", false, () => new PngBitmapEncoder()),
            new ImageEncodingItem("bmp", false, () => new BmpBitmapEncoder()),
            new ImageEncodingItem("pdf", true, () => new JpegBitmapEncoder()),
        };
    }

    /// <summary>
    /// A scanned page.
    /// </summary>
    class ImageData
    {
        public ImageData(BitmapFrame image)
        {
            Image = image;
        }

        public BitmapFrame Image { get; }
    }
}
