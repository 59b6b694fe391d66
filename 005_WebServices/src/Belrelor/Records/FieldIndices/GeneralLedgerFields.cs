
/*
 * Maps the general ledger record layout to numbers. FixedFields gives negative byte offsets and
 * sizes for the fixed portion, plus typed get/set pairs that pass those offsets to an IMMD record.
 * Fields numbers the variable fields, and Rels numbers the relationships. Every value is a
 * constant returned by a static getter, so nothing here holds state and members can be used in any
 * order. The accessors do no checking of their own; all reading and writing is left to the IMMD
 * methods they call.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// Fields of general ledger file.
    /// </summary>
    public class GeneralLedgerFields
    {
        /// <summary>
        /// Fields of fixed portion of records.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// Offset -8 with size 8 spans bytes -8 through -1. The three fixed fields pack
            /// downward with no gaps, each offset being the previous one minus the next field's
            /// size: -8, then -8 - 8 = -16, then -16 - 4 = -20, so the fixed fields take 20 bytes
            /// in all.
            /// </summary>
            public static int DirectBalance
            {
                get
                {
                    return -8;
                }
            }

            /// <summary>
            /// Each Size value matches the width of the accessor used for its field. The 8 here
            /// pairs with the 64-bit GetFixedField64 and PutFixedField64 calls below.
            /// </summary>
            public static int DirectBalanceSize
            {
                get
                {
                    return 8;
                }                
            }

            /// <summary>
            /// Eight bytes, -16 through -9, lying directly below DirectBalance and handled as a
            /// long like it.
            /// </summary>
            public static int CalculatedBalance
            {
                get
                {
                    return -16;
                }
            }

            public static int CalculatedBalanceSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Four bytes, -20 through -17, read and written as a 32-bit int. It is the lowest
            /// fixed field, so a field added after it would take -20 minus its own size.
            /// </summary>
            public static int AccountType
            {
                get
                {
                    return -20;
                }
            }

            public static int AccountTypeSize
            {
                get
                {
                    return 4;
                }
            }


            /// <summary>
            /// Both balance pairs move signed 64-bit values; the getter returns whatever the record
            /// yields at offset -8, with no scaling or conversion.
            /// </summary>
            public static long GetDirectBalance(IMMD record)
            {
                return record.GetFixedField64(DirectBalance);
            }

            public static void SetDirectBalance(IMMD record, long value)
            {
                record.PutFixedField64(DirectBalance, value);
            }

            public static long GetCalculatedBalance(IMMD record)
            {
                return record.GetFixedField64(CalculatedBalance);
            }

            public static void SetCalculatedBalance(IMMD record, long value)
            {
                record.PutFixedField64(CalculatedBalance, value);
            }

            /// <summary>
            /// AccountType travels as a plain int with no range check here, so SetAccountType
            /// stores any 32-bit value exactly as given.
            /// </summary>
            public static int GetAccountType(IMMD record)
            {
                return record.GetFixedField32(AccountType);
            }

            public static void SetAccountType(IMMD record, int value)
            {
                record.PutFixedField32(AccountType, value);
            }
        }

        /// <summary>
        /// Fields of variable portion of records.
        /// </summary>
        public class Fields
        {
            
            /// <summary>
            /// Variable field numbers run from 1 to 25 with no gaps and form a numbering separate
            /// from the negative fixed offsets. Changing a number here changes which field every
            /// caller using that property addresses.
            /// </summary>
            public static int AccountNumber
            {
                get
                {
                    return 1;
                }
            }

            public static int AccountName
            {
                get
                {
                    return 2;
                }
            }

            public static int BudgetStartDate
            {
                get
                {
                    return 3;
                }
            }

            public static int BudgetEndDate
            {
                get
                {
                    return 4;
                }
            }

            public static int BudgetPc
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Spare4 through Spare8 hold the consecutive numbers 6 to 10, while Spare9 sits at 12
            /// after Comments; do not assume a spare's number can be derived from its name.
            /// </summary>
            public static int Spare4
            {
                get
                {
                    return 6;
                }
            }

            public static int Spare5
            {
                get
                {
                    return 7;
                }
            }

            public static int Spare6
            {
                get
                {
                    return 8;
                }
            }

            public static int Spare7
            {
                get
                {
                    return 9;
                }
            }

            public static int Spare8
            {
                get
                {
                    return 10;
                }
            }

            public static int Comments
            {
                get
                {
                    return 11;
                }
            }

            public static int Spare9
            {
                get
                {
                    return 12;
                }
            }

            public static int Percent
            {
                get
                {
                    return 13;
                }
            }

            /// <summary>
            /// VarVar0 through VarVar9 take the ten consecutive numbers 14 to 23, so VarVarN is 14
            /// + N; for example, VarVar5 is 19.
            /// </summary>
            public static int VarVar0
            {
                get
                {
                    return 14;
                }
            }

            public static int VarVar1
            {
                get
                {
                    return 15;
                }
            }

            public static int VarVar2
            {
                get
                {
                    return 16;
                }
            }

            public static int VarVar3
            {
                get
                {
                    return 17;
                }
            }

            public static int VarVar4
            {
                get
                {
                    return 18;
                }
            }

            public static int VarVar5
            {
                get
                {
                    return 19;
                }
            }

            public static int VarVar6
            {
                get
                {
                    return 20;
                }
            }

            public static int VarVar7
            {
                get
                {
                    return 21;
                }
            }

            public static int VarVar8
            {
                get
                {
                    return 22;
                }
            }

            public static int VarVar9
            {
                get
                {
                    return 23;
                }
            }

            /// <summary>
            /// Units (24) and UnitsLabel (25) are the two highest variable field numbers.
            /// </summary>
            public static int Units
            {
                get
                {
                    return 24;
                }
            }

            public static int UnitsLabel
            {
                get
                {
                    return 25;
                }
            }
        }

        /// <summary>
        /// Relationship of general ledger file.
        /// </summary>
        public class Rels
        {
            /// <summary>
            /// Relationship numbers start again at 1 and are independent of Fields. For example, 1
            /// here is NextRecord while 1 in Fields is AccountNumber, so keep the two sets from
            /// being swapped.
            /// </summary>
            public static int NextRecord
            {
                get
                {
                    return 1;
                }
            }

            public static int BranchGl
            {
                get
                {
                    return 2;
                }
            }

            public static int AcceptablePc
            {
                get
                {
                    return 3;
                }
            }

            public static int OldBudgetPc
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Budget at 5 is the highest relationship number; the five values run 1 to 5 without
            /// gaps.
            /// </summary>
            public static int Budget
            {
                get
                {
                    return 5;
                }
            }
        }
    }
}
