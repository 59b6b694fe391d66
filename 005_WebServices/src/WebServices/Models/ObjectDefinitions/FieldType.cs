using static WebServices.Native.BelrelorConstants;

namespace WebServices.Models.ObjectDefinitions
{
    /// <summary>
    /// The type codes of a fixed field (FixedFieldDef.FieldType), as the data dictionary gives them;
    /// the bits above TypeMask are flags.
    /// </summary>
    internal static class FieldType
    {
        /// <summary>
        /// Keeps the low seven bits, 0 to 127, as the type, and everything above is a flag. For
        /// example 0x81 masks to 1.
        /// </summary>
        public const int TypeMask = 0x7F;
        public const int Uchar = DataTypes._BYTE;
        public const int Ushort = DataTypes._WORD;
        public const int Ulong = DataTypes._LWORD;
        public const int Ullong = DataTypes._DBLLWORD;
        public const int FLoat = DataTypes._FLOAT;
        public const int Double = DataTypes._DOUBLE;
        public const int CharArray = DataTypes._STRING;
        public const int Date = DataTypes._DATE;
        public const int RevUchar = DataTypes._BITBYTE;
        public const int RevUshort = DataTypes._BITWORD;
        public const int RevUlong = DataTypes._BITLWORD;
        public const int Text = DataTypes._FLAGSTRING;
        public const int RevUllong = DataTypes._BITLLWORD;
    }
}
