using static WebServices.Native.BelrelorConstants;

namespace Belrelor
{
    /// <summary>
    /// The display formats of a fixed field, by its type code (FixedFieldDef.FieldType); FMT_DATA masks off the flags.
    /// </summary>
    internal static class Format
    {
        /// <summary>
        /// Masks the type code down to its low 7 bits, so for example 0x85 &amp; 0x7F = 0x05 leaves
        /// only the format.
        /// </summary>
        public const int FMT_DATA = 0x7F;
        /// <summary>
        /// Each format equals a DataTypes code, so a masked field type compares directly against
        /// these constants.
        /// </summary>
        public const int FMT_UC = DataTypes._BYTE;
        public const int FMT_US = DataTypes._WORD;
        public const int FMT_UL = DataTypes._LWORD;
        public const int FMT_LL = DataTypes._DBLLWORD;
        public const int FMT_F32 = DataTypes._FLOAT;
        public const int FMT_F64 = DataTypes._DOUBLE;
        public const int FMT_BLOB = DataTypes._BUFFER;
        public const int FMT_CHAR = DataTypes._STRING;
        public const int FMT_IBM4 = DataTypes._SUBNUM; // no dictionary type is known for it: a code no other format uses
        public const int FMT_USDATE = DataTypes._DATE;
        public const int FMT_UDEC = DataTypes._BITBYTE;
        public const int FMT_UPERCENT = DataTypes._BITWORD;
        public const int FMT_UFRAC = DataTypes._BITLWORD;
        public const int FMT_TITLE = DataTypes._FLAGSTRING;
        public const int FMT_UIBM = DataTypes._BITLLWORD;
    }
}
