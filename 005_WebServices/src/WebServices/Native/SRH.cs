using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
    /// <summary>
    /// Sequential layout mirrors the native struct, so field order, types and array sizes here must
    /// stay in step with it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    unsafe struct SRH           // C Code: advantge\appl\.include\on.h
    {
        public ushort ini;      /* initialization flag... */
        public ushort tot_keys; /* total number of keys */
        public ushort tot_srchkeys;/* total number of keys w/ search options */
        public ushort boole; /* FALSE = ‘and’, TRUE = ‘or’ */
        public ushort k_boole; /* FALSE = ‘and’, TRUE = ‘or’ */
        public ushort k_type;
        public ushort k_size;
        public ushort k_modif;
        public ushort beg_set; /* file is in scan last time??? */
        public ushort mch_fldno; /* field number of matching key */
        public ushort mch_multi_and; /* multiple and per keyseg */
        public ushort mch_kc; /* key component of matched key */
        public ushort mch_l; /* level number of matching key */
        public ushort mch_base; /* base number of matching key */
        public ushort sav_lp; /* loop count (linked index use) */
        public ushort date_pmt; /* prompt for bool(date module) */
        public ushort time_pmt; /* prompt for bool(time module) */
        public ushort multicurr_pmt; /* prompt for bool(multicurr module) */
        public ushort page_pmt; /* prompt for bool(pageup item) */
        /// <summary>
        /// A pointer field takes 4 or 8 bytes depending on process bitness, which shifts the
        /// offsets of every field after it.
        /// </summary>
        public MMD* keyid; /* key-id of form on screen */
        public ushort exclam_pmt; /* prompt for bool(cust promot) */
        /* above must be non-zero to activate */
        public ushort atsign_pmt; /* prompt for bool(cust promot) */
        /* above must be non-zero to activate */

        /* start of variables */
        public fixed byte index_key[260];
        /// <summary>
        /// Fixed buffers are stored inline, so each length sets the offset of every later field,
        /// not just its own capacity.
        /// </summary>
        public fixed byte keys[52];
        public fixed byte key_modif[52];
        public fixed byte key_boole[52];    /* and sets of keys (max 10 :-) */
        public fixed byte tame_len[52]; /* length of each field in search */
        public fixed byte mch_good[32]; /* 1= found... leave alone mch_base :-) */
        public fixed byte keysize[52];
        public fixed byte searchkey[512];    /* field layout of all fields in key */
        public ushort schkey_offset;
        public ushort mch_key_seg;
        public ushort fldno;     /* current field (num = 0 based) */
        public byte* ck_ptr;     /* ptr int to string values */
        public byte* schkey;
        public byte* ptr;        /* ptr for whatver we can use it for */
        public byte* abptr;      /* ptr for ability stuff */
        public byte* ck_key; /* ptr for searchkey */
        public ushort key_mod;   /* keys: 0 = as is, 1 = upper, 2 = lower */
        public ushort ck_addsize;/* size of key after xform_schkey */
        public ushort flag;      /* True: Search has been cancelled! */
        public ushort bump_key;  /* which key is getting bumped -> {*key}x*/
        /* <- `x' is the key to bump :-)      */

        public byte* st_test;
        public ushort mult;      /* Multiplication temp storage */
        public short sh_test;   /* Shift test */
        public long lo_test;    /* Longint... */
        public long di_test;    /* double... */
        public DMA dma1_test;/* dma fields for above */
        public DMA dma2_test;
        public DMA dma3_test;
        public DMA dma4_test;
        public DMA dma5_test;
        public GL gl_test;      /* glintr */
        public byte* schkey_ptr;
        public byte* setkey_ptr;
        public fixed byte search_decm[40];
        public Belrelor.MemoryBuffer IndexKey
        {
            get
            {
                fixed (byte* indexKeyPtr = index_key)
                {
                    // The 260 must match the declared size of index_key; change both together.
                    return new Belrelor.MemoryBuffer(indexKeyPtr, 260);
                }
            }
        }

    }
}
