/*
 * Maps a JOB object to and from an IMMD record, where every item is addressed by a short code.
 * Negative codes under Fields name fixed-width scalar slots, positive codes under Fields name
 * lists of string subfields, and the codes under Relations name lists of ulong links. Fields and
 * Relations pair each code with a string Id and offer static per-item accessors; the list
 * accessors turn the zero-based subIndex callers pass into the one-based positions the record
 * uses. Retrieve copies record values into a JOB, and Store copies a JOB's values back. Each
 * touches only the items whose Id is in the requested set, unless includeAll is true.
 */
using Belrelor;
using System;
using System.Collections.Generic;

namespace WebServices.Models.Mapping {
	/// <summary>
	/// All methods and properties here are static and keep nothing between calls. Each one works
	/// only on the record, and the JOB where there is one, passed in by the caller.
	/// </summary>
	public class JOBMapping {

		/// <summary>
		/// Each item appears here as a string Id, which Retrieve and Store look up in
		/// requiredFields, and a short code, which is passed to IMMD. The fifteen negative codes
		/// are fixed scalar slots, and each has a matching Size property. The twenty-nine positive
		/// codes, 1 through 29, are string-subfield lists and have no Size.
		/// </summary>
		public class Fields {

			/// <summary>
			/// Ids are matched with requiredFields.Contains, so the comparer of the set the caller
			/// passes decides whether case matters. Renaming an Id changes which requests select
			/// the item.
			/// </summary>
			public static string FlagId{ get { return "Flag"; } }
			/// <summary>
			/// The negative codes run end to end from zero. Each one equals the previous code minus
			/// the current item's Size, so Flag, with Size 2, sits at 0 - 2 = -2.
			/// </summary>
			public static short Flag{ get { return -2; } }
			/// <summary>
			/// Each Size matches the width of the IMMD call its accessor makes: 2 for the U16 Flag,
			/// 4 for the U32 PercentCompletion and 8 for each U64 amount. The four date items, read
			/// through GetFixedDate, also take 2.
			/// </summary>
			public static short FlagSize{ get { return 2; } }

			public static string ExpenseId{ get { return "Expense"; } }
			/// <summary>
			/// -10 = -2 - 8: Flag's 2 plus this slot's own 8.
			/// </summary>
			public static short Expense{ get { return -10; } }
			public static short ExpenseSize{ get { return 8; } }

			public static string IncomeId{ get { return "Income"; } }
			/// <summary>
			/// -18 = -10 - 8, following the same running total.
			/// </summary>
			public static short Income{ get { return -18; } }
			public static short IncomeSize{ get { return 8; } }

			public static string BidDateId{ get { return "BidDate"; } }
			/// <summary>
			/// A date takes only 2 from the running total, so BidDate lands at -18 - 2 = -20.
			/// StartDate and CompletionDate then follow at -22 and -24.
			/// </summary>
			public static short BidDate{ get { return -20; } }
			public static short BidDateSize{ get { return 2; } }

			public static string StartDateId{ get { return "StartDate"; } }
			public static short StartDate{ get { return -22; } }
			public static short StartDateSize{ get { return 2; } }

			public static string CompletionDateId{ get { return "CompletionDate"; } }
			public static short CompletionDate{ get { return -24; } }
			public static short CompletionDateSize{ get { return 2; } }

			public static string ProposalAmountId{ get { return "ProposalAmount"; } }
			/// <summary>
			/// After the three 2-wide dates, the 8-wide amounts resume: -24 - 8 = -32.
			/// InsuranceValue, ChangeOrderAmount and Retainage then continue at -40, -48 and -56.
			/// </summary>
			public static short ProposalAmount{ get { return -32; } }
			public static short ProposalAmountSize{ get { return 8; } }

			public static string InsuranceValueId{ get { return "InsuranceValue"; } }
			public static short InsuranceValue{ get { return -40; } }
			public static short InsuranceValueSize{ get { return 8; } }

			public static string ChangeOrderAmountId{ get { return "ChangeOrderAmount"; } }
			public static short ChangeOrderAmount{ get { return -48; } }
			public static short ChangeOrderAmountSize{ get { return 8; } }

			public static string RetainageId{ get { return "Retainage"; } }
			public static short Retainage{ get { return -56; } }
			public static short RetainageSize{ get { return 8; } }

			public static string PercentCompletionId{ get { return "PercentCompletion"; } }
			/// <summary>
			/// This is the only Size of 4 here. Its magnitude of 60 equals the sum of every Size
			/// from Flag through this item: 2+8+8+2+2+2+8+8+8+8+4.
			/// </summary>
			public static short PercentCompletion{ get { return -60; } }
			public static short PercentCompletionSize{ get { return 4; } }

			public static string InventoryAmountId{ get { return "InventoryAmount"; } }
			/// <summary>
			/// -60 - 8 = -68; BurdenAmount and ProposalEstimate continue at -76 and -84.
			/// </summary>
			public static short InventoryAmount{ get { return -68; } }
			public static short InventoryAmountSize{ get { return 8; } }

			public static string BurdenAmountId{ get { return "BurdenAmount"; } }
			public static short BurdenAmount{ get { return -76; } }
			public static short BurdenAmountSize{ get { return 8; } }

			public static string ProposalEstimateId{ get { return "ProposalEstimate"; } }
			public static short ProposalEstimate{ get { return -84; } }
			public static short ProposalEstimateSize{ get { return 8; } }

			public static string PromisedDateId{ get { return "PromisedDate"; } }
			/// <summary>
			/// This is the lowest code in the list: -84 - 2 = -86. The fifteen Size values add up
			/// to 86, which is the magnitude of this last code.
			/// </summary>
			public static short PromisedDate{ get { return -86; } }
			public static short PromisedDateSize{ get { return 2; } }

			public static string NumberId{ get { return "Number"; } }
			/// <summary>
			/// Positive codes start at 1 and rise by one with no gaps up to Units at 29. Retrieve
			/// reads them with GetSubfieldArray and Store writes them with PutField, both using
			/// these numbers as literals.
			/// </summary>
			public static short Number{ get { return 1; } }

			public static string TitleId{ get { return "Title"; } }
			public static short Title{ get { return 2; } }

			public static string DescriptionId{ get { return "Description"; } }
			/// <summary>
			/// Description is code 3, which Retrieve passes as GetSubfieldArray(3) and Store passes
			/// as PutField(3, ...).
			/// </summary>
			public static short Description{ get { return 3; } }

			public static string ProposalTextId{ get { return "ProposalText"; } }
			public static short ProposalText{ get { return 4; } }

			public static string TermsOfPaymentId{ get { return "TermsOfPayment"; } }
			public static short TermsOfPayment{ get { return 5; } }

			public static string InsuranceBinderNumId{ get { return "InsuranceBinderNum"; } }
			public static short InsuranceBinderNum{ get { return 6; } }

			public static string PdfId{ get { return "Pdf"; } }
			public static short Pdf{ get { return 7; } }

			public static string VarVar0Id{ get { return "VarVar0"; } }
			/// <summary>
			/// VarVar0 through VarVar9 take the consecutive codes 8 through 17. The digit in each
			/// name is its code minus 8, so VarVar5 is code 13.
			/// </summary>
			public static short VarVar0{ get { return 8; } }

			public static string VarVar1Id{ get { return "VarVar1"; } }
			public static short VarVar1{ get { return 9; } }

			public static string VarVar2Id{ get { return "VarVar2"; } }
			public static short VarVar2{ get { return 10; } }

			public static string VarVar3Id{ get { return "VarVar3"; } }
			public static short VarVar3{ get { return 11; } }

			public static string VarVar4Id{ get { return "VarVar4"; } }
			public static short VarVar4{ get { return 12; } }

			public static string VarVar5Id{ get { return "VarVar5"; } }
			public static short VarVar5{ get { return 13; } }

			public static string VarVar6Id{ get { return "VarVar6"; } }
			public static short VarVar6{ get { return 14; } }

			public static string VarVar7Id{ get { return "VarVar7"; } }
			public static short VarVar7{ get { return 15; } }

			public static string VarVar8Id{ get { return "VarVar8"; } }
			public static short VarVar8{ get { return 16; } }

			public static string VarVar9Id{ get { return "VarVar9"; } }
			public static short VarVar9{ get { return 17; } }

			public static string EstQtyId{ get { return "EstQty"; } }
			/// <summary>
			/// EstQty through EstUnitPrice hold codes 18 to 21. Like every positive code, they are
			/// stored as strings, so a quantity or price comes back as text, not as a number.
			/// </summary>
			public static short EstQty{ get { return 18; } }

			public static string EstDescId{ get { return "EstDesc"; } }
			public static short EstDesc{ get { return 19; } }

			public static string EstPriceCodeId{ get { return "EstPriceCode"; } }
			public static short EstPriceCode{ get { return 20; } }

			public static string EstUnitPriceId{ get { return "EstUnitPrice"; } }
			public static short EstUnitPrice{ get { return 21; } }

			public static string CustomerPartsId{ get { return "CustomerParts"; } }
			public static short CustomerParts{ get { return 22; } }

			public static string CustomerPartsQuantityId{ get { return "CustomerPartsQuantity"; } }
			public static short CustomerPartsQuantity{ get { return 23; } }

			public static string ScheduleDateId{ get { return "ScheduleDate"; } }
			/// <summary>
			/// Although the name mentions a date, this item uses a positive code and is read with
			/// GetFieldString. It is not read through GetFixedDate like the negative date slots.
			/// </summary>
			public static short ScheduleDate{ get { return 24; } }

			public static string ScheduleDescriptionId{ get { return "ScheduleDescription"; } }
			public static short ScheduleDescription{ get { return 25; } }

			public static string ScheduleGraphicId{ get { return "ScheduleGraphic"; } }
			public static short ScheduleGraphic{ get { return 26; } }

			public static string ScheduleDoneId{ get { return "ScheduleDone"; } }
			public static short ScheduleDone{ get { return 27; } }

			public static string ClassNumberId{ get { return "ClassNumber"; } }
			public static short ClassNumber{ get { return 28; } }

			public static string UnitsId{ get { return "Units"; } }
			/// <summary>
			/// Units has the highest field code, and the field blocks of Retrieve and Store also
			/// end with code 29.
			/// </summary>
			public static short Units{ get { return 29; } }

			/// <summary>
			/// Reads the U16 slot at code -2. The scalar accessors pass their code straight
			/// through, unlike the list accessors further down, which add one to subIndex.
			/// </summary>
			public static ushort GetFlag(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU16(Flag);
			}

			/// <summary>
			/// Writes the slot at the same code GetFlag reads, so a value stored here is what
			/// GetFlag and Retrieve read back.
			/// </summary>
			public static void SetFlag(IMMD recordMMD, ushort value) {
				recordMMD.PutFixedFieldU16(Flag, value);
			}

			/// <summary>
			/// Reads 8 bytes, matching ExpenseSize, as an unsigned value. No scaling or sign is
			/// applied here.
			/// </summary>
			public static ulong GetExpense(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(Expense);
			}

			/// <summary>
			/// An amount written here is stored as a raw ulong, so a caller holding a signed or
			/// decimal value must convert it first.
			/// </summary>
			public static void SetExpense(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(Expense, value);
			}

			public static ulong GetIncome(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(Income);
			}

			public static void SetIncome(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(Income, value);
			}

			/// <summary>
			/// Returns the DateTime? from GetFixedDate as it is, so callers must handle a null
			/// result.
			/// </summary>
			public static DateTime? GetBidDate(IMMD recordMMD) {
				return recordMMD.GetFixedDate(BidDate);
			}

			/// <summary>
			/// Accepts null as well as a value and hands either one to PutFixedFieldDate. What a
			/// null stores is decided in that method.
			/// </summary>
			public static void SetBidDate(IMMD recordMMD, DateTime? value) {
				recordMMD.PutFixedFieldDate(BidDate, value);
			}

			public static DateTime? GetStartDate(IMMD recordMMD) {
				return recordMMD.GetFixedDate(StartDate);
			}

			public static void SetStartDate(IMMD recordMMD, DateTime? value) {
				recordMMD.PutFixedFieldDate(StartDate, value);
			}

			public static DateTime? GetCompletionDate(IMMD recordMMD) {
				return recordMMD.GetFixedDate(CompletionDate);
			}

			public static void SetCompletionDate(IMMD recordMMD, DateTime? value) {
				recordMMD.PutFixedFieldDate(CompletionDate, value);
			}

			/// <summary>
			/// Amounts are raw ulong values, and this class applies no currency or decimal scaling
			/// to them.
			/// </summary>
			public static ulong GetProposalAmount(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(ProposalAmount);
			}

			public static void SetProposalAmount(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(ProposalAmount, value);
			}

			public static ulong GetInsuranceValue(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(InsuranceValue);
			}

			public static void SetInsuranceValue(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(InsuranceValue, value);
			}

			public static ulong GetChangeOrderAmount(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(ChangeOrderAmount);
			}

			public static void SetChangeOrderAmount(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(ChangeOrderAmount, value);
			}

			public static ulong GetRetainage(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(Retainage);
			}

			public static void SetRetainage(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(Retainage, value);
			}

			/// <summary>
			/// This is the one U32 slot, and the value is returned with no scaling or range check
			/// here.
			/// </summary>
			public static uint GetPercentCompletion(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU32(PercentCompletion);
			}

			/// <summary>
			/// Nothing here limits the value to a percentage range, so any uint is passed on to
			/// PutFixedFieldU32.
			/// </summary>
			public static void SetPercentCompletion(IMMD recordMMD, uint value) {
				recordMMD.PutFixedFieldU32(PercentCompletion, value);
			}

			public static ulong GetInventoryAmount(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(InventoryAmount);
			}

			public static void SetInventoryAmount(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(InventoryAmount, value);
			}

			public static ulong GetBurdenAmount(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(BurdenAmount);
			}

			public static void SetBurdenAmount(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(BurdenAmount, value);
			}

			public static ulong GetProposalEstimate(IMMD recordMMD) {
				return recordMMD.GetFixedFieldU64(ProposalEstimate);
			}

			public static void SetProposalEstimate(IMMD recordMMD, ulong value) {
				recordMMD.PutFixedFieldU64(ProposalEstimate, value);
			}

			public static DateTime? GetPromisedDate(IMMD recordMMD) {
				return recordMMD.GetFixedDate(PromisedDate);
			}

			/// <summary>
			/// This setter and SetBidDate, SetStartDate and SetCompletionDate differ only in the
			/// code they pass: -86 here, and -20, -22 and -24 there.
			/// </summary>
			public static void SetPromisedDate(IMMD recordMMD, DateTime? value) {
				recordMMD.PutFixedFieldDate(PromisedDate, value);
			}

			/// <summary>
			/// Wraps the whole Number list in a FieldView created from the record and code 1. The
			/// overload that takes subIndex reads a single entry instead.
			/// </summary>
			public static FieldView GetNumber(IMMD recordMMD) {
				return FieldView.Create(recordMMD, Number);
			}

			/// <summary>
			/// subIndex is zero-based for callers and is shifted by one for the record. A subIndex
			/// of 0 reads subfield 1, and a subIndex of 2 reads subfield 3.
			/// </summary>
			public static string GetNumber(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(Number, subIndex + 1);
			}

			/// <summary>
			/// Counts the subfields under code 1. A caller that loops subIndex from 0 to count - 1
			/// reaches record positions 1 through count.
			/// </summary>
			public static int NumberCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(Number);
			}

			/// <summary>
			/// Writes values[0] to position 1, values[1] to position 2, and so on. An empty array
			/// makes no call, and a null array throws when its Length is read. The loop makes no
			/// call for positions above values.Length.
			/// </summary>
			public static void SetNumber(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(Number, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes a single entry with the same +1 shift, so SetNumber(r, 0, s) and SetNumber(r,
			/// new[] { s }) both write position 1.
			/// </summary>
			public static void SetNumber(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(Number, subIndex + 1, value);
			}

			/// <summary>
			/// Title is code 2, so this view covers the same subfields that Retrieve loads into
			/// item.Title.
			/// </summary>
			public static FieldView GetTitle(IMMD recordMMD) {
				return FieldView.Create(recordMMD, Title);
			}

			/// <summary>
			/// A subIndex of 1 reads Title subfield 2. This is the same element as item.Title[1]
			/// after Retrieve, because both are counted from the first subfield.
			/// </summary>
			public static string GetTitle(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(Title, subIndex + 1);
			}

			/// <summary>
			/// TitleCount(r) equals item.Title.Count after a Retrieve that selected Title, provided
			/// the record does not change between the two calls.
			/// </summary>
			public static int TitleCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(Title);
			}

			/// <summary>
			/// Three strings produce PutField(2, 1, ...), PutField(2, 2, ...) and PutField(2, 3,
			/// ...), in that order.
			/// </summary>
			public static void SetTitle(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(Title, i + 1, values[i]);
				}
			}

			/// <summary>
			/// A negative subIndex becomes a record position of zero or less, and any check on that
			/// is left to PutField.
			/// </summary>
			public static void SetTitle(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(Title, subIndex + 1, value);
			}

			public static FieldView GetDescription(IMMD recordMMD) {
				return FieldView.Create(recordMMD, Description);
			}

			/// <summary>
			/// Reads Description with code 3: a subIndex of 0 maps to position 1.
			/// </summary>
			public static string GetDescription(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(Description, subIndex + 1);
			}

			public static int DescriptionCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(Description);
			}

			/// <summary>
			/// Description entries are written one call per string, so a failure partway through
			/// leaves the earlier positions already written.
			/// </summary>
			public static void SetDescription(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(Description, i + 1, values[i]);
				}
			}

			public static void SetDescription(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(Description, subIndex + 1, value);
			}

			/// <summary>
			/// ProposalText is code 4, and this accessor works the same way as the other list
			/// views.
			/// </summary>
			public static FieldView GetProposalText(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ProposalText);
			}

			public static string GetProposalText(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ProposalText, subIndex + 1);
			}

			public static int ProposalTextCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ProposalText);
			}

			/// <summary>
			/// Writes ProposalText under code 4. The index in the array is the subIndex, so
			/// values[4] lands at position 5.
			/// </summary>
			public static void SetProposalText(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ProposalText, i + 1, values[i]);
				}
			}

			public static void SetProposalText(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ProposalText, subIndex + 1, value);
			}

			/// <summary>
			/// TermsOfPayment uses code 5, the same literal that Retrieve and Store pass for this
			/// list.
			/// </summary>
			public static FieldView GetTermsOfPayment(IMMD recordMMD) {
				return FieldView.Create(recordMMD, TermsOfPayment);
			}

			public static string GetTermsOfPayment(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(TermsOfPayment, subIndex + 1);
			}

			public static int TermsOfPaymentCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(TermsOfPayment);
			}

			/// <summary>
			/// Writes under code 5. values.Length decides how many positions are written, from 1
			/// upward.
			/// </summary>
			public static void SetTermsOfPayment(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(TermsOfPayment, i + 1, values[i]);
				}
			}

			public static void SetTermsOfPayment(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(TermsOfPayment, subIndex + 1, value);
			}

			/// <summary>
			/// InsuranceBinderNum uses code 6 and is stored as a string list, like every positive
			/// code.
			/// </summary>
			public static FieldView GetInsuranceBinderNum(IMMD recordMMD) {
				return FieldView.Create(recordMMD, InsuranceBinderNum);
			}

			public static string GetInsuranceBinderNum(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(InsuranceBinderNum, subIndex + 1);
			}

			public static int InsuranceBinderNumCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(InsuranceBinderNum);
			}

			/// <summary>
			/// Writes under code 6, one PutField call per element, in ascending position order.
			/// </summary>
			public static void SetInsuranceBinderNum(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(InsuranceBinderNum, i + 1, values[i]);
				}
			}

			public static void SetInsuranceBinderNum(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(InsuranceBinderNum, subIndex + 1, value);
			}

			/// <summary>
			/// Pdf uses code 7. Its entries are plain strings, and nothing in this class reads or
			/// checks their contents.
			/// </summary>
			public static FieldView GetPdf(IMMD recordMMD) {
				return FieldView.Create(recordMMD, Pdf);
			}

			public static string GetPdf(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(Pdf, subIndex + 1);
			}

			public static int PdfCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(Pdf);
			}

			/// <summary>
			/// Writes Pdf strings under code 7 at positions 1 through values.Length.
			/// </summary>
			public static void SetPdf(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(Pdf, i + 1, values[i]);
				}
			}

			public static void SetPdf(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(Pdf, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar0 uses code 8, the first of ten generic string lists that run to code 17.
			/// </summary>
			public static FieldView GetVarVar0(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar0);
			}

			/// <summary>
			/// A subIndex of 0 reads VarVar0 at position 1 under code 8.
			/// </summary>
			public static string GetVarVar0(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar0, subIndex + 1);
			}

			public static int VarVar0Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar0);
			}

			/// <summary>
			/// Writes under code 8. Store uses the same PutField pattern for item.VarVar0.
			/// </summary>
			public static void SetVarVar0(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar0, i + 1, values[i]);
				}
			}

			public static void SetVarVar0(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar0, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar1 is code 9, which is VarVar0's code plus one.
			/// </summary>
			public static FieldView GetVarVar1(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar1);
			}

			public static string GetVarVar1(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar1, subIndex + 1);
			}

			public static int VarVar1Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar1);
			}

			public static void SetVarVar1(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar1, i + 1, values[i]);
				}
			}

			public static void SetVarVar1(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar1, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar2 is code 10.
			/// </summary>
			public static FieldView GetVarVar2(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar2);
			}

			public static string GetVarVar2(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar2, subIndex + 1);
			}

			public static int VarVar2Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar2);
			}

			public static void SetVarVar2(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar2, i + 1, values[i]);
				}
			}

			public static void SetVarVar2(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar2, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar3 is code 11.
			/// </summary>
			public static FieldView GetVarVar3(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar3);
			}

			public static string GetVarVar3(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar3, subIndex + 1);
			}

			public static int VarVar3Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar3);
			}

			public static void SetVarVar3(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar3, i + 1, values[i]);
				}
			}

			public static void SetVarVar3(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar3, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar4 is code 12.
			/// </summary>
			public static FieldView GetVarVar4(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar4);
			}

			public static string GetVarVar4(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar4, subIndex + 1);
			}

			public static int VarVar4Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar4);
			}

			public static void SetVarVar4(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar4, i + 1, values[i]);
				}
			}

			public static void SetVarVar4(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar4, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar5 is code 13.
			/// </summary>
			public static FieldView GetVarVar5(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar5);
			}

			public static string GetVarVar5(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar5, subIndex + 1);
			}

			public static int VarVar5Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar5);
			}

			public static void SetVarVar5(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar5, i + 1, values[i]);
				}
			}

			public static void SetVarVar5(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar5, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar6 is code 14.
			/// </summary>
			public static FieldView GetVarVar6(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar6);
			}

			public static string GetVarVar6(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar6, subIndex + 1);
			}

			public static int VarVar6Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar6);
			}

			public static void SetVarVar6(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar6, i + 1, values[i]);
				}
			}

			public static void SetVarVar6(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar6, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar7 is code 15.
			/// </summary>
			public static FieldView GetVarVar7(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar7);
			}

			public static string GetVarVar7(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar7, subIndex + 1);
			}

			public static int VarVar7Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar7);
			}

			public static void SetVarVar7(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar7, i + 1, values[i]);
				}
			}

			public static void SetVarVar7(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar7, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar8 is code 16.
			/// </summary>
			public static FieldView GetVarVar8(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar8);
			}

			public static string GetVarVar8(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar8, subIndex + 1);
			}

			public static int VarVar8Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar8);
			}

			public static void SetVarVar8(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar8, i + 1, values[i]);
				}
			}

			public static void SetVarVar8(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar8, subIndex + 1, value);
			}

			/// <summary>
			/// VarVar9 is code 17, the last of the generic lists. The estimate lists start at the
			/// next code.
			/// </summary>
			public static FieldView GetVarVar9(IMMD recordMMD) {
				return FieldView.Create(recordMMD, VarVar9);
			}

			public static string GetVarVar9(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(VarVar9, subIndex + 1);
			}

			public static int VarVar9Count(IMMD recordMMD) {
				return recordMMD.SubfieldCount(VarVar9);
			}

			public static void SetVarVar9(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(VarVar9, i + 1, values[i]);
				}
			}

			public static void SetVarVar9(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(VarVar9, subIndex + 1, value);
			}

			/// <summary>
			/// EstQty is code 18. Its view exposes the quantities as stored strings.
			/// </summary>
			public static FieldView GetEstQty(IMMD recordMMD) {
				return FieldView.Create(recordMMD, EstQty);
			}

			/// <summary>
			/// A quantity is returned as the stored string, with no parsing, so a caller that needs
			/// a number must convert it.
			/// </summary>
			public static string GetEstQty(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(EstQty, subIndex + 1);
			}

			public static int EstQtyCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(EstQty);
			}

			/// <summary>
			/// Writes under code 18. Passing numeric text is up to the caller, since values is a
			/// string array.
			/// </summary>
			public static void SetEstQty(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(EstQty, i + 1, values[i]);
				}
			}

			public static void SetEstQty(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(EstQty, subIndex + 1, value);
			}

			/// <summary>
			/// EstDesc uses code 19.
			/// </summary>
			public static FieldView GetEstDesc(IMMD recordMMD) {
				return FieldView.Create(recordMMD, EstDesc);
			}

			public static string GetEstDesc(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(EstDesc, subIndex + 1);
			}

			public static int EstDescCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(EstDesc);
			}

			public static void SetEstDesc(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(EstDesc, i + 1, values[i]);
				}
			}

			public static void SetEstDesc(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(EstDesc, subIndex + 1, value);
			}

			/// <summary>
			/// EstPriceCode uses code 20.
			/// </summary>
			public static FieldView GetEstPriceCode(IMMD recordMMD) {
				return FieldView.Create(recordMMD, EstPriceCode);
			}

			public static string GetEstPriceCode(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(EstPriceCode, subIndex + 1);
			}

			public static int EstPriceCodeCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(EstPriceCode);
			}

			public static void SetEstPriceCode(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(EstPriceCode, i + 1, values[i]);
				}
			}

			public static void SetEstPriceCode(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(EstPriceCode, subIndex + 1, value);
			}

			/// <summary>
			/// EstUnitPrice uses code 21 and is held as text like the other estimate lists.
			/// </summary>
			public static FieldView GetEstUnitPrice(IMMD recordMMD) {
				return FieldView.Create(recordMMD, EstUnitPrice);
			}

			public static string GetEstUnitPrice(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(EstUnitPrice, subIndex + 1);
			}

			public static int EstUnitPriceCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(EstUnitPrice);
			}

			public static void SetEstUnitPrice(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(EstUnitPrice, i + 1, values[i]);
				}
			}

			public static void SetEstUnitPrice(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(EstUnitPrice, subIndex + 1, value);
			}

			/// <summary>
			/// CustomerParts uses code 22.
			/// </summary>
			public static FieldView GetCustomerParts(IMMD recordMMD) {
				return FieldView.Create(recordMMD, CustomerParts);
			}

			/// <summary>
			/// Reads CustomerParts entry subIndex + 1 under code 22.
			/// </summary>
			public static string GetCustomerParts(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(CustomerParts, subIndex + 1);
			}

			public static int CustomerPartsCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(CustomerParts);
			}

			public static void SetCustomerParts(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(CustomerParts, i + 1, values[i]);
				}
			}

			public static void SetCustomerParts(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(CustomerParts, subIndex + 1, value);
			}

			/// <summary>
			/// CustomerPartsQuantity uses code 23. Nothing in this class keeps its count in step
			/// with CustomerParts.
			/// </summary>
			public static FieldView GetCustomerPartsQuantity(IMMD recordMMD) {
				return FieldView.Create(recordMMD, CustomerPartsQuantity);
			}

			/// <summary>
			/// A subIndex of 0 reads position 1 of code 23. Matching it to CustomerParts entry 0 is
			/// left to the caller.
			/// </summary>
			public static string GetCustomerPartsQuantity(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(CustomerPartsQuantity, subIndex + 1);
			}

			public static int CustomerPartsQuantityCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(CustomerPartsQuantity);
			}

			public static void SetCustomerPartsQuantity(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(CustomerPartsQuantity, i + 1, values[i]);
				}
			}

			public static void SetCustomerPartsQuantity(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(CustomerPartsQuantity, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleDate uses code 24, the first of four schedule lists that run to code 27.
			/// </summary>
			public static FieldView GetScheduleDate(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ScheduleDate);
			}

			/// <summary>
			/// Returns the stored string for a schedule date. No date parsing is done here.
			/// </summary>
			public static string GetScheduleDate(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ScheduleDate, subIndex + 1);
			}

			public static int ScheduleDateCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ScheduleDate);
			}

			public static void SetScheduleDate(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ScheduleDate, i + 1, values[i]);
				}
			}

			public static void SetScheduleDate(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ScheduleDate, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleDescription uses code 25.
			/// </summary>
			public static FieldView GetScheduleDescription(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ScheduleDescription);
			}

			public static string GetScheduleDescription(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ScheduleDescription, subIndex + 1);
			}

			public static int ScheduleDescriptionCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ScheduleDescription);
			}

			public static void SetScheduleDescription(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ScheduleDescription, i + 1, values[i]);
				}
			}

			public static void SetScheduleDescription(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ScheduleDescription, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleGraphic uses code 26.
			/// </summary>
			public static FieldView GetScheduleGraphic(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ScheduleGraphic);
			}

			public static string GetScheduleGraphic(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ScheduleGraphic, subIndex + 1);
			}

			public static int ScheduleGraphicCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ScheduleGraphic);
			}

			public static void SetScheduleGraphic(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ScheduleGraphic, i + 1, values[i]);
				}
			}

			public static void SetScheduleGraphic(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ScheduleGraphic, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleDone uses code 27. It is a string list like the others, so any flag meaning
			/// is left to the caller.
			/// </summary>
			public static FieldView GetScheduleDone(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ScheduleDone);
			}

			public static string GetScheduleDone(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ScheduleDone, subIndex + 1);
			}

			public static int ScheduleDoneCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ScheduleDone);
			}

			public static void SetScheduleDone(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ScheduleDone, i + 1, values[i]);
				}
			}

			public static void SetScheduleDone(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ScheduleDone, subIndex + 1, value);
			}

			/// <summary>
			/// ClassNumber uses code 28. It is a string list in Fields, separate from the Class
			/// relation, which is code 23 in Relations.
			/// </summary>
			public static FieldView GetClassNumber(IMMD recordMMD) {
				return FieldView.Create(recordMMD, ClassNumber);
			}

			public static string GetClassNumber(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(ClassNumber, subIndex + 1);
			}

			public static int ClassNumberCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(ClassNumber);
			}

			public static void SetClassNumber(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(ClassNumber, i + 1, values[i]);
				}
			}

			public static void SetClassNumber(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(ClassNumber, subIndex + 1, value);
			}

			/// <summary>
			/// Units uses code 29, the highest field code.
			/// </summary>
			public static FieldView GetUnits(IMMD recordMMD) {
				return FieldView.Create(recordMMD, Units);
			}

			/// <summary>
			/// A subIndex of 0 reads position 1 under code 29.
			/// </summary>
			public static string GetUnits(IMMD recordMMD, int subIndex) {
				return recordMMD.GetFieldString(Units, subIndex + 1);
			}

			/// <summary>
			/// Returns the subfield count for code 29.
			/// </summary>
			public static int UnitsCount(IMMD recordMMD) {
				return recordMMD.SubfieldCount(Units);
			}

			/// <summary>
			/// Writes Units at positions 1 through values.Length under code 29.
			/// </summary>
			public static void SetUnits(IMMD recordMMD, string[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutField(Units, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes a single Units entry at subIndex + 1.
			/// </summary>
			public static void SetUnits(IMMD recordMMD, int subIndex, string value) {
				recordMMD.PutField(Units, subIndex + 1, value);
			}
		}

		/// <summary>
		/// Uses the same scheme as Fields, but each item is a list of ulong values reached through
		/// GetRelation, RelationCount and PutRelation. Codes run from 1 through 23 without gaps,
		/// and their Ids are matched against requiredRelations, not requiredFields. These numbers
		/// repeat Fields codes 1 to 23, but in this class they only reach the record through
		/// relation calls.
		/// </summary>
		public class Relations {

			/// <summary>
			/// This Id is what a caller puts in requiredRelations to make Retrieve or Store handle
			/// relation code 1.
			/// </summary>
			public static string CustomerId{ get { return "Customer"; } }
			public static short Customer{ get { return 1; } }

			public static string FacilityId{ get { return "Facility"; } }
			public static short Facility{ get { return 2; } }

			public static string ArchitectId{ get { return "Architect"; } }
			public static short Architect{ get { return 3; } }

			public static string GeneralContractorId{ get { return "GeneralContractor"; } }
			public static short GeneralContractor{ get { return 4; } }

			public static string SubContractorId{ get { return "SubContractor"; } }
			public static short SubContractor{ get { return 5; } }

			/// <summary>
			/// MasterJob is code 6.
			/// </summary>
			public static string MasterJobId{ get { return "MasterJob"; } }
			public static short MasterJob{ get { return 6; } }

			public static string TtId{ get { return "Tt"; } }
			public static short Tt{ get { return 7; } }

			public static string InvGjId{ get { return "InvGj"; } }
			public static short InvGj{ get { return 8; } }

			public static string PiId{ get { return "Pi"; } }
			public static short Pi{ get { return 9; } }

			public static string WipGlId{ get { return "WipGl"; } }
			public static short WipGl{ get { return 10; } }

			public static string LaborWipGlId{ get { return "LaborWipGl"; } }
			public static short LaborWipGl{ get { return 11; } }

			public static string Spare1Id{ get { return "Spare1"; } }
			public static short Spare1{ get { return 12; } }

			public static string Spare2Id{ get { return "Spare2"; } }
			public static short Spare2{ get { return 13; } }

			public static string Spare3Id{ get { return "Spare3"; } }
			public static short Spare3{ get { return 14; } }

			public static string EstInventoryId{ get { return "EstInventory"; } }
			public static short EstInventory{ get { return 15; } }

			public static string PoId{ get { return "Po"; } }
			public static short Po{ get { return 16; } }

			public static string SiId{ get { return "Si"; } }
			public static short Si{ get { return 17; } }

			/// <summary>
			/// SubJobs is code 18.
			/// </summary>
			public static string SubJobsId{ get { return "SubJobs"; } }
			public static short SubJobs{ get { return 18; } }

			public static string ShipToId{ get { return "ShipTo"; } }
			public static short ShipTo{ get { return 19; } }

			public static string GlobalPcId{ get { return "GlobalPc"; } }
			public static short GlobalPc{ get { return 20; } }

			public static string ScheduleEmployeeId{ get { return "ScheduleEmployee"; } }
			public static short ScheduleEmployee{ get { return 21; } }

			public static string ScheduleEquipmentId{ get { return "ScheduleEquipment"; } }
			public static short ScheduleEquipment{ get { return 22; } }

			/// <summary>
			/// Class is the last relation code, 23. It is a different item from the ClassNumber
			/// field.
			/// </summary>
			public static string ClassId{ get { return "Class"; } }
			public static short Class{ get { return 23; } }

			/// <summary>
			/// Returns a RelationView that RelationView.Create builds from the record and code 1.
			/// </summary>
			public static RelationView GetCustomer(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Customer);
			}

			/// <summary>
			/// Reads one link. A subIndex of 0 maps to relation position 1, so the last valid
			/// subIndex is CustomerCount minus one.
			/// </summary>
			public static ulong GetCustomer(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Customer, subIndex + 1);
			}

			/// <summary>
			/// The same count drives Retrieve's loop for item.Customer, which runs j from 1 to this
			/// value.
			/// </summary>
			public static int CustomerCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Customer);
			}

			/// <summary>
			/// Writes values[i] at position i + 1. Two ids produce PutRelation(1, 1, a) and
			/// PutRelation(1, 2, b). The loop makes no call for positions above values.Length.
			/// </summary>
			public static void SetCustomer(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Customer, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one link at subIndex + 1, so a subIndex of 3 writes position 4.
			/// </summary>
			public static void SetCustomer(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Customer, subIndex + 1, value);
			}

			/// <summary>
			/// Facility is code 2, and this view wraps its links.
			/// </summary>
			public static RelationView GetFacility(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Facility);
			}

			/// <summary>
			/// Reads Facility link subIndex + 1 as a ulong.
			/// </summary>
			public static ulong GetFacility(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Facility, subIndex + 1);
			}

			public static int FacilityCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Facility);
			}

			/// <summary>
			/// Writes Facility links under code 2. A null array throws when its Length is read.
			/// </summary>
			public static void SetFacility(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Facility, i + 1, values[i]);
				}
			}

			public static void SetFacility(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Facility, subIndex + 1, value);
			}

			/// <summary>
			/// Architect is code 3.
			/// </summary>
			public static RelationView GetArchitect(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Architect);
			}

			public static ulong GetArchitect(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Architect, subIndex + 1);
			}

			public static int ArchitectCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Architect);
			}

			public static void SetArchitect(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Architect, i + 1, values[i]);
				}
			}

			public static void SetArchitect(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Architect, subIndex + 1, value);
			}

			/// <summary>
			/// GeneralContractor is code 4.
			/// </summary>
			public static RelationView GetGeneralContractor(IMMD recordMMD) {
				return RelationView.Create(recordMMD, GeneralContractor);
			}

			public static ulong GetGeneralContractor(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(GeneralContractor, subIndex + 1);
			}

			public static int GeneralContractorCount(IMMD recordMMD) {
				return recordMMD.RelationCount(GeneralContractor);
			}

			public static void SetGeneralContractor(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(GeneralContractor, i + 1, values[i]);
				}
			}

			public static void SetGeneralContractor(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(GeneralContractor, subIndex + 1, value);
			}

			/// <summary>
			/// SubContractor is code 5.
			/// </summary>
			public static RelationView GetSubContractor(IMMD recordMMD) {
				return RelationView.Create(recordMMD, SubContractor);
			}

			public static ulong GetSubContractor(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(SubContractor, subIndex + 1);
			}

			public static int SubContractorCount(IMMD recordMMD) {
				return recordMMD.RelationCount(SubContractor);
			}

			public static void SetSubContractor(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(SubContractor, i + 1, values[i]);
				}
			}

			public static void SetSubContractor(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(SubContractor, subIndex + 1, value);
			}

			/// <summary>
			/// Returns a view over the MasterJob links, code 6.
			/// </summary>
			public static RelationView GetMasterJob(IMMD recordMMD) {
				return RelationView.Create(recordMMD, MasterJob);
			}

			/// <summary>
			/// A subIndex of 0 reads MasterJob position 1.
			/// </summary>
			public static ulong GetMasterJob(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(MasterJob, subIndex + 1);
			}

			public static int MasterJobCount(IMMD recordMMD) {
				return recordMMD.RelationCount(MasterJob);
			}

			/// <summary>
			/// Writes MasterJob links under code 6 in ascending position order.
			/// </summary>
			public static void SetMasterJob(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(MasterJob, i + 1, values[i]);
				}
			}

			public static void SetMasterJob(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(MasterJob, subIndex + 1, value);
			}

			public static RelationView GetTt(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Tt);
			}

			public static ulong GetTt(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Tt, subIndex + 1);
			}

			public static int TtCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Tt);
			}

			public static void SetTt(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Tt, i + 1, values[i]);
				}
			}

			public static void SetTt(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Tt, subIndex + 1, value);
			}

			public static RelationView GetInvGj(IMMD recordMMD) {
				return RelationView.Create(recordMMD, InvGj);
			}

			public static ulong GetInvGj(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(InvGj, subIndex + 1);
			}

			public static int InvGjCount(IMMD recordMMD) {
				return recordMMD.RelationCount(InvGj);
			}

			public static void SetInvGj(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(InvGj, i + 1, values[i]);
				}
			}

			public static void SetInvGj(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(InvGj, subIndex + 1, value);
			}

			public static RelationView GetPi(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Pi);
			}

			public static ulong GetPi(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Pi, subIndex + 1);
			}

			public static int PiCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Pi);
			}

			public static void SetPi(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Pi, i + 1, values[i]);
				}
			}

			public static void SetPi(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Pi, subIndex + 1, value);
			}

			/// <summary>
			/// WipGl is code 10.
			/// </summary>
			public static RelationView GetWipGl(IMMD recordMMD) {
				return RelationView.Create(recordMMD, WipGl);
			}

			public static ulong GetWipGl(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(WipGl, subIndex + 1);
			}

			public static int WipGlCount(IMMD recordMMD) {
				return recordMMD.RelationCount(WipGl);
			}

			public static void SetWipGl(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(WipGl, i + 1, values[i]);
				}
			}

			public static void SetWipGl(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(WipGl, subIndex + 1, value);
			}

			/// <summary>
			/// LaborWipGl is code 11.
			/// </summary>
			public static RelationView GetLaborWipGl(IMMD recordMMD) {
				return RelationView.Create(recordMMD, LaborWipGl);
			}

			public static ulong GetLaborWipGl(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(LaborWipGl, subIndex + 1);
			}

			public static int LaborWipGlCount(IMMD recordMMD) {
				return recordMMD.RelationCount(LaborWipGl);
			}

			public static void SetLaborWipGl(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(LaborWipGl, i + 1, values[i]);
				}
			}

			public static void SetLaborWipGl(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(LaborWipGl, subIndex + 1, value);
			}

			/// <summary>
			/// Spare1 through Spare3 take codes 12 to 14 and are handled exactly like the other
			/// relations.
			/// </summary>
			public static RelationView GetSpare1(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Spare1);
			}

			public static ulong GetSpare1(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Spare1, subIndex + 1);
			}

			public static int Spare1Count(IMMD recordMMD) {
				return recordMMD.RelationCount(Spare1);
			}

			public static void SetSpare1(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Spare1, i + 1, values[i]);
				}
			}

			public static void SetSpare1(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Spare1, subIndex + 1, value);
			}

			/// <summary>
			/// Spare2 is code 13.
			/// </summary>
			public static RelationView GetSpare2(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Spare2);
			}

			public static ulong GetSpare2(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Spare2, subIndex + 1);
			}

			public static int Spare2Count(IMMD recordMMD) {
				return recordMMD.RelationCount(Spare2);
			}

			public static void SetSpare2(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Spare2, i + 1, values[i]);
				}
			}

			public static void SetSpare2(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Spare2, subIndex + 1, value);
			}

			/// <summary>
			/// Spare3 is code 14.
			/// </summary>
			public static RelationView GetSpare3(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Spare3);
			}

			public static ulong GetSpare3(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Spare3, subIndex + 1);
			}

			public static int Spare3Count(IMMD recordMMD) {
				return recordMMD.RelationCount(Spare3);
			}

			public static void SetSpare3(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Spare3, i + 1, values[i]);
				}
			}

			public static void SetSpare3(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Spare3, subIndex + 1, value);
			}

			/// <summary>
			/// EstInventory is code 15.
			/// </summary>
			public static RelationView GetEstInventory(IMMD recordMMD) {
				return RelationView.Create(recordMMD, EstInventory);
			}

			public static ulong GetEstInventory(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(EstInventory, subIndex + 1);
			}

			public static int EstInventoryCount(IMMD recordMMD) {
				return recordMMD.RelationCount(EstInventory);
			}

			public static void SetEstInventory(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(EstInventory, i + 1, values[i]);
				}
			}

			public static void SetEstInventory(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(EstInventory, subIndex + 1, value);
			}

			public static RelationView GetPo(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Po);
			}

			public static ulong GetPo(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Po, subIndex + 1);
			}

			public static int PoCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Po);
			}

			public static void SetPo(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Po, i + 1, values[i]);
				}
			}

			public static void SetPo(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Po, subIndex + 1, value);
			}

			public static RelationView GetSi(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Si);
			}

			public static ulong GetSi(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Si, subIndex + 1);
			}

			public static int SiCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Si);
			}

			public static void SetSi(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Si, i + 1, values[i]);
				}
			}

			public static void SetSi(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Si, subIndex + 1, value);
			}

			/// <summary>
			/// Returns a view over the SubJobs links, code 18. These are ulong ids like every
			/// relation.
			/// </summary>
			public static RelationView GetSubJobs(IMMD recordMMD) {
				return RelationView.Create(recordMMD, SubJobs);
			}

			/// <summary>
			/// A subIndex of 2 reads SubJobs position 3.
			/// </summary>
			public static ulong GetSubJobs(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(SubJobs, subIndex + 1);
			}

			public static int SubJobsCount(IMMD recordMMD) {
				return recordMMD.RelationCount(SubJobs);
			}

			public static void SetSubJobs(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(SubJobs, i + 1, values[i]);
				}
			}

			public static void SetSubJobs(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(SubJobs, subIndex + 1, value);
			}

			/// <summary>
			/// ShipTo is code 19.
			/// </summary>
			public static RelationView GetShipTo(IMMD recordMMD) {
				return RelationView.Create(recordMMD, ShipTo);
			}

			public static ulong GetShipTo(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(ShipTo, subIndex + 1);
			}

			public static int ShipToCount(IMMD recordMMD) {
				return recordMMD.RelationCount(ShipTo);
			}

			public static void SetShipTo(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(ShipTo, i + 1, values[i]);
				}
			}

			public static void SetShipTo(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(ShipTo, subIndex + 1, value);
			}

			/// <summary>
			/// GlobalPc is code 20.
			/// </summary>
			public static RelationView GetGlobalPc(IMMD recordMMD) {
				return RelationView.Create(recordMMD, GlobalPc);
			}

			public static ulong GetGlobalPc(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(GlobalPc, subIndex + 1);
			}

			public static int GlobalPcCount(IMMD recordMMD) {
				return recordMMD.RelationCount(GlobalPc);
			}

			public static void SetGlobalPc(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(GlobalPc, i + 1, values[i]);
				}
			}

			public static void SetGlobalPc(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(GlobalPc, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleEmployee is code 21.
			/// </summary>
			public static RelationView GetScheduleEmployee(IMMD recordMMD) {
				return RelationView.Create(recordMMD, ScheduleEmployee);
			}

			public static ulong GetScheduleEmployee(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(ScheduleEmployee, subIndex + 1);
			}

			public static int ScheduleEmployeeCount(IMMD recordMMD) {
				return recordMMD.RelationCount(ScheduleEmployee);
			}

			public static void SetScheduleEmployee(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(ScheduleEmployee, i + 1, values[i]);
				}
			}

			public static void SetScheduleEmployee(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(ScheduleEmployee, subIndex + 1, value);
			}

			/// <summary>
			/// ScheduleEquipment is code 22.
			/// </summary>
			public static RelationView GetScheduleEquipment(IMMD recordMMD) {
				return RelationView.Create(recordMMD, ScheduleEquipment);
			}

			public static ulong GetScheduleEquipment(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(ScheduleEquipment, subIndex + 1);
			}

			public static int ScheduleEquipmentCount(IMMD recordMMD) {
				return recordMMD.RelationCount(ScheduleEquipment);
			}

			public static void SetScheduleEquipment(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(ScheduleEquipment, i + 1, values[i]);
				}
			}

			public static void SetScheduleEquipment(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(ScheduleEquipment, subIndex + 1, value);
			}

			/// <summary>
			/// Returns a view over the Class links, code 23.
			/// </summary>
			public static RelationView GetClass(IMMD recordMMD) {
				return RelationView.Create(recordMMD, Class);
			}

			/// <summary>
			/// A subIndex of 0 reads Class position 1.
			/// </summary>
			public static ulong GetClass(IMMD recordMMD, int subIndex) {
				return recordMMD.GetRelation(Class, subIndex + 1);
			}

			/// <summary>
			/// Returns the number of Class links that Retrieve would copy into item.Class.
			/// </summary>
			public static int ClassCount(IMMD recordMMD) {
				return recordMMD.RelationCount(Class);
			}

			/// <summary>
			/// Writes Class links under code 23, starting at position 1.
			/// </summary>
			public static void SetClass(IMMD recordMMD, ulong[] values) {
				for (int i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(Class, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one Class link at subIndex + 1.
			/// </summary>
			public static void SetClass(IMMD recordMMD, int subIndex, ulong value) {
				recordMMD.PutRelation(Class, subIndex + 1, value);
			}
		}

		/// <summary>
		/// Fills item from the record for each selected item. An item is selected when includeAll
		/// is true or its Id is in the matching set. Because || short-circuits, the sets are not
		/// read when includeAll is true and may then be null; when includeAll is false, a null set
		/// throws on the first Contains. Properties of item that are not selected keep the values
		/// they had before the call.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, JOB item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
			if (includeAll || requiredFields.Contains(Fields.FlagId)) {
				// Each literal in this method repeats a Fields code: -2 is Flag, -10 is Expense
				// and -18 is Income. The literals must stay equal to the codes in Fields and
				// Relations.
				item.Flag = recordMMD.GetFixedFieldU16(-2);
			}
			if (includeAll || requiredFields.Contains(Fields.ExpenseId)) {
				item.Expense = recordMMD.GetFixedFieldU64(-10);
			}
			if (includeAll || requiredFields.Contains(Fields.IncomeId)) {
				item.Income = recordMMD.GetFixedFieldU64(-18);
			}
			if (includeAll || requiredFields.Contains(Fields.BidDateId)) {
				// Dates arrive as DateTime? and are assigned directly, so a null from GetFixedDate
				// becomes a null property on item.
				item.BidDate = recordMMD.GetFixedDate(-20);
			}
			if (includeAll || requiredFields.Contains(Fields.StartDateId)) {
				item.StartDate = recordMMD.GetFixedDate(-22);
			}
			if (includeAll || requiredFields.Contains(Fields.CompletionDateId)) {
				item.CompletionDate = recordMMD.GetFixedDate(-24);
			}
			if (includeAll || requiredFields.Contains(Fields.ProposalAmountId)) {
				item.ProposalAmount = recordMMD.GetFixedFieldU64(-32);
			}
			if (includeAll || requiredFields.Contains(Fields.InsuranceValueId)) {
				item.InsuranceValue = recordMMD.GetFixedFieldU64(-40);
			}
			if (includeAll || requiredFields.Contains(Fields.ChangeOrderAmountId)) {
				item.ChangeOrderAmount = recordMMD.GetFixedFieldU64(-48);
			}
			if (includeAll || requiredFields.Contains(Fields.RetainageId)) {
				item.Retainage = recordMMD.GetFixedFieldU64(-56);
			}
			if (includeAll || requiredFields.Contains(Fields.PercentCompletionId)) {
				// This is a U32 read, matching PercentCompletion's code of -60 and Size of 4.
				item.PercentCompletion = recordMMD.GetFixedFieldU32(-60);
			}
			if (includeAll || requiredFields.Contains(Fields.InventoryAmountId)) {
				item.InventoryAmount = recordMMD.GetFixedFieldU64(-68);
			}
			if (includeAll || requiredFields.Contains(Fields.BurdenAmountId)) {
				item.BurdenAmount = recordMMD.GetFixedFieldU64(-76);
			}
			if (includeAll || requiredFields.Contains(Fields.ProposalEstimateId)) {
				item.ProposalEstimate = recordMMD.GetFixedFieldU64(-84);
			}
			if (includeAll || requiredFields.Contains(Fields.PromisedDateId)) {
				// PromisedDate is the last fixed slot. After this block, Retrieve moves on to the
				// positive-code lists.
				item.PromisedDate = recordMMD.GetFixedDate(-86);
			}
			// Each list is rebuilt from scratch when selected. The record's whole array for the
			// code is loaded at once, not one entry at a time as with relations.
			if (includeAll || requiredFields.Contains(Fields.NumberId)) {
				// A new list replaces any list item.Number already held, so entries from an
				// earlier fill are dropped, not merged.
				item.Number = new List<string>();
				// AddRange copies the strings into the new list. Adding or removing list entries
				// later does not change the array that GetSubfieldArray returned.
				item.Number.AddRange(recordMMD.GetSubfieldArray(1));
			}
			if (includeAll || requiredFields.Contains(Fields.TitleId)) {
				item.Title = new List<string>();
				item.Title.AddRange(recordMMD.GetSubfieldArray(2));
			}
			if (includeAll || requiredFields.Contains(Fields.DescriptionId)) {
				item.Description = new List<string>();
				item.Description.AddRange(recordMMD.GetSubfieldArray(3));
			}
			if (includeAll || requiredFields.Contains(Fields.ProposalTextId)) {
				item.ProposalText = new List<string>();
				item.ProposalText.AddRange(recordMMD.GetSubfieldArray(4));
			}
			if (includeAll || requiredFields.Contains(Fields.TermsOfPaymentId)) {
				item.TermsOfPayment = new List<string>();
				item.TermsOfPayment.AddRange(recordMMD.GetSubfieldArray(5));
			}
			if (includeAll || requiredFields.Contains(Fields.InsuranceBinderNumId)) {
				item.InsuranceBinderNum = new List<string>();
				item.InsuranceBinderNum.AddRange(recordMMD.GetSubfieldArray(6));
			}
			if (includeAll || requiredFields.Contains(Fields.PdfId)) {
				item.Pdf = new List<string>();
				item.Pdf.AddRange(recordMMD.GetSubfieldArray(7));
			}
			// GetSubfieldArray(8) through GetSubfieldArray(17) fill VarVar0 through VarVar9 in
			// order.
			if (includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
				item.VarVar0 = new List<string>();
				item.VarVar0.AddRange(recordMMD.GetSubfieldArray(8));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
				item.VarVar1 = new List<string>();
				item.VarVar1.AddRange(recordMMD.GetSubfieldArray(9));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
				item.VarVar2 = new List<string>();
				item.VarVar2.AddRange(recordMMD.GetSubfieldArray(10));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
				item.VarVar3 = new List<string>();
				item.VarVar3.AddRange(recordMMD.GetSubfieldArray(11));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
				item.VarVar4 = new List<string>();
				item.VarVar4.AddRange(recordMMD.GetSubfieldArray(12));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
				item.VarVar5 = new List<string>();
				item.VarVar5.AddRange(recordMMD.GetSubfieldArray(13));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
				item.VarVar6 = new List<string>();
				item.VarVar6.AddRange(recordMMD.GetSubfieldArray(14));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
				item.VarVar7 = new List<string>();
				item.VarVar7.AddRange(recordMMD.GetSubfieldArray(15));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
				item.VarVar8 = new List<string>();
				item.VarVar8.AddRange(recordMMD.GetSubfieldArray(16));
			}
			if (includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
				item.VarVar9 = new List<string>();
				item.VarVar9.AddRange(recordMMD.GetSubfieldArray(17));
			}
			// Codes 18 to 21 load the estimate lists as strings, with no numeric conversion.
			if (includeAll || requiredFields.Contains(Fields.EstQtyId)) {
				item.EstQty = new List<string>();
				item.EstQty.AddRange(recordMMD.GetSubfieldArray(18));
			}
			if (includeAll || requiredFields.Contains(Fields.EstDescId)) {
				item.EstDesc = new List<string>();
				item.EstDesc.AddRange(recordMMD.GetSubfieldArray(19));
			}
			if (includeAll || requiredFields.Contains(Fields.EstPriceCodeId)) {
				item.EstPriceCode = new List<string>();
				item.EstPriceCode.AddRange(recordMMD.GetSubfieldArray(20));
			}
			if (includeAll || requiredFields.Contains(Fields.EstUnitPriceId)) {
				item.EstUnitPrice = new List<string>();
				item.EstUnitPrice.AddRange(recordMMD.GetSubfieldArray(21));
			}
			if (includeAll || requiredFields.Contains(Fields.CustomerPartsId)) {
				item.CustomerParts = new List<string>();
				item.CustomerParts.AddRange(recordMMD.GetSubfieldArray(22));
			}
			if (includeAll || requiredFields.Contains(Fields.CustomerPartsQuantityId)) {
				item.CustomerPartsQuantity = new List<string>();
				item.CustomerPartsQuantity.AddRange(recordMMD.GetSubfieldArray(23));
			}
			// Code 24 is read as strings like every positive code, so no date parsing happens for
			// this list.
			if (includeAll || requiredFields.Contains(Fields.ScheduleDateId)) {
				item.ScheduleDate = new List<string>();
				item.ScheduleDate.AddRange(recordMMD.GetSubfieldArray(24));
			}
			if (includeAll || requiredFields.Contains(Fields.ScheduleDescriptionId)) {
				item.ScheduleDescription = new List<string>();
				item.ScheduleDescription.AddRange(recordMMD.GetSubfieldArray(25));
			}
			if (includeAll || requiredFields.Contains(Fields.ScheduleGraphicId)) {
				item.ScheduleGraphic = new List<string>();
				item.ScheduleGraphic.AddRange(recordMMD.GetSubfieldArray(26));
			}
			if (includeAll || requiredFields.Contains(Fields.ScheduleDoneId)) {
				item.ScheduleDone = new List<string>();
				item.ScheduleDone.AddRange(recordMMD.GetSubfieldArray(27));
			}
			if (includeAll || requiredFields.Contains(Fields.ClassNumberId)) {
				item.ClassNumber = new List<string>();
				item.ClassNumber.AddRange(recordMMD.GetSubfieldArray(28));
			}
			// Code 29 is the last field block. After it, the method switches to requiredRelations
			// for the relation blocks.
			if (includeAll || requiredFields.Contains(Fields.UnitsId)) {
				item.Units = new List<string>();
				item.Units.AddRange(recordMMD.GetSubfieldArray(29));
			}

			// Relations are read one at a time, with j running from 1 to RelationCount(1)
			// inclusive. With a count of 3, the loop calls GetRelation(1, 1), (1, 2) and (1, 3). A
			// count of zero leaves an empty list that is not null.
			if (includeAll || requiredRelations.Contains(Relations.CustomerId)) {
				item.Customer = new List<ulong>();
				// RelationCount is called again on every check of the loop condition. For a record
				// with n links, it is evaluated n + 1 times.
				for (int j = 1; j <= recordMMD.RelationCount(1); j++) {
					// Links are appended in position order, so item.Customer[0] holds position 1.
					item.Customer.Add(recordMMD.GetRelation(1, j));
				}
			}
			// Same pattern as the Customer block, for code 2.
			if (includeAll || requiredRelations.Contains(Relations.FacilityId)) {
				item.Facility = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(2); j++) {
					item.Facility.Add(recordMMD.GetRelation(2, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ArchitectId)) {
				item.Architect = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(3); j++) {
					item.Architect.Add(recordMMD.GetRelation(3, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.GeneralContractorId)) {
				item.GeneralContractor = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(4); j++) {
					item.GeneralContractor.Add(recordMMD.GetRelation(4, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.SubContractorId)) {
				item.SubContractor = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(5); j++) {
					item.SubContractor.Add(recordMMD.GetRelation(5, j));
				}
			}
			// The MasterJob block reads code 6 into a fresh list.
			if (includeAll || requiredRelations.Contains(Relations.MasterJobId)) {
				item.MasterJob = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(6); j++) {
					item.MasterJob.Add(recordMMD.GetRelation(6, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.TtId)) {
				item.Tt = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(7); j++) {
					item.Tt.Add(recordMMD.GetRelation(7, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.InvGjId)) {
				item.InvGj = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(8); j++) {
					item.InvGj.Add(recordMMD.GetRelation(8, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.PiId)) {
				item.Pi = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(9); j++) {
					item.Pi.Add(recordMMD.GetRelation(9, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.WipGlId)) {
				item.WipGl = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(10); j++) {
					item.WipGl.Add(recordMMD.GetRelation(10, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.LaborWipGlId)) {
				item.LaborWipGl = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(11); j++) {
					item.LaborWipGl.Add(recordMMD.GetRelation(11, j));
				}
			}
			// Codes 12 to 14 fill Spare1, Spare2 and Spare3 in turn.
			if (includeAll || requiredRelations.Contains(Relations.Spare1Id)) {
				item.Spare1 = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(12); j++) {
					item.Spare1.Add(recordMMD.GetRelation(12, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.Spare2Id)) {
				item.Spare2 = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(13); j++) {
					item.Spare2.Add(recordMMD.GetRelation(13, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.Spare3Id)) {
				item.Spare3 = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(14); j++) {
					item.Spare3.Add(recordMMD.GetRelation(14, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.EstInventoryId)) {
				item.EstInventory = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(15); j++) {
					item.EstInventory.Add(recordMMD.GetRelation(15, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.PoId)) {
				item.Po = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(16); j++) {
					item.Po.Add(recordMMD.GetRelation(16, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.SiId)) {
				item.Si = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(17); j++) {
					item.Si.Add(recordMMD.GetRelation(17, j));
				}
			}
			// The SubJobs block reads code 18. Each entry is a ulong taken from GetRelation.
			if (includeAll || requiredRelations.Contains(Relations.SubJobsId)) {
				item.SubJobs = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(18); j++) {
					item.SubJobs.Add(recordMMD.GetRelation(18, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ShipToId)) {
				item.ShipTo = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(19); j++) {
					item.ShipTo.Add(recordMMD.GetRelation(19, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.GlobalPcId)) {
				item.GlobalPc = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(20); j++) {
					item.GlobalPc.Add(recordMMD.GetRelation(20, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ScheduleEmployeeId)) {
				item.ScheduleEmployee = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(21); j++) {
					item.ScheduleEmployee.Add(recordMMD.GetRelation(21, j));
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ScheduleEquipmentId)) {
				item.ScheduleEquipment = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(22); j++) {
					item.ScheduleEquipment.Add(recordMMD.GetRelation(22, j));
				}
			}
			// Class, code 23, is the last relation block. With includeAll true, every field and
			// relation property on item is replaced.
			if (includeAll || requiredRelations.Contains(Relations.ClassId)) {
				item.Class = new List<ulong>();
				for (int j = 1; j <= recordMMD.RelationCount(23); j++) {
					item.Class.Add(recordMMD.GetRelation(23, j));
				}
			}
		}

		/// <summary>
		/// Writes item's values into the record, using the same selection rule and codes as
		/// Retrieve. Fixed slots are written whenever they are selected. A selected string list is
		/// skipped when it is null. A selected relation list that is null is first replaced on item
		/// with an empty list, so Store can change the item it was given.
		/// </summary>
		public static void Store(IMMD recordMMD, JOB item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
			if (includeAll || requiredFields.Contains(Fields.FlagId)) {
				// Writes the U16 at code -2. Scalar properties cannot be null, so a selected slot
				// is always written.
				recordMMD.PutFixedFieldU16(-2, item.Flag);
			}
			if (includeAll || requiredFields.Contains(Fields.ExpenseId)) {
				recordMMD.PutFixedFieldU64(-10, item.Expense);
			}
			if (includeAll || requiredFields.Contains(Fields.IncomeId)) {
				recordMMD.PutFixedFieldU64(-18, item.Income);
			}
			if (includeAll || requiredFields.Contains(Fields.BidDateId)) {
				// Passes the nullable date straight through, null included.
				recordMMD.PutFixedFieldDate(-20, item.BidDate);
			}
			if (includeAll || requiredFields.Contains(Fields.StartDateId)) {
				recordMMD.PutFixedFieldDate(-22, item.StartDate);
			}
			if (includeAll || requiredFields.Contains(Fields.CompletionDateId)) {
				recordMMD.PutFixedFieldDate(-24, item.CompletionDate);
			}
			if (includeAll || requiredFields.Contains(Fields.ProposalAmountId)) {
				recordMMD.PutFixedFieldU64(-32, item.ProposalAmount);
			}
			if (includeAll || requiredFields.Contains(Fields.InsuranceValueId)) {
				recordMMD.PutFixedFieldU64(-40, item.InsuranceValue);
			}
			if (includeAll || requiredFields.Contains(Fields.ChangeOrderAmountId)) {
				recordMMD.PutFixedFieldU64(-48, item.ChangeOrderAmount);
			}
			if (includeAll || requiredFields.Contains(Fields.RetainageId)) {
				recordMMD.PutFixedFieldU64(-56, item.Retainage);
			}
			if (includeAll || requiredFields.Contains(Fields.PercentCompletionId)) {
				// Writes the U32 at code -60. There is no range check on item.PercentCompletion.
				recordMMD.PutFixedFieldU32(-60, item.PercentCompletion);
			}
			if (includeAll || requiredFields.Contains(Fields.InventoryAmountId)) {
				recordMMD.PutFixedFieldU64(-68, item.InventoryAmount);
			}
			if (includeAll || requiredFields.Contains(Fields.BurdenAmountId)) {
				recordMMD.PutFixedFieldU64(-76, item.BurdenAmount);
			}
			if (includeAll || requiredFields.Contains(Fields.ProposalEstimateId)) {
				recordMMD.PutFixedFieldU64(-84, item.ProposalEstimate);
			}
			if (includeAll || requiredFields.Contains(Fields.PromisedDateId)) {
				// This is the last fixed slot, code -86. After it, only the positive-code lists
				// and relations remain.
				recordMMD.PutFixedFieldDate(-86, item.PromisedDate);
			}
			// A selected list that is null writes nothing. The record's existing subfields for
			// code 1 are left as they are.
			if ((includeAll || requiredFields.Contains(Fields.NumberId)) && item.Number != null) {
				// The loop covers indexes 0 through Count - 1 only, so it makes no call for record
				// positions beyond item.Number.Count.
				for (int j = 0; j < item.Number.Count; j++) {
					// Number[0] goes to position 1 and Number[1] to position 2, matching the order
					// in which Retrieve loaded them.
					recordMMD.PutField(1, j + 1, item.Number[j]);
				}
			}
			// Title is written under code 2 under the same null rule.
			if ((includeAll || requiredFields.Contains(Fields.TitleId)) && item.Title != null) {
				for (int j = 0; j < item.Title.Count; j++) {
					recordMMD.PutField(2, j + 1, item.Title[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null) {
				for (int j = 0; j < item.Description.Count; j++) {
					recordMMD.PutField(3, j + 1, item.Description[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.ProposalTextId)) && item.ProposalText != null) {
				for (int j = 0; j < item.ProposalText.Count; j++) {
					recordMMD.PutField(4, j + 1, item.ProposalText[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.TermsOfPaymentId)) && item.TermsOfPayment != null) {
				for (int j = 0; j < item.TermsOfPayment.Count; j++) {
					recordMMD.PutField(5, j + 1, item.TermsOfPayment[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.InsuranceBinderNumId)) && item.InsuranceBinderNum != null) {
				for (int j = 0; j < item.InsuranceBinderNum.Count; j++) {
					recordMMD.PutField(6, j + 1, item.InsuranceBinderNum[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.PdfId)) && item.Pdf != null) {
				for (int j = 0; j < item.Pdf.Count; j++) {
					recordMMD.PutField(7, j + 1, item.Pdf[j]);
				}
			}
			// VarVar0 is written under code 8. The following blocks step up one code each, through
			// VarVar9 at 17.
			if ((includeAll || requiredFields.Contains(Fields.VarVar0Id)) && item.VarVar0 != null) {
				for (int j = 0; j < item.VarVar0.Count; j++) {
					recordMMD.PutField(8, j + 1, item.VarVar0[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar1Id)) && item.VarVar1 != null) {
				for (int j = 0; j < item.VarVar1.Count; j++) {
					recordMMD.PutField(9, j + 1, item.VarVar1[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar2Id)) && item.VarVar2 != null) {
				for (int j = 0; j < item.VarVar2.Count; j++) {
					recordMMD.PutField(10, j + 1, item.VarVar2[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar3Id)) && item.VarVar3 != null) {
				for (int j = 0; j < item.VarVar3.Count; j++) {
					recordMMD.PutField(11, j + 1, item.VarVar3[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar4Id)) && item.VarVar4 != null) {
				for (int j = 0; j < item.VarVar4.Count; j++) {
					recordMMD.PutField(12, j + 1, item.VarVar4[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar5Id)) && item.VarVar5 != null) {
				for (int j = 0; j < item.VarVar5.Count; j++) {
					recordMMD.PutField(13, j + 1, item.VarVar5[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar6Id)) && item.VarVar6 != null) {
				for (int j = 0; j < item.VarVar6.Count; j++) {
					recordMMD.PutField(14, j + 1, item.VarVar6[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar7Id)) && item.VarVar7 != null) {
				for (int j = 0; j < item.VarVar7.Count; j++) {
					recordMMD.PutField(15, j + 1, item.VarVar7[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar8Id)) && item.VarVar8 != null) {
				for (int j = 0; j < item.VarVar8.Count; j++) {
					recordMMD.PutField(16, j + 1, item.VarVar8[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.VarVar9Id)) && item.VarVar9 != null) {
				for (int j = 0; j < item.VarVar9.Count; j++) {
					recordMMD.PutField(17, j + 1, item.VarVar9[j]);
				}
			}
			// Estimate lists are written as strings under codes 18 to 21.
			if ((includeAll || requiredFields.Contains(Fields.EstQtyId)) && item.EstQty != null) {
				for (int j = 0; j < item.EstQty.Count; j++) {
					recordMMD.PutField(18, j + 1, item.EstQty[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.EstDescId)) && item.EstDesc != null) {
				for (int j = 0; j < item.EstDesc.Count; j++) {
					recordMMD.PutField(19, j + 1, item.EstDesc[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.EstPriceCodeId)) && item.EstPriceCode != null) {
				for (int j = 0; j < item.EstPriceCode.Count; j++) {
					recordMMD.PutField(20, j + 1, item.EstPriceCode[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.EstUnitPriceId)) && item.EstUnitPrice != null) {
				for (int j = 0; j < item.EstUnitPrice.Count; j++) {
					recordMMD.PutField(21, j + 1, item.EstUnitPrice[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.CustomerPartsId)) && item.CustomerParts != null) {
				for (int j = 0; j < item.CustomerParts.Count; j++) {
					recordMMD.PutField(22, j + 1, item.CustomerParts[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.CustomerPartsQuantityId)) && item.CustomerPartsQuantity != null) {
				for (int j = 0; j < item.CustomerPartsQuantity.Count; j++) {
					recordMMD.PutField(23, j + 1, item.CustomerPartsQuantity[j]);
				}
			}
			// ScheduleDate is written under code 24 as plain strings.
			if ((includeAll || requiredFields.Contains(Fields.ScheduleDateId)) && item.ScheduleDate != null) {
				for (int j = 0; j < item.ScheduleDate.Count; j++) {
					recordMMD.PutField(24, j + 1, item.ScheduleDate[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.ScheduleDescriptionId)) && item.ScheduleDescription != null) {
				for (int j = 0; j < item.ScheduleDescription.Count; j++) {
					recordMMD.PutField(25, j + 1, item.ScheduleDescription[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.ScheduleGraphicId)) && item.ScheduleGraphic != null) {
				for (int j = 0; j < item.ScheduleGraphic.Count; j++) {
					recordMMD.PutField(26, j + 1, item.ScheduleGraphic[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.ScheduleDoneId)) && item.ScheduleDone != null) {
				for (int j = 0; j < item.ScheduleDone.Count; j++) {
					recordMMD.PutField(27, j + 1, item.ScheduleDone[j]);
				}
			}
			if ((includeAll || requiredFields.Contains(Fields.ClassNumberId)) && item.ClassNumber != null) {
				for (int j = 0; j < item.ClassNumber.Count; j++) {
					recordMMD.PutField(28, j + 1, item.ClassNumber[j]);
				}
			}
			// Units, code 29, is the last field block.
			if ((includeAll || requiredFields.Contains(Fields.UnitsId)) && item.Units != null) {
				for (int j = 0; j < item.Units.Count; j++) {
					recordMMD.PutField(29, j + 1, item.Units[j]);
				}
			}

			// Unlike the string lists, a null relation list is not skipped. The ?? assignment
			// stores an empty List<ulong> on item, and the loop then runs zero times. The record
			// gets no PutRelation call for code 1, but item.Customer is no longer null afterwards.
			if (includeAll || requiredRelations.Contains(Relations.CustomerId)) {
				// When the list already exists, the ?? assignment keeps the same instance, so only
				// a null property is changed.
				item.Customer = item.Customer ?? new List<ulong>();
				// Customer[0] goes to relation position 1, and a list of two ids makes calls for
				// positions 1 and 2 only.
				for (int j = 0; j < item.Customer.Count; j++) {
					// Each id is written with its own PutRelation call, in ascending position
					// order.
					recordMMD.PutRelation(1, j + 1, item.Customer[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.FacilityId)) {
				item.Facility = item.Facility ?? new List<ulong>();
				for (int j = 0; j < item.Facility.Count; j++) {
					recordMMD.PutRelation(2, j + 1, item.Facility[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ArchitectId)) {
				item.Architect = item.Architect ?? new List<ulong>();
				for (int j = 0; j < item.Architect.Count; j++) {
					recordMMD.PutRelation(3, j + 1, item.Architect[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.GeneralContractorId)) {
				item.GeneralContractor = item.GeneralContractor ?? new List<ulong>();
				for (int j = 0; j < item.GeneralContractor.Count; j++) {
					recordMMD.PutRelation(4, j + 1, item.GeneralContractor[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.SubContractorId)) {
				item.SubContractor = item.SubContractor ?? new List<ulong>();
				for (int j = 0; j < item.SubContractor.Count; j++) {
					recordMMD.PutRelation(5, j + 1, item.SubContractor[j]);
				}
			}
			// The MasterJob block writes code 6 under the same null-to-empty rule.
			if (includeAll || requiredRelations.Contains(Relations.MasterJobId)) {
				item.MasterJob = item.MasterJob ?? new List<ulong>();
				for (int j = 0; j < item.MasterJob.Count; j++) {
					recordMMD.PutRelation(6, j + 1, item.MasterJob[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.TtId)) {
				item.Tt = item.Tt ?? new List<ulong>();
				for (int j = 0; j < item.Tt.Count; j++) {
					recordMMD.PutRelation(7, j + 1, item.Tt[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.InvGjId)) {
				item.InvGj = item.InvGj ?? new List<ulong>();
				for (int j = 0; j < item.InvGj.Count; j++) {
					recordMMD.PutRelation(8, j + 1, item.InvGj[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.PiId)) {
				item.Pi = item.Pi ?? new List<ulong>();
				for (int j = 0; j < item.Pi.Count; j++) {
					recordMMD.PutRelation(9, j + 1, item.Pi[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.WipGlId)) {
				item.WipGl = item.WipGl ?? new List<ulong>();
				for (int j = 0; j < item.WipGl.Count; j++) {
					recordMMD.PutRelation(10, j + 1, item.WipGl[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.LaborWipGlId)) {
				item.LaborWipGl = item.LaborWipGl ?? new List<ulong>();
				for (int j = 0; j < item.LaborWipGl.Count; j++) {
					recordMMD.PutRelation(11, j + 1, item.LaborWipGl[j]);
				}
			}
			// Codes 12 to 14 write Spare1, Spare2 and Spare3.
			if (includeAll || requiredRelations.Contains(Relations.Spare1Id)) {
				item.Spare1 = item.Spare1 ?? new List<ulong>();
				for (int j = 0; j < item.Spare1.Count; j++) {
					recordMMD.PutRelation(12, j + 1, item.Spare1[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.Spare2Id)) {
				item.Spare2 = item.Spare2 ?? new List<ulong>();
				for (int j = 0; j < item.Spare2.Count; j++) {
					recordMMD.PutRelation(13, j + 1, item.Spare2[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.Spare3Id)) {
				item.Spare3 = item.Spare3 ?? new List<ulong>();
				for (int j = 0; j < item.Spare3.Count; j++) {
					recordMMD.PutRelation(14, j + 1, item.Spare3[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.EstInventoryId)) {
				item.EstInventory = item.EstInventory ?? new List<ulong>();
				for (int j = 0; j < item.EstInventory.Count; j++) {
					recordMMD.PutRelation(15, j + 1, item.EstInventory[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.PoId)) {
				item.Po = item.Po ?? new List<ulong>();
				for (int j = 0; j < item.Po.Count; j++) {
					recordMMD.PutRelation(16, j + 1, item.Po[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.SiId)) {
				item.Si = item.Si ?? new List<ulong>();
				for (int j = 0; j < item.Si.Count; j++) {
					recordMMD.PutRelation(17, j + 1, item.Si[j]);
				}
			}
			// The SubJobs block writes code 18. A null item.SubJobs becomes an empty list.
			if (includeAll || requiredRelations.Contains(Relations.SubJobsId)) {
				item.SubJobs = item.SubJobs ?? new List<ulong>();
				for (int j = 0; j < item.SubJobs.Count; j++) {
					recordMMD.PutRelation(18, j + 1, item.SubJobs[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ShipToId)) {
				item.ShipTo = item.ShipTo ?? new List<ulong>();
				for (int j = 0; j < item.ShipTo.Count; j++) {
					recordMMD.PutRelation(19, j + 1, item.ShipTo[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.GlobalPcId)) {
				item.GlobalPc = item.GlobalPc ?? new List<ulong>();
				for (int j = 0; j < item.GlobalPc.Count; j++) {
					recordMMD.PutRelation(20, j + 1, item.GlobalPc[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ScheduleEmployeeId)) {
				item.ScheduleEmployee = item.ScheduleEmployee ?? new List<ulong>();
				for (int j = 0; j < item.ScheduleEmployee.Count; j++) {
					recordMMD.PutRelation(21, j + 1, item.ScheduleEmployee[j]);
				}
			}
			if (includeAll || requiredRelations.Contains(Relations.ScheduleEquipmentId)) {
				item.ScheduleEquipment = item.ScheduleEquipment ?? new List<ulong>();
				for (int j = 0; j < item.ScheduleEquipment.Count; j++) {
					recordMMD.PutRelation(22, j + 1, item.ScheduleEquipment[j]);
				}
			}
			// Class, code 23, is the last block. With includeAll true, every relation property on
			// item is non-null when Store returns.
			if (includeAll || requiredRelations.Contains(Relations.ClassId)) {
				item.Class = item.Class ?? new List<ulong>();
				for (int j = 0; j < item.Class.Count; j++) {
					recordMMD.PutRelation(23, j + 1, item.Class[j]);
				}
			}
		}
	}
}
