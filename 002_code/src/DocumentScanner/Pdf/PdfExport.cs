using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Brirero.Pilot.DocumentScanner.Pdf
{
    /// <summary>
    /// Joins encoded page images (JPEG, PNG, BMP) into one PDF document, one page per image at the image's own size.
    /// </summary>
    internal static class PdfExport
    {
        /// <summary>
        /// Each page is sized to its image in points, so drawing at 0,0 fills the page exactly.
        /// Saving with false leaves the destination open for the caller to read.
        /// </summary>
        public static void ToPdf(List<byte[]> encodedPages, Stream destination)
        {
            using (var document = new PdfDocument())
            {
                foreach (var encoded in encodedPages)
                {
                    using (var image = XImage.FromStream(new MemoryStream(encoded)))
                    {
                        var page = document.AddPage();
                        page.Width = XUnit.FromPoint(image.PointWidth);
                        page.Height = XUnit.FromPoint(image.PointHeight);
                        using (var graphics = XGraphics.FromPdfPage(page))
                            graphics.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }

                document.Save(destination, false);
            }
        }
    }
}
