/*
 * Groups six unsigned 64-bit values; SRH embeds one inline as gl_test.
 */
namespace SyviDor
{
    public struct GL
    {
        public ulong gl;
        public ulong pc1;
        public ulong pc2;
        public ulong pc3;
        public ulong pc4;
        public ulong job;
    }
}
