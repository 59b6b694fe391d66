/*
 * Groups integer constants in two nested static classes: DataDictionary holds signed numbers, and
 * DataTypes holds small codes from 1 to 20 followed by single-bit values from 128 to 32768.
 * Because they are const, their values are copied into each calling assembly at compile time, so
 * changing one means recompiling every assembly that uses it.
 */
namespace WebServices.Native
{
    internal static class BelrelorConstants
    {
        /// <summary>
        /// Numbers here are not unique: F_FNAME, F_BITMAP_TRANS_RGB and F_XBUCKETDMA are all 2,
        /// F_FTYPE and F_FCVTDMA are both 3, and DAD_NAME and F_RFILETO are both 1, so a raw value
        /// can't be mapped back to a single name.
        /// </summary>
        public static class DataDictionary
        {
            public const int DAD_TYPE = -2;
            public const int DAD_SUBTYPE = -4;
            public const int DAD_ID = -6;
            public const int DAD_DATE = -14;
            public const int DAD_NAME = 1;
            public const int F_FIXSZ = -10;
            public const int F_SZ = -8;
            public const int F_FNAME = 2;
            public const int F_FTYPE = 3;
            public const int F_FSIZE = 4;
            public const int F_BITMAP_TRANS_RGB = 2;
            public const int F_BITMAP_DATA = 20;
            public const int F_BITMAP_W = -18;
            public const int F_BITMAP_D = -20;
            public const int F_BITMAP_TYPE = -22;
            public const int F_BITMAP_SIZE = -26;
            public const int F_BITMAP_X = -28;
            public const int F_BITMAP_Y = -30;
            public const int F_FCVTWHY = 5;
            public const int F_FCVTSOURCE = 6;
            public const int F_FCVTTILE = 7;
            public const int F_FCVTENTRY = 8;
            public const int F_FCVTDMA = 3;
            public const int F_FCVTARGS = 9;
            public const int F_FCVTWHEN = 10;
            public const int F_XNAME = 11;
            public const int F_XBUCKETDMA = 2;
            public const int F_XSIZE = 12;
            public const int F_XFLAGSTRING = 13;
            public const int F_XNUMFIELD = 14;
            public const int F_XTYPEFIELD = 15;
            public const int F_XSIGFIELD = 16;
            public const int F_RNAME = 17;
            public const int F_SQLTYPE = 18;
            public const int F_RSQLTYPE = 19;
            public const int F_RFILETO = 1;
        }
        public static class DataTypes
        {
            /// <summary>
            /// Codes 1 through 20 run consecutively with aliases: _DBLLWORD and _DOUBLEINT share 4,
            /// _DBLFLOAT and _DOUBLE share 6, and _INVTEST and _DBNUM share 19, so a switch can't
            /// list both names of a pair as separate case labels.
            /// </summary>
            public const int _BYTE = 1;
            public const int _WORD = 2;
            public const int _LWORD = 3;
            public const int _DBLLWORD = 4;
            public const int _DOUBLEINT = 4;
            public const int _FLOAT = 5;
            public const int _DBLFLOAT = 6;
            public const int _DOUBLE = 6;
            public const int _BUFFER = 7;
            public const int _STRING = 8;
            public const int _SOUNDEX = 9;
            public const int _DATE = 10;
            public const int _RELATE = 11;
            public const int _SUBNUM = 12;
            public const int _BITBYTE = 13;
            public const int _BITWORD = 14;
            public const int _BITLWORD = 15;
            public const int _DMATEST = 16;
            public const int _GLTEST = 17;
            public const int _FLAGSTRING = 18;
            public const int _INVTEST = 19;
            public const int _DBNUM = 19;
            public const int _BITLLWORD = 20;
            /// <summary>
            /// From here each value is a distinct power of two above 20, so it can be ORed onto a
            /// base code without overlap; for example _STRING | _KEYWORD is 8 + 128 = 136, and 136
            /// &amp; 127 recovers 8.
            /// </summary>
            public const int _KEYWORD = 128;
            public const int _SALPHA = 256;
            public const int _NUMERIC = 512;
            public const int _SSPACE = 1024;
            public const int _CMPSTRING = 2048;
            public const int _CMPNUMBER = 4096;
            public const int _MULTI = 8192;
            public const int _TOUPPER = 16384;
            public const int _NONULL = 32768;
        }
    }
}
