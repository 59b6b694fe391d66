/*
 * Gives the positions used to address another kind of record through IMMD. A fixed block of eight
 * slots sits at negative offsets, each with typed Get and Set helpers, followed by positive
 * indices for ordinary fields and a separate positive numbering for relations. Every helper passes
 * its offset to the IMMD fixed-field call whose width matches the slot's Size. All members are
 * static, so nothing needs creating and no call order applies.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Has the same three-part shape as LotFields, but its numbers are its own.
    /// Fields.SourceLotNumber is 1 here but 7 in LotFields, so constants must come from the class
    /// matching the record being addressed.
    /// </summary>
    public class PedigreeFields
    {
        public PedigreeFields()
        {
        }

        /// <summary>
        /// Seven two-wide ushort slots step down from -2 to -14, each offset being the previous one
        /// minus 2. The four-wide Status then lands at -14 - 4 = -18. The sizes add to 7 x 2 + 4 =
        /// 18, so the block spans -18 up to zero without gaps.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// -2 = 0 - 2, the slot closest to zero; it is read and written as a ushort.
            /// </summary>
            public static int SterilityTotal
            {
                get
                {
                    return -2;
                }
            }
            public static int SterilityTotalSize
            {
                get
                {
                    return 2;
                }
            }
            public static int SterilePercent
            {
                get
                {
                    return -4;
                }
            }
            public static int SterilePercentSize
            {
                get
                {
                    return 2;
                }
            }
            public static int FertilePercent
            {
                get
                {
                    return -6;
                }
            }
            public static int FertilePercentSize
            {
                get
                {
                    return 2;
                }
            }
            public static int OffTypesPercent
            {
                get
                {
                    return -8;
                }
            }
            public static int OffTypesPercentSize
            {
                get
                {
                    return 2;
                }
            }
            public static int BoltResistancePercent
            {
                get
                {
                    return -10;
                }
            }
            public static int BoltResistancePercentSize
            {
                get
                {
                    return 2;
                }
            }
            public static int MaturityEarlyPercent
            {
                get
                {
                    return -12;
                }
            }
            public static int MaturityEarlyPercentSize
            {
                get
                {
                    return 2;
                }
            }
            public static int MaturityLatePercent
            {
                get
                {
                    return -14;
                }
            }
            public static int MaturityLatePercentSize
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// The step from -14 to -18 is four rather than two because this slot is four wide.
            /// Placing it at -16 would overlap MaturityLatePercent at -14 and -13.
            /// </summary>
            public static int Status
            {
                get
                {
                    return -18;
                }
            }
            public static int StatusSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Reads the slot at -2 with the unsigned 16-bit fixed read, so the result is in 0
            /// through 65535. The other ushort getters below differ only in the offset they pass.
            /// </summary>
            public static ushort GetSterilityTotal(IMMD record)
            {
                return record.GetFixedFieldU16(SterilityTotal);
            }
            public static void SetSterilityTotal(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(SterilityTotal, value);
            }
            public static ushort GetSterilePercent(IMMD record)
            {
                return record.GetFixedFieldU16(SterilePercent);
            }
            public static void SetSterilePercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(SterilePercent, value);
            }
            public static ushort GetFertilePercent(IMMD record)
            {
                return record.GetFixedFieldU16(FertilePercent);
            }
            public static void SetFertilePercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(FertilePercent, value);
            }
            public static ushort GetOffTypesPercent(IMMD record)
            {
                return record.GetFixedFieldU16(OffTypesPercent);
            }
            public static void SetOffTypesPercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(OffTypesPercent, value);
            }
            public static ushort GetBoltResistancePercent(IMMD record)
            {
                return record.GetFixedFieldU16(BoltResistancePercent);
            }
            public static void SetBoltResistancePercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(BoltResistancePercent, value);
            }
            public static ushort GetMaturityEarlyPercent(IMMD record)
            {
                return record.GetFixedFieldU16(MaturityEarlyPercent);
            }
            public static void SetMaturityEarlyPercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(MaturityEarlyPercent, value);
            }
            public static ushort GetMaturityLatePercent(IMMD record)
            {
                return record.GetFixedFieldU16(MaturityLatePercent);
            }
            public static void SetMaturityLatePercent(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(MaturityLatePercent, value);
            }
            /// <summary>
            /// Uses the 32-bit fixed read because StatusSize is 4, and returns a signed int. Every
            /// other getter in this block uses the 16-bit read.
            /// </summary>
            public static int GetStatus(IMMD record)
            {
                return record.GetFixedField32(Status);
            }
            /// <summary>
            /// Writes an int into the four-wide slot at -18, the only 32-bit write in this block.
            /// </summary>
            public static void SetStatus(IMMD record, int value)
            {
                record.PutFixedField32(Status, value);
            }
        }

        /// <summary>
        /// Indices 1 through 14 without gaps. They are positive, so none collides with the negative
        /// fixed offsets above, and a new field would take 15.
        /// </summary>
        public class Fields
        {
            public static int SourceLotNumber
            {
                get
                {
                    return 1;
                }
            }
            public static int BreederCrossComments
            {
                get
                {
                    return 2;
                }
            }
            public static int _2NdGenerationStockseed
            {
                get
                {
                    return 3;
                }
            }
            public static int _2NdGenerationLocation
            {
                get
                {
                    return 4;
                }
            }
            public static int BreederSterilityComments
            {
                get
                {
                    return 5;
                }
            }
            public static int UsageStockseedFemaleVariety
            {
                get
                {
                    return 6;
                }
            }
            public static int UsageStockseedFemaleLot
            {
                get
                {
                    return 7;
                }
            }
            public static int UsageStockseedMaleVariety
            {
                get
                {
                    return 8;
                }
            }
            public static int UsageStockseedMaleLot
            {
                get
                {
                    return 9;
                }
            }
            public static int UsageResult
            {
                get
                {
                    return 10;
                }
            }
            public static int UsageType
            {
                get
                {
                    return 11;
                }
            }
            public static int UsageComments
            {
                get
                {
                    return 12;
                }
            }
            public static int Comments
            {
                get
                {
                    return 13;
                }
            }
            /// <summary>
            /// Highest field index, 14, which also equals the number of fields named here.
            /// </summary>
            public static int MotherbulbCode
            {
                get
                {
                    return 14;
                }
            }
        }

        /// <summary>
        /// Relations numbered 1 through 14 with no gaps, the same range as Fields.
        /// Rels.StockseedLot and Fields.SourceLotNumber are both 1, so only the declaring class
        /// tells them apart.
        /// </summary>
        public class Rels
        {
            public static int StockseedLot
            {
                get
                {
                    return 1;
                }
            }
            public static int CrossFemaleVariety
            {
                get
                {
                    return 2;
                }
            }
            public static int CrossFemaleLot
            {
                get
                {
                    return 3;
                }
            }
            public static int CrossALineVariety
            {
                get
                {
                    return 4;
                }
            }
            public static int CrossALineLot
            {
                get
                {
                    return 5;
                }
            }
            public static int CrossBLineVariety
            {
                get
                {
                    return 6;
                }
            }
            public static int CrossBLineLot
            {
                get
                {
                    return 7;
                }
            }
            public static int CrossMaleVariety
            {
                get
                {
                    return 8;
                }
            }
            public static int CrossMaleLot
            {
                get
                {
                    return 9;
                }
            }
            public static int CrossResultVariety
            {
                get
                {
                    return 10;
                }
            }
            public static int CrossResultLot
            {
                get
                {
                    return 11;
                }
            }
            public static int UsageLot
            {
                get
                {
                    return 12;
                }
            }
            public static int UsageFemaleLot
            {
                get
                {
                    return 13;
                }
            }
            /// <summary>
            /// Last relation, 14. UsageLot, UsageFemaleLot and UsageMaleLot take 12, 13 and 14 in
            /// that order.
            /// </summary>
            public static int UsageMaleLot
            {
                get
                {
                    return 14;
                }
            }
        }
    }
}
