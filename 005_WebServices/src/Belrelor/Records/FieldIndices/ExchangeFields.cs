/*
 * Names the layout called ExchangeFields for callers holding a Belrelor.IMMD record. FixedFields
 * gives negative offsets with sizes, each being the previous offset minus its own size: -2, then
 * -2 - 8 = -10, then -10 - 4 = -14. It has get/set pairs for the 8-byte and 4-byte entries. Fields
 * numbers two entries, 1 and 2.
 */
namespace Belrelor.Records.FieldIndices
{
    public class ExchangeFields
    {
        public class FixedFields
        {
            public static int Date { get { return -2; } }

            public static int DateSize { get { return 2; } }

            public static int ExchangeRate { get { return -10; } }

            public static int ExchangeRateSize { get { return 8; } }

            public static int InverseDate { get { return -14; } }

            public static int InverseDateSize { get { return 4; } }

            /// <summary>
            /// ExchangeRate is 8 bytes, so it uses the 64-bit methods and a long. Date has no
            /// accessor pair here.
            /// </summary>
            public static long GetExchangeRate(Belrelor.IMMD record) => record.GetFixedField64(ExchangeRate);

            public static void SetExchangeRate(Belrelor.IMMD record, long value) => record.PutFixedField64(ExchangeRate, value);

            public static int GetInverseDate(Belrelor.IMMD record) => record.GetFixedField32(InverseDate);

            public static void SetInverseDate(Belrelor.IMMD record, int value) => record.PutFixedField32(InverseDate, value);
        }

        public class Fields
        {
            public static int CurrencyName { get { return 1; } }

            public static int CurrencySymbol { get { return 2; } }
        }
    }
}
