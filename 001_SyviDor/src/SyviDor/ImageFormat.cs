/*
 * Eight image file formats, valued zero to seven in declared order.
 */
namespace SyviDor
{
    public enum ImageFormat
    {
        Bmp,
        Emf,
        Gif,
        Jpeg,
        Pcl,
        Png,
        Tiff,
        Wmf
    }
}
