
/*
 * Describes the local sales tax record layout. FixedFields holds negative byte offsets and sizes
 * for thirteen fixed fields, with a get/set pair for each one that forwards to an IMMD record.
 * Fields numbers ten variable fields, and Rels numbers two relationships. The rates are stored and
 * returned as raw ints; none of the accessors scales, validates or derives them. All members are
 * static constants or one-line forwards, so no state is shared and no call order is required.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of Local Sales Tax file.
    /// </summary>
    public class LocalSalesTaxFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// StateCode and GeoCode are the two 2-byte fields at the top, at -2 and -4, each moved
            /// as an unsigned 16-bit value.
            /// </summary>
            public static int StateCode
            {
                get
                {
                    return -2;
                }
            }

            public static int StateCodeSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// GeoCode occupies -4 and -3, directly below StateCode; the pair together take the top
            /// four bytes.
            /// </summary>
            public static int GeoCode
            {
                get
                {
                    return -4;
                }
            }

            public static int GeoCodeSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Ten 4-byte rates follow with no gaps, the k-th one (counting from 0) at -8 - 4k. For
            /// example, k = 0 gives CitySalesTaxRate at -8, k = 4 gives CountySalesTaxRate at -24,
            /// and k = 9 gives CombinedUseTaxRate at -44.
            /// </summary>
            public static int CitySalesTaxRate
            {
                get
                {
                    return -8;
                }
            }

            public static int CitySalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Each transit rate lies directly below its matching city or county rate;
            /// CityTransitSalesTaxRate at -12 sits four bytes under CitySalesTaxRate at -8.
            /// </summary>
            public static int CityTransitSalesTaxRate
            {
                get
                {
                    return -12;
                }
            }

            public static int CityTransitSalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CityUseTaxRate
            {
                get
                {
                    return -16;
                }
            }

            public static int CityUseTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CityTransitUseTaxRate
            {
                get
                {
                    return -20;
                }
            }

            public static int CityTransitUseTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// The county rates start at -24, directly after the four city rates that end at -20,
            /// and mirror the city order: sales, transit sales, use, transit use.
            /// </summary>
            public static int CountySalesTaxRate
            {
                get
                {
                    return -24;
                }
            }

            public static int CountySalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CountyTransitSalesTaxRate
            {
                get
                {
                    return -28;
                }
            }

            public static int CountyTransitSalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CountyUseTaxRate
            {
                get
                {
                    return -32;
                }
            }

            public static int CountyUseTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CountyTransitUseTaxRate
            {
                get
                {
                    return -36;
                }
            }

            public static int CountyTransitUseTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// The combined rates are stored fields of their own. Their getters read only offsets
            /// -40 and -44, so nothing here adds up the city and county rates, and a setter
            /// changing a city or county rate leaves the combined value as it was.
            /// </summary>
            public static int CombinedSalesTaxRate
            {
                get
                {
                    return -40;
                }
            }

            public static int CombinedSalesTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            public static int CombinedUseTaxRate
            {
                get
                {
                    return -44;
                }
            }

            public static int CombinedUseTaxRateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Flag is the lowest fixed field, at -48, so the fixed portion spans 48 bytes. Here
            /// the flag is 4 bytes with int accessors, unlike the 2-byte ushort flags in the other
            /// layouts.
            /// </summary>
            public static int Flag
            {
                get
                {
                    return -48;
                }
            }

            public static int FlagSize
            {
                get
                {
                    return 4;
                }
            }


            /// <summary>
            /// The U16 calls match the 2-byte size; a state code is limited to 0 to 65535.
            /// </summary>
            public static ushort GetStateCode(IMMD record)
            {
                return record.GetFixedFieldU16(StateCode);
            }

            public static void SetStateCode(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(StateCode, value);
            }

            /// <summary>
            /// GeoCode has the same 2-byte unsigned range as StateCode.
            /// </summary>
            public static ushort GetGeoCode(IMMD record)
            {
                return record.GetFixedFieldU16(GeoCode);
            }

            public static void SetGeoCode(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(GeoCode, value);
            }

            /// <summary>
            /// Every rate getter returns the stored 32-bit value unchanged; any fixed-point scale
            /// is whatever the stored numbers already use.
            /// </summary>
            public static int GetCitySalesTaxRate(IMMD record)
            {
                return record.GetFixedField32(CitySalesTaxRate);
            }

            /// <summary>
            /// No range check here, so a negative rate passed in is stored as given.
            /// </summary>
            public static void SetCitySalesTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CitySalesTaxRate, value);
            }

            public static int GetCityTransitSalesTaxRate(IMMD record)
            {
                return record.GetFixedField32(CityTransitSalesTaxRate);
            }

            public static void SetCityTransitSalesTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CityTransitSalesTaxRate, value);
            }

            public static int GetCityUseTaxRate(IMMD record)
            {
                return record.GetFixedField32(CityUseTaxRate);
            }

            public static void SetCityUseTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CityUseTaxRate, value);
            }

            public static int GetCityTransitUseTaxRate(IMMD record)
            {
                return record.GetFixedField32(CityTransitUseTaxRate);
            }

            public static void SetCityTransitUseTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CityTransitUseTaxRate, value);
            }

            public static int GetCountySalesTaxRate(IMMD record)
            {
                return record.GetFixedField32(CountySalesTaxRate);
            }

            public static void SetCountySalesTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CountySalesTaxRate, value);
            }

            public static int GetCountyTransitSalesTaxRate(IMMD record)
            {
                return record.GetFixedField32(CountyTransitSalesTaxRate);
            }

            public static void SetCountyTransitSalesTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CountyTransitSalesTaxRate, value);
            }

            public static int GetCountyUseTaxRate(IMMD record)
            {
                return record.GetFixedField32(CountyUseTaxRate);
            }

            public static void SetCountyUseTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CountyUseTaxRate, value);
            }

            public static int GetCountyTransitUseTaxRate(IMMD record)
            {
                return record.GetFixedField32(CountyTransitUseTaxRate);
            }

            public static void SetCountyTransitUseTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CountyTransitUseTaxRate, value);
            }

            /// <summary>
            /// The getter returns only the stored combined value and does not recompute it from the
            /// component rates.
            /// </summary>
            public static int GetCombinedSalesTaxRate(IMMD record)
            {
                return record.GetFixedField32(CombinedSalesTaxRate);
            }

            public static void SetCombinedSalesTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CombinedSalesTaxRate, value);
            }

            public static int GetCombinedUseTaxRate(IMMD record)
            {
                return record.GetFixedField32(CombinedUseTaxRate);
            }

            public static void SetCombinedUseTaxRate(IMMD record, int value)
            {
                record.PutFixedField32(CombinedUseTaxRate, value);
            }

            /// <summary>
            /// Flag uses GetFixedField32 and PutFixedField32 because FlagSize is 4; reading it
            /// through the U16 calls would cover only half of it.
            /// </summary>
            public static int GetFlag(IMMD record)
            {
                return record.GetFixedField32(Flag);
            }

            public static void SetFlag(IMMD record, int value)
            {
                record.PutFixedField32(Flag, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable field numbers run 1 to 10 with no gaps. Changing one changes which field
            /// every caller using that property addresses.
            /// </summary>
            public static int ZipCode
            {
                get
                {
                    return 1;
                }
            }

            public static int City
            {
                get
                {
                    return 2;
                }
            }

            public static int County
            {
                get
                {
                    return 3;
                }
            }

            public static int PostalCode
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// CityAdministrationCode (5), CountyAdministrationCode (6) and CountyCode (7) are
            /// three distinct fields with consecutive numbers.
            /// </summary>
            public static int CityAdministrationCode
            {
                get
                {
                    return 5;
                }
            }

            public static int CountyAdministrationCode
            {
                get
                {
                    return 6;
                }
            }

            public static int CountyCode
            {
                get
                {
                    return 7;
                }
            }

            /// <summary>
            /// StartingPlus4 (8) and EndingPlus4 (9) are adjacent numbers that name the two ends of
            /// one range.
            /// </summary>
            public static int StartingPlus4
            {
                get
                {
                    return 8;
                }
            }

            public static int EndingPlus4
            {
                get
                {
                    return 9;
                }
            }

            /// <summary>
            /// DistrictCode at 10 is the highest variable field number.
            /// </summary>
            public static int DistrictCode
            {
                get
                {
                    return 10;
                }
            }
        }

        /// <summary>
        /// Relationship of Local Sales Tax file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relationship numbers restart at 1, so StateSalesTax at 1 is unrelated to
            /// Fields.ZipCode at 1.
            /// </summary>
            public static int StateSalesTax
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Gl at 2 is the second and last relationship; it is unrelated to Fields.City, which
            /// is also 2.
            /// </summary>
            public static int Gl
            {
                get
                {
                    return 2;
                }
            }
        }
    }
}
