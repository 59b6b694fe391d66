/*
 * Reads a 32-byte native record header into a struct whose fields add up to exactly 32 bytes:
 * three ulongs, one uint and two ushorts.
 */
namespace WebServices.Native
{
    internal struct MasterListElement
    {
        public ulong ML_fwdDMA;
        public ulong ML_bwdDMA;
        public ulong ML_rcdDMA;
        public uint ML_rcdsiz;
        public ushort ML_id;
        public ushort ML_spare;


        public static unsafe MasterListElement GetMLE(int dbcur, ulong dma)
        {
            MasterListElement mle = new MasterListElement();
            // The int cursor is truncated to ushort, so 65537 becomes 1.
            Native.Record.Native.sumin((ushort)dbcur, dma, 32, (byte*)&mle);
            return mle;
        }
    }
}
