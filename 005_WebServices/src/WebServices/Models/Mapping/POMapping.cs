/*
 * Maps a record reached through an IMMD handle to and from a PO object, using a short number for
 * each field and each relation. The nested Fields class pairs each field's string key with its
 * number. Negative numbers name fixed-width values exchanged as dates, uint or ushort. Positive
 * numbers 1 to 99 name string fields: single ones live at subfield 0, repeated ones at subfields 1
 * and up. The nested Relations class does the same for ulong links numbered 1 to 26; its static
 * helpers wrap one IMMD call each. Retrieve and Store walk fields first and then relations,
 * copying only what includeAll or the key sets select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// POMapping keeps nothing between calls: Retrieve and Store receive the record and the PO as
    /// arguments, and the nested classes hold only constant-returning properties and static
    /// wrappers, so a maintainer can call any of them without set-up beyond obtaining the IMMD
    /// record.
    /// </summary>
    public class POMapping
    {

        /// <summary>
        /// Entries come in pairs: an XId string, which Retrieve and Store look up in
        /// requiredFields, and an X short, which is the number handed to IMMD. The fixed entries
        /// add an XSize. Each key string is spelled exactly like its property name, and matching
        /// follows the comparer of whatever ISet the caller supplies.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Key strings are compared with Contains, not parsed, so renaming a key changes what
            /// callers must put in requiredFields to select the field.
            /// </summary>
            public static string DateId => "Date";

            /// <summary>
            /// Only the eight fixed entries, Date through DueDate, have negative numbers. Those
            /// numbers go to the GetFixed and PutFixed calls, while the positive numbers go to
            /// GetFieldString, PutField and the subfield calls.
            /// </summary>
            public static short Date => -2;
         
            /// <summary>
            /// Across the fixed entries, each number's magnitude equals the previous magnitude plus
            /// the entry's own Size. Date is 0 + 2 = 2, Terms is 2 + 4 = 6, StartDate is 6 + 2 = 8,
            /// and so on down to DueDate at 16 + 2 = 18. Nothing in this class reads the Size
            /// properties, so editing one does not move any number.
            /// </summary>
            public static short DateSize => 2;

            public static string TermsId => "Terms";

            /// <summary>
            /// Terms is the one fixed entry with Size 4, which matches the four bytes of the uint
            /// that GetTerms and SetTerms exchange; the other seven fixed entries have Size 2.
            /// </summary>
            public static short Terms => -6;
         
            /// <summary>
            /// The 4 here is why the fixed numbers jump from 2 to 6 between Date and Terms instead
            /// of stepping by 2.
            /// </summary>
            public static short TermsSize => 4;

            public static string StartDateId => "StartDate";

            /// <summary>
            /// StartDate sits at 8: the 6 reached by Terms plus StartDate's own Size of 2.
            /// </summary>
            public static short StartDate => -8;
         
            public static short StartDateSize => 2;

            public static string CompletionDateId => "CompletionDate";

            /// <summary>
            /// CompletionDate at 10 continues the two-step spacing that holds from StartDate
            /// onward, because every entry after Terms has Size 2.
            /// </summary>
            public static short CompletionDate => -10;
         
            public static short CompletionDateSize => 2;

            public static string LastIssuedDateId => "LastIssuedDate";

            /// <summary>
            /// LastIssuedDate is a fixed date like Date and DueDate, read as DateTime? rather than
            /// as text.
            /// </summary>
            public static short LastIssuedDate => -12;
         
            public static short LastIssuedDateSize => 2;

            public static string ObsFlagId => "ObsFlag";

            /// <summary>
            /// ObsFlag and ObsXtdFlag are the fixed entries exchanged as ushort; their Size of 2
            /// matches the two bytes of that type, so values run from 0 to 65535.
            /// </summary>
            public static short ObsFlag => -14;
         
            public static short ObsFlagSize => 2;

            public static string ObsXtdFlagId => "ObsXtdFlag";

            /// <summary>
            /// ObsXtdFlag at 16 is the next slot after ObsFlag at 14, following the same Size-2
            /// step.
            /// </summary>
            public static short ObsXtdFlag => -16;
         
            public static short ObsXtdFlagSize => 2;

            public static string DueDateId => "DueDate";

            /// <summary>
            /// DueDate at 18 is the last negative number; the positive range starts with
            /// OrderNumber.
            /// </summary>
            public static short DueDate => -18;
         
            public static short DueDateSize => 2;

            /// <summary>
            /// Positive numbering starts here at 1 and runs without gaps to MarketingRate at 99.
            /// These values are exactly what IMMD receives, so changing one redirects the helper,
            /// Retrieve and Store all at once.
            /// </summary>
            public static string OrderNumberId => "OrderNumber";

            /// <summary>
            /// OrderNumber is single-valued, so its helpers and the Retrieve and Store blocks use
            /// subfield 0 only.
            /// </summary>
            public static short OrderNumber => 1;

            /// <summary>
            /// QuantityOrdered is a repeated field: its helpers address subfields 1 and up, and
            /// Retrieve turns it into a List&lt;string&gt; instead of a single string.
            /// </summary>
            public static string QuantityOrderedId => "QuantityOrdered";

            /// <summary>
            /// Field 2 sits directly after OrderNumber; the order of the numbers does not decide
            /// which fields are repeated, as single and repeated fields are interleaved.
            /// </summary>
            public static short QuantityOrdered => 2;

            public static string DescriptionId => "Description";

            /// <summary>
            /// Description, field 3, is repeated, so a multi-line description occupies one subfield
            /// per line starting at 1.
            /// </summary>
            public static short Description => 3;

            public static string UnitCostId => "UnitCost";

            /// <summary>
            /// UnitCost, field 4, is repeated and stored as strings; nothing in this class parses
            /// or checks the text as a number.
            /// </summary>
            public static short UnitCost => 4;

            public static string FrequencyId => "Frequency";

            /// <summary>
            /// Frequency, field 5, is a single string at subfield 0, even though NumberOfCycles
            /// next to it also holds a count-like value as text.
            /// </summary>
            public static short Frequency => 5;

            public static string NumberOfCyclesId => "NumberOfCycles";

            public static short NumberOfCycles => 6;

            public static string CommentsId => "Comments";

            /// <summary>
            /// Comments, field 7, is repeated; Retrieve reads it with GetSubfieldArray, the indexed
            /// helpers with GetFieldString.
            /// </summary>
            public static short Comments => 7;

            public static string OrderedById => "OrderedBy";

            public static short OrderedBy => 8;

            public static string NewtermsId => "Newterms";

            /// <summary>
            /// Newterms, field 9, is a separate field from the fixed Terms at -6: different number,
            /// different call, and a string here instead of a uint.
            /// </summary>
            public static short Newterms => 9;

            public static string ShipViaId => "ShipVia";

            public static short ShipVia => 10;

            public static string QuantityNotDeliveredId => "QuantityNotDelivered";

            /// <summary>
            /// QuantityNotDelivered, field 11, is repeated, like QuantityOrdered at 2.
            /// </summary>
            public static short QuantityNotDelivered => 11;

            /// <summary>
            /// VarVar0 through VarVar9 take the consecutive numbers 12 to 21, so VarVarN is field
            /// 12 + N: VarVar3, for example, is 15.
            /// </summary>
            public static string VarVar0Id => "VarVar0";

            /// <summary>
            /// All ten VarVar entries are single strings at subfield 0, with no repeated form.
            /// </summary>
            public static short VarVar0 => 12;

            public static string VarVar1Id => "VarVar1";

            public static short VarVar1 => 13;

            public static string VarVar2Id => "VarVar2";

            public static short VarVar2 => 14;

            public static string VarVar3Id => "VarVar3";

            public static short VarVar3 => 15;

            public static string VarVar4Id => "VarVar4";

            public static short VarVar4 => 16;

            public static string VarVar5Id => "VarVar5";

            public static short VarVar5 => 17;

            public static string VarVar6Id => "VarVar6";

            public static short VarVar6 => 18;

            public static string VarVar7Id => "VarVar7";

            public static short VarVar7 => 19;

            public static string VarVar8Id => "VarVar8";

            public static short VarVar8 => 20;

            public static string VarVar9Id => "VarVar9";

            public static short VarVar9 => 21;

            /// <summary>
            /// UnitOfMeasure, field 22, is the first of three repeated fields in a row, followed by
            /// VendorItemNumber at 23 and Pls at 24.
            /// </summary>
            public static string UnitOfMeasureId => "UnitOfMeasure";

            public static short UnitOfMeasure => 22;

            public static string VendorItemNumberId => "VendorItemNumber";

            public static short VendorItemNumber => 23;

            public static string PlsId => "Pls";

            public static short Pls => 24;

            /// <summary>
            /// ShipDate, like ItemShipDate, ContractSignedDate, ShipPriorityDate, ElectedPmtDate
            /// and CustBillDate, is a positive string field, so it moves as text and not as the
            /// DateTime? used by the negative fixed dates.
            /// </summary>
            public static string ShipDateId => "ShipDate";

            public static short ShipDate => 25;

            public static string ShipPriorityId => "ShipPriority";

            public static short ShipPriority => 26;

            /// <summary>
            /// HowPackaged, field 27, is repeated, while ShipDate and ShipPriority just before it
            /// are single.
            /// </summary>
            public static string HowPackagedId => "HowPackaged";

            public static short HowPackaged => 27;

            public static string VendorSoId => "VendorSo";

            public static short VendorSo => 28;

            public static string BrokerContractId => "BrokerContract";

            public static short BrokerContract => 29;

            /// <summary>
            /// VendorContact, field 30, is repeated; BrokerContract at 29 and Fob at 31 on either
            /// side are single.
            /// </summary>
            public static string VendorContactId => "VendorContact";

            public static short VendorContact => 30;

            public static string FobId => "Fob";

            public static short Fob => 31;

            public static string ItemShipDateId => "ItemShipDate";

            public static short ItemShipDate => 32;

            public static string CycleCodeId => "CycleCode";

            public static short CycleCode => 33;

            /// <summary>
            /// ProductionAcres, field 34, is repeated, whereas ProductionYear, ProductionField and
            /// ProductionQuality that follow are single strings.
            /// </summary>
            public static string ProductionAcresId => "ProductionAcres";

            public static short ProductionAcres => 34;

            public static string ProductionYearId => "ProductionYear";

            public static short ProductionYear => 35;

            public static string ProductionFieldId => "ProductionField";

            public static short ProductionField => 36;

            public static string WhereAllocatedId => "WhereAllocated";

            public static short WhereAllocated => 37;

            public static string TreatmentId => "Treatment";

            public static short Treatment => 38;

            public static string ProductionQualityId => "ProductionQuality";

            public static short ProductionQuality => 39;

            public static string CoatId => "Coat";

            public static short Coat => 40;

            /// <summary>
            /// PlsPercent, field 41, is a separate repeated field from Pls at 24; writing one never
            /// touches the other.
            /// </summary>
            public static string PlsPercentId => "PlsPercent";

            public static short PlsPercent => 41;

            public static string OriginalQuantityId => "OriginalQuantity";

            public static short OriginalQuantity => 42;

            public static string MemberFlagId => "MemberFlag";

            public static short MemberFlag => 43;

            public static string SharePctId => "SharePct";

            public static short SharePct => 44;

            /// <summary>
            /// ContractPrice, field 45, is repeated; PreviousContractPrice at 83 is a single
            /// string.
            /// </summary>
            public static string ContractPriceId => "ContractPrice";

            public static short ContractPrice => 45;

            public static string ZoneId => "Zone";

            public static short Zone => 46;

            public static string PhytoRequiredId => "PhytoRequired";

            public static short PhytoRequired => 47;

            /// <summary>
            /// AdjustmentDate, field 48, is repeated, so it comes back as a list of strings, one
            /// per subfield from 1 up, not as a date.
            /// </summary>
            public static string AdjustmentDateId => "AdjustmentDate";

            public static short AdjustmentDate => 48;

            public static string CertificationRequiredId => "CertificationRequired";

            public static short CertificationRequired => 49;

            public static string StockseedQuantityId => "StockseedQuantity";

            public static short StockseedQuantity => 50;

            public static string FieldHistoryId => "FieldHistory";

            public static short FieldHistory => 51;

            public static string QualityRequiredId => "QualityRequired";

            public static short QualityRequired => 52;

            public static string CleaningFacilityId => "CleaningFacility";

            public static short CleaningFacility => 53;

            /// <summary>
            /// PoLineNumber, field 54, is repeated and holds its values as strings.
            /// </summary>
            public static string PoLineNumberId => "PoLineNumber";

            public static short PoLineNumber => 54;

            public static string LegalFieldDescriptionId => "LegalFieldDescription";

            public static short LegalFieldDescription => 55;

            public static string CountyId => "County";

            public static short County => 56;

            public static string SeedstockLotId => "SeedstockLot";

            public static short SeedstockLot => 57;

            public static string EnhancementsId => "Enhancements";

            public static short Enhancements => 58;

            /// <summary>
            /// Protein through GmoMax take fields 59 to 65, each a single string at subfield 0.
            /// </summary>
            public static string ProteinId => "Protein";

            public static short Protein => 59;

            public static string MoistureRangeId => "MoistureRange";

            public static short MoistureRange => 60;

            public static string OilId => "Oil";

            public static short Oil => 61;

            public static string SplitsMaxId => "SplitsMax";

            public static short SplitsMax => 62;

            public static string ForeignMatterMaxId => "ForeignMatterMax";

            public static short ForeignMatterMax => 63;

            public static string ColoredSeedMaxId => "ColoredSeedMax";

            public static short ColoredSeedMax => 64;

            public static string GmoMaxId => "GmoMax";

            public static short GmoMax => 65;

            public static string CertificationTypeId => "CertificationType";

            public static short CertificationType => 66;

            public static string ScreeningsPriceId => "ScreeningsPrice";

            public static short ScreeningsPrice => 67;

            public static string StockseedUomId => "StockseedUom";

            public static short StockseedUom => 68;

            public static string StockseedPriceId => "StockseedPrice";

            public static short StockseedPrice => 69;

            public static string StockseedTypeId => "StockseedType";

            public static short StockseedType => 70;

            public static string QualityCommentsId => "QualityComments";

            public static short QualityComments => 71;

            public static string ScreenSizeId => "ScreenSize";

            public static short ScreenSize => 72;

            public static string ShipToPoNumberId => "ShipToPoNumber";

            public static short ShipToPoNumber => 73;

            public static string PayFromTermsId => "PayFromTerms";

            public static short PayFromTerms => 74;

            public static string ContractTypeId => "ContractType";

            public static short ContractType => 75;

            public static string PrbaMemberId => "PrbaMember";

            public static short PrbaMember => 76;

            public static string LineCodeId => "LineCode";

            public static short LineCode => 77;

            public static string FlagStringId => "FlagString";

            public static short FlagString => 78;

            public static string ContractSignedDateId => "ContractSignedDate";

            public static short ContractSignedDate => 79;

            public static string ShipPriorityDateId => "ShipPriorityDate";

            public static short ShipPriorityDate => 80;

            public static string ShipPriorityReceivedId => "ShipPriorityReceived";

            public static short ShipPriorityReceived => 81;

            /// <summary>
            /// ObsPdf, field 82, is a repeated string field, unlike ObsFlag, which is a fixed
            /// ushort at -14.
            /// </summary>
            public static string ObsPdfId => "ObsPdf";

            public static short ObsPdf => 82;

            public static string PreviousContractPriceId => "PreviousContractPrice";

            public static short PreviousContractPrice => 83;

            public static string CcaBushelsId => "CcaBushels";

            public static short CcaBushels => 84;

            public static string ExpectedYieldBushelsId => "ExpectedYieldBushels";

            public static short ExpectedYieldBushels => 85;

            public static string ElectedPmtDateId => "ElectedPmtDate";

            public static short ElectedPmtDate => 86;

            public static string ElectedPmtPc1Id => "ElectedPmtPc1";

            public static short ElectedPmtPc1 => 87;

            public static string ElectedPmtPc2Id => "ElectedPmtPc2";

            public static short ElectedPmtPc2 => 88;

            public static string ElectedPmtPr1Id => "ElectedPmtPr1";

            public static short ElectedPmtPr1 => 89;

            public static string ElectedPmtPr2Id => "ElectedPmtPr2";

            public static short ElectedPmtPr2 => 90;

            /// <summary>
            /// The CustBill entries use fields 91 to 96, each a single string; nothing here
            /// combines quantity and price into CustBillExtended, each is stored as given.
            /// </summary>
            public static string CustBillDateId => "CustBillDate";

            public static short CustBillDate => 91;

            public static string CustBillQuantityId => "CustBillQuantity";

            public static short CustBillQuantity => 92;

            public static string CustBillDescriptionId => "CustBillDescription";

            public static short CustBillDescription => 93;

            public static string CustBillPriceId => "CustBillPrice";

            public static short CustBillPrice => 94;

            public static string CustBillExtendedId => "CustBillExtended";

            public static short CustBillExtended => 95;

            public static string CustBillBilledId => "CustBillBilled";

            public static short CustBillBilled => 96;

            /// <summary>
            /// RoyaltyRate, BreederRate and MarketingRate take the last three numbers, 97 to 99,
            /// and all three are repeated.
            /// </summary>
            public static string RoyaltyRateId => "RoyaltyRate";

            public static short RoyaltyRate => 97;

            public static string BreederRateId => "BreederRate";

            public static short BreederRate => 98;

            public static string MarketingRateId => "MarketingRate";

            public static short MarketingRate => 99;

            /// <summary>
            /// Reads fixed entry -2 with GetFixedDate. The cast lets the method hand back a
            /// nullable DateTime; how an unset date comes back is decided by IMMD.
            /// </summary>
            public static DateTime? GetDate(IMMD recordMMD)
            {
                return (DateTime?)recordMMD.GetFixedDate(Date);
            }
            /// <summary>
            /// Passes value straight to PutFixedFieldDate for -2; a null is handed on unchanged, so
            /// what null stores is up to IMMD.
            /// </summary>
            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(Date, value);
            }
            /// <summary>
            /// Reads fixed entry -6 as a 32-bit unsigned value, matching its Size of 4.
            /// </summary>
            public static uint GetTerms(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(Terms);
            }
            /// <summary>
            /// No range check happens here, so any uint from 0 to 4294967295 is passed to
            /// PutFixedFieldU32.
            /// </summary>
            public static void SetTerms(IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(Terms, value);
            }
            /// <summary>
            /// Same pattern as GetDate, aimed at fixed entry -8.
            /// </summary>
            public static DateTime? GetStartDate(IMMD recordMMD)
            {
                return (DateTime?)recordMMD.GetFixedDate(StartDate);
            }
            /// <summary>
            /// Writes entry -8; as with SetDate, a null value goes to IMMD unchanged.
            /// </summary>
            public static void SetStartDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(StartDate, value);
            }
            /// <summary>
            /// Reads the fixed date at -10 through GetFixedDate.
            /// </summary>
            public static DateTime? GetCompletionDate(IMMD recordMMD)
            {
                return (DateTime?)recordMMD.GetFixedDate(CompletionDate);
            }
            public static void SetCompletionDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(CompletionDate, value);
            }
            /// <summary>
            /// Reads the fixed date at -12; the cast to DateTime? matches the other fixed-date
            /// getters.
            /// </summary>
            public static DateTime? GetLastIssuedDate(IMMD recordMMD)
            {
                return (DateTime?)recordMMD.GetFixedDate(LastIssuedDate);
            }
            public static void SetLastIssuedDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(LastIssuedDate, value);
            }
            /// <summary>
            /// Reads entry -14 as a ushort, so the result is always in 0 to 65535.
            /// </summary>
            public static ushort GetObsFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(ObsFlag);
            }
            /// <summary>
            /// Writes entry -14; the ushort parameter type is what bounds the value, as nothing
            /// else checks it.
            /// </summary>
            public static void SetObsFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(ObsFlag, value);
            }
            /// <summary>
            /// Reads entry -16, the second fixed flag, with the same 16-bit call as ObsFlag.
            /// </summary>
            public static ushort GetObsXtdFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(ObsXtdFlag);
            }
            public static void SetObsXtdFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(ObsXtdFlag, value);
            }
            /// <summary>
            /// Reads the last fixed date at -18.
            /// </summary>
            public static DateTime? GetDueDate(IMMD recordMMD)
            {
                return (DateTime?)recordMMD.GetFixedDate(DueDate);
            }
            public static void SetDueDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(DueDate, value);
            }
            /// <summary>
            /// Single-valued string fields are read at subfield 0. The repeated-field helpers add 1
            /// to the caller's index, so with non-negative indices they never reach 0, and the two
            /// kinds stay apart by position.
            /// </summary>
            public static string GetOrderNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(OrderNumber, 0);
            }
            /// <summary>
            /// Writes subfield 0 of field 1; positions 1 and up of the same field are not touched.
            /// </summary>
            public static void SetOrderNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(OrderNumber, 0, value);
            }
            /// <summary>
            /// Returns a FieldView built by FieldView.Create over field 2, for callers that want
            /// all subfields at once instead of one position.
            /// </summary>
            public static FieldView GetQuantityOrdered(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, QuantityOrdered);
            }
            /// <summary>
            /// Caller indices are zero-based and shifted by one before reaching IMMD: subIndex 0
            /// reads subfield 1 and subIndex 2 reads subfield 3. A subIndex of -1 would land on
            /// subfield 0, the slot single-valued fields use.
            /// </summary>
            public static string GetQuantityOrdered(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(QuantityOrdered, subIndex + 1);
            }
            /// <summary>
            /// Returns SubfieldCount for field 2, the figure a caller would use to bound the
            /// subIndex passed to the getter above.
            /// </summary>
            public static int QuantityOrderedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(QuantityOrdered);
            }
            /// <summary>
            /// Writes values[0] to subfield 1, values[1] to subfield 2, and so on, so a
            /// three-element array touches 1, 2 and 3. Positions beyond values.Length get no call,
            /// an empty array writes nothing, and a null array throws when Length is read.
            /// </summary>
            public static void SetQuantityOrdered(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(QuantityOrdered, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Single-position form with the same shift: subIndex 0 overwrites subfield 1 and
            /// leaves the others as they were.
            /// </summary>
            public static void SetQuantityOrdered(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(QuantityOrdered, subIndex + 1, value);
            }
            /// <summary>
            /// Description, field 3, follows the QuantityOrdered scheme: the view covers all
            /// subfields and the indexed getter reads subIndex + 1.
            /// </summary>
            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Description);
            }
            /// <summary>
            /// For a description of three lines, subIndex 1 reads the second line, stored in
            /// subfield 2.
            /// </summary>
            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Description, subIndex + 1);
            }
            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Description);
            }
            /// <summary>
            /// For a two-line description, values[0] goes to subfield 1 and values[1] to subfield
            /// 2; a third line already in the record gets no call.
            /// </summary>
            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(Description, i + 1, values[i]);
                }
            }
            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Description, subIndex + 1, value);
            }
            /// <summary>
            /// UnitCost, field 4, is exposed the same way; values move as text, so formatting and
            /// parsing are the caller's concern.
            /// </summary>
            public static FieldView GetUnitCost(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitCost);
            }
            public static string GetUnitCost(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitCost, subIndex + 1);
            }
            public static int UnitCostCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitCost);
            }
            /// <summary>
            /// The loop bound is the array length, so passing fewer costs than the record holds
            /// leaves the later subfields without a PutField call.
            /// </summary>
            public static void SetUnitCost(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(UnitCost, i + 1, values[i]);
                }
            }
            public static void SetUnitCost(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitCost, subIndex + 1, value);
            }
            /// <summary>
            /// Frequency is a single string at subfield 0; this class treats it only as text.
            /// </summary>
            public static string GetFrequency(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Frequency, 0);
            }
            public static void SetFrequency(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Frequency, 0, value);
            }
            /// <summary>
            /// NumberOfCycles is read as a string at subfield 0, not as a number.
            /// </summary>
            public static string GetNumberOfCycles(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(NumberOfCycles, 0);
            }
            public static void SetNumberOfCycles(IMMD recordMMD, string value)
            {
                recordMMD.PutField(NumberOfCycles, 0, value);
            }
            /// <summary>
            /// Comments, field 7, is another repeated field; its view comes from FieldView.Create
            /// like the others.
            /// </summary>
            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Comments);
            }
            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Comments, subIndex + 1);
            }
            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Comments);
            }
            /// <summary>
            /// Each comment line is its own subfield. Writing a list of 2 lines to a record that
            /// held 4 issues calls only for positions 1 and 2.
            /// </summary>
            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(Comments, i + 1, values[i]);
                }
            }
            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Comments, subIndex + 1, value);
            }
            /// <summary>
            /// OrderedBy is a single string at subfield 0 of field 8.
            /// </summary>
            public static string GetOrderedBy(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(OrderedBy, 0);
            }
            public static void SetOrderedBy(IMMD recordMMD, string value)
            {
                recordMMD.PutField(OrderedBy, 0, value);
            }
            /// <summary>
            /// Reads field 9 at subfield 0; this is text and has no link to the uint returned by
            /// GetTerms.
            /// </summary>
            public static string GetNewterms(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Newterms, 0);
            }
            public static void SetNewterms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Newterms, 0, value);
            }
            /// <summary>
            /// ShipVia, field 10, is a single string.
            /// </summary>
            public static string GetShipVia(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipVia, 0);
            }
            public static void SetShipVia(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipVia, 0, value);
            }
            /// <summary>
            /// QuantityNotDelivered, field 11, is repeated and has the full set of view, indexed
            /// getter, count and two setters.
            /// </summary>
            public static FieldView GetQuantityNotDelivered(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, QuantityNotDelivered);
            }
            public static string GetQuantityNotDelivered(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(QuantityNotDelivered, subIndex + 1);
            }
            public static int QuantityNotDeliveredCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(QuantityNotDelivered);
            }
            /// <summary>
            /// With values of length 2, subfields 1 and 2 of field 11 are written, in that order.
            /// </summary>
            public static void SetQuantityNotDelivered(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(QuantityNotDelivered, i + 1, values[i]);
                }
            }
            public static void SetQuantityNotDelivered(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(QuantityNotDelivered, subIndex + 1, value);
            }
            /// <summary>
            /// The ten VarVar getters all read subfield 0 of fields 12 to 21; GetVarVar0 reads 12
            /// and GetVarVar9 reads 21.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar0, 0);
            }
            /// <summary>
            /// The VarVar setters mirror the getters, each writing subfield 0 of its own number.
            /// </summary>
            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar0, 0, value);
            }
            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar1, 0);
            }
            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar1, 0, value);
            }
            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar2, 0);
            }
            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar2, 0, value);
            }
            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar3, 0);
            }
            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar3, 0, value);
            }
            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar4, 0);
            }
            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar4, 0, value);
            }
            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar5, 0);
            }
            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar5, 0, value);
            }
            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar6, 0);
            }
            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar6, 0, value);
            }
            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar7, 0);
            }
            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar7, 0, value);
            }
            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar8, 0);
            }
            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar8, 0, value);
            }
            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar9, 0);
            }
            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar9, 0, value);
            }
            /// <summary>
            /// UnitOfMeasure, field 22, is repeated; the view, indexed getter and count all address
            /// the same field number.
            /// </summary>
            public static FieldView GetUnitOfMeasure(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitOfMeasure);
            }
            public static string GetUnitOfMeasure(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitOfMeasure, subIndex + 1);
            }
            public static int UnitOfMeasureCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitOfMeasure);
            }
            /// <summary>
            /// Array form for field 22: index i in values becomes subfield i + 1.
            /// </summary>
            public static void SetUnitOfMeasure(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(UnitOfMeasure, i + 1, values[i]);
                }
            }
            public static void SetUnitOfMeasure(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitOfMeasure, subIndex + 1, value);
            }
            /// <summary>
            /// VendorItemNumber, field 23, uses the same one-based subfield layout.
            /// </summary>
            public static FieldView GetVendorItemNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, VendorItemNumber);
            }
            public static string GetVendorItemNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(VendorItemNumber, subIndex + 1);
            }
            public static int VendorItemNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(VendorItemNumber);
            }
            public static void SetVendorItemNumber(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(VendorItemNumber, i + 1, values[i]);
                }
            }
            public static void SetVendorItemNumber(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(VendorItemNumber, subIndex + 1, value);
            }
            /// <summary>
            /// Pls, field 24, is repeated and independent of PlsPercent at 41.
            /// </summary>
            public static FieldView GetPls(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Pls);
            }
            public static string GetPls(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Pls, subIndex + 1);
            }
            public static int PlsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Pls);
            }
            public static void SetPls(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(Pls, i + 1, values[i]);
                }
            }
            public static void SetPls(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Pls, subIndex + 1, value);
            }
            /// <summary>
            /// ShipDate is read as text from subfield 0 of field 25, not through GetFixedDate.
            /// </summary>
            public static string GetShipDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipDate, 0);
            }
            public static void SetShipDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipDate, 0, value);
            }
            /// <summary>
            /// ShipPriority, field 26, is a single string; ShipPriorityDate and
            /// ShipPriorityReceived are separate fields at 80 and 81.
            /// </summary>
            public static string GetShipPriority(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipPriority, 0);
            }
            public static void SetShipPriority(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipPriority, 0, value);
            }
            /// <summary>
            /// HowPackaged, field 27, returns a view over all its subfields.
            /// </summary>
            public static FieldView GetHowPackaged(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, HowPackaged);
            }
            public static string GetHowPackaged(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(HowPackaged, subIndex + 1);
            }
            public static int HowPackagedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(HowPackaged);
            }
            public static void SetHowPackaged(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(HowPackaged, i + 1, values[i]);
                }
            }
            public static void SetHowPackaged(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(HowPackaged, subIndex + 1, value);
            }
            /// <summary>
            /// VendorSo, field 28, is single-valued and uses subfield 0.
            /// </summary>
            public static string GetVendorSo(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VendorSo, 0);
            }
            public static void SetVendorSo(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VendorSo, 0, value);
            }
            public static string GetBrokerContract(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(BrokerContract, 0);
            }
            public static void SetBrokerContract(IMMD recordMMD, string value)
            {
                recordMMD.PutField(BrokerContract, 0, value);
            }
            /// <summary>
            /// VendorContact, field 30, is repeated; subIndex 0 in the indexed overloads means
            /// subfield 1.
            /// </summary>
            public static FieldView GetVendorContact(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, VendorContact);
            }
            public static string GetVendorContact(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(VendorContact, subIndex + 1);
            }
            public static int VendorContactCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(VendorContact);
            }
            public static void SetVendorContact(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(VendorContact, i + 1, values[i]);
                }
            }
            public static void SetVendorContact(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(VendorContact, subIndex + 1, value);
            }
            /// <summary>
            /// Fob, field 31, is a single string.
            /// </summary>
            public static string GetFob(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Fob, 0);
            }
            public static void SetFob(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Fob, 0, value);
            }
            /// <summary>
            /// ItemShipDate, field 32, is single even though several other per-line values are
            /// repeated.
            /// </summary>
            public static string GetItemShipDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ItemShipDate, 0);
            }
            public static void SetItemShipDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ItemShipDate, 0, value);
            }
            public static string GetCycleCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CycleCode, 0);
            }
            public static void SetCycleCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CycleCode, 0, value);
            }
            /// <summary>
            /// ProductionAcres, field 34, is repeated with the usual one-based subfields.
            /// </summary>
            public static FieldView GetProductionAcres(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, ProductionAcres);
            }
            public static string GetProductionAcres(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(ProductionAcres, subIndex + 1);
            }
            public static int ProductionAcresCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(ProductionAcres);
            }
            public static void SetProductionAcres(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(ProductionAcres, i + 1, values[i]);
                }
            }
            public static void SetProductionAcres(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(ProductionAcres, subIndex + 1, value);
            }
            /// <summary>
            /// ProductionYear is text at subfield 0 of field 35; nothing here checks it as a year.
            /// </summary>
            public static string GetProductionYear(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ProductionYear, 0);
            }
            public static void SetProductionYear(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ProductionYear, 0, value);
            }
            public static string GetProductionField(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ProductionField, 0);
            }
            public static void SetProductionField(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ProductionField, 0, value);
            }
            public static string GetWhereAllocated(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(WhereAllocated, 0);
            }
            public static void SetWhereAllocated(IMMD recordMMD, string value)
            {
                recordMMD.PutField(WhereAllocated, 0, value);
            }
            public static string GetTreatment(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Treatment, 0);
            }
            public static void SetTreatment(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Treatment, 0, value);
            }
            public static string GetProductionQuality(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ProductionQuality, 0);
            }
            public static void SetProductionQuality(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ProductionQuality, 0, value);
            }
            public static string GetCoat(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Coat, 0);
            }
            public static void SetCoat(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Coat, 0, value);
            }
            /// <summary>
            /// PlsPercent, field 41, has its own view and count, separate from Pls.
            /// </summary>
            public static FieldView GetPlsPercent(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, PlsPercent);
            }
            public static string GetPlsPercent(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(PlsPercent, subIndex + 1);
            }
            public static int PlsPercentCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PlsPercent);
            }
            public static void SetPlsPercent(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(PlsPercent, i + 1, values[i]);
                }
            }
            public static void SetPlsPercent(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(PlsPercent, subIndex + 1, value);
            }
            /// <summary>
            /// OriginalQuantity, field 42, is a single string, unlike the repeated QuantityOrdered.
            /// </summary>
            public static string GetOriginalQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(OriginalQuantity, 0);
            }
            public static void SetOriginalQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(OriginalQuantity, 0, value);
            }
            public static string GetMemberFlag(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MemberFlag, 0);
            }
            public static void SetMemberFlag(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MemberFlag, 0, value);
            }
            public static string GetSharePct(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SharePct, 0);
            }
            public static void SetSharePct(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SharePct, 0, value);
            }
            /// <summary>
            /// ContractPrice, field 45, is repeated; PreviousContractPrice at 83 stays single.
            /// </summary>
            public static FieldView GetContractPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, ContractPrice);
            }
            public static string GetContractPrice(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(ContractPrice, subIndex + 1);
            }
            public static int ContractPriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(ContractPrice);
            }
            /// <summary>
            /// Array form for field 45: a two-price list writes subfields 1 and 2.
            /// </summary>
            public static void SetContractPrice(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(ContractPrice, i + 1, values[i]);
                }
            }
            public static void SetContractPrice(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(ContractPrice, subIndex + 1, value);
            }
            /// <summary>
            /// Zone, field 46, is a single string at subfield 0.
            /// </summary>
            public static string GetZone(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Zone, 0);
            }
            public static void SetZone(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Zone, 0, value);
            }
            public static string GetPhytoRequired(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PhytoRequired, 0);
            }
            public static void SetPhytoRequired(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PhytoRequired, 0, value);
            }
            /// <summary>
            /// AdjustmentDate, field 48, is repeated text, so each adjustment sits at its own
            /// subfield from 1 upward.
            /// </summary>
            public static FieldView GetAdjustmentDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, AdjustmentDate);
            }
            public static string GetAdjustmentDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(AdjustmentDate, subIndex + 1);
            }
            public static int AdjustmentDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(AdjustmentDate);
            }
            public static void SetAdjustmentDate(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(AdjustmentDate, i + 1, values[i]);
                }
            }
            public static void SetAdjustmentDate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(AdjustmentDate, subIndex + 1, value);
            }
            /// <summary>
            /// CertificationRequired, field 49, is a single string; CertificationType at 66 is a
            /// separate field.
            /// </summary>
            public static string GetCertificationRequired(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CertificationRequired, 0);
            }
            public static void SetCertificationRequired(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CertificationRequired, 0, value);
            }
            public static string GetStockseedQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StockseedQuantity, 0);
            }
            public static void SetStockseedQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StockseedQuantity, 0, value);
            }
            public static string GetFieldHistory(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FieldHistory, 0);
            }
            public static void SetFieldHistory(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FieldHistory, 0, value);
            }
            public static string GetQualityRequired(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(QualityRequired, 0);
            }
            public static void SetQualityRequired(IMMD recordMMD, string value)
            {
                recordMMD.PutField(QualityRequired, 0, value);
            }
            public static string GetCleaningFacility(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CleaningFacility, 0);
            }
            public static void SetCleaningFacility(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CleaningFacility, 0, value);
            }
            /// <summary>
            /// PoLineNumber, field 54, is repeated; its count comes from SubfieldCount like the
            /// other repeated fields.
            /// </summary>
            public static FieldView GetPoLineNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, PoLineNumber);
            }
            public static string GetPoLineNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(PoLineNumber, subIndex + 1);
            }
            public static int PoLineNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PoLineNumber);
            }
            /// <summary>
            /// Index i in values maps to subfield i + 1 of field 54, so the first line number lands
            /// at 1.
            /// </summary>
            public static void SetPoLineNumber(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(PoLineNumber, i + 1, values[i]);
                }
            }
            public static void SetPoLineNumber(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(PoLineNumber, subIndex + 1, value);
            }
            /// <summary>
            /// LegalFieldDescription is one string at subfield 0, not split into lines like
            /// Description.
            /// </summary>
            public static string GetLegalFieldDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(LegalFieldDescription, 0);
            }
            public static void SetLegalFieldDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(LegalFieldDescription, 0, value);
            }
            public static string GetCounty(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(County, 0);
            }
            public static void SetCounty(IMMD recordMMD, string value)
            {
                recordMMD.PutField(County, 0, value);
            }
            public static string GetSeedstockLot(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SeedstockLot, 0);
            }
            public static void SetSeedstockLot(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SeedstockLot, 0, value);
            }
            public static string GetEnhancements(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Enhancements, 0);
            }
            public static void SetEnhancements(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Enhancements, 0, value);
            }
            /// <summary>
            /// Protein starts the run of single-string fields 59 to 65 that ends with GmoMax.
            /// </summary>
            public static string GetProtein(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Protein, 0);
            }
            public static void SetProtein(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Protein, 0, value);
            }
            public static string GetMoistureRange(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MoistureRange, 0);
            }
            public static void SetMoistureRange(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MoistureRange, 0, value);
            }
            public static string GetOil(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Oil, 0);
            }
            public static void SetOil(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Oil, 0, value);
            }
            public static string GetSplitsMax(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SplitsMax, 0);
            }
            public static void SetSplitsMax(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SplitsMax, 0, value);
            }
            public static string GetForeignMatterMax(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ForeignMatterMax, 0);
            }
            public static void SetForeignMatterMax(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ForeignMatterMax, 0, value);
            }
            public static string GetColoredSeedMax(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ColoredSeedMax, 0);
            }
            public static void SetColoredSeedMax(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ColoredSeedMax, 0, value);
            }
            public static string GetGmoMax(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(GmoMax, 0);
            }
            public static void SetGmoMax(IMMD recordMMD, string value)
            {
                recordMMD.PutField(GmoMax, 0, value);
            }
            public static string GetCertificationType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CertificationType, 0);
            }
            public static void SetCertificationType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CertificationType, 0, value);
            }
            /// <summary>
            /// ScreeningsPrice, field 67, is text; StockseedPrice at 69 is another separate single
            /// string.
            /// </summary>
            public static string GetScreeningsPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ScreeningsPrice, 0);
            }
            public static void SetScreeningsPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ScreeningsPrice, 0, value);
            }
            public static string GetStockseedUom(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StockseedUom, 0);
            }
            public static void SetStockseedUom(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StockseedUom, 0, value);
            }
            public static string GetStockseedPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StockseedPrice, 0);
            }
            public static void SetStockseedPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StockseedPrice, 0, value);
            }
            public static string GetStockseedType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StockseedType, 0);
            }
            public static void SetStockseedType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StockseedType, 0, value);
            }
            public static string GetQualityComments(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(QualityComments, 0);
            }
            public static void SetQualityComments(IMMD recordMMD, string value)
            {
                recordMMD.PutField(QualityComments, 0, value);
            }
            public static string GetScreenSize(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ScreenSize, 0);
            }
            public static void SetScreenSize(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ScreenSize, 0, value);
            }
            public static string GetShipToPoNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipToPoNumber, 0);
            }
            public static void SetShipToPoNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipToPoNumber, 0, value);
            }
            /// <summary>
            /// PayFromTerms, field 74, is a string distinct from both the fixed Terms and Newterms.
            /// </summary>
            public static string GetPayFromTerms(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PayFromTerms, 0);
            }
            public static void SetPayFromTerms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PayFromTerms, 0, value);
            }
            public static string GetContractType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ContractType, 0);
            }
            public static void SetContractType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ContractType, 0, value);
            }
            public static string GetPrbaMember(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PrbaMember, 0);
            }
            public static void SetPrbaMember(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PrbaMember, 0, value);
            }
            public static string GetLineCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(LineCode, 0);
            }
            public static void SetLineCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(LineCode, 0, value);
            }
            /// <summary>
            /// FlagString, field 78, is text at subfield 0 and is not combined with the fixed
            /// ushort flags.
            /// </summary>
            public static string GetFlagString(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FlagString, 0);
            }
            public static void SetFlagString(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FlagString, 0, value);
            }
            /// <summary>
            /// ContractSignedDate is text at subfield 0 of field 79, not a DateTime?.
            /// </summary>
            public static string GetContractSignedDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ContractSignedDate, 0);
            }
            public static void SetContractSignedDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ContractSignedDate, 0, value);
            }
            public static string GetShipPriorityDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipPriorityDate, 0);
            }
            public static void SetShipPriorityDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipPriorityDate, 0, value);
            }
            public static string GetShipPriorityReceived(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipPriorityReceived, 0);
            }
            public static void SetShipPriorityReceived(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipPriorityReceived, 0, value);
            }
            /// <summary>
            /// ObsPdf, field 82, is repeated; its view and count work like those of the other
            /// repeated fields.
            /// </summary>
            public static FieldView GetObsPdf(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, ObsPdf);
            }
            public static string GetObsPdf(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(ObsPdf, subIndex + 1);
            }
            public static int ObsPdfCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(ObsPdf);
            }
            /// <summary>
            /// Array form for field 82: values[0] lands in subfield 1.
            /// </summary>
            public static void SetObsPdf(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(ObsPdf, i + 1, values[i]);
                }
            }
            public static void SetObsPdf(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(ObsPdf, subIndex + 1, value);
            }
            /// <summary>
            /// PreviousContractPrice, field 83, is single, so only one earlier price is kept in
            /// this field.
            /// </summary>
            public static string GetPreviousContractPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PreviousContractPrice, 0);
            }
            public static void SetPreviousContractPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PreviousContractPrice, 0, value);
            }
            public static string GetCcaBushels(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CcaBushels, 0);
            }
            public static void SetCcaBushels(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CcaBushels, 0, value);
            }
            public static string GetExpectedYieldBushels(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ExpectedYieldBushels, 0);
            }
            public static void SetExpectedYieldBushels(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ExpectedYieldBushels, 0, value);
            }
            /// <summary>
            /// ElectedPmtDate through ElectedPmtPr2 take fields 86 to 90, each a single string.
            /// </summary>
            public static string GetElectedPmtDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ElectedPmtDate, 0);
            }
            public static void SetElectedPmtDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ElectedPmtDate, 0, value);
            }
            public static string GetElectedPmtPc1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ElectedPmtPc1, 0);
            }
            public static void SetElectedPmtPc1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ElectedPmtPc1, 0, value);
            }
            public static string GetElectedPmtPc2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ElectedPmtPc2, 0);
            }
            public static void SetElectedPmtPc2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ElectedPmtPc2, 0, value);
            }
            public static string GetElectedPmtPr1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ElectedPmtPr1, 0);
            }
            public static void SetElectedPmtPr1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ElectedPmtPr1, 0, value);
            }
            public static string GetElectedPmtPr2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ElectedPmtPr2, 0);
            }
            public static void SetElectedPmtPr2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ElectedPmtPr2, 0, value);
            }
            /// <summary>
            /// CustBillDate begins the six single-string CustBill fields, 91 to 96.
            /// </summary>
            public static string GetCustBillDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillDate, 0);
            }
            public static void SetCustBillDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillDate, 0, value);
            }
            public static string GetCustBillQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillQuantity, 0);
            }
            public static void SetCustBillQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillQuantity, 0, value);
            }
            public static string GetCustBillDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillDescription, 0);
            }
            public static void SetCustBillDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillDescription, 0, value);
            }
            public static string GetCustBillPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillPrice, 0);
            }
            public static void SetCustBillPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillPrice, 0, value);
            }
            /// <summary>
            /// CustBillExtended is stored as given; it is not computed from CustBillQuantity and
            /// CustBillPrice here.
            /// </summary>
            public static string GetCustBillExtended(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillExtended, 0);
            }
            public static void SetCustBillExtended(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillExtended, 0, value);
            }
            public static string GetCustBillBilled(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CustBillBilled, 0);
            }
            public static void SetCustBillBilled(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CustBillBilled, 0, value);
            }
            /// <summary>
            /// RoyaltyRate, field 97, is repeated: subIndex 0 is subfield 1.
            /// </summary>
            public static FieldView GetRoyaltyRate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, RoyaltyRate);
            }
            public static string GetRoyaltyRate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(RoyaltyRate, subIndex + 1);
            }
            public static int RoyaltyRateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(RoyaltyRate);
            }
            public static void SetRoyaltyRate(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(RoyaltyRate, i + 1, values[i]);
                }
            }
            public static void SetRoyaltyRate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(RoyaltyRate, subIndex + 1, value);
            }
            /// <summary>
            /// BreederRate, field 98, has the same layout as RoyaltyRate.
            /// </summary>
            public static FieldView GetBreederRate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, BreederRate);
            }
            public static string GetBreederRate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(BreederRate, subIndex + 1);
            }
            public static int BreederRateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(BreederRate);
            }
            public static void SetBreederRate(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(BreederRate, i + 1, values[i]);
                }
            }
            public static void SetBreederRate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(BreederRate, subIndex + 1, value);
            }
            /// <summary>
            /// MarketingRate, field 99, is the highest field number and is repeated.
            /// </summary>
            public static FieldView GetMarketingRate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, MarketingRate);
            }
            public static string GetMarketingRate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(MarketingRate, subIndex + 1);
            }
            public static int MarketingRateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(MarketingRate);
            }
            /// <summary>
            /// The last array setter in Fields; like the others, it writes positions 1 through
            /// values.Length and nothing beyond.
            /// </summary>
            public static void SetMarketingRate(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutField(MarketingRate, i + 1, values[i]);
                }
            }
            /// <summary>
            /// subIndex 0 writes subfield 1 of field 99.
            /// </summary>
            public static void SetMarketingRate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(MarketingRate, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Relation numbers 1 to 26 are separate from the field numbers: field 1 is OrderNumber
        /// while relation 1 is Name, and GetRelation and PutRelation keep them apart. Values are
        /// ulong, and the keys are matched against requiredRelations, not requiredFields.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Key for the Name relation; Retrieve and Store look for it only in requiredRelations.
            /// </summary>
            public static string NameId => "Name";

            /// <summary>
            /// Name is relation 1 and single-valued.
            /// </summary>
            public static short Name => 1;

            public static string InventoryId => "Inventory";

            /// <summary>
            /// Inventory, relation 2, is repeated and read by position.
            /// </summary>
            public static short Inventory => 2;

            public static string LotId => "Lot";

            public static short Lot => 3;

            public static string LineGlId => "LineGl";

            public static short LineGl => 4;

            public static string LinePc1Id => "LinePc1";

            /// <summary>
            /// LinePc1, relation 5, is repeated, while LinePc2 to LinePc4 at 6 to 8 use only the
            /// single-value calls.
            /// </summary>
            public static short LinePc1 => 5;

            public static string LinePc2Id => "LinePc2";

            public static short LinePc2 => 6;

            public static string LinePc3Id => "LinePc3";

            public static short LinePc3 => 7;

            public static string LinePc4Id => "LinePc4";

            public static short LinePc4 => 8;

            public static string LineJobId => "LineJob";

            public static short LineJob => 9;

            public static string TotalGlJobId => "TotalGlJob";

            public static short TotalGlJob => 10;

            public static string ShipToId => "ShipTo";

            public static short ShipTo => 11;

            /// <summary>
            /// Pi, relation 12, is repeated.
            /// </summary>
            public static string PiId => "Pi";

            public static short Pi => 12;

            public static string BrokerId => "Broker";

            public static short Broker => 13;

            public static string SoId => "So";

            public static short So => 14;

            /// <summary>
            /// MultiContract, relation 15, is handled with the single-value calls and has no list
            /// form.
            /// </summary>
            public static string MultiContractId => "MultiContract";

            public static short MultiContract => 15;

            public static string FieldmanId => "Fieldman";

            public static short Fieldman => 16;

            public static string StockseedLotId => "StockseedLot";

            public static short StockseedLot => 17;

            public static string PoId => "Po";

            public static short Po => 18;

            public static string SalesmanId => "Salesman";

            public static short Salesman => 19;

            public static string ProducerId => "Producer";

            /// <summary>
            /// Producer, relation 20, is repeated, so one record can link to several producers by
            /// position.
            /// </summary>
            public static short Producer => 20;

            public static string CleanerId => "Cleaner";

            public static short Cleaner => 21;

            public static string CropId => "Crop";

            public static short Crop => 22;

            public static string CustomerId => "Customer";

            public static short Customer => 23;

            public static string MemorizeId => "Memorize";

            public static short Memorize => 24;

            /// <summary>
            /// Folio and LineFolio, relations 25 and 26, are the last two and both repeated.
            /// </summary>
            public static string FolioId => "Folio";

            public static short Folio => 25;

            public static string LineFolioId => "LineFolio";

            public static short LineFolio => 26;

            /// <summary>
            /// Single relations use the GetRelation overload without a position; only the repeated
            /// relations pass an index.
            /// </summary>
            public static ulong GetName(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Name);
            }
            /// <summary>
            /// Writes relation 1 through the position-less PutRelation overload.
            /// </summary>
            public static void SetName(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Name, value);
            }
            /// <summary>
            /// Returns a RelationView over relation 2, built by RelationView.Create, for callers
            /// that want all positions.
            /// </summary>
            public static RelationView GetInventory(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Inventory);
            }
            /// <summary>
            /// Zero-based index shifted by one: subIndex 0 reads position 1, which matches
            /// Retrieve's loop starting at 1.
            /// </summary>
            public static ulong GetInventory(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Inventory, subIndex + 1);
            }
            /// <summary>
            /// RelationCount for relation 2. Retrieve reads positions 1 through this count
            /// inclusive, so a count of 3 means positions 1, 2 and 3.
            /// </summary>
            public static int InventoryCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Inventory);
            }
            /// <summary>
            /// Writes values[i] at position i + 1. Positions beyond values.Length get no call, an
            /// empty array writes nothing, and a null array throws when Length is read.
            /// </summary>
            public static void SetInventory(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Inventory, i + 1, values[i]);
                }
            }
            /// <summary>
            /// Overwrites one position only: subIndex 1 writes position 2.
            /// </summary>
            public static void SetInventory(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Inventory, subIndex + 1, value);
            }
            /// <summary>
            /// Lot, relation 3, uses the same view, indexed getter and count as Inventory.
            /// </summary>
            public static RelationView GetLot(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Lot);
            }
            public static ulong GetLot(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Lot, subIndex + 1);
            }
            public static int LotCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Lot);
            }
            /// <summary>
            /// For two lots, values[0] goes to position 1 and values[1] to position 2.
            /// </summary>
            public static void SetLot(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Lot, i + 1, values[i]);
                }
            }
            public static void SetLot(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Lot, subIndex + 1, value);
            }
            /// <summary>
            /// LineGl, relation 4, is repeated with one-based positions.
            /// </summary>
            public static RelationView GetLineGl(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, LineGl);
            }
            public static ulong GetLineGl(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(LineGl, subIndex + 1);
            }
            public static int LineGlCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(LineGl);
            }
            public static void SetLineGl(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(LineGl, i + 1, values[i]);
                }
            }
            public static void SetLineGl(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(LineGl, subIndex + 1, value);
            }
            /// <summary>
            /// LinePc1 is the only LinePc relation with view, count and indexed overloads.
            /// </summary>
            public static RelationView GetLinePc1(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, LinePc1);
            }
            public static ulong GetLinePc1(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(LinePc1, subIndex + 1);
            }
            public static int LinePc1Count(IMMD recordMMD)
            {
                return recordMMD.RelationCount(LinePc1);
            }
            public static void SetLinePc1(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(LinePc1, i + 1, values[i]);
                }
            }
            public static void SetLinePc1(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(LinePc1, subIndex + 1, value);
            }
            /// <summary>
            /// LinePc2 to LinePc4 are single relations at 6 to 8; they read the position-less
            /// GetRelation and have no count.
            /// </summary>
            public static ulong GetLinePc2(IMMD recordMMD)
            {
                return recordMMD.GetRelation(LinePc2);
            }
            public static void SetLinePc2(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(LinePc2, value);
            }
            public static ulong GetLinePc3(IMMD recordMMD)
            {
                return recordMMD.GetRelation(LinePc3);
            }
            public static void SetLinePc3(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(LinePc3, value);
            }
            public static ulong GetLinePc4(IMMD recordMMD)
            {
                return recordMMD.GetRelation(LinePc4);
            }
            public static void SetLinePc4(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(LinePc4, value);
            }
            /// <summary>
            /// LineJob, relation 9, is single.
            /// </summary>
            public static ulong GetLineJob(IMMD recordMMD)
            {
                return recordMMD.GetRelation(LineJob);
            }
            public static void SetLineJob(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(LineJob, value);
            }
            /// <summary>
            /// TotalGlJob, relation 10, is single.
            /// </summary>
            public static ulong GetTotalGlJob(IMMD recordMMD)
            {
                return recordMMD.GetRelation(TotalGlJob);
            }
            public static void SetTotalGlJob(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(TotalGlJob, value);
            }
            /// <summary>
            /// ShipTo, relation 11, is single; the ShipToPoNumber field at 73 is stored separately
            /// as text.
            /// </summary>
            public static ulong GetShipTo(IMMD recordMMD)
            {
                return recordMMD.GetRelation(ShipTo);
            }
            public static void SetShipTo(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(ShipTo, value);
            }
            /// <summary>
            /// Pi, relation 12, is repeated; subIndex 0 reads position 1.
            /// </summary>
            public static RelationView GetPi(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Pi);
            }
            public static ulong GetPi(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Pi, subIndex + 1);
            }
            public static int PiCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Pi);
            }
            public static void SetPi(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Pi, i + 1, values[i]);
                }
            }
            public static void SetPi(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Pi, subIndex + 1, value);
            }
            /// <summary>
            /// Broker, relation 13, is single, while the text field BrokerContract sits at field
            /// 29.
            /// </summary>
            public static ulong GetBroker(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Broker);
            }
            public static void SetBroker(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Broker, value);
            }
            /// <summary>
            /// So, relation 14, is repeated; its view is built by RelationView.Create.
            /// </summary>
            public static RelationView GetSo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, So);
            }
            public static ulong GetSo(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(So, subIndex + 1);
            }
            public static int SoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(So);
            }
            public static void SetSo(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(So, i + 1, values[i]);
                }
            }
            public static void SetSo(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(So, subIndex + 1, value);
            }
            /// <summary>
            /// MultiContract holds one ulong through the single-value calls.
            /// </summary>
            public static ulong GetMultiContract(IMMD recordMMD)
            {
                return recordMMD.GetRelation(MultiContract);
            }
            public static void SetMultiContract(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(MultiContract, value);
            }
            public static ulong GetFieldman(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Fieldman);
            }
            public static void SetFieldman(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Fieldman, value);
            }
            /// <summary>
            /// StockseedLot, relation 17, is single; the string field SeedstockLot at 57 is a
            /// different entry.
            /// </summary>
            public static ulong GetStockseedLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(StockseedLot);
            }
            public static void SetStockseedLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(StockseedLot, value);
            }
            /// <summary>
            /// Po, relation 18, is repeated.
            /// </summary>
            public static RelationView GetPo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Po);
            }
            public static ulong GetPo(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Po, subIndex + 1);
            }
            public static int PoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Po);
            }
            /// <summary>
            /// Array form for relation 18: index i becomes position i + 1.
            /// </summary>
            public static void SetPo(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Po, i + 1, values[i]);
                }
            }
            public static void SetPo(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Po, subIndex + 1, value);
            }
            /// <summary>
            /// Salesman, relation 19, is single.
            /// </summary>
            public static ulong GetSalesman(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Salesman);
            }
            public static void SetSalesman(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Salesman, value);
            }
            /// <summary>
            /// Producer, relation 20, is repeated; ProducerCount gives the bound for its indexed
            /// getter.
            /// </summary>
            public static RelationView GetProducer(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Producer);
            }
            public static ulong GetProducer(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Producer, subIndex + 1);
            }
            public static int ProducerCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Producer);
            }
            public static void SetProducer(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Producer, i + 1, values[i]);
                }
            }
            public static void SetProducer(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Producer, subIndex + 1, value);
            }
            /// <summary>
            /// Cleaner, Crop, Customer and Memorize, relations 21 to 24, are all single-valued.
            /// </summary>
            public static ulong GetCleaner(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Cleaner);
            }
            public static void SetCleaner(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Cleaner, value);
            }
            public static ulong GetCrop(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Crop);
            }
            public static void SetCrop(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Crop, value);
            }
            public static ulong GetCustomer(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Customer);
            }
            public static void SetCustomer(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Customer, value);
            }
            public static ulong GetMemorize(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Memorize);
            }
            public static void SetMemorize(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Memorize, value);
            }
            /// <summary>
            /// Folio, relation 25, is repeated.
            /// </summary>
            public static RelationView GetFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Folio);
            }
            public static ulong GetFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Folio, subIndex + 1);
            }
            public static int FolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Folio);
            }
            public static void SetFolio(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(Folio, i + 1, values[i]);
                }
            }
            public static void SetFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Folio, subIndex + 1, value);
            }
            /// <summary>
            /// LineFolio, relation 26, is repeated and is the last relation.
            /// </summary>
            public static RelationView GetLineFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, LineFolio);
            }
            public static ulong GetLineFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(LineFolio, subIndex + 1);
            }
            public static int LineFolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(LineFolio);
            }
            /// <summary>
            /// For a list of three, positions 1, 2 and 3 of relation 26 are written.
            /// </summary>
            public static void SetLineFolio(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                {
                    recordMMD.PutRelation(LineFolio, i + 1, values[i]);
                }
            }
            public static void SetLineFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(LineFolio, subIndex + 1, value);
            }
        }
        /// <summary>
        /// Copies selected values from the record into item. A field is copied when includeAll is
        /// true or its key is in requiredFields; relations test requiredRelations the same way.
        /// Because || stops at the first true operand, the sets are not consulted when includeAll
        /// is true. Properties that are not selected keep the value item already had, so a reused
        /// PO keeps results from an earlier call.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, PO item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The eight fixed entries come first, in the same order as their negative numbers.
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // Fixed values go straight into the PO property: dates from GetFixedDate, Terms as
                // uint, and the two flags as ushort.
                item.Date = recordMMD.GetFixedDate(Fields.Date);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                // Terms is read from -6 as a 32-bit value.
                item.Terms = recordMMD.GetFixedFieldU32(Fields.Terms);
            }
            if (includeAll || requiredFields.Contains(Fields.StartDateId))
            {
                item.StartDate = recordMMD.GetFixedDate(Fields.StartDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CompletionDateId))
            {
                item.CompletionDate = recordMMD.GetFixedDate(Fields.CompletionDate);
            }
            if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
            {
                item.LastIssuedDate = recordMMD.GetFixedDate(Fields.LastIssuedDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsFlagId))
            {
                // ObsFlag is read from -14 as a ushort.
                item.ObsFlag = recordMMD.GetFixedFieldU16(Fields.ObsFlag);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsXtdFlagId))
            {
                item.ObsXtdFlag = recordMMD.GetFixedFieldU16(Fields.ObsXtdFlag);
            }
            if (includeAll || requiredFields.Contains(Fields.DueDateId))
            {
                // DueDate at -18 closes the fixed block before the string fields begin.
                item.DueDate = recordMMD.GetFixedDate(Fields.DueDate);
            }
            if (includeAll || requiredFields.Contains(Fields.OrderNumberId))
            {
                // Single-valued strings are read at subfield 0.
                item.OrderNumber = recordMMD.GetFieldString(Fields.OrderNumber, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.QuantityOrderedId))
            {
                // A new list is created on each retrieval instead of adding to the existing one,
                // so earlier contents of item.QuantityOrdered are dropped.
                item.QuantityOrdered = new List<string>();
                // AddRange copies the elements returned by GetSubfieldArray in their order. An
                // empty array leaves an empty list rather than null, and a null array would make
                // AddRange throw.
                item.QuantityOrdered.AddRange(recordMMD.GetSubfieldArray(Fields.QuantityOrdered));
            }
            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                // Description is rebuilt the same way; a record with no description subfields
                // gives an empty list.
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
            }
            if (includeAll || requiredFields.Contains(Fields.UnitCostId))
            {
                // UnitCost comes back as strings exactly as stored.
                item.UnitCost = new List<string>();
                item.UnitCost.AddRange(recordMMD.GetSubfieldArray(Fields.UnitCost));
            }
            if (includeAll || requiredFields.Contains(Fields.FrequencyId))
            {
                // Frequency is a single value, so it is assigned directly with no list.
                item.Frequency = recordMMD.GetFieldString(Fields.Frequency, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberOfCyclesId))
            {
                item.NumberOfCycles = recordMMD.GetFieldString(Fields.NumberOfCycles, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // Comments is replaced with a fresh list holding the subfield array.
                item.Comments = new List<string>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray(Fields.Comments));
            }
            if (includeAll || requiredFields.Contains(Fields.OrderedById))
            {
                item.OrderedBy = recordMMD.GetFieldString(Fields.OrderedBy, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                item.Newterms = recordMMD.GetFieldString(Fields.Newterms, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
            {
                item.ShipVia = recordMMD.GetFieldString(Fields.ShipVia, 0);
            }
            // QuantityNotDelivered uses the same array read as QuantityOrdered.
            if (includeAll || requiredFields.Contains(Fields.QuantityNotDeliveredId))
            {
                item.QuantityNotDelivered = new List<string>();
                item.QuantityNotDelivered.AddRange(recordMMD.GetSubfieldArray(Fields.QuantityNotDelivered));
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // The VarVar blocks read subfield 0 of fields 12 to 21 in ascending order.
                item.VarVar0 = recordMMD.GetFieldString(Fields.VarVar0, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(Fields.VarVar1, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(Fields.VarVar2, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(Fields.VarVar3, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(Fields.VarVar4, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(Fields.VarVar5, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(Fields.VarVar6, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(Fields.VarVar7, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(Fields.VarVar8, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                item.VarVar9 = recordMMD.GetFieldString(Fields.VarVar9, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
            {
                // UnitOfMeasure is a repeated field, so it gets a new list from GetSubfieldArray.
                item.UnitOfMeasure = new List<string>();
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(Fields.UnitOfMeasure));
            }
            if (includeAll || requiredFields.Contains(Fields.VendorItemNumberId))
            {
                // VendorItemNumber is replaced with the record's subfields, in stored order.
                item.VendorItemNumber = new List<string>();
                item.VendorItemNumber.AddRange(recordMMD.GetSubfieldArray(Fields.VendorItemNumber));
            }
            if (includeAll || requiredFields.Contains(Fields.PlsId))
            {
                // Pls is rebuilt independently of PlsPercent further down.
                item.Pls = new List<string>();
                item.Pls.AddRange(recordMMD.GetSubfieldArray(Fields.Pls));
            }
            if (includeAll || requiredFields.Contains(Fields.ShipDateId))
            {
                // ShipDate is copied as text from subfield 0.
                item.ShipDate = recordMMD.GetFieldString(Fields.ShipDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityId))
            {
                item.ShipPriority = recordMMD.GetFieldString(Fields.ShipPriority, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.HowPackagedId))
            {
                // HowPackaged gets a new list each time it is selected.
                item.HowPackaged = new List<string>();
                item.HowPackaged.AddRange(recordMMD.GetSubfieldArray(Fields.HowPackaged));
            }
            if (includeAll || requiredFields.Contains(Fields.VendorSoId))
            {
                item.VendorSo = recordMMD.GetFieldString(Fields.VendorSo, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.BrokerContractId))
            {
                item.BrokerContract = recordMMD.GetFieldString(Fields.BrokerContract, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VendorContactId))
            {
                // VendorContact is replaced with the subfield array.
                item.VendorContact = new List<string>();
                item.VendorContact.AddRange(recordMMD.GetSubfieldArray(Fields.VendorContact));
            }
            if (includeAll || requiredFields.Contains(Fields.FobId))
            {
                item.Fob = recordMMD.GetFieldString(Fields.Fob, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ItemShipDateId))
            {
                item.ItemShipDate = recordMMD.GetFieldString(Fields.ItemShipDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CycleCodeId))
            {
                item.CycleCode = recordMMD.GetFieldString(Fields.CycleCode, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionAcresId))
            {
                // ProductionAcres is rebuilt from the record.
                item.ProductionAcres = new List<string>();
                item.ProductionAcres.AddRange(recordMMD.GetSubfieldArray(Fields.ProductionAcres));
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionYearId))
            {
                item.ProductionYear = recordMMD.GetFieldString(Fields.ProductionYear, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionFieldId))
            {
                item.ProductionField = recordMMD.GetFieldString(Fields.ProductionField, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.WhereAllocatedId))
            {
                item.WhereAllocated = recordMMD.GetFieldString(Fields.WhereAllocated, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.TreatmentId))
            {
                item.Treatment = recordMMD.GetFieldString(Fields.Treatment, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionQualityId))
            {
                item.ProductionQuality = recordMMD.GetFieldString(Fields.ProductionQuality, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CoatId))
            {
                item.Coat = recordMMD.GetFieldString(Fields.Coat, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PlsPercentId))
            {
                // PlsPercent is read as a separate field from Pls.
                item.PlsPercent = new List<string>();
                item.PlsPercent.AddRange(recordMMD.GetSubfieldArray(Fields.PlsPercent));
            }
            if (includeAll || requiredFields.Contains(Fields.OriginalQuantityId))
            {
                item.OriginalQuantity = recordMMD.GetFieldString(Fields.OriginalQuantity, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.MemberFlagId))
            {
                item.MemberFlag = recordMMD.GetFieldString(Fields.MemberFlag, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.SharePctId))
            {
                item.SharePct = recordMMD.GetFieldString(Fields.SharePct, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ContractPriceId))
            {
                // ContractPrice gets a fresh list holding the stored subfields.
                item.ContractPrice = new List<string>();
                item.ContractPrice.AddRange(recordMMD.GetSubfieldArray(Fields.ContractPrice));
            }
            if (includeAll || requiredFields.Contains(Fields.ZoneId))
            {
                item.Zone = recordMMD.GetFieldString(Fields.Zone, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PhytoRequiredId))
            {
                item.PhytoRequired = recordMMD.GetFieldString(Fields.PhytoRequired, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.AdjustmentDateId))
            {
                // AdjustmentDate comes back as a list of strings, not dates.
                item.AdjustmentDate = new List<string>();
                item.AdjustmentDate.AddRange(recordMMD.GetSubfieldArray(Fields.AdjustmentDate));
            }
            if (includeAll || requiredFields.Contains(Fields.CertificationRequiredId))
            {
                item.CertificationRequired = recordMMD.GetFieldString(Fields.CertificationRequired, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedQuantityId))
            {
                item.StockseedQuantity = recordMMD.GetFieldString(Fields.StockseedQuantity, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.FieldHistoryId))
            {
                item.FieldHistory = recordMMD.GetFieldString(Fields.FieldHistory, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityRequiredId))
            {
                item.QualityRequired = recordMMD.GetFieldString(Fields.QualityRequired, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CleaningFacilityId))
            {
                item.CleaningFacility = recordMMD.GetFieldString(Fields.CleaningFacility, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PoLineNumberId))
            {
                // PoLineNumber is rebuilt from the subfield array.
                item.PoLineNumber = new List<string>();
                item.PoLineNumber.AddRange(recordMMD.GetSubfieldArray(Fields.PoLineNumber));
            }
            if (includeAll || requiredFields.Contains(Fields.LegalFieldDescriptionId))
            {
                item.LegalFieldDescription = recordMMD.GetFieldString(Fields.LegalFieldDescription, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CountyId))
            {
                item.County = recordMMD.GetFieldString(Fields.County, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.SeedstockLotId))
            {
                item.SeedstockLot = recordMMD.GetFieldString(Fields.SeedstockLot, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.EnhancementsId))
            {
                item.Enhancements = recordMMD.GetFieldString(Fields.Enhancements, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ProteinId))
            {
                // Protein and the other quality fields up to GmoMax are read as single strings.
                item.Protein = recordMMD.GetFieldString(Fields.Protein, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.MoistureRangeId))
            {
                item.MoistureRange = recordMMD.GetFieldString(Fields.MoistureRange, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.OilId))
            {
                item.Oil = recordMMD.GetFieldString(Fields.Oil, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.SplitsMaxId))
            {
                item.SplitsMax = recordMMD.GetFieldString(Fields.SplitsMax, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ForeignMatterMaxId))
            {
                item.ForeignMatterMax = recordMMD.GetFieldString(Fields.ForeignMatterMax, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ColoredSeedMaxId))
            {
                item.ColoredSeedMax = recordMMD.GetFieldString(Fields.ColoredSeedMax, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.GmoMaxId))
            {
                item.GmoMax = recordMMD.GetFieldString(Fields.GmoMax, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CertificationTypeId))
            {
                item.CertificationType = recordMMD.GetFieldString(Fields.CertificationType, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ScreeningsPriceId))
            {
                item.ScreeningsPrice = recordMMD.GetFieldString(Fields.ScreeningsPrice, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedUomId))
            {
                item.StockseedUom = recordMMD.GetFieldString(Fields.StockseedUom, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedPriceId))
            {
                item.StockseedPrice = recordMMD.GetFieldString(Fields.StockseedPrice, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedTypeId))
            {
                item.StockseedType = recordMMD.GetFieldString(Fields.StockseedType, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityCommentsId))
            {
                item.QualityComments = recordMMD.GetFieldString(Fields.QualityComments, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ScreenSizeId))
            {
                item.ScreenSize = recordMMD.GetFieldString(Fields.ScreenSize, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipToPoNumberId))
            {
                item.ShipToPoNumber = recordMMD.GetFieldString(Fields.ShipToPoNumber, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PayFromTermsId))
            {
                item.PayFromTerms = recordMMD.GetFieldString(Fields.PayFromTerms, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ContractTypeId))
            {
                item.ContractType = recordMMD.GetFieldString(Fields.ContractType, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.PrbaMemberId))
            {
                item.PrbaMember = recordMMD.GetFieldString(Fields.PrbaMember, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.LineCodeId))
            {
                item.LineCode = recordMMD.GetFieldString(Fields.LineCode, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
            {
                item.FlagString = recordMMD.GetFieldString(Fields.FlagString, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ContractSignedDateId))
            {
                item.ContractSignedDate = recordMMD.GetFieldString(Fields.ContractSignedDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityDateId))
            {
                item.ShipPriorityDate = recordMMD.GetFieldString(Fields.ShipPriorityDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityReceivedId))
            {
                item.ShipPriorityReceived = recordMMD.GetFieldString(Fields.ShipPriorityReceived, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsPdfId))
            {
                // ObsPdf is a repeated field read into a new list, unlike the fixed ObsFlag read
                // earlier.
                item.ObsPdf = new List<string>();
                item.ObsPdf.AddRange(recordMMD.GetSubfieldArray(Fields.ObsPdf));
            }
            if (includeAll || requiredFields.Contains(Fields.PreviousContractPriceId))
            {
                item.PreviousContractPrice = recordMMD.GetFieldString(Fields.PreviousContractPrice, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CcaBushelsId))
            {
                item.CcaBushels = recordMMD.GetFieldString(Fields.CcaBushels, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ExpectedYieldBushelsId))
            {
                item.ExpectedYieldBushels = recordMMD.GetFieldString(Fields.ExpectedYieldBushels, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtDateId))
            {
                item.ElectedPmtDate = recordMMD.GetFieldString(Fields.ElectedPmtDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPc1Id))
            {
                item.ElectedPmtPc1 = recordMMD.GetFieldString(Fields.ElectedPmtPc1, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPc2Id))
            {
                item.ElectedPmtPc2 = recordMMD.GetFieldString(Fields.ElectedPmtPc2, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPr1Id))
            {
                item.ElectedPmtPr1 = recordMMD.GetFieldString(Fields.ElectedPmtPr1, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPr2Id))
            {
                item.ElectedPmtPr2 = recordMMD.GetFieldString(Fields.ElectedPmtPr2, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillDateId))
            {
                // The CustBill fields are copied one by one as text.
                item.CustBillDate = recordMMD.GetFieldString(Fields.CustBillDate, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillQuantityId))
            {
                item.CustBillQuantity = recordMMD.GetFieldString(Fields.CustBillQuantity, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillDescriptionId))
            {
                item.CustBillDescription = recordMMD.GetFieldString(Fields.CustBillDescription, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillPriceId))
            {
                item.CustBillPrice = recordMMD.GetFieldString(Fields.CustBillPrice, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillExtendedId))
            {
                item.CustBillExtended = recordMMD.GetFieldString(Fields.CustBillExtended, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillBilledId))
            {
                item.CustBillBilled = recordMMD.GetFieldString(Fields.CustBillBilled, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.RoyaltyRateId))
            {
                // RoyaltyRate, BreederRate and MarketingRate close the field part, each as a new
                // list.
                item.RoyaltyRate = new List<string>();
                item.RoyaltyRate.AddRange(recordMMD.GetSubfieldArray(Fields.RoyaltyRate));
            }
            if (includeAll || requiredFields.Contains(Fields.BreederRateId))
            {
                item.BreederRate = new List<string>();
                item.BreederRate.AddRange(recordMMD.GetSubfieldArray(Fields.BreederRate));
            }
            if (includeAll || requiredFields.Contains(Fields.MarketingRateId))
            {
                // MarketingRate is the last field block; relations follow.
                item.MarketingRate = new List<string>();
                item.MarketingRate.AddRange(recordMMD.GetSubfieldArray(Fields.MarketingRate));
            }
            // Relations are checked against requiredRelations, a different set from
            // requiredFields, so a relation key placed in requiredFields selects nothing.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                // Single relations are read with the position-less GetRelation.
                item.Name = recordMMD.GetRelation(Relations.Name);
            }
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // Relation lists are also rebuilt from scratch, but read position by position
                // instead of through one array call.
                item.Inventory = new List<ulong>();
                // The count fixes how many positions are read; a count of 0 leaves an empty list.
                int relationCount = recordMMD.RelationCount(Relations.Inventory);
                // Positions are one-based and the bound is inclusive: a count of 3 reads 1, 2 and
                // 3, which is why the loop starts at 1 and uses <=.
                for (int i = 1; i <= relationCount; ++i)
                {
                    // Each position's ulong is appended, so list index 0 holds position 1.
                    item.Inventory.Add(recordMMD.GetRelation(Relations.Inventory, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                // Lot is read the same way as Inventory.
                item.Lot = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.Lot);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.Lot.Add(recordMMD.GetRelation(Relations.Lot, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LineGlId))
            {
                // LineGl is rebuilt by position from 1 to its count.
                item.LineGl = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.LineGl);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.LineGl.Add(recordMMD.GetRelation(Relations.LineGl, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc1Id))
            {
                // LinePc1 is the only LinePc relation read as a list.
                item.LinePc1 = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.LinePc1);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.LinePc1.Add(recordMMD.GetRelation(Relations.LinePc1, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc2Id))
            {
                // LinePc2 is read as a single ulong.
                item.LinePc2 = recordMMD.GetRelation(Relations.LinePc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc3Id))
            {
                item.LinePc3 = recordMMD.GetRelation(Relations.LinePc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc4Id))
            {
                item.LinePc4 = recordMMD.GetRelation(Relations.LinePc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.LineJobId))
            {
                item.LineJob = recordMMD.GetRelation(Relations.LineJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.TotalGlJobId))
            {
                item.TotalGlJob = recordMMD.GetRelation(Relations.TotalGlJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                item.ShipTo = recordMMD.GetRelation(Relations.ShipTo);
            }
            if (includeAll || requiredRelations.Contains(Relations.PiId))
            {
                // Pi is rebuilt from positions 1 through RelationCount.
                item.Pi = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.Pi);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.Pi.Add(recordMMD.GetRelation(Relations.Pi, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.BrokerId))
            {
                item.Broker = recordMMD.GetRelation(Relations.Broker);
            }
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                // So is rebuilt the same way.
                item.So = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.So);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.So.Add(recordMMD.GetRelation(Relations.So, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.MultiContractId))
            {
                // MultiContract is a single ulong.
                item.MultiContract = recordMMD.GetRelation(Relations.MultiContract);
            }
            if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
            {
                item.Fieldman = recordMMD.GetRelation(Relations.Fieldman);
            }
            if (includeAll || requiredRelations.Contains(Relations.StockseedLotId))
            {
                item.StockseedLot = recordMMD.GetRelation(Relations.StockseedLot);
            }
            if (includeAll || requiredRelations.Contains(Relations.PoId))
            {
                // Po is rebuilt by position.
                item.Po = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.Po);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.Po.Add(recordMMD.GetRelation(Relations.Po, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                item.Salesman = recordMMD.GetRelation(Relations.Salesman);
            }
            if (includeAll || requiredRelations.Contains(Relations.ProducerId))
            {
                // Producer is rebuilt by position.
                item.Producer = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.Producer);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.Producer.Add(recordMMD.GetRelation(Relations.Producer, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.CleanerId))
            {
                // Cleaner through Memorize are read as single values.
                item.Cleaner = recordMMD.GetRelation(Relations.Cleaner);
            }
            if (includeAll || requiredRelations.Contains(Relations.CropId))
            {
                item.Crop = recordMMD.GetRelation(Relations.Crop);
            }
            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                item.Customer = recordMMD.GetRelation(Relations.Customer);
            }
            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                item.Memorize = recordMMD.GetRelation(Relations.Memorize);
            }
            if (includeAll || requiredRelations.Contains(Relations.FolioId))
            {
                // Folio is rebuilt from its count.
                item.Folio = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.Folio);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.Folio.Add(recordMMD.GetRelation(Relations.Folio, i));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LineFolioId))
            {
                // LineFolio is the last block Retrieve runs.
                item.LineFolio = new List<ulong>();
                int relationCount = recordMMD.RelationCount(Relations.LineFolio);
                for (int i = 1; i <= relationCount; ++i)
                {
                    item.LineFolio.Add(recordMMD.GetRelation(Relations.LineFolio, i));
                }
            }
        }
        /// <summary>
        /// Writes selected values from item into the record, using the same selection test and
        /// order as Retrieve. Scalars are written whenever selected, with null strings and dates
        /// passed to IMMD as they are. Lists write positions 1 through their count, and no call is
        /// made for positions past the end. Store also changes item: a selected null relation list
        /// is replaced with an empty one.
        /// </summary>
        public static void Store(IMMD recordMMD, PO item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed entries are written first, in the same order Retrieve reads them.
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // A null item.Date goes to PutFixedFieldDate unchanged.
                recordMMD.PutFixedFieldDate(Fields.Date, item.Date);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                // Terms is written as the full uint from item.
                recordMMD.PutFixedFieldU32(Fields.Terms, item.Terms);
            }
            if (includeAll || requiredFields.Contains(Fields.StartDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.StartDate, item.StartDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CompletionDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.CompletionDate, item.CompletionDate);
            }
            if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.LastIssuedDate, item.LastIssuedDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsFlagId))
            {
                // ObsFlag is written as a ushort to -14.
                recordMMD.PutFixedFieldU16(Fields.ObsFlag, item.ObsFlag);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsXtdFlagId))
            {
                recordMMD.PutFixedFieldU16(Fields.ObsXtdFlag, item.ObsXtdFlag);
            }
            if (includeAll || requiredFields.Contains(Fields.DueDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.DueDate, item.DueDate);
            }
            if (includeAll || requiredFields.Contains(Fields.OrderNumberId))
            {
                // Scalar strings go to subfield 0 with no null check on the value.
                recordMMD.PutField(Fields.OrderNumber, 0, item.OrderNumber);
            }
            // Repeated fields add a null test: a null list skips the block, so no subfield is
            // written, while an empty list enters it and writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.QuantityOrderedId)) && item.QuantityOrdered != null)
            {
                // List index i maps to subfield i + 1: a list of "5" and "10" writes "5" to
                // subfield 1 and "10" to subfield 2.
                for (int i = 0; i < item.QuantityOrdered.Count; ++i)
                {
                    recordMMD.PutField(Fields.QuantityOrdered, i + 1, item.QuantityOrdered[i]);
                }
            }
            // Description is written line by line from subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
            {
                for (int i = 0; i < item.Description.Count; ++i)
                {
                    recordMMD.PutField(Fields.Description, i + 1, item.Description[i]);
                }
            }
            // UnitCost strings are written as given, with no formatting.
            if ((includeAll || requiredFields.Contains(Fields.UnitCostId)) && item.UnitCost != null)
            {
                for (int i = 0; i < item.UnitCost.Count; ++i)
                {
                    recordMMD.PutField(Fields.UnitCost, i + 1, item.UnitCost[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.FrequencyId))
            {
                // Frequency is a single value and is written even when null.
                recordMMD.PutField(Fields.Frequency, 0, item.Frequency);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberOfCyclesId))
            {
                recordMMD.PutField(Fields.NumberOfCycles, 0, item.NumberOfCycles);
            }
            // Comments is skipped entirely when the list is null.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; ++i)
                {
                    recordMMD.PutField(Fields.Comments, i + 1, item.Comments[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.OrderedById))
            {
                recordMMD.PutField(Fields.OrderedBy, 0, item.OrderedBy);
            }
            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                recordMMD.PutField(Fields.Newterms, 0, item.Newterms);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
            {
                recordMMD.PutField(Fields.ShipVia, 0, item.ShipVia);
            }
            // QuantityNotDelivered follows the QuantityOrdered pattern.
            if ((includeAll || requiredFields.Contains(Fields.QuantityNotDeliveredId)) && item.QuantityNotDelivered != null)
            {
                for (int i = 0; i < item.QuantityNotDelivered.Count; ++i)
                {
                    recordMMD.PutField(Fields.QuantityNotDelivered, i + 1, item.QuantityNotDelivered[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // The VarVar blocks write subfield 0 of fields 12 to 21.
                recordMMD.PutField(Fields.VarVar0, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                recordMMD.PutField(Fields.VarVar1, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                recordMMD.PutField(Fields.VarVar2, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                recordMMD.PutField(Fields.VarVar3, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                recordMMD.PutField(Fields.VarVar4, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                recordMMD.PutField(Fields.VarVar5, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                recordMMD.PutField(Fields.VarVar6, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                recordMMD.PutField(Fields.VarVar7, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                recordMMD.PutField(Fields.VarVar8, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                recordMMD.PutField(Fields.VarVar9, 0, item.VarVar9);
            }
            // UnitOfMeasure is written from subfield 1 upward when the list is present.
            if ((includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
            {
                for (int i = 0; i < item.UnitOfMeasure.Count; ++i)
                {
                    recordMMD.PutField(Fields.UnitOfMeasure, i + 1, item.UnitOfMeasure[i]);
                }
            }
            // VendorItemNumber is written only when selected and non-null.
            if ((includeAll || requiredFields.Contains(Fields.VendorItemNumberId)) && item.VendorItemNumber != null)
            {
                for (int i = 0; i < item.VendorItemNumber.Count; ++i)
                {
                    recordMMD.PutField(Fields.VendorItemNumber, i + 1, item.VendorItemNumber[i]);
                }
            }
            // Pls is written independently of PlsPercent.
            if ((includeAll || requiredFields.Contains(Fields.PlsId)) && item.Pls != null)
            {
                for (int i = 0; i < item.Pls.Count; ++i)
                {
                    recordMMD.PutField(Fields.Pls, i + 1, item.Pls[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ShipDateId))
            {
                // ShipDate is written as text to subfield 0.
                recordMMD.PutField(Fields.ShipDate, 0, item.ShipDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityId))
            {
                recordMMD.PutField(Fields.ShipPriority, 0, item.ShipPriority);
            }
            // HowPackaged is skipped when null.
            if ((includeAll || requiredFields.Contains(Fields.HowPackagedId)) && item.HowPackaged != null)
            {
                for (int i = 0; i < item.HowPackaged.Count; ++i)
                {
                    recordMMD.PutField(Fields.HowPackaged, i + 1, item.HowPackaged[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.VendorSoId))
            {
                recordMMD.PutField(Fields.VendorSo, 0, item.VendorSo);
            }
            if (includeAll || requiredFields.Contains(Fields.BrokerContractId))
            {
                recordMMD.PutField(Fields.BrokerContract, 0, item.BrokerContract);
            }
            // VendorContact list index 0 becomes subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.VendorContactId)) && item.VendorContact != null)
            {
                for (int i = 0; i < item.VendorContact.Count; ++i)
                {
                    recordMMD.PutField(Fields.VendorContact, i + 1, item.VendorContact[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.FobId))
            {
                recordMMD.PutField(Fields.Fob, 0, item.Fob);
            }
            if (includeAll || requiredFields.Contains(Fields.ItemShipDateId))
            {
                recordMMD.PutField(Fields.ItemShipDate, 0, item.ItemShipDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CycleCodeId))
            {
                recordMMD.PutField(Fields.CycleCode, 0, item.CycleCode);
            }
            // ProductionAcres is written per subfield.
            if ((includeAll || requiredFields.Contains(Fields.ProductionAcresId)) && item.ProductionAcres != null)
            {
                for (int i = 0; i < item.ProductionAcres.Count; ++i)
                {
                    recordMMD.PutField(Fields.ProductionAcres, i + 1, item.ProductionAcres[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionYearId))
            {
                recordMMD.PutField(Fields.ProductionYear, 0, item.ProductionYear);
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionFieldId))
            {
                recordMMD.PutField(Fields.ProductionField, 0, item.ProductionField);
            }
            if (includeAll || requiredFields.Contains(Fields.WhereAllocatedId))
            {
                recordMMD.PutField(Fields.WhereAllocated, 0, item.WhereAllocated);
            }
            if (includeAll || requiredFields.Contains(Fields.TreatmentId))
            {
                recordMMD.PutField(Fields.Treatment, 0, item.Treatment);
            }
            if (includeAll || requiredFields.Contains(Fields.ProductionQualityId))
            {
                recordMMD.PutField(Fields.ProductionQuality, 0, item.ProductionQuality);
            }
            if (includeAll || requiredFields.Contains(Fields.CoatId))
            {
                recordMMD.PutField(Fields.Coat, 0, item.Coat);
            }
            // PlsPercent is written to field 41 only.
            if ((includeAll || requiredFields.Contains(Fields.PlsPercentId)) && item.PlsPercent != null)
            {
                for (int i = 0; i < item.PlsPercent.Count; ++i)
                {
                    recordMMD.PutField(Fields.PlsPercent, i + 1, item.PlsPercent[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.OriginalQuantityId))
            {
                recordMMD.PutField(Fields.OriginalQuantity, 0, item.OriginalQuantity);
            }
            if (includeAll || requiredFields.Contains(Fields.MemberFlagId))
            {
                recordMMD.PutField(Fields.MemberFlag, 0, item.MemberFlag);
            }
            if (includeAll || requiredFields.Contains(Fields.SharePctId))
            {
                recordMMD.PutField(Fields.SharePct, 0, item.SharePct);
            }
            // ContractPrice is written per subfield when present.
            if ((includeAll || requiredFields.Contains(Fields.ContractPriceId)) && item.ContractPrice != null)
            {
                for (int i = 0; i < item.ContractPrice.Count; ++i)
                {
                    recordMMD.PutField(Fields.ContractPrice, i + 1, item.ContractPrice[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ZoneId))
            {
                recordMMD.PutField(Fields.Zone, 0, item.Zone);
            }
            if (includeAll || requiredFields.Contains(Fields.PhytoRequiredId))
            {
                recordMMD.PutField(Fields.PhytoRequired, 0, item.PhytoRequired);
            }
            // AdjustmentDate strings go to subfields 1 and up.
            if ((includeAll || requiredFields.Contains(Fields.AdjustmentDateId)) && item.AdjustmentDate != null)
            {
                for (int i = 0; i < item.AdjustmentDate.Count; ++i)
                {
                    recordMMD.PutField(Fields.AdjustmentDate, i + 1, item.AdjustmentDate[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.CertificationRequiredId))
            {
                recordMMD.PutField(Fields.CertificationRequired, 0, item.CertificationRequired);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedQuantityId))
            {
                recordMMD.PutField(Fields.StockseedQuantity, 0, item.StockseedQuantity);
            }
            if (includeAll || requiredFields.Contains(Fields.FieldHistoryId))
            {
                recordMMD.PutField(Fields.FieldHistory, 0, item.FieldHistory);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityRequiredId))
            {
                recordMMD.PutField(Fields.QualityRequired, 0, item.QualityRequired);
            }
            if (includeAll || requiredFields.Contains(Fields.CleaningFacilityId))
            {
                recordMMD.PutField(Fields.CleaningFacility, 0, item.CleaningFacility);
            }
            // PoLineNumber is written from subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.PoLineNumberId)) && item.PoLineNumber != null)
            {
                for (int i = 0; i < item.PoLineNumber.Count; ++i)
                {
                    recordMMD.PutField(Fields.PoLineNumber, i + 1, item.PoLineNumber[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.LegalFieldDescriptionId))
            {
                recordMMD.PutField(Fields.LegalFieldDescription, 0, item.LegalFieldDescription);
            }
            if (includeAll || requiredFields.Contains(Fields.CountyId))
            {
                recordMMD.PutField(Fields.County, 0, item.County);
            }
            if (includeAll || requiredFields.Contains(Fields.SeedstockLotId))
            {
                recordMMD.PutField(Fields.SeedstockLot, 0, item.SeedstockLot);
            }
            if (includeAll || requiredFields.Contains(Fields.EnhancementsId))
            {
                recordMMD.PutField(Fields.Enhancements, 0, item.Enhancements);
            }
            if (includeAll || requiredFields.Contains(Fields.ProteinId))
            {
                // Protein and the neighbouring quality fields are written as plain strings.
                recordMMD.PutField(Fields.Protein, 0, item.Protein);
            }
            if (includeAll || requiredFields.Contains(Fields.MoistureRangeId))
            {
                recordMMD.PutField(Fields.MoistureRange, 0, item.MoistureRange);
            }
            if (includeAll || requiredFields.Contains(Fields.OilId))
            {
                recordMMD.PutField(Fields.Oil, 0, item.Oil);
            }
            if (includeAll || requiredFields.Contains(Fields.SplitsMaxId))
            {
                recordMMD.PutField(Fields.SplitsMax, 0, item.SplitsMax);
            }
            if (includeAll || requiredFields.Contains(Fields.ForeignMatterMaxId))
            {
                recordMMD.PutField(Fields.ForeignMatterMax, 0, item.ForeignMatterMax);
            }
            if (includeAll || requiredFields.Contains(Fields.ColoredSeedMaxId))
            {
                recordMMD.PutField(Fields.ColoredSeedMax, 0, item.ColoredSeedMax);
            }
            if (includeAll || requiredFields.Contains(Fields.GmoMaxId))
            {
                recordMMD.PutField(Fields.GmoMax, 0, item.GmoMax);
            }
            if (includeAll || requiredFields.Contains(Fields.CertificationTypeId))
            {
                recordMMD.PutField(Fields.CertificationType, 0, item.CertificationType);
            }
            if (includeAll || requiredFields.Contains(Fields.ScreeningsPriceId))
            {
                recordMMD.PutField(Fields.ScreeningsPrice, 0, item.ScreeningsPrice);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedUomId))
            {
                recordMMD.PutField(Fields.StockseedUom, 0, item.StockseedUom);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedPriceId))
            {
                recordMMD.PutField(Fields.StockseedPrice, 0, item.StockseedPrice);
            }
            if (includeAll || requiredFields.Contains(Fields.StockseedTypeId))
            {
                recordMMD.PutField(Fields.StockseedType, 0, item.StockseedType);
            }
            if (includeAll || requiredFields.Contains(Fields.QualityCommentsId))
            {
                recordMMD.PutField(Fields.QualityComments, 0, item.QualityComments);
            }
            if (includeAll || requiredFields.Contains(Fields.ScreenSizeId))
            {
                recordMMD.PutField(Fields.ScreenSize, 0, item.ScreenSize);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipToPoNumberId))
            {
                recordMMD.PutField(Fields.ShipToPoNumber, 0, item.ShipToPoNumber);
            }
            if (includeAll || requiredFields.Contains(Fields.PayFromTermsId))
            {
                recordMMD.PutField(Fields.PayFromTerms, 0, item.PayFromTerms);
            }
            if (includeAll || requiredFields.Contains(Fields.ContractTypeId))
            {
                recordMMD.PutField(Fields.ContractType, 0, item.ContractType);
            }
            if (includeAll || requiredFields.Contains(Fields.PrbaMemberId))
            {
                recordMMD.PutField(Fields.PrbaMember, 0, item.PrbaMember);
            }
            if (includeAll || requiredFields.Contains(Fields.LineCodeId))
            {
                recordMMD.PutField(Fields.LineCode, 0, item.LineCode);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
            {
                recordMMD.PutField(Fields.FlagString, 0, item.FlagString);
            }
            if (includeAll || requiredFields.Contains(Fields.ContractSignedDateId))
            {
                recordMMD.PutField(Fields.ContractSignedDate, 0, item.ContractSignedDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityDateId))
            {
                recordMMD.PutField(Fields.ShipPriorityDate, 0, item.ShipPriorityDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipPriorityReceivedId))
            {
                recordMMD.PutField(Fields.ShipPriorityReceived, 0, item.ShipPriorityReceived);
            }
            // ObsPdf is written from its list when present.
            if ((includeAll || requiredFields.Contains(Fields.ObsPdfId)) && item.ObsPdf != null)
            {
                for (int i = 0; i < item.ObsPdf.Count; ++i)
                {
                    recordMMD.PutField(Fields.ObsPdf, i + 1, item.ObsPdf[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PreviousContractPriceId))
            {
                // PreviousContractPrice is one string at subfield 0.
                recordMMD.PutField(Fields.PreviousContractPrice, 0, item.PreviousContractPrice);
            }
            if (includeAll || requiredFields.Contains(Fields.CcaBushelsId))
            {
                recordMMD.PutField(Fields.CcaBushels, 0, item.CcaBushels);
            }
            if (includeAll || requiredFields.Contains(Fields.ExpectedYieldBushelsId))
            {
                recordMMD.PutField(Fields.ExpectedYieldBushels, 0, item.ExpectedYieldBushels);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtDateId))
            {
                recordMMD.PutField(Fields.ElectedPmtDate, 0, item.ElectedPmtDate);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPc1Id))
            {
                recordMMD.PutField(Fields.ElectedPmtPc1, 0, item.ElectedPmtPc1);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPc2Id))
            {
                recordMMD.PutField(Fields.ElectedPmtPc2, 0, item.ElectedPmtPc2);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPr1Id))
            {
                recordMMD.PutField(Fields.ElectedPmtPr1, 0, item.ElectedPmtPr1);
            }
            if (includeAll || requiredFields.Contains(Fields.ElectedPmtPr2Id))
            {
                recordMMD.PutField(Fields.ElectedPmtPr2, 0, item.ElectedPmtPr2);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillDateId))
            {
                // The CustBill fields are written separately; none is derived from the others
                // here.
                recordMMD.PutField(Fields.CustBillDate, 0, item.CustBillDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillQuantityId))
            {
                recordMMD.PutField(Fields.CustBillQuantity, 0, item.CustBillQuantity);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillDescriptionId))
            {
                recordMMD.PutField(Fields.CustBillDescription, 0, item.CustBillDescription);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillPriceId))
            {
                recordMMD.PutField(Fields.CustBillPrice, 0, item.CustBillPrice);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillExtendedId))
            {
                recordMMD.PutField(Fields.CustBillExtended, 0, item.CustBillExtended);
            }
            if (includeAll || requiredFields.Contains(Fields.CustBillBilledId))
            {
                recordMMD.PutField(Fields.CustBillBilled, 0, item.CustBillBilled);
            }
            // RoyaltyRate is written per subfield when present.
            if ((includeAll || requiredFields.Contains(Fields.RoyaltyRateId)) && item.RoyaltyRate != null)
            {
                for (int i = 0; i < item.RoyaltyRate.Count; ++i)
                {
                    recordMMD.PutField(Fields.RoyaltyRate, i + 1, item.RoyaltyRate[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.BreederRateId)) && item.BreederRate != null)
            {
                for (int i = 0; i < item.BreederRate.Count; ++i)
                {
                    recordMMD.PutField(Fields.BreederRate, i + 1, item.BreederRate[i]);
                }
            }
            // MarketingRate is the last field written.
            if ((includeAll || requiredFields.Contains(Fields.MarketingRateId)) && item.MarketingRate != null)
            {
                for (int i = 0; i < item.MarketingRate.Count; ++i)
                {
                    recordMMD.PutField(Fields.MarketingRate, i + 1, item.MarketingRate[i]);
                }
            }
            // Relation writes come after all field writes; Name uses the position-less PutRelation
            // overload.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                recordMMD.PutRelation(Relations.Name, item.Name);
            }
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // Unlike field lists, a null relation list is replaced on item itself with an
                // empty list before the loop. After Store, the caller sees Inventory as an empty
                // list instead of null; the record gets no write in either case.
                item.Inventory = item.Inventory ?? new List<ulong>();
                // An empty list gives no iterations.
                for (int i = 0; i < item.Inventory.Count; ++i)
                {
                    // Position i + 1: a list of 100 and 200 writes 100 at position 1 and 200 at
                    // position 2.
                    recordMMD.PutRelation(Relations.Inventory, i + 1, item.Inventory[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                // Lot is made non-null on item before its positions are written.
                item.Lot = item.Lot ?? new List<ulong>();
                for (int i = 0; i < item.Lot.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.Lot, i + 1, item.Lot[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LineGlId))
            {
                // LineGl follows the same coalesce-then-write steps.
                item.LineGl = item.LineGl ?? new List<ulong>();
                for (int i = 0; i < item.LineGl.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.LineGl, i + 1, item.LineGl[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc1Id))
            {
                // LinePc1 is the only LinePc relation written as a list.
                item.LinePc1 = item.LinePc1 ?? new List<ulong>();
                for (int i = 0; i < item.LinePc1.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.LinePc1, i + 1, item.LinePc1[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc2Id))
            {
                // LinePc2 is written as a single ulong.
                recordMMD.PutRelation(Relations.LinePc2, item.LinePc2);
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc3Id))
            {
                recordMMD.PutRelation(Relations.LinePc3, item.LinePc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.LinePc4Id))
            {
                recordMMD.PutRelation(Relations.LinePc4, item.LinePc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.LineJobId))
            {
                recordMMD.PutRelation(Relations.LineJob, item.LineJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.TotalGlJobId))
            {
                recordMMD.PutRelation(Relations.TotalGlJob, item.TotalGlJob);
            }
            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                recordMMD.PutRelation(Relations.ShipTo, item.ShipTo);
            }
            if (includeAll || requiredRelations.Contains(Relations.PiId))
            {
                // Pi is made non-null on item and written by position.
                item.Pi = item.Pi ?? new List<ulong>();
                for (int i = 0; i < item.Pi.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.Pi, i + 1, item.Pi[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.BrokerId))
            {
                // Broker is a single relation.
                recordMMD.PutRelation(Relations.Broker, item.Broker);
            }
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                // So is coalesced and written by position.
                item.So = item.So ?? new List<ulong>();
                for (int i = 0; i < item.So.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.So, i + 1, item.So[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.MultiContractId))
            {
                // MultiContract is written as one value.
                recordMMD.PutRelation(Relations.MultiContract, item.MultiContract);
            }
            if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
            {
                recordMMD.PutRelation(Relations.Fieldman, item.Fieldman);
            }
            if (includeAll || requiredRelations.Contains(Relations.StockseedLotId))
            {
                recordMMD.PutRelation(Relations.StockseedLot, item.StockseedLot);
            }
            if (includeAll || requiredRelations.Contains(Relations.PoId))
            {
                // Po is coalesced on item and written by position.
                item.Po = item.Po ?? new List<ulong>();
                for (int i = 0; i < item.Po.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.Po, i + 1, item.Po[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                recordMMD.PutRelation(Relations.Salesman, item.Salesman);
            }
            if (includeAll || requiredRelations.Contains(Relations.ProducerId))
            {
                // Producer is coalesced and written from position 1.
                item.Producer = item.Producer ?? new List<ulong>();
                for (int i = 0; i < item.Producer.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.Producer, i + 1, item.Producer[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.CleanerId))
            {
                // Cleaner through Memorize are written as single values.
                recordMMD.PutRelation(Relations.Cleaner, item.Cleaner);
            }
            if (includeAll || requiredRelations.Contains(Relations.CropId))
            {
                recordMMD.PutRelation(Relations.Crop, item.Crop);
            }
            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                recordMMD.PutRelation(Relations.Customer, item.Customer);
            }
            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                recordMMD.PutRelation(Relations.Memorize, item.Memorize);
            }
            if (includeAll || requiredRelations.Contains(Relations.FolioId))
            {
                // Folio is coalesced on item before writing.
                item.Folio = item.Folio ?? new List<ulong>();
                for (int i = 0; i < item.Folio.Count; ++i)
                {
                    recordMMD.PutRelation(Relations.Folio, i + 1, item.Folio[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.LineFolioId))
            {
                // This is the last block; like the other relation lists, it leaves item.LineFolio
                // non-null whenever it runs.
                item.LineFolio = item.LineFolio ?? new List<ulong>();
                for (int i = 0; i < item.LineFolio.Count; ++i)
                {
                    // LineFolio list index i becomes position i + 1.
                    recordMMD.PutRelation(Relations.LineFolio, i + 1, item.LineFolio[i]);
                }
            }
        }
    }
}
