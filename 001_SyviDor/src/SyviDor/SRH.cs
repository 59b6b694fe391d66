/*
 * Holds search state as one value: ushort counters, inline fixed byte buffers, raw pointers and a
 * nested GL. Because it has pointers and fixed buffers it can only be used in unsafe code. Its
 * fields follow sequential struct layout, so declared order and buffer sizes fix every offset, and
 * reordering or resizing a field shifts all later ones. IndexKey exposes index_key through a
 * MemoryBuffer.
 */
using Belrelor;

namespace SyviDor
{
    internal unsafe struct SRH
    {
        public ushort ini;
        public ushort tot_keys;
        public ushort tot_srchkeys;
        public ushort boole;
        public ushort k_boole;
        public ushort k_type;
        public ushort k_size;
        public ushort k_modif;
        public ushort beg_set;
        public ushort mch_fldno;
        public ushort mch_multi_and;
        public ushort mch_kc;
        public ushort mch_l;
        public ushort mch_base;
        public ushort sav_lp;
        public ushort date_pmt;
        public ushort time_pmt;
        public ushort multicurr_pmt;
        public ushort page_pmt;
        public unsafe void* keyid;
        public ushort exclam_pmt;
        public ushort atsign_pmt;
        public fixed byte index_key[260];
        public fixed byte keys[52];
        public fixed byte key_modif[52];
        public fixed byte key_boole[52];
        public fixed byte tame_len[52];
        public fixed byte mch_good[32];
        public fixed byte keysize[52];
        public fixed byte searchkey[512];
        /// <summary>
        /// The length 260 repeats the size of index_key; change both together or the buffer would
        /// cover the wrong number of bytes.
        /// </summary>
        public unsafe MemoryBuffer IndexKey
        {
            get
            {
                fixed (byte* buffer = index_key)
                    return new MemoryBuffer(buffer, 260 /* 0x0104 */);
            }
        }
        public ushort schkey_offset;
        public ushort mch_key_seg;
        public ushort fldno;

        public unsafe byte* ck_ptr;
        public unsafe byte* schkey;
        public unsafe byte* ptr;
        public unsafe byte* abptr;
        public unsafe byte* ck_key;
        public ushort key_mod;
        public ushort ck_addsize;
        public ushort flag;
        public ushort bump_key;
        public unsafe byte* st_test;
        public ushort mult;
        public short sh_test;
        public long lo_test;
        public long di_test;
        public ulong dma1_test;
        public ulong dma2_test;
        public ulong dma3_test;
        public ulong dma4_test;
        public ulong dma5_test;
        /// <summary>
        /// Embeds a full GL inline, six ulongs taking 48 bytes.
        /// </summary>
        public GL gl_test;
        public unsafe byte* schkey_ptr;
        public unsafe byte* setkey_ptr;
        public fixed byte search_decm[40];
    }
}
