/*
 * Counts bytes before the first zero, stopping at the array's end or at maxLength; e.g. 100 bytes
 * with no zero and maxLength 100 give 100.
 */
namespace WebServices.Native
{
    internal static class Helpers
    {
        public static int Strlen(byte[] bytes)
        {
            int length = 0;
            while (length < bytes.Length && bytes[length] != 0)
                length++;
            return length;
        }

        public static unsafe int Strlen(byte* bytes, int maxLength)
        {
            var length = 0;
            while (length < maxLength && bytes[length] != 0)
                length++;

            return length;
        }
    }
}
