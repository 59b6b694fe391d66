
/*
 * Describes the job tasks record layout. FixedFields holds negative byte offsets and sizes for
 * twelve fixed fields, with get/set pairs for every one except the two dates, each forwarding to
 * an IMMD record. Fields numbers six variable fields, and Rels numbers six relationships. Flag,
 * Expense and Income sit at the same offsets as in the jobs layout (-2, -10, -18), but the fields
 * below them differ. Everything is a static constant or a one-line forward, so no state is shared
 * and no call order is required.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of job tasks file.
    /// </summary>
    public class JobTaskFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// Offsets pack downward with no gaps, each one being the previous minus the field's
            /// size, starting with Flag in bytes -2 and -1.
            /// </summary>
            public static int Flag
            {
                get
                {
                    return -2;
                }
            }

            public static int FlagSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Two 8-byte amounts follow Flag: Expense at -2 - 8 = -10 and Income at -10 - 8 = -18.
            /// </summary>
            public static int Expense
            {
                get
                {
                    return -10;
                }
            }

            public static int ExpenseSize
            {
                get
                {
                    return 8;
                }
            }

            public static int Income
            {
                get
                {
                    return -18;
                }
            }

            public static int IncomeSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// StartDate at -20 and CompletionDate at -22 are 2 bytes each; in the jobs layout, -20
            /// holds BidDate instead, so offsets cannot be shared between the two classes past -18.
            /// </summary>
            public static int StartDate
            {
                get
                {
                    return -20;
                }
            }

            public static int StartDateSize
            {
                get
                {
                    return 2;
                }
            }

            public static int CompletionDate
            {
                get
                {
                    return -22;
                }
            }

            public static int CompletionDateSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// PercentOfJob is 2 bytes at -24, while PercentCompletion below it is 4 bytes at -24 -
            /// 4 = -28. The two percentages therefore use different widths and accessor types.
            /// </summary>
            public static int PercentOfJob
            {
                get
                {
                    return -24;
                }
            }

            public static int PercentOfJobSize
            {
                get
                {
                    return 2;
                }
            }

            public static int PercentCompletion
            {
                get
                {
                    return -28;
                }
            }

            public static int PercentCompletionSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// TaskAmount starts at -28 - 8 = -36. ChangeOrderAmount, Retainage, InventoryAmount
            /// and Burden continue in 8-byte steps to -44, -52, -60 and -68.
            /// </summary>
            public static int TaskAmount
            {
                get
                {
                    return -36;
                }
            }

            public static int TaskAmountSize
            {
                get
                {
                    return 8;
                }
            }

            public static int ChangeOrderAmount
            {
                get
                {
                    return -44;
                }
            }

            public static int ChangeOrderAmountSize
            {
                get
                {
                    return 8;
                }
            }

            public static int Retainage
            {
                get
                {
                    return -52;
                }
            }

            public static int RetainageSize
            {
                get
                {
                    return 8;
                }
            }

            public static int InventoryAmount
            {
                get
                {
                    return -60;
                }
            }

            public static int InventoryAmountSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Burden is the lowest fixed field, so the fixed portion spans 68 bytes. A field added
            /// after it would start at -68 minus its size.
            /// </summary>
            public static int Burden
            {
                get
                {
                    return -68;
                }
            }

            public static int BurdenSize
            {
                get
                {
                    return 8;
                }
            }


            /// <summary>
            /// Flag is moved as an unsigned 16-bit value, matching its 2-byte size.
            /// </summary>
            public static ushort GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(Flag, value);
            }

            /// <summary>
            /// Expense and the other 8-byte amounts are passed through as raw signed longs with no
            /// conversion.
            /// </summary>
            public static long GetExpense(IMMD record)
            {
                return record.GetFixedField64(Expense);
            }

            public static void SetExpense(IMMD record, long value)
            {
                record.PutFixedField64(Expense, value);
            }

            public static long GetIncome(IMMD record)
            {
                return record.GetFixedField64(Income);
            }

            public static void SetIncome(IMMD record, long value)
            {
                record.PutFixedField64(Income, value);
            }

            /// <summary>
            /// PercentOfJob uses the U16 calls, so only 0 to 65535 fits, and a value cannot be
            /// negative.
            /// </summary>
            public static ushort GetPercentOfJob(IMMD record)
            {
                return record.GetFixedFieldU16(PercentOfJob);
            }

            public static void SetPercentOfJob(IMMD record, ushort value)
            {
                record.PutFixedFieldU16(PercentOfJob, value);
            }

            /// <summary>
            /// PercentCompletion uses the 32-bit calls, matching its 4-byte size, and has no range
            /// check here.
            /// </summary>
            public static int GetPercentCompletion(IMMD record)
            {
                return record.GetFixedField32(PercentCompletion);
            }

            public static void SetPercentCompletion(IMMD record, int value)
            {
                record.PutFixedField32(PercentCompletion, value);
            }

            public static long GetTaskAmount(IMMD record)
            {
                return record.GetFixedField64(TaskAmount);
            }

            public static void SetTaskAmount(IMMD record, long value)
            {
                record.PutFixedField64(TaskAmount, value);
            }

            public static long GetChangeOrderAmount(IMMD record)
            {
                return record.GetFixedField64(ChangeOrderAmount);
            }

            public static void SetChangeOrderAmount(IMMD record, long value)
            {
                record.PutFixedField64(ChangeOrderAmount, value);
            }

            public static long GetRetainage(IMMD record)
            {
                return record.GetFixedField64(Retainage);
            }

            public static void SetRetainage(IMMD record, long value)
            {
                record.PutFixedField64(Retainage, value);
            }

            public static long GetInventoryAmount(IMMD record)
            {
                return record.GetFixedField64(InventoryAmount);
            }

            public static void SetInventoryAmount(IMMD record, long value)
            {
                record.PutFixedField64(InventoryAmount, value);
            }

            /// <summary>
            /// The Burden pair reads and writes the eight bytes at -68 through -61.
            /// </summary>
            public static long GetBurden(IMMD record)
            {
                return record.GetFixedField64(Burden);
            }

            public static void SetBurden(IMMD record, long value)
            {
                record.PutFixedField64(Burden, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable field numbers run 1 to 6 with no gaps. Changing one changes which field
            /// every caller using that property addresses.
            /// </summary>
            public static int Number
            {
                get
                {
                    return 1;
                }
            }

            public static int Description
            {
                get
                {
                    return 2;
                }
            }

            public static int Comments
            {
                get
                {
                    return 3;
                }
            }

            public static int InventoryQuantity
            {
                get
                {
                    return 4;
                }
            }

            public static int ExtendedAmount
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Fields.BurdenAmount (6) is a variable field number, while FixedFields.Burden (-68)
            /// is a fixed byte offset. The two are unrelated values, and neither should be used in
            /// place of the other.
            /// </summary>
            public static int BurdenAmount
            {
                get
                {
                    return 6;
                }
            }
        }

        /// <summary>
        /// Relationship of job tasks file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relationship numbers 1 to 6 form their own space. For example, Job at 1 is unrelated
            /// to Fields.Number at 1.
            /// </summary>
            public static int Job
            {
                get
                {
                    return 1;
                }
            }

            public static int Contractor
            {
                get
                {
                    return 2;
                }
            }

            public static int Gl
            {
                get
                {
                    return 3;
                }
            }

            public static int Pc
            {
                get
                {
                    return 4;
                }
            }

            public static int Inventory
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// InventoryAux at 6 is the highest relationship number, following Inventory at 5.
            /// </summary>
            public static int InventoryAux
            {
                get
                {
                    return 6;
                }
            }
        }
    }
}
