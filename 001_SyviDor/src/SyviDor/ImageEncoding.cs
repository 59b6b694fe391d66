/*
 * Two text encodings for image data: Base64 and BinHex.
 */
namespace SyviDor
{
    public enum ImageEncoding
    {
        Base64,
        BinHex
    }
}
