
/*
 * Numbers the parts of a sales contract record: three 2-byte fixed fields at -2, -4 and -6, with
 * 16-bit get and set wrappers for Flag and NumberOfYears, plus 27 variable-field indices and 5
 * link indices.
 */
namespace Belrelor.Records.FieldIndices
{
    public class SalesContractFields
    {
        public class FixedFields
        {
            /// <summary>
            /// These three fixed fields match the first three of ContractFields at the same offsets
            /// and sizes, but FirstYear is not among them here.
            /// </summary>
            public static int Date => -2;
            public static int DateSize => 2;

            public static int Flag => -4;
            public static int FlagSize => 2;
            public static ushort GetFlag(IMMD record) => record.GetFixedFieldU16(Flag);
            public static void SetFlag(IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);

            public static int NumberOfYears => -6;
            public static int NumberOfYearsSize => 2;
            public static ushort GetNumberOfYears(IMMD record) => record.GetFixedFieldU16(NumberOfYears);
            public static void SetNumberOfYears(IMMD record, ushort value) => record.PutFixedFieldU16(NumberOfYears, value);
        }



        public class Fields
        {
            /// <summary>
            /// Several names match ContractFields but carry different indices. Terms is 17 here but
            /// 16 there, and PercentOtherRyegrass is 24 here but 4 there, so neither class's
            /// numbers can be used for the other's records.
            /// </summary>
            public static int Number => 1;
            public static int Comments => 2;
            public static int Certified => 3;
            public static int Quality => 4;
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
            public static int Cost => 16;
            public static int Terms => 17;
            /// <summary>
            /// FirstYear is a variable field at 18 in this class, whereas ContractFields keeps
            /// FirstYear as a fixed field at -8. The two must therefore be read through different
            /// calls.
            /// </summary>
            public static int FirstYear => 18;
            public static int Region => 19;
            public static int UnitOfMeasure => 20;
            public static int BrandVnsVariety => 21;
            public static int BrandName => 22;
            public static int AnnualStatus => 23;
            public static int PercentOtherRyegrass => 24;
            public static int CoatedQuantity => 25;
            public static int PercentCoating => 26;
            public static int DeliveryDate => 27;
        }


        public class Rels
        {
            /// <summary>
            /// Link numbers restart at 1 and do not share values with Fields.
            /// </summary>
            public static int Variety => 1;
            public static int Customer => 2;
            public static int So => 3;
            public static int GrowerContract => 4;
            public static int Salesman => 5;
        }
    }
}
