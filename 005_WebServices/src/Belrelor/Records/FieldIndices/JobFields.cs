
/*
 * Describes the jobs record layout. FixedFields lists negative byte offsets and sizes for fifteen
 * fixed fields and gives get/set pairs that forward the flag, the 8-byte money amounts and the
 * completion percentage to an IMMD record. Fields numbers twenty-nine variable fields, and Rels
 * numbers twenty-three relationships. All members are static constants or one-line forwards with
 * no state, so they can be called in any order. The accessors add no conversion or checking; any
 * value passed in reaches the record as given.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of jobs file.
    /// </summary>
    public class JobFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// Flag takes the top two bytes, -2 and -1. Every later offset equals the previous
            /// offset minus that field's size, so the layout has no gaps.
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
            /// Expense and Income are 8 bytes each, directly below Flag: -2 - 8 = -10 and -10 - 8 =
            /// -18.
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
            /// Three 2-byte dates follow at -20, -22 and -24. None of them has a get/set pair here,
            /// so code using them must pass these offsets to the record itself.
            /// </summary>
            public static int BidDate
            {
                get
                {
                    return -20;
                }
            }

            public static int BidDateSize
            {
                get
                {
                    return 2;
                }
            }

            public static int StartDate
            {
                get
                {
                    return -22;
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
                    return -24;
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
            /// ProposalAmount starts at -24 - 8 = -32, and InsuranceValue, ChangeOrderAmount and
            /// Retainage continue downward in 8-byte steps to -40, -48 and -56.
            /// </summary>
            public static int ProposalAmount
            {
                get
                {
                    return -32;
                }
            }

            public static int ProposalAmountSize
            {
                get
                {
                    return 8;
                }
            }

            public static int InsuranceValue
            {
                get
                {
                    return -40;
                }
            }

            public static int InsuranceValueSize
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
                    return -48;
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
                    return -56;
                }
            }

            public static int RetainageSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// This is the only 4-byte field in the layout, at -60 through -57. It is handled as a
            /// 32-bit int, while the money amounts around it use 64-bit calls.
            /// </summary>
            public static int PercentCompletion
            {
                get
                {
                    return -60;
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
            /// InventoryAmount sits at -60 - 8 = -68, and BurdenAmount and ProposalEstimate follow
            /// at -76 and -84.
            /// </summary>
            public static int InventoryAmount
            {
                get
                {
                    return -68;
                }
            }

            public static int InventoryAmountSize
            {
                get
                {
                    return 8;
                }
            }

            public static int BurdenAmount
            {
                get
                {
                    return -76;
                }
            }

            public static int BurdenAmountSize
            {
                get
                {
                    return 8;
                }
            }

            public static int ProposalEstimate
            {
                get
                {
                    return -84;
                }
            }

            public static int ProposalEstimateSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// PromisedDate is the lowest fixed field, at -86 with 2 bytes, so the fixed portion
            /// spans 86 bytes. A field added after it would take -86 minus its own size.
            /// </summary>
            public static int PromisedDate
            {
                get
                {
                    return -86;
                }
            }

            public static int PromisedDateSize
            {
                get
                {
                    return 2;
                }
            }


            /// <summary>
            /// Flag goes through the unsigned 16-bit calls, matching FlagSize of 2, so its range is
            /// 0 to 65535.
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
            /// Expense and every other 8-byte amount are read as raw signed longs; any unit or
            /// scaling is whatever the stored value already carries.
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
            /// The ProposalAmount pair reads and writes the eight bytes starting at -32.
            /// </summary>
            public static long GetProposalAmount(IMMD record)
            {
                return record.GetFixedField64(ProposalAmount);
            }

            public static void SetProposalAmount(IMMD record, long value)
            {
                record.PutFixedField64(ProposalAmount, value);
            }

            public static long GetInsuranceValue(IMMD record)
            {
                return record.GetFixedField64(InsuranceValue);
            }

            public static void SetInsuranceValue(IMMD record, long value)
            {
                record.PutFixedField64(InsuranceValue, value);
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

            /// <summary>
            /// PercentCompletion is read and written as a plain int with no range check, so
            /// SetPercentCompletion stores any 32-bit value it is given.
            /// </summary>
            public static int GetPercentCompletion(IMMD record)
            {
                return record.GetFixedField32(PercentCompletion);
            }

            public static void SetPercentCompletion(IMMD record, int value)
            {
                record.PutFixedField32(PercentCompletion, value);
            }

            public static long GetInventoryAmount(IMMD record)
            {
                return record.GetFixedField64(InventoryAmount);
            }

            public static void SetInventoryAmount(IMMD record, long value)
            {
                record.PutFixedField64(InventoryAmount, value);
            }

            public static long GetBurdenAmount(IMMD record)
            {
                return record.GetFixedField64(BurdenAmount);
            }

            public static void SetBurdenAmount(IMMD record, long value)
            {
                record.PutFixedField64(BurdenAmount, value);
            }

            /// <summary>
            /// The last get/set pair; ProposalEstimate at -84 is the lowest field that has
            /// accessors here.
            /// </summary>
            public static long GetProposalEstimate(IMMD record)
            {
                return record.GetFixedField64(ProposalEstimate);
            }

            public static void SetProposalEstimate(IMMD record, long value)
            {
                record.PutFixedField64(ProposalEstimate, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable field numbers run 1 to 29 with no gaps and are separate from the fixed
            /// offsets and from Rels. Changing a number changes which field every caller using that
            /// property addresses.
            /// </summary>
            public static int Number
            {
                get
                {
                    return 1;
                }
            }

            public static int Title
            {
                get
                {
                    return 2;
                }
            }

            public static int Description
            {
                get
                {
                    return 3;
                }
            }

            public static int ProposalText
            {
                get
                {
                    return 4;
                }
            }

            public static int TermsOfPayment
            {
                get
                {
                    return 5;
                }
            }

            public static int InsuranceBinderNum
            {
                get
                {
                    return 6;
                }
            }

            public static int Pdf
            {
                get
                {
                    return 7;
                }
            }

            /// <summary>
            /// VarVar0 through VarVar9 take 8 to 17, so VarVarN is 8 + N; for example, VarVar9 is
            /// 17.
            /// </summary>
            public static int VarVar0
            {
                get
                {
                    return 8;
                }
            }

            public static int VarVar1
            {
                get
                {
                    return 9;
                }
            }

            public static int VarVar2
            {
                get
                {
                    return 10;
                }
            }

            public static int VarVar3
            {
                get
                {
                    return 11;
                }
            }

            public static int VarVar4
            {
                get
                {
                    return 12;
                }
            }

            public static int VarVar5
            {
                get
                {
                    return 13;
                }
            }

            public static int VarVar6
            {
                get
                {
                    return 14;
                }
            }

            public static int VarVar7
            {
                get
                {
                    return 15;
                }
            }

            public static int VarVar8
            {
                get
                {
                    return 16;
                }
            }

            public static int VarVar9
            {
                get
                {
                    return 17;
                }
            }

            /// <summary>
            /// The four Est fields are consecutive, 18 to 21, as are the customer parts fields at
            /// 22 and 23.
            /// </summary>
            public static int EstQty
            {
                get
                {
                    return 18;
                }
            }

            public static int EstDesc
            {
                get
                {
                    return 19;
                }
            }

            public static int EstPriceCode
            {
                get
                {
                    return 20;
                }
            }

            public static int EstUnitPrice
            {
                get
                {
                    return 21;
                }
            }

            public static int CustomerParts
            {
                get
                {
                    return 22;
                }
            }

            public static int CustomerPartsQuantity
            {
                get
                {
                    return 23;
                }
            }

            /// <summary>
            /// The four Schedule fields take 24 through 27, in the order date, description,
            /// graphic, done.
            /// </summary>
            public static int ScheduleDate
            {
                get
                {
                    return 24;
                }
            }

            public static int ScheduleDescription
            {
                get
                {
                    return 25;
                }
            }

            public static int ScheduleGraphic
            {
                get
                {
                    return 26;
                }
            }

            public static int ScheduleDone
            {
                get
                {
                    return 27;
                }
            }

            public static int ClassNumber
            {
                get
                {
                    return 28;
                }
            }

            /// <summary>
            /// Units at 29 is the highest variable field number, directly after ClassNumber at 28.
            /// </summary>
            public static int Units
            {
                get
                {
                    return 29;
                }
            }
        }

        /// <summary>
        /// Relationship of jobs file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relationship numbers restart at 1 and run to 23 without gaps. For example, 1 means
            /// Customer here but Number in Fields, so keep the two sets apart.
            /// </summary>
            public static int Customer
            {
                get
                {
                    return 1;
                }
            }

            public static int Facility
            {
                get
                {
                    return 2;
                }
            }

            public static int Architect
            {
                get
                {
                    return 3;
                }
            }

            public static int GeneralContractor
            {
                get
                {
                    return 4;
                }
            }

            public static int SubContractor
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// MasterJob (6) and SubJobs (18) are both relationships inside this numbering, not
            /// entries in Fields.
            /// </summary>
            public static int MasterJob
            {
                get
                {
                    return 6;
                }
            }

            public static int Tt
            {
                get
                {
                    return 7;
                }
            }

            public static int InvGj
            {
                get
                {
                    return 8;
                }
            }

            public static int Pi
            {
                get
                {
                    return 9;
                }
            }

            public static int WipGl
            {
                get
                {
                    return 10;
                }
            }

            public static int LaborWipGl
            {
                get
                {
                    return 11;
                }
            }

            /// <summary>
            /// Spare1 through Spare3 hold 12, 13 and 14, between LaborWipGl and EstInventory.
            /// </summary>
            public static int Spare1
            {
                get
                {
                    return 12;
                }
            }

            public static int Spare2
            {
                get
                {
                    return 13;
                }
            }

            public static int Spare3
            {
                get
                {
                    return 14;
                }
            }

            public static int EstInventory
            {
                get
                {
                    return 15;
                }
            }

            public static int Po
            {
                get
                {
                    return 16;
                }
            }

            public static int Si
            {
                get
                {
                    return 17;
                }
            }

            public static int SubJobs
            {
                get
                {
                    return 18;
                }
            }

            public static int ShipTo
            {
                get
                {
                    return 19;
                }
            }

            public static int GlobalPc
            {
                get
                {
                    return 20;
                }
            }

            public static int ScheduleEmployee
            {
                get
                {
                    return 21;
                }
            }

            public static int ScheduleEquipment
            {
                get
                {
                    return 22;
                }
            }

            /// <summary>
            /// Class at 23 is the highest relationship number. The variable field ClassNumber is 28
            /// in Fields, a separate number in a separate space.
            /// </summary>
            public static int Class
            {
                get
                {
                    return 23;
                }
            }
        }
    }
}
