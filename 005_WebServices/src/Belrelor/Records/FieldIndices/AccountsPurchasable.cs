/*
 * Defines, for each record kind, the numbers that locate its data within an IMMD record, as
 * constant getter-only static properties grouped by record type. Each group has up to three nested
 * classes: FixedFields gives negative offsets and byte sizes for fixed-width slots, Fields gives
 * variable field numbers, and Rels gives relation numbers. Fixed-field get/set helpers pass the
 * offset to the IMMD accessor whose width matches the declared size. The numbers hold no state and
 * can be read in any order. Changing any one of them sends every caller to a different slot of the
 * record.
 */
using System;

namespace Belrelor.Records.FieldIndices
{
    public class AccountsPurchasableFields
    {
        /// <summary>
        /// Each offset equals the previous offset minus this field's own size, so the offsets step
        /// down without gaps. For example, CurrentBalance at -8 with size 8, Terms at -12 with size
        /// 4, and ObsFlag at -14 with size 2 would cover -8..-1, -12..-9 and -14..-13, assuming a
        /// field covers Size bytes starting at its offset.
        /// </summary>
        public class FixedFields
        {
            public static int CurrentBalance { get { return -8; } }
            public static int CurrentBalanceSize { get { return 8; } }

            public static int Terms { get { return -12; } }
            public static int TermsSize { get { return 4; } }

            public static int ObsFlag { get { return -14; } }
            public static int ObsFlagSize { get { return 2; } }

            /// <summary>
            /// The balance is 8 bytes wide, so it is read through the 64-bit signed accessor. A
            /// narrower accessor would disagree with CurrentBalanceSize.
            /// </summary>
            public static Int64 GetCurrentBalance(IMMD record)
            {
                return record.GetFixedField64(AccountsPurchasableFields.FixedFields.CurrentBalance);
            }

            /// <summary>
            /// The value is written at the same offset the getter reads, so a Set followed by a Get
            /// on the same record round-trips through IMMD.
            /// </summary>
            public static void SetCurrentBalance(IMMD record, Int64 value)
            {
                record.PutFixedField64(AccountsPurchasableFields.FixedFields.CurrentBalance, value);
            }

            /// <summary>
            /// Terms is 4 bytes wide, so the 32-bit signed accessor is used, in line with
            /// TermsSize.
            /// </summary>
            public static Int32 GetTerms(IMMD record)
            {
                return record.GetFixedField32(AccountsPurchasableFields.FixedFields.Terms);
            }

            public static void SetTerms(IMMD record, Int32 value)
            {
                record.PutFixedField32(AccountsPurchasableFields.FixedFields.Terms, value);
            }

            /// <summary>
            /// ObsFlag is 2 bytes wide and is read as unsigned, so values run from 0 to 65535.
            /// </summary>
            public static UInt16 GetObsFlag(IMMD record)
            {
                return record.GetFixedFieldU16(AccountsPurchasableFields.FixedFields.ObsFlag);
            }

            public static void SetObsFlag(IMMD record, UInt16 value)
            {
                record.PutFixedFieldU16(AccountsPurchasableFields.FixedFields.ObsFlag, value);
            }
        }

        /// <summary>
        /// Field numbers start at 1 and run without gaps up to 34. They are a separate numbering
        /// from Rels, so the number 1 here and the number 1 in Rels name different things.
        /// </summary>
        public class Fields
        {
            public static int AlphaName { get { return 1; } }
            public static int Comments { get { return 2; } }
            /// <summary>
            /// The leading underscore is required because a C# identifier cannot begin with a
            /// digit.
            /// </summary>
            public static int _1099Num { get { return 3; } }
            public static int OurCustomerIdNum { get { return 4; } }
            public static int Newterms { get { return 5; } }
            public static int Contact { get { return 6; } }
            public static int Type { get { return 7; } }
            public static int Sort1 { get { return 8; } }
            public static int Sort2 { get { return 9; } }
            public static int Sort3 { get { return 10; } }
            public static int Sort4 { get { return 11; } }
            public static int ShipVia { get { return 12; } }
            public static int Priority { get { return 13; } }
            /// <summary>
            /// VarVar0 through VarVar9 take the consecutive numbers 14 to 23, so VarVarN is 14 + N.
            /// For example, VarVar7 is 21.
            /// </summary>
            public static int VarVar0 { get { return 14; } }
            public static int VarVar1 { get { return 15; } }
            public static int VarVar2 { get { return 16; } }
            public static int VarVar3 { get { return 17; } }
            public static int VarVar4 { get { return 18; } }
            public static int VarVar5 { get { return 19; } }
            public static int VarVar6 { get { return 20; } }
            public static int VarVar7 { get { return 21; } }
            public static int VarVar8 { get { return 22; } }
            public static int VarVar9 { get { return 23; } }
            public static int OpenedDate { get { return 24; } }
            public static int DeferDate { get { return 25; } }
            public static int AssignChecksTo { get { return 26; } }
            public static int Region { get { return 27; } }
            public static int CommentsDate { get { return 28; } }
            public static int CommentsImportant { get { return 29; } }
            public static int Fob { get { return 30; } }
            public static int FlagString { get { return 31; } }
            public static int Pdf { get { return 32; } }
            public static int BankRoutingNumber { get { return 33; } }
            public static int BankAccountNumber { get { return 34; } }
        }

        /// <summary>
        /// Relation numbers also start at 1 and run without gaps. Image is the last one, at 9.
        /// </summary>
        public class Rels
        {
            public static int Name { get { return 1; } }
            public static int RemitTo { get { return 2; } }
            public static int GlExpense { get { return 3; } }
            public static int ShipTo { get { return 4; } }
            public static int PcExpense { get { return 5; } }
            public static int ApGl { get { return 6; } }
            public static int ApPc { get { return 7; } }
            public static int CcGl { get { return 8; } }
            public static int Image { get { return 9; } }
        }

    }

    public class AccountsPurchasableMemoFields
    {
        public class Fields
        {
            public static int Pi { get { return 1; } }
        }
    }

    /// <summary>
    /// These numbers are sparse rather than consecutive. Nm is 9 and Ex is 32.
    /// </summary>
    public class AccountsPurchasableMultiContractFields
    {
        public class Fields
        {
            public static int Nm { get { return 9; } }
            public static int Ex { get { return 32; } }
        }
    }

    public class AccountsReceivableMemoFields
    {
        public class Fields
        {
            public static int Si { get { return 1; } }
        }
    }

    public class BlendFields
    {
        /// <summary>
        /// Numbers in this group have gaps. For example, Pn is 9 and Bn is 13, and Tp and Tlo are
        /// 68 and 69. Only these ten are named here.
        /// </summary>
        public class Fields
        {
            public static int Pn { get { return 9; } }
            public static int Bn { get { return 13; } }
            public static int Ac { get { return 21; } }
            public static int Ds { get { return 22; } }
            public static int De { get { return 23; } }
            public static int Pl { get { return 24; } }
            public static int Fp { get { return 37; } }
            public static int Flo { get { return 38; } }
            public static int Tp { get { return 68; } }
            public static int Tlo { get { return 69; } }
        }
    }

    /// <summary>
    /// Budget fields run from 1 to 8. The two relations are numbered separately, starting again at
    /// 1.
    /// </summary>
    public class BudgetFields
    {
        public class Fields
        {
            public static int BudgetId { get { return 1; } }
            public static int BudgetStartDate { get { return 2; } }
            public static int BudgetEndDate { get { return 3; } }
            public static int MinimumBudget { get { return 4; } }
            public static int MaximumBudget { get { return 5; } }
            public static int MinimumAccrued { get { return 6; } }
            public static int MaximumAccrued { get { return 7; } }
            public static int BudgetPc { get { return 8; } }
        }

        public class Rels
        {
            public static int BudgetGl { get { return 1; } }
            public static int OldBudgetPc { get { return 2; } }
        }
    }

    public class CashDisbursementFields
    {
        /// <summary>
        /// Both slots are 2 bytes wide. Flag sits at -2 and ReconcileDate steps down by its size to
        /// -4.
        /// </summary>
        public class FixedFields
        {
            public static int Flag { get { return -2; } }
            public static int FlagSize { get { return 2; } }

            public static int ReconcileDate { get { return -4; } }
            public static int ReconcileDateSize { get { return 2; } }

            /// <summary>
            /// Only Flag has typed accessors here. ReconcileDate is given only as an offset and a
            /// size.
            /// </summary>
            public static UInt16 GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(CashDisbursementFields.FixedFields.Flag);
            }

            public static void SetFlag(IMMD record, UInt16 value)
            {
                record.PutFixedFieldU16(CashDisbursementFields.FixedFields.Flag, value);
            }
        }

        /// <summary>
        /// Disbursement lines have CheckNumber at 1 and VarVar0 through VarVar9 at 9 to 18. Cash
        /// receipts use different numbers for similarly named fields, so these constants cannot be
        /// swapped between the two record kinds.
        /// </summary>
        public class Fields
        {
            public static int CheckNumber { get { return 1; } }
            public static int OneOffName { get { return 2; } }
            public static int Description { get { return 3; } }
            public static int Quantity { get { return 4; } }
            public static int LineTransNum { get { return 5; } }
            public static int DiscountPercent { get { return 6; } }
            public static int DiscountTransNum { get { return 7; } }
            public static int CheckTransNum { get { return 8; } }
            public static int VarVar0 { get { return 9; } }
            public static int VarVar1 { get { return 10; } }
            public static int VarVar2 { get { return 11; } }
            public static int VarVar3 { get { return 12; } }
            public static int VarVar4 { get { return 13; } }
            public static int VarVar5 { get { return 14; } }
            public static int VarVar6 { get { return 15; } }
            public static int VarVar7 { get { return 16; } }
            public static int VarVar8 { get { return 17; } }
            public static int VarVar9 { get { return 18; } }
            public static int Memo { get { return 19; } }
            public static int RecurringInterval { get { return 20; } }
            public static int IssueDay { get { return 21; } }
            public static int LastIssuedDate { get { return 22; } }
            public static int WhichCashGl { get { return 23; } }
        }

        /// <summary>
        /// Image is 6 here but 7 in CashReceiptFields.Rels, because receipts add DefaultPc at 6.
        /// </summary>
        public class Rels
        {
            public static int Tj { get { return 1; } }
            public static int Pi { get { return 2; } }
            public static int Inv { get { return 3; } }
            public static int InvAux { get { return 4; } }
            public static int Memorize { get { return 5; } }
            public static int Image { get { return 6; } }

        }
    }

    public class CheckMLFields
    {
        public class Fields
        {
            public static int Ci { get { return 1; } }
        }
    }

    public class CashReceiptFields
    {
        /// <summary>
        /// The layout matches CashDisbursementFields.FixedFields: Flag at -2 and ReconcileDate at
        /// -4, each 2 bytes. Only Flag gets accessors.
        /// </summary>
        public class FixedFields
        {
            public static int Flag { get { return -2; } }
            public static int FlagSize { get { return 2; } }

            public static int ReconcileDate { get { return -4; } }
            public static int ReconcileDateSize { get { return 2; } }

            public static UInt16 GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(CashReceiptFields.FixedFields.Flag);
            }

            public static void SetFlag(IMMD record, UInt16 value)
            {
                record.PutFixedFieldU16(CashReceiptFields.FixedFields.Flag, value);
            }
        }

        /// <summary>
        /// Number takes slot 1 and CheckNumber moves to 9. This pushes VarVar0 through VarVar9 to
        /// 10 to 19, so VarVarN is 10 + N here. For example, VarVar3 is 13, against 12 for
        /// disbursements.
        /// </summary>
        public class Fields
        {
            public static int Number { get { return 1; } }
            public static int OneOffName { get { return 2; } }
            public static int Description { get { return 3; } }
            public static int Quantity { get { return 4; } }
            public static int LineTransNum { get { return 5; } }
            public static int DiscountPercent { get { return 6; } }
            public static int DiscountTransNum { get { return 7; } }
            public static int ReceiptTransNum { get { return 8; } }
            public static int CheckNumber { get { return 9; } }
            public static int VarVar0 { get { return 10; } }
            public static int VarVar1 { get { return 11; } }
            public static int VarVar2 { get { return 12; } }
            public static int VarVar3 { get { return 13; } }
            public static int VarVar4 { get { return 14; } }
            public static int VarVar5 { get { return 15; } }
            public static int VarVar6 { get { return 16; } }
            public static int VarVar7 { get { return 17; } }
            public static int VarVar8 { get { return 18; } }
            public static int VarVar9 { get { return 19; } }
            public static int Comments { get { return 20; } }
        }

        /// <summary>
        /// Relations 1 to 5 line up by name with disbursements, but slot 2 is Si here instead of
        /// Pi.
        /// </summary>
        public class Rels
        {
            public static int Tj { get { return 1; } }
            public static int Si { get { return 2; } }
            public static int Inv { get { return 3; } }
            public static int InvAux { get { return 4; } }
            public static int Memorize { get { return 5; } }
            public static int DefaultPc { get { return 6; } }
            public static int Image { get { return 7; } }
        }
    }

    public class EDIFields
    {
        public class Fields
        {
            public static int So { get { return 1; } }
        }
    }

    public class EEFields
    {
        /// <summary>
        /// Four 2-byte slots step down from -2 to -8. Time, Date, Flag and TjDate sit at -2, -4, -6
        /// and -8.
        /// </summary>
        public class FixedFields
        {
            public static int Time { get { return -2; } }
            public static int TimeSize { get { return 2; } }

            public static int Date { get { return -4; } }
            public static int DateSize { get { return 2; } }

            public static int Flag { get { return -6; } }
            public static int FlagSize { get { return 2; } }

            public static int TjDate { get { return -8; } }
            public static int TjDateSize { get { return 2; } }


            /// <summary>
            /// Time and Flag have unsigned 16-bit get/set pairs. Date and TjDate have offsets and
            /// sizes but no accessors in this class.
            /// </summary>
            public static UInt16 GetTime(IMMD record)
            {
                return record.GetFixedFieldU16(EEFields.FixedFields.Time);
            }

            public static void SetTime(IMMD record, UInt16 value)
            {
                record.PutFixedFieldU16(EEFields.FixedFields.Time, value);
            }

            public static UInt16 GetFlag(IMMD record)
            {
                return record.GetFixedFieldU16(EEFields.FixedFields.Flag);
            }

            public static void SetFlag(IMMD record, UInt16 value)
            {
                record.PutFixedFieldU16(EEFields.FixedFields.Flag, value);
            }
        }

        /// <summary>
        /// Four variable fields numbered 1 to 4, separate from the single relation, Source,
        /// numbered 1 in Rels.
        /// </summary>
        public class Fields
        {
            public static int UserId { get { return 1; } }
            public static int OriginalData { get { return 2; } }
            public static int NewData { get { return 3; } }
            public static int FileName { get { return 4; } }
        }

        public class Rels
        {
            public static int Source { get { return 1; } }
        }
    }
}
