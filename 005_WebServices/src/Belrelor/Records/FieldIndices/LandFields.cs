/*
 * Gives land records their numbering: a 4-byte Acres at -4 read and written as a signed 32-bit
 * int, a 2-byte Flag at -6 as an unsigned 16-bit value, 21 variable-field indices and a single
 * link index.
 */
using System;

namespace Belrelor.Records.FieldIndices
{
    public class LandFields
    {
        public class FixedFields
        {
            public static int Acres => -4;
            public static int AcresSize => 4;
            /// <summary>
            /// Acres uses the 32-bit accessors because its Size is 4. The next offset, -6, is -4
            /// minus Flag's 2 bytes.
            /// </summary>
            public static int GetAcres(IMMD record) => record.GetFixedField32(Acres);
            public static void SetAcres(IMMD record, int value) => record.PutFixedField32(Acres, value);

            public static int Flag => -6;
            public static int FlagSize => 2;
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);
        }



        public class Fields
        {
            public static int IdNumber => 1;
            public static int Location => 2;
            public static int RanchName => 3;
            public static int Disease => 4;
            public static int SoilType => 5;
            public static int Section => 6;
            public static int Township => 7;
            public static int Range => 8;
            public static int Map => 9;
            public static int Comments => 10;
            /// <summary>
            /// Compass fields run clockwise from Northwest at 11 to West at 18, matching the order
            /// CropFields uses at 3 to 10.
            /// </summary>
            public static int Northwest => 11;
            public static int North => 12;
            public static int Northeast => 13;
            public static int East => 14;
            public static int Southeast => 15;
            public static int South => 16;
            public static int Southwest => 17;
            public static int West => 18;
            public static int County => 19;
            public static int OtherLocation => 20;
            public static int SiteId => 21;
        }


        public class Rels
        {
            /// <summary>
            /// Crop is the only link, at index 1.
            /// </summary>
            public static int Crop => 1;
        }
    }
}
