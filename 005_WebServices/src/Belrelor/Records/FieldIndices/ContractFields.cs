
/*
 * Maps the named parts of a contract record to the numbers used to reach them inside a record
 * object. FixedFields holds negative offsets with byte sizes, plus typed get and set wrappers that
 * pass the offset to the record's GetFixedFieldU16 or PutFixedFieldU16. Fields numbers the
 * variable fields from 1 to 40, and Rels numbers the links from 1 to 8. Nothing here holds state:
 * every member is a static read-only property or a one-line forwarding method, so the record
 * passed in carries all the data.
 */
namespace Belrelor.Records.FieldIndices
{
    public class ContractFields
    {
        public class FixedFields
        {
            /// <summary>
            /// Offsets step down by each field's size: Date sits at -2 with size 2, Flag at -2 − 2
            /// = -4, and so on down to FinalPayDate at -12. A field added below would keep the
            /// pattern at -12 minus its own size. Date has only an offset and size here, with no
            /// typed accessor.
            /// </summary>
            public static int Date => -2;
            public static int DateSize => 2;

            public static int Flag => -4;
            public static int FlagSize => 2;
            /// <summary>
            /// Size 2 matches the unsigned 16-bit accessor used here. The wrappers add no checks,
            /// so whatever ushort the caller supplies is passed straight to the record.
            /// </summary>
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);

            public static int NumberOfYears => -6;
            public static int NumberOfYearsSize => 2;
            public static ushort GetNumberOfYears(IMMD record) => record.GetFixedFieldU16(NumberOfYears);
            public static void SetNumberOfYears(IMMD record, ushort value) => record.PutFixedFieldU16(NumberOfYears, value);

            public static int FirstYear => -8;
            public static int FirstYearSize => 2;
            public static ushort GetFirstYear(IMMD record) => record.GetFixedFieldU16(FirstYear);
            public static void SetFirstYear(IMMD record, ushort value) => record.PutFixedFieldU16(FirstYear, value);

            /// <summary>
            /// OriginalExpirationDate and FinalPayDate, like Date, expose only an offset and size,
            /// with no get or set wrapper.
            /// </summary>
            public static int OriginalExpirationDate => -10;
            public static int OriginalExpirationDateSize => 2;

            public static int FinalPayDate => -12;
            public static int FinalPayDateSize => 2;
        }



        public class Fields
        {
            /// <summary>
            /// Indices run from 1 to 40 with no gaps. They are properties rather than const, so
            /// they cannot appear in switch case labels or attribute arguments.
            /// </summary>
            public static int Number => 1;
            public static int Comments => 2;
            public static int Certified => 3;
            public static int PercentOtherRyegrass => 4;
            public static int TotalAcres => 5;
            public static int TotalQuantity => 6;
            public static int Purity => 7;
            public static int OtherCrop => 8;
            public static int Inert => 9;
            public static int Weed => 10;
            public static int Germ => 11;
            public static int Endophyte => 12;
            public static int Restrictions => 13;
            public static int Packaging => 14;
            public static int Price => 15;
            public static int Terms => 16;
            public static int SharePct => 17;
            public static int MemberFlag => 18;
            public static int UnitOfMeasure => 19;
            public static int CleanPct => 20;
            public static int Location => 21;
            public static int County => 22;
            public static int FieldId => 23;
            public static int ShipVia => 24;
            public static int Fob => 25;
            public static int CleaningFacility => 26;
            public static int HaulingZone => 27;
            public static int SeedstockPrice => 28;
            public static int GrowerAccountingNotes => 29;
            public static int ProductionLotText => 30;
            public static int UnitPrice => 31;
            public static int Season => 32;
            public static int CropYear => 33;
            public static int YearsExtended => 34;
            public static int PayFromTerms => 35;
            public static int ContractType => 36;
            public static int PrbaMember => 37;
            public static int Origin => 38;
            public static int Country => 39;
            public static int AdditionalTestsRequired => 40;
        }


        public class Rels
        {
            /// <summary>
            /// Link numbers restart at 1 and are independent of Fields, so the same number means
            /// different things depending on which nested class it comes from.
            /// </summary>
            public static int Variety => 1;
            public static int Grower => 2;
            public static int Po => 3;
            public static int CustomerContract => 4;
            public static int Fieldman => 5;
            public static int Crop => 6;
            public static int Packaging2 => 7;
            public static int Cleaner => 8;
        }
    }
}
