
/*
 * Supplies the layout numbers for label records. FixedFields lists four fixed fields packed
 * downward by size, from a 4-byte Date at -4 to a 2-byte Flag at -10, with 16-bit get and set
 * wrappers for Time, Quantity and Flag. Fields numbers 69 variable fields covering the page, the
 * label grid, item placement and font, freeform text and printer settings, and Rels numbers four
 * links. Every member is static and stateless, and the wrappers only pass their offset through to
 * the record.
 */
namespace Belrelor.Records.FieldIndices
{
    public class LabelFields
    {
        public class FixedFields
        {
            /// <summary>
            /// Date takes 4 bytes, so Date sits at 0 − 4 = -4 and Time follows at -4 − 2 = -6. Date
            /// has no typed accessor here.
            /// </summary>
            public static int Date => -4;
            public static int DateSize => 4;

            public static int Time => -6;
            public static int TimeSize => 2;
            public static ushort GetTime(IMMD record) => record.GetFixedFieldU16(Time);
            public static void SetTime(IMMD record, ushort value) => record.PutFixedFieldU16(Time, value);

            public static int Quantity => -8;
            public static int QuantitySize => 2;
            /// <summary>
            /// Quantity is read and written as an unsigned 16-bit value, so it can hold 0 to 65535.
            /// </summary>
            public static ushort GetQuantity(IMMD record) => record.GetFixedFieldU16(Quantity);
            public static void SetQuantity(IMMD record, ushort value) => record.PutFixedFieldU16(Quantity, value);

            public static int Flag => -10;
            public static int FlagSize => 2;
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);
        }



        public class Fields
        {
            /// <summary>
            /// Indices are consecutive from 1 to 69 with no gaps.
            /// </summary>
            public static int Id => 1;
            public static int Format => 2;
            public static int Description => 3;
            public static int CompanyName => 4;
            public static int AveryNumber => 5;
            public static int DocNumber => 6;
            public static int DocType => 7;
            public static int FromInventory => 8;
            public static int LabelWidth => 9;
            public static int LabelHeight => 10;
            public static int TopMargin => 11;
            public static int LeftMargin => 12;
            public static int HorzSpace => 13;
            public static int VertSpace => 14;
            public static int LabelsAcross => 15;
            public static int LabelsDown => 16;
            /// <summary>
            /// DataItem through DataAttribute occupy 17 to 27 as one contiguous run.
            /// </summary>
            public static int DataItem => 17;
            public static int DataXCoord => 18;
            public static int DataYCoord => 19;
            public static int DataWidth => 20;
            public static int DataHeight => 21;
            public static int DataLines => 22;
            public static int DataAngle => 23;
            public static int DataFontName => 24;
            public static int DataFontSize => 25;
            public static int DataColor => 26;
            public static int DataAttribute => 27;
            public static int FreeformText => 28;
            public static int FreeformIncrement => 29;
            public static int FreeformAccum => 30;
            public static int PrinterName => 31;
            public static int PageWidth => 32;
            public static int PageLength => 33;
            public static int ItemQuantity => 34;
            /// <summary>
            /// The number in each LblNN name is not its index: Lbl55 is 35 and Lbl92 is 36. The
            /// names are not in numeric order, so look members up by name rather than computing an
            /// index from the digits.
            /// </summary>
            public static int Lbl55 => 35;
            public static int Lbl92 => 36;
            public static int Lbl90 => 37;
            public static int Lbl91 => 38;
            public static int Lbl88 => 39;
            public static int Lbl93 => 40;
            public static int Lbl94 => 41;
            public static int Lbl95 => 42;
            public static int Lbl96 => 43;
            public static int Lbl56 => 44;
            public static int Lbl57 => 45;
            public static int Lbl53 => 46;
            public static int Lbl58 => 47;
            public static int Lbl59 => 48;
            public static int Lbl60 => 49;
            public static int Lbl61 => 50;
            public static int Lbl62 => 51;
            public static int Lbl77 => 52;
            public static int Lbl63 => 53;
            public static int Lbl64 => 54;
            public static int Lbl65 => 55;
            public static int Lbl66 => 56;
            public static int Lbl67 => 57;
            public static int Lbl68 => 58;
            public static int Lbl69 => 59;
            public static int Lbl70 => 60;
            public static int Lbl71 => 61;
            public static int Lbl89 => 62;
            public static int Lbl97 => 63;
            public static int Lbl98 => 64;
            public static int Lbl99 => 65;
            public static int Lbl78 => 66;
            public static int Lbl75 => 67;
            /// <summary>
            /// Copies and Landscape follow the Lbl run at 68 and 69.
            /// </summary>
            public static int Copies => 68;
            public static int Landscape => 69;
        }


        public class Rels
        {
            /// <summary>
            /// Link numbers restart at 1 and do not share values with Fields.
            /// </summary>
            public static int Inventory => 1;
            public static int Lot => 2;
            public static int Customer => 3;
            public static int Document => 4;
        }
    }
}
