/*
 * Copies a PROCESS item to and from an IMMD record through numbered slots. The nested Fields class
 * holds, for each field, a string key, a slot number and static get/set helpers that call IMMD
 * directly. Relations does the same for relation slots. Retrieve reads slots into the item and
 * Store writes item values back, and each slot is gated by includeAll or by its key being in
 * requiredFields or requiredRelations. Three addressing schemes are used: negative fixed offsets
 * with typed U16/U32/date calls, positive field numbers (position 0 for single strings, positions
 * from 1 for repeated strings), and relation numbers (either one value or positions from 1).
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping
{
	/// <summary>
	/// The class has no fields of its own, and every member is static. All data lives in the IMMD
	/// record and PROCESS item passed to each call, so separate calls share nothing through this
	/// class. The helpers, Retrieve and Store each repeat the slot numbers as literals instead of
	/// reading the constants, so a changed number has to be changed in all of those places to stay
	/// in step.
	/// </summary>
	public class PROCESSMapping
	{
		/// <summary>
		/// Each field has a string key (the Id property) and a short slot number, and fixed fields
		/// also have a size constant. The string keys are what callers put in requiredFields, and
		/// the numbers are what the IMMD calls receive. Every member is an expression-bodied
		/// static, so each read returns a literal.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Each Id string equals its property name without the Id suffix, so ObsFlagId is
			/// "ObsFlag". Retrieve and Store match these strings with requiredFields.Contains, so
			/// callers must use exactly these spellings. Whether case matters depends on the
			/// comparer of the set the caller built.
			/// </summary>
			public static string ObsFlagId => "ObsFlag";
			/// <summary>
			/// Fixed fields use negative numbers and are read through typed calls such as
			/// GetFixedFieldU16 rather than GetFieldString. Each magnitude is the running total of
			/// the size constants up to and including that field: ObsFlag size 2 gives -2, and
			/// adding Date size 2 gives -4.
			/// </summary>
			public static short ObsFlag => -2;
			/// <summary>
			/// Every fixed field has size 2 except CleanPercent, which has size 4. That matches
			/// CleanPercent's 32-bit accessors, while the 2-sized fields use the U16 or date calls.
			/// </summary>
			public static short ObsFlagSize => 2;
			public static string DateId => "Date";
			/// <summary>
			/// Date is a fixed slot read as DateTime?. ToDate, by contrast, is field 35 and is
			/// handled only as text.
			/// </summary>
			public static short Date => -4;
			public static short DateSize => 2;
			public static string PackForDateId => "PackForDate";
			public static short PackForDate => -6;
			public static short PackForDateSize => 2;
			public static string StartTimeId => "StartTime";
			/// <summary>
			/// StartTime is stored as an unsigned 16-bit value, not a DateTime. Its accessors move
			/// the raw UInt16 with no conversion.
			/// </summary>
			public static short StartTime => -8;
			public static short StartTimeSize => 2;
			public static string StartDateId => "StartDate";
			public static short StartDate => -10;
			public static short StartDateSize => 2;
			public static string FinishDateId => "FinishDate";
			/// <summary>
			/// FinishDate closes the run of 2-sized fixed fields at a running total of 12. The next
			/// number jumps by 4 instead of 2 because CleanPercent has size 4.
			/// </summary>
			public static short FinishDate => -12;
			public static short FinishDateSize => 2;
			public static string CleanPercentId => "CleanPercent";
			/// <summary>
			/// Worked sum: the six earlier fields total 12, and adding CleanPercentSize 4 gives 16,
			/// hence -16. No field uses -14.
			/// </summary>
			public static short CleanPercent => -16;
			public static short CleanPercentSize => 4;
			public static string ReceivedDateId => "ReceivedDate";
			/// <summary>
			/// ReceivedDate continues the running total: 16 plus ReceivedDateSize 2 gives 18. It is
			/// the last fixed field, and every later number is positive.
			/// </summary>
			public static short ReceivedDate => -18;
			public static short ReceivedDateSize => 2;
			public static string NumberId => "Number";
			/// <summary>
			/// Variable fields are numbered from 1 to 123 with no gaps. Single-valued fields such
			/// as Number are read and written at sub-position 0 of their field number. Repeated
			/// fields use positions from 1, as their accessors show.
			/// </summary>
			public static short Number => 1;
			public static string DescriptionId => "Description";
			public static short Description => 2;
			public static string FromQuantityId => "FromQuantity";
			/// <summary>
			/// FromQuantity, field 3, is the first repeated field. Its accessors, Retrieve and
			/// Store all treat it as a list of strings, not as one value.
			/// </summary>
			public static short FromQuantity => 3;
			public static string ToQuantityId => "ToQuantity";
			public static short ToQuantity => 4;
			public static string FromCostId => "FromCost";
			public static short FromCost => 5;
			public static string ToCostId => "ToCost";
			public static short ToCost => 6;
			public static string FromCodeId => "FromCode";
			public static short FromCode => 7;
			public static string ToCodeId => "ToCode";
			public static short ToCode => 8;
			public static string CommentsId => "Comments";
			public static short Comments => 9;
			public static string DocumentNumberId => "DocumentNumber";
			public static short DocumentNumber => 10;
			public static string FromUnitOfMeasureId => "FromUnitOfMeasure";
			public static short FromUnitOfMeasure => 11;
			public static string ToUnitOfMeasureId => "ToUnitOfMeasure";
			public static short ToUnitOfMeasure => 12;
			public static string FromPlsId => "FromPls";
			public static short FromPls => 13;
			public static string FromPercentCompositionId => "FromPercentComposition";
			public static short FromPercentComposition => 14;
			public static string FromPercentGermId => "FromPercentGerm";
			public static short FromPercentGerm => 15;
			public static string ToPlsId => "ToPls";
			/// <summary>
			/// ToPls (field 16) is single-valued, although FromPls (field 13) is repeated. Callers
			/// get a string for one and a list for the other.
			/// </summary>
			public static short ToPls => 16;
			public static string BlendNameId => "BlendName";
			public static short BlendName => 17;
			public static string ToPercentGermId => "ToPercentGerm";
			public static short ToPercentGerm => 18;
			public static string BlendCompPercentId => "BlendCompPercent";
			public static short BlendCompPercent => 19;
			public static string FromPercentPurityId => "FromPercentPurity";
			public static short FromPercentPurity => 20;
			public static string ToPercentPurityId => "ToPercentPurity";
			public static short ToPercentPurity => 21;
			public static string FromHowPackagedId => "FromHowPackaged";
			public static short FromHowPackaged => 22;
			public static string ToHowPackagedId => "ToHowPackaged";
			public static short ToHowPackaged => 23;
			public static string ToPercentHybridPurityId => "ToPercentHybridPurity";
			public static short ToPercentHybridPurity => 24;
			public static string ToPercentWeedId => "ToPercentWeed";
			public static short ToPercentWeed => 25;
			public static string ToPercentOtherCropId => "ToPercentOtherCrop";
			public static short ToPercentOtherCrop => 26;
			public static string ToPercentInertId => "ToPercentInert";
			public static short ToPercentInert => 27;
			public static string PercentCompletedId => "PercentCompleted";
			/// <summary>
			/// PercentCompleted at 28 starts a run of single-valued string fields. Numeric-sounding
			/// ones in that run, such as ToGrossWeight, are still passed as strings.
			/// </summary>
			public static short PercentCompleted => 28;
			public static string DumpSizeId => "DumpSize";
			public static short DumpSize => 29;
			public static string RegionId => "Region";
			public static short Region => 30;
			public static string ToGrossWeightId => "ToGrossWeight";
			public static short ToGrossWeight => 31;
			public static string ToTareWeightId => "ToTareWeight";
			public static short ToTareWeight => 32;
			public static string ToWeightTicketId => "ToWeightTicket";
			public static short ToWeightTicket => 33;
			public static string ProcessingPlantId => "ProcessingPlant";
			public static short ProcessingPlant => 34;
			public static string ToDateId => "ToDate";
			public static short ToDate => 35;
			public static string ToBoxesId => "ToBoxes";
			public static short ToBoxes => 36;
			public static string WeedsId => "Weeds";
			public static short Weeds => 37;
			public static string AdvancePriceId => "AdvancePrice";
			public static short AdvancePrice => 38;
			public static string CleaningChargeId => "CleaningCharge";
			public static short CleaningCharge => 39;
			public static string CleaningDescriptionId => "CleaningDescription";
			public static short CleaningDescription => 40;
			public static string CleaningWeightId => "CleaningWeight";
			public static short CleaningWeight => 41;
			public static string DockageId => "Dockage";
			public static short Dockage => 42;
			public static string MoistureId => "Moisture";
			public static short Moisture => 43;
			public static string OilseedStockseedId => "OilseedStockseed";
			public static short OilseedStockseed => 44;
			public static string WhichBinId => "WhichBin";
			public static short WhichBin => 45;
			public static string IndirtPoundsId => "IndirtPounds";
			public static short IndirtPounds => 46;
			public static string DiscardId => "Discard";
			public static short Discard => 47;
			public static string ScreeningsId => "Screenings";
			public static short Screenings => 48;
			public static string CleaningRateId => "CleaningRate";
			public static short CleaningRate => 49;
			public static string ShipDateId => "ShipDate";
			/// <summary>
			/// ShipDate is a string field, unlike the fixed date slots at the top, so its accessors
			/// do no DateTime conversion.
			/// </summary>
			public static short ShipDate => 50;
			public static string ShipToStateId => "ShipToState";
			public static short ShipToState => 51;
			public static string WastedPackagesId => "WastedPackages";
			public static short WastedPackages => 52;
			public static string LabelFormatId => "LabelFormat";
			public static short LabelFormat => 53;
			public static string PurityId => "Purity";
			public static short Purity => 54;
			public static string GermId => "Germ";
			public static short Germ => 55;
			public static string CoatTypeId => "CoatType";
			public static short CoatType => 56;
			public static string BeltSizeId => "BeltSize";
			public static short BeltSize => 57;
			public static string TreatmentId => "Treatment";
			public static short Treatment => 58;
			public static string CullPriceId => "CullPrice";
			public static short CullPrice => 59;
			public static string PackingInstructionsId => "PackingInstructions";
			public static short PackingInstructions => 60;
			public static string SampleQuantityId => "SampleQuantity";
			public static short SampleQuantity => 61;
			public static string TaggingInstructionsId => "TaggingInstructions";
			public static short TaggingInstructions => 62;
			public static string PalletizedId => "Palletized";
			public static short Palletized => 63;
			public static string DensityGradingId => "DensityGrading";
			public static short DensityGrading => 64;
			public static string SizingId => "Sizing";
			public static short Sizing => 65;
			public static string BushelWeightId => "BushelWeight";
			public static short BushelWeight => 66;
			public static string BlendAcresId => "BlendAcres";
			public static short BlendAcres => 67;
			public static string PercentColumnLockedId => "PercentColumnLocked";
			public static short PercentColumnLocked => 68;
			public static string ProcessStringId => "ProcessString";
			public static short ProcessString => 69;
			public static string FromPercentHardId => "FromPercentHard";
			/// <summary>
			/// FromPercentHard and ToPercentHard (70 and 71) are repeated fields in the middle of
			/// single-valued ones. The field number alone does not tell whether a field is a list;
			/// only the shape of its accessors does.
			/// </summary>
			public static short FromPercentHard => 70;
			public static string ToPercentHardId => "ToPercentHard";
			public static short ToPercentHard => 71;
			public static string CleanedAcresId => "CleanedAcres";
			public static short CleanedAcres => 72;
			public static string CleanedHoursId => "CleanedHours";
			public static short CleanedHours => 73;
			public static string BeginTimeId => "BeginTime";
			/// <summary>
			/// BeginTime and EndTime are repeated string fields, separate from the fixed UInt16
			/// StartTime at -8.
			/// </summary>
			public static short BeginTime => 74;
			public static string EndTimeId => "EndTime";
			public static short EndTime => 75;
			public static string ProcessInitialsId => "ProcessInitials";
			public static short ProcessInitials => 76;
			public static string ProductInitialsId => "ProductInitials";
			public static short ProductInitials => 77;
			public static string SampleWeightsId => "SampleWeights";
			public static short SampleWeights => 78;
			public static string QuantityOutId => "QuantityOut";
			public static short QuantityOut => 79;
			public static string QuantityBackId => "QuantityBack";
			public static short QuantityBack => 80;
			public static string QualityId => "Quality";
			public static short Quality => 81;
			public static string SignoffInitialsId => "SignoffInitials";
			public static short SignoffInitials => 82;
			public static string HandPackedId => "HandPacked";
			public static short HandPacked => 83;
			public static string FumigationId => "Fumigation";
			public static short Fumigation => 84;
			public static string ProcessDatesId => "ProcessDates";
			/// <summary>
			/// ProcessDates through LaborType (85 to 88) form another run of repeated fields. The
			/// single-valued DowntimeHours follows at 89.
			/// </summary>
			public static short ProcessDates => 85;
			public static string PersonnelCountId => "PersonnelCount";
			public static short PersonnelCount => 86;
			public static string LaborHoursId => "LaborHours";
			public static short LaborHours => 87;
			public static string LaborTypeId => "LaborType";
			public static short LaborType => 88;
			public static string DowntimeHoursId => "DowntimeHours";
			public static short DowntimeHours => 89;
			public static string DowntimeReasonId => "DowntimeReason";
			public static short DowntimeReason => 90;
			public static string BagTypeId => "BagType";
			public static short BagType => 91;
			public static string BagSizeId => "BagSize";
			public static short BagSize => 92;
			public static string BaggingLineNumId => "BaggingLineNum";
			public static short BaggingLineNum => 93;
			public static string SectorId => "Sector";
			public static short Sector => 94;
			public static string SpecialRunId => "SpecialRun";
			public static short SpecialRun => 95;
			public static string RunCostId => "RunCost";
			/// <summary>
			/// RunCost and LaborCost (96 and 97) are repeated fields between runs of single-valued
			/// ones.
			/// </summary>
			public static short RunCost => 96;
			public static string LaborCostId => "LaborCost";
			public static short LaborCost => 97;
			public static string ShipViaId => "ShipVia";
			public static short ShipVia => 98;
			public static string CoatingCodeId => "CoatingCode";
			public static short CoatingCode => 99;
			public static string FinishId => "Finish";
			public static short Finish => 100;
			public static string PrimingId => "Priming";
			public static short Priming => 101;
			public static string TestsRequiredId => "TestsRequired";
			public static short TestsRequired => 102;
			public static string CleaningUnitOfMeasureId => "CleaningUnitOfMeasure";
			public static short CleaningUnitOfMeasure => 103;
			public static string CleaningRateUmId => "CleaningRateUm";
			public static short CleaningRateUm => 104;
			public static string FromCommentsId => "FromComments";
			public static short FromComments => 105;
			public static string ToCommentsId => "ToComments";
			public static short ToComments => 106;
			public static string BilledId => "Billed";
			public static short Billed => 107;
			public static string FlagStringId => "FlagString";
			public static short FlagString => 108;
			public static string PriceDeductionId => "PriceDeduction";
			/// <summary>
			/// From PriceDeduction at 109 to ScanLineIndex at 123, every field is repeated.
			/// </summary>
			public static short PriceDeduction => 109;
			public static string ReasonForDeductionId => "ReasonForDeduction";
			public static short ReasonForDeduction => 110;
			public static string FromPalletLinenoId => "FromPalletLineno";
			public static short FromPalletLineno => 111;
			public static string FromPalletQtyId => "FromPalletQty";
			public static short FromPalletQty => 112;
			public static string ToPalletLinenoId => "ToPalletLineno";
			public static short ToPalletLineno => 113;
			public static string ToPalletQtyId => "ToPalletQty";
			public static short ToPalletQty => 114;
			public static string ToBagConditionId => "ToBagCondition";
			public static short ToBagCondition => 115;
			public static string ToBagTypeId => "ToBagType";
			public static short ToBagType => 116;
			public static string ToTagInformationId => "ToTagInformation";
			public static short ToTagInformation => 117;
			public static string ItemPickQuantityId => "ItemPickQuantity";
			public static short ItemPickQuantity => 118;
			public static string PickedById => "PickedBy";
			public static short PickedBy => 119;
			public static string ItemScannedQuantityId => "ItemScannedQuantity";
			public static short ItemScannedQuantity => 120;
			public static string ScannedDateId => "ScannedDate";
			public static short ScannedDate => 121;
			public static string ScannedTimeId => "ScannedTime";
			public static short ScannedTime => 122;
			public static string ScanLineIndexId => "ScanLineIndex";
			/// <summary>
			/// ScanLineIndex has the highest field number. Both Retrieve and Store end their field
			/// sections with it before they handle relations.
			/// </summary>
			public static short ScanLineIndex => 123;

			/// <summary>
			/// Reads the fixed slot -2 as a UInt16. The literal matches the ObsFlag constant and
			/// the offset Retrieve and Store use.
			/// </summary>
			public static UInt16 GetObsFlag(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(-2);
			}

			/// <summary>
			/// Writes to the same -2 slot that GetObsFlag and Retrieve read. The parameter type
			/// limits values to 0 through 65535.
			/// </summary>
			public static void SetObsFlag(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(-2, value);
			}

			/// <summary>
			/// Returns slot -4 as DateTime?. The nullable type lets GetFixedDate report a missing
			/// date as null; what it returns in that case is decided inside IMMD.
			/// </summary>
			public static DateTime? GetDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(-4);
			}

			/// <summary>
			/// Passes the nullable value straight to PutFixedFieldDate at -4, with no null check or
			/// conversion here.
			/// </summary>
			public static void SetDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(-4, value);
			}

			/// <summary>
			/// The date getters differ only in their offset. PackForDate uses -6, two below Date at
			/// -4, which matches the size-2 step.
			/// </summary>
			public static DateTime? GetPackForDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(-6);
			}

			/// <summary>
			/// Uses the same PutFixedFieldDate call and -6 offset that Store uses for PackForDate,
			/// so both write paths agree.
			/// </summary>
			public static void SetPackForDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(-6, value);
			}

			/// <summary>
			/// Returns the raw UInt16 from -8. Any time-of-day interpretation of the number is left
			/// to the caller.
			/// </summary>
			public static UInt16 GetStartTime(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(-8);
			}

			/// <summary>
			/// Writes the UInt16 to -8 unchanged, the same call Store makes for item.StartTime.
			/// </summary>
			public static void SetStartTime(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(-8, value);
			}

			/// <summary>
			/// StartDate sits at -10, the fifth 2-sized fixed slot.
			/// </summary>
			public static DateTime? GetStartDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(-10);
			}

			public static void SetStartDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(-10, value);
			}

			/// <summary>
			/// FinishDate at -12 is the last 2-sized slot before the 4-sized CleanPercent.
			/// </summary>
			public static DateTime? GetFinishDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(-12);
			}

			public static void SetFinishDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(-12, value);
			}

			/// <summary>
			/// Reads CleanPercent with the 32-bit call at -16. It is the only fixed field read this
			/// way, consistent with its size constant of 4.
			/// </summary>
			public static UInt32 GetCleanPercent(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU32(-16);
			}

			/// <summary>
			/// Writes a UInt32 to -16. Store uses the same PutFixedFieldU32 call, so both paths
			/// write the same width.
			/// </summary>
			public static void SetCleanPercent(IMMD recordMMD, UInt32 value)
			{
				recordMMD.PutFixedFieldU32(-16, value);
			}

			/// <summary>
			/// ReceivedDate at -18 is the last fixed slot: 16 plus its size of 2.
			/// </summary>
			public static DateTime? GetReceivedDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(-18);
			}

			public static void SetReceivedDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(-18, value);
			}

			/// <summary>
			/// Reads field 1 at sub-position 0, the position every single-valued string field here
			/// uses.
			/// </summary>
			public static string GetNumber(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(1, 0);
			}

			/// <summary>
			/// Writes value to field 1 at position 0. A null value is passed on to PutField
			/// unchanged.
			/// </summary>
			public static void SetNumber(IMMD recordMMD, string value)
			{
				recordMMD.PutField(1, 0, value);
			}

			/// <summary>
			/// Description, field 2, follows the same position-0 rule as Number.
			/// </summary>
			public static string GetDescription(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(2, 0);
			}

			public static void SetDescription(IMMD recordMMD, string value)
			{
				recordMMD.PutField(2, 0, value);
			}

			/// <summary>
			/// Returns a FieldView built from the record and the raw field number 3. The indexed
			/// overload below shifts its index by one; this one passes no index at all.
			/// </summary>
			public static FieldView GetFromQuantity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 3);
			}

			/// <summary>
			/// Reads one entry of field 3. Callers use a zero-based subIndex, which is shifted to
			/// the record's one-based positions: subIndex 0 reads position 1, and subIndex 2 reads
			/// position 3. A subIndex of -1 would map to position 0.
			/// </summary>
			public static string GetFromQuantity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(3, subIndex + 1);
			}

			/// <summary>
			/// Returns what SubfieldCount reports for field 3. Retrieve does not call this; it
			/// reads the whole list through GetSubfieldArray instead.
			/// </summary>
			public static Int32 FromQuantityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(3);
			}
			/// <summary>
			/// Writes values[0] to position 1, values[1] to position 2, and so on. A null array
			/// throws NullReferenceException on values.Length, and an empty array writes nothing.
			/// No call is made for positions above values.Length.
			/// </summary>
			public static void SetFromQuantity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(3, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one entry: subIndex 0 goes to position 1 and subIndex 4 to position 5, the
			/// same mapping GetFromQuantity uses for reads.
			/// </summary>
			public static void SetFromQuantity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(3, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 4, the output counterpart of field 3. Retrieve copies this field
			/// into item.ToQuantity rather than building a view.
			/// </summary>
			public static FieldView GetToQuantity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 4);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 4.
			/// </summary>
			public static string GetToQuantity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(4, subIndex + 1);
			}

			public static Int32 ToQuantityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(4);
			}
			/// <summary>
			/// For a two-element array, writes positions 1 and 2 of field 4 in array order.
			/// </summary>
			public static void SetToQuantity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(4, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one entry of field 4 at subIndex plus one.
			/// </summary>
			public static void SetToQuantity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(4, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 5, created with the raw field number.
			/// </summary>
			public static FieldView GetFromCost(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 5);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 5, the first cost entry as Store writes it.
			/// </summary>
			public static string GetFromCost(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(5, subIndex + 1);
			}

			public static Int32 FromCostCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(5);
			}
			/// <summary>
			/// Three values go to positions 1, 2 and 3 of field 5. A null array throws before
			/// anything is written.
			/// </summary>
			public static void SetFromCost(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(5, i + 1, values[i]);
				}
			}

			/// <summary>
			/// A single-entry write to field 5 does not change the other positions.
			/// </summary>
			public static void SetFromCost(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(5, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 6, given the raw number 6.
			/// </summary>
			public static FieldView GetToCost(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 6);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of field 6.
			/// </summary>
			public static string GetToCost(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(6, subIndex + 1);
			}

			public static Int32 ToCostCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(6);
			}
			/// <summary>
			/// Array order decides positions: values[0] lands at position 1 of field 6.
			/// </summary>
			public static void SetToCost(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(6, i + 1, values[i]);
				}
			}

			public static void SetToCost(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(6, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 7, the first of the code fields.
			/// </summary>
			public static FieldView GetFromCode(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 7);
			}

			/// <summary>
			/// Zero-based subIndex against field 7: subIndex 0 maps to position 1.
			/// </summary>
			public static string GetFromCode(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(7, subIndex + 1);
			}

			public static Int32 FromCodeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(7);
			}
			/// <summary>
			/// Loops over the array and writes position i+1 of field 7 for each index i.
			/// </summary>
			public static void SetFromCode(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(7, i + 1, values[i]);
				}
			}

			public static void SetFromCode(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(7, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 8.
			/// </summary>
			public static FieldView GetToCode(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 8);
			}

			/// <summary>
			/// subIndex 5 reads position 6 of field 8.
			/// </summary>
			public static string GetToCode(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(8, subIndex + 1);
			}

			public static Int32 ToCodeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(8);
			}
			/// <summary>
			/// Writes field 8 positions 1 through values.Length. An empty array makes no calls.
			/// </summary>
			public static void SetToCode(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(8, i + 1, values[i]);
				}
			}

			public static void SetToCode(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(8, subIndex + 1, value);
			}

			/// <summary>
			/// Comments (field 9) is repeated, unlike the single-valued FromComments and ToComments
			/// at 105 and 106.
			/// </summary>
			public static FieldView GetComments(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 9);
			}

			/// <summary>
			/// Reads one comment line of field 9. subIndex 0 is position 1.
			/// </summary>
			public static string GetComments(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(9, subIndex + 1);
			}

			public static Int32 CommentsCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(9);
			}
			/// <summary>
			/// Writes each comment string to position i+1 of field 9.
			/// </summary>
			public static void SetComments(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(9, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Replaces one comment entry of field 9 at subIndex plus one.
			/// </summary>
			public static void SetComments(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(9, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 10, created with the raw field number.
			/// </summary>
			public static FieldView GetDocumentNumber(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 10);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 10.
			/// </summary>
			public static string GetDocumentNumber(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(10, subIndex + 1);
			}

			public static Int32 DocumentNumberCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(10);
			}
			/// <summary>
			/// Writes document numbers to field 10 starting at position 1.
			/// </summary>
			public static void SetDocumentNumber(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(10, i + 1, values[i]);
				}
			}

			public static void SetDocumentNumber(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(10, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 11.
			/// </summary>
			public static FieldView GetFromUnitOfMeasure(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 11);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 11.
			/// </summary>
			public static string GetFromUnitOfMeasure(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(11, subIndex + 1);
			}

			public static Int32 FromUnitOfMeasureCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(11);
			}
			/// <summary>
			/// Writes field 11 from position 1 onward, one entry per array element.
			/// </summary>
			public static void SetFromUnitOfMeasure(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(11, i + 1, values[i]);
				}
			}

			public static void SetFromUnitOfMeasure(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(11, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 12, the output counterpart of field 11.
			/// </summary>
			public static FieldView GetToUnitOfMeasure(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 12);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of field 12.
			/// </summary>
			public static string GetToUnitOfMeasure(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(12, subIndex + 1);
			}

			public static Int32 ToUnitOfMeasureCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(12);
			}
			/// <summary>
			/// Writes field 12 positions 1 through values.Length.
			/// </summary>
			public static void SetToUnitOfMeasure(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(12, i + 1, values[i]);
				}
			}

			public static void SetToUnitOfMeasure(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(12, subIndex + 1, value);
			}

			/// <summary>
			/// FromPls is a list at field 13, while ToPls at 16 has only single-value accessors.
			/// </summary>
			public static FieldView GetFromPls(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 13);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 13.
			/// </summary>
			public static string GetFromPls(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(13, subIndex + 1);
			}

			public static Int32 FromPlsCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(13);
			}
			/// <summary>
			/// Writes field 13 from position 1 in array order.
			/// </summary>
			public static void SetFromPls(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(13, i + 1, values[i]);
				}
			}

			public static void SetFromPls(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(13, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 14.
			/// </summary>
			public static FieldView GetFromPercentComposition(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 14);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of field 14.
			/// </summary>
			public static string GetFromPercentComposition(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(14, subIndex + 1);
			}

			public static Int32 FromPercentCompositionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(14);
			}
			/// <summary>
			/// Writes each value to position i+1 of field 14. A null array throws on Length.
			/// </summary>
			public static void SetFromPercentComposition(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(14, i + 1, values[i]);
				}
			}

			public static void SetFromPercentComposition(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(14, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 15.
			/// </summary>
			public static FieldView GetFromPercentGerm(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 15);
			}

			/// <summary>
			/// subIndex 0 maps to position 1 of field 15.
			/// </summary>
			public static string GetFromPercentGerm(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(15, subIndex + 1);
			}

			public static Int32 FromPercentGermCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(15);
			}
			/// <summary>
			/// Writes field 15 positions 1 through values.Length.
			/// </summary>
			public static void SetFromPercentGerm(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(15, i + 1, values[i]);
				}
			}

			public static void SetFromPercentGerm(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(15, subIndex + 1, value);
			}

			/// <summary>
			/// Reads field 16 at position 0 as a single string, so there are no view, count or
			/// indexed overloads for ToPls.
			/// </summary>
			public static string GetToPls(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(16, 0);
			}

			/// <summary>
			/// Writes ToPls at position 0 of field 16, the same slot Store writes.
			/// </summary>
			public static void SetToPls(IMMD recordMMD, string value)
			{
				recordMMD.PutField(16, 0, value);
			}

			/// <summary>
			/// View over field 17. BlendName is repeated, while BlendAcres at 67 is single-valued.
			/// </summary>
			public static FieldView GetBlendName(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 17);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 17.
			/// </summary>
			public static string GetBlendName(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(17, subIndex + 1);
			}

			public static Int32 BlendNameCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(17);
			}
			/// <summary>
			/// Writes blend names to field 17 starting at position 1.
			/// </summary>
			public static void SetBlendName(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(17, i + 1, values[i]);
				}
			}

			public static void SetBlendName(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(17, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 18, the output counterpart of the repeated FromPercentGerm at 15.
			/// </summary>
			public static FieldView GetToPercentGerm(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 18);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 18.
			/// </summary>
			public static string GetToPercentGerm(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(18, subIndex + 1);
			}

			public static Int32 ToPercentGermCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(18);
			}
			/// <summary>
			/// Writes field 18 positions 1 through values.Length.
			/// </summary>
			public static void SetToPercentGerm(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(18, i + 1, values[i]);
				}
			}

			public static void SetToPercentGerm(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(18, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 19.
			/// </summary>
			public static FieldView GetBlendCompPercent(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 19);
			}

			/// <summary>
			/// subIndex 4 reads position 5 of field 19.
			/// </summary>
			public static string GetBlendCompPercent(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(19, subIndex + 1);
			}

			public static Int32 BlendCompPercentCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(19);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 19.
			/// </summary>
			public static void SetBlendCompPercent(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(19, i + 1, values[i]);
				}
			}

			public static void SetBlendCompPercent(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(19, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 20.
			/// </summary>
			public static FieldView GetFromPercentPurity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 20);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 20.
			/// </summary>
			public static string GetFromPercentPurity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(20, subIndex + 1);
			}

			public static Int32 FromPercentPurityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(20);
			}
			/// <summary>
			/// Writes field 20 starting at position 1.
			/// </summary>
			public static void SetFromPercentPurity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(20, i + 1, values[i]);
				}
			}

			public static void SetFromPercentPurity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(20, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 21, the output counterpart of field 20.
			/// </summary>
			public static FieldView GetToPercentPurity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 21);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 21.
			/// </summary>
			public static string GetToPercentPurity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(21, subIndex + 1);
			}

			public static Int32 ToPercentPurityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(21);
			}
			/// <summary>
			/// Writes field 21 positions 1 through values.Length.
			/// </summary>
			public static void SetToPercentPurity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(21, i + 1, values[i]);
				}
			}

			public static void SetToPercentPurity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(21, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 22.
			/// </summary>
			public static FieldView GetFromHowPackaged(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 22);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 22.
			/// </summary>
			public static string GetFromHowPackaged(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(22, subIndex + 1);
			}

			public static Int32 FromHowPackagedCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(22);
			}
			/// <summary>
			/// Writes field 22 from position 1. An empty array makes no calls.
			/// </summary>
			public static void SetFromHowPackaged(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(22, i + 1, values[i]);
				}
			}

			public static void SetFromHowPackaged(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(22, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 23.
			/// </summary>
			public static FieldView GetToHowPackaged(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 23);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of field 23.
			/// </summary>
			public static string GetToHowPackaged(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(23, subIndex + 1);
			}

			public static Int32 ToHowPackagedCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(23);
			}
			/// <summary>
			/// Writes field 23 positions 1 through values.Length.
			/// </summary>
			public static void SetToHowPackaged(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(23, i + 1, values[i]);
				}
			}

			public static void SetToHowPackaged(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(23, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 24.
			/// </summary>
			public static FieldView GetToPercentHybridPurity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 24);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 24.
			/// </summary>
			public static string GetToPercentHybridPurity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(24, subIndex + 1);
			}

			public static Int32 ToPercentHybridPurityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(24);
			}
			/// <summary>
			/// Writes each value to position i+1 of field 24.
			/// </summary>
			public static void SetToPercentHybridPurity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(24, i + 1, values[i]);
				}
			}

			public static void SetToPercentHybridPurity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(24, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 25.
			/// </summary>
			public static FieldView GetToPercentWeed(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 25);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 25.
			/// </summary>
			public static string GetToPercentWeed(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(25, subIndex + 1);
			}

			public static Int32 ToPercentWeedCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(25);
			}
			/// <summary>
			/// Writes field 25 from position 1 in array order.
			/// </summary>
			public static void SetToPercentWeed(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(25, i + 1, values[i]);
				}
			}

			public static void SetToPercentWeed(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(25, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 26.
			/// </summary>
			public static FieldView GetToPercentOtherCrop(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 26);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 26.
			/// </summary>
			public static string GetToPercentOtherCrop(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(26, subIndex + 1);
			}

			public static Int32 ToPercentOtherCropCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(26);
			}
			/// <summary>
			/// Writes field 26 positions 1 through values.Length.
			/// </summary>
			public static void SetToPercentOtherCrop(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(26, i + 1, values[i]);
				}
			}

			public static void SetToPercentOtherCrop(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(26, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 27, the last repeated field before the single-valued run that starts
			/// at 28.
			/// </summary>
			public static FieldView GetToPercentInert(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 27);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of field 27.
			/// </summary>
			public static string GetToPercentInert(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(27, subIndex + 1);
			}

			public static Int32 ToPercentInertCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(27);
			}
			/// <summary>
			/// Writes field 27 from position 1. A null array throws on Length.
			/// </summary>
			public static void SetToPercentInert(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(27, i + 1, values[i]);
				}
			}

			public static void SetToPercentInert(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(27, subIndex + 1, value);
			}

			/// <summary>
			/// Reads field 28 at position 0. The result is text even though the name suggests a
			/// percentage, so any parsing is up to the caller.
			/// </summary>
			public static string GetPercentCompleted(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(28, 0);
			}

			/// <summary>
			/// Writes PercentCompleted as a string at position 0 of field 28.
			/// </summary>
			public static void SetPercentCompleted(IMMD recordMMD, string value)
			{
				recordMMD.PutField(28, 0, value);
			}

			public static string GetDumpSize(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(29, 0);
			}

			public static void SetDumpSize(IMMD recordMMD, string value)
			{
				recordMMD.PutField(29, 0, value);
			}

			public static string GetRegion(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(30, 0);
			}

			public static void SetRegion(IMMD recordMMD, string value)
			{
				recordMMD.PutField(30, 0, value);
			}

			/// <summary>
			/// ToGrossWeight, field 31, is read as a string. No numeric type is involved.
			/// </summary>
			public static string GetToGrossWeight(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(31, 0);
			}

			public static void SetToGrossWeight(IMMD recordMMD, string value)
			{
				recordMMD.PutField(31, 0, value);
			}

			/// <summary>
			/// ToTareWeight, field 32, is likewise read as text at position 0.
			/// </summary>
			public static string GetToTareWeight(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(32, 0);
			}

			public static void SetToTareWeight(IMMD recordMMD, string value)
			{
				recordMMD.PutField(32, 0, value);
			}

			public static string GetToWeightTicket(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(33, 0);
			}

			public static void SetToWeightTicket(IMMD recordMMD, string value)
			{
				recordMMD.PutField(33, 0, value);
			}

			/// <summary>
			/// ProcessingPlant, field 34, is single-valued text at position 0.
			/// </summary>
			public static string GetProcessingPlant(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(34, 0);
			}

			public static void SetProcessingPlant(IMMD recordMMD, string value)
			{
				recordMMD.PutField(34, 0, value);
			}

			/// <summary>
			/// Returns field 35 as a string, unlike the fixed DateTime? getters such as GetDate at
			/// -4.
			/// </summary>
			public static string GetToDate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(35, 0);
			}

			/// <summary>
			/// Writes ToDate as text. No DateTime conversion happens on this path.
			/// </summary>
			public static void SetToDate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(35, 0, value);
			}

			public static string GetToBoxes(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(36, 0);
			}

			public static void SetToBoxes(IMMD recordMMD, string value)
			{
				recordMMD.PutField(36, 0, value);
			}

			public static string GetWeeds(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(37, 0);
			}

			public static void SetWeeds(IMMD recordMMD, string value)
			{
				recordMMD.PutField(37, 0, value);
			}

			/// <summary>
			/// AdvancePrice, field 38, is read as a string at position 0.
			/// </summary>
			public static string GetAdvancePrice(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(38, 0);
			}

			public static void SetAdvancePrice(IMMD recordMMD, string value)
			{
				recordMMD.PutField(38, 0, value);
			}

			public static string GetCleaningCharge(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(39, 0);
			}

			public static void SetCleaningCharge(IMMD recordMMD, string value)
			{
				recordMMD.PutField(39, 0, value);
			}

			public static string GetCleaningDescription(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(40, 0);
			}

			public static void SetCleaningDescription(IMMD recordMMD, string value)
			{
				recordMMD.PutField(40, 0, value);
			}

			public static string GetCleaningWeight(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(41, 0);
			}

			public static void SetCleaningWeight(IMMD recordMMD, string value)
			{
				recordMMD.PutField(41, 0, value);
			}

			/// <summary>
			/// Dockage, field 42, is single-valued text.
			/// </summary>
			public static string GetDockage(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(42, 0);
			}

			public static void SetDockage(IMMD recordMMD, string value)
			{
				recordMMD.PutField(42, 0, value);
			}

			public static string GetMoisture(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(43, 0);
			}

			public static void SetMoisture(IMMD recordMMD, string value)
			{
				recordMMD.PutField(43, 0, value);
			}

			public static string GetOilseedStockseed(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(44, 0);
			}

			public static void SetOilseedStockseed(IMMD recordMMD, string value)
			{
				recordMMD.PutField(44, 0, value);
			}

			public static string GetWhichBin(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(45, 0);
			}

			public static void SetWhichBin(IMMD recordMMD, string value)
			{
				recordMMD.PutField(45, 0, value);
			}

			/// <summary>
			/// Field 46 is read at position 0 as one string.
			/// </summary>
			public static string GetIndirtPounds(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(46, 0);
			}

			public static void SetIndirtPounds(IMMD recordMMD, string value)
			{
				recordMMD.PutField(46, 0, value);
			}

			public static string GetDiscard(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(47, 0);
			}

			public static void SetDiscard(IMMD recordMMD, string value)
			{
				recordMMD.PutField(47, 0, value);
			}

			public static string GetScreenings(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(48, 0);
			}

			public static void SetScreenings(IMMD recordMMD, string value)
			{
				recordMMD.PutField(48, 0, value);
			}

			public static string GetCleaningRate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(49, 0);
			}

			public static void SetCleaningRate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(49, 0, value);
			}

			/// <summary>
			/// ShipDate, field 50, is read as text at position 0, the same way as ToDate at 35.
			/// </summary>
			public static string GetShipDate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(50, 0);
			}

			/// <summary>
			/// Writes ShipDate as a string, so the record holds whatever format the caller
			/// supplies.
			/// </summary>
			public static void SetShipDate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(50, 0, value);
			}

			public static string GetShipToState(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(51, 0);
			}

			public static void SetShipToState(IMMD recordMMD, string value)
			{
				recordMMD.PutField(51, 0, value);
			}

			public static string GetWastedPackages(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(52, 0);
			}

			public static void SetWastedPackages(IMMD recordMMD, string value)
			{
				recordMMD.PutField(52, 0, value);
			}

			public static string GetLabelFormat(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(53, 0);
			}

			public static void SetLabelFormat(IMMD recordMMD, string value)
			{
				recordMMD.PutField(53, 0, value);
			}

			/// <summary>
			/// Purity (field 54) is one string, while the list fields FromPercentPurity and
			/// ToPercentPurity at 20 and 21 carry per-entry values.
			/// </summary>
			public static string GetPurity(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(54, 0);
			}

			public static void SetPurity(IMMD recordMMD, string value)
			{
				recordMMD.PutField(54, 0, value);
			}

			/// <summary>
			/// Germ, field 55, is single-valued text.
			/// </summary>
			public static string GetGerm(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(55, 0);
			}

			public static void SetGerm(IMMD recordMMD, string value)
			{
				recordMMD.PutField(55, 0, value);
			}

			public static string GetCoatType(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(56, 0);
			}

			public static void SetCoatType(IMMD recordMMD, string value)
			{
				recordMMD.PutField(56, 0, value);
			}

			public static string GetBeltSize(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(57, 0);
			}

			public static void SetBeltSize(IMMD recordMMD, string value)
			{
				recordMMD.PutField(57, 0, value);
			}

			public static string GetTreatment(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(58, 0);
			}

			public static void SetTreatment(IMMD recordMMD, string value)
			{
				recordMMD.PutField(58, 0, value);
			}

			/// <summary>
			/// CullPrice, field 59, is read as a string.
			/// </summary>
			public static string GetCullPrice(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(59, 0);
			}

			public static void SetCullPrice(IMMD recordMMD, string value)
			{
				recordMMD.PutField(59, 0, value);
			}

			public static string GetPackingInstructions(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(60, 0);
			}

			public static void SetPackingInstructions(IMMD recordMMD, string value)
			{
				recordMMD.PutField(60, 0, value);
			}

			public static string GetSampleQuantity(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(61, 0);
			}

			public static void SetSampleQuantity(IMMD recordMMD, string value)
			{
				recordMMD.PutField(61, 0, value);
			}

			public static string GetTaggingInstructions(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(62, 0);
			}

			public static void SetTaggingInstructions(IMMD recordMMD, string value)
			{
				recordMMD.PutField(62, 0, value);
			}

			public static string GetPalletized(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(63, 0);
			}

			public static void SetPalletized(IMMD recordMMD, string value)
			{
				recordMMD.PutField(63, 0, value);
			}

			public static string GetDensityGrading(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(64, 0);
			}

			public static void SetDensityGrading(IMMD recordMMD, string value)
			{
				recordMMD.PutField(64, 0, value);
			}

			public static string GetSizing(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(65, 0);
			}

			public static void SetSizing(IMMD recordMMD, string value)
			{
				recordMMD.PutField(65, 0, value);
			}

			public static string GetBushelWeight(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(66, 0);
			}

			public static void SetBushelWeight(IMMD recordMMD, string value)
			{
				recordMMD.PutField(66, 0, value);
			}

			public static string GetBlendAcres(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(67, 0);
			}

			public static void SetBlendAcres(IMMD recordMMD, string value)
			{
				recordMMD.PutField(67, 0, value);
			}

			/// <summary>
			/// Field 68 is read at position 0 as text.
			/// </summary>
			public static string GetPercentColumnLocked(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(68, 0);
			}

			public static void SetPercentColumnLocked(IMMD recordMMD, string value)
			{
				recordMMD.PutField(68, 0, value);
			}

			/// <summary>
			/// ProcessString, field 69, ends the single-valued run that began at 28.
			/// </summary>
			public static string GetProcessString(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(69, 0);
			}

			public static void SetProcessString(IMMD recordMMD, string value)
			{
				recordMMD.PutField(69, 0, value);
			}

			/// <summary>
			/// View over field 70, a repeated field placed between single-valued ones.
			/// </summary>
			public static FieldView GetFromPercentHard(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 70);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 70.
			/// </summary>
			public static string GetFromPercentHard(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(70, subIndex + 1);
			}

			public static Int32 FromPercentHardCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(70);
			}
			/// <summary>
			/// Writes field 70 positions 1 through values.Length.
			/// </summary>
			public static void SetFromPercentHard(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(70, i + 1, values[i]);
				}
			}

			public static void SetFromPercentHard(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(70, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 71.
			/// </summary>
			public static FieldView GetToPercentHard(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 71);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 71.
			/// </summary>
			public static string GetToPercentHard(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(71, subIndex + 1);
			}

			public static Int32 ToPercentHardCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(71);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 71.
			/// </summary>
			public static void SetToPercentHard(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(71, i + 1, values[i]);
				}
			}

			public static void SetToPercentHard(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(71, subIndex + 1, value);
			}

			/// <summary>
			/// CleanedAcres, field 72, returns to the single-valued position-0 pattern.
			/// </summary>
			public static string GetCleanedAcres(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(72, 0);
			}

			public static void SetCleanedAcres(IMMD recordMMD, string value)
			{
				recordMMD.PutField(72, 0, value);
			}

			/// <summary>
			/// CleanedHours, field 73, is one string at position 0.
			/// </summary>
			public static string GetCleanedHours(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(73, 0);
			}

			public static void SetCleanedHours(IMMD recordMMD, string value)
			{
				recordMMD.PutField(73, 0, value);
			}

			/// <summary>
			/// View over field 74. BeginTime holds several text entries, separate from the fixed
			/// StartTime at -8.
			/// </summary>
			public static FieldView GetBeginTime(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 74);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 74.
			/// </summary>
			public static string GetBeginTime(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(74, subIndex + 1);
			}

			public static Int32 BeginTimeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(74);
			}
			/// <summary>
			/// Writes begin times to field 74 from position 1.
			/// </summary>
			public static void SetBeginTime(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(74, i + 1, values[i]);
				}
			}

			public static void SetBeginTime(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(74, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 75, paired with BeginTime at 74.
			/// </summary>
			public static FieldView GetEndTime(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 75);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of field 75.
			/// </summary>
			public static string GetEndTime(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(75, subIndex + 1);
			}

			public static Int32 EndTimeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(75);
			}
			/// <summary>
			/// Writes field 75 positions 1 through values.Length.
			/// </summary>
			public static void SetEndTime(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(75, i + 1, values[i]);
				}
			}

			public static void SetEndTime(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(75, subIndex + 1, value);
			}

			/// <summary>
			/// ProcessInitials, field 76, is single-valued text.
			/// </summary>
			public static string GetProcessInitials(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(76, 0);
			}

			public static void SetProcessInitials(IMMD recordMMD, string value)
			{
				recordMMD.PutField(76, 0, value);
			}

			public static string GetProductInitials(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(77, 0);
			}

			public static void SetProductInitials(IMMD recordMMD, string value)
			{
				recordMMD.PutField(77, 0, value);
			}

			public static string GetSampleWeights(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(78, 0);
			}

			public static void SetSampleWeights(IMMD recordMMD, string value)
			{
				recordMMD.PutField(78, 0, value);
			}

			/// <summary>
			/// QuantityOut, field 79, is read as text at position 0.
			/// </summary>
			public static string GetQuantityOut(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(79, 0);
			}

			public static void SetQuantityOut(IMMD recordMMD, string value)
			{
				recordMMD.PutField(79, 0, value);
			}

			/// <summary>
			/// QuantityBack, field 80, is read as text at position 0.
			/// </summary>
			public static string GetQuantityBack(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(80, 0);
			}

			public static void SetQuantityBack(IMMD recordMMD, string value)
			{
				recordMMD.PutField(80, 0, value);
			}

			public static string GetQuality(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(81, 0);
			}

			public static void SetQuality(IMMD recordMMD, string value)
			{
				recordMMD.PutField(81, 0, value);
			}

			public static string GetSignoffInitials(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(82, 0);
			}

			public static void SetSignoffInitials(IMMD recordMMD, string value)
			{
				recordMMD.PutField(82, 0, value);
			}

			public static string GetHandPacked(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(83, 0);
			}

			public static void SetHandPacked(IMMD recordMMD, string value)
			{
				recordMMD.PutField(83, 0, value);
			}

			/// <summary>
			/// Fumigation, field 84, is the last single-valued field before the repeated run at 85.
			/// </summary>
			public static string GetFumigation(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(84, 0);
			}

			public static void SetFumigation(IMMD recordMMD, string value)
			{
				recordMMD.PutField(84, 0, value);
			}

			/// <summary>
			/// View over field 85.
			/// </summary>
			public static FieldView GetProcessDates(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 85);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 85.
			/// </summary>
			public static string GetProcessDates(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(85, subIndex + 1);
			}

			public static Int32 ProcessDatesCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(85);
			}
			/// <summary>
			/// Writes process dates as strings to field 85 from position 1.
			/// </summary>
			public static void SetProcessDates(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(85, i + 1, values[i]);
				}
			}

			public static void SetProcessDates(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(85, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 86.
			/// </summary>
			public static FieldView GetPersonnelCount(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 86);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 86.
			/// </summary>
			public static string GetPersonnelCount(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(86, subIndex + 1);
			}

			public static Int32 PersonnelCountCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(86);
			}
			/// <summary>
			/// Writes field 86 positions 1 through values.Length.
			/// </summary>
			public static void SetPersonnelCount(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(86, i + 1, values[i]);
				}
			}

			public static void SetPersonnelCount(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(86, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 87.
			/// </summary>
			public static FieldView GetLaborHours(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 87);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 87.
			/// </summary>
			public static string GetLaborHours(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(87, subIndex + 1);
			}

			public static Int32 LaborHoursCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(87);
			}
			/// <summary>
			/// Writes each labor-hours entry to position i+1 of field 87.
			/// </summary>
			public static void SetLaborHours(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(87, i + 1, values[i]);
				}
			}

			public static void SetLaborHours(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(87, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 88.
			/// </summary>
			public static FieldView GetLaborType(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 88);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of field 88.
			/// </summary>
			public static string GetLaborType(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(88, subIndex + 1);
			}

			public static Int32 LaborTypeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(88);
			}
			/// <summary>
			/// Writes field 88 from position 1 in array order.
			/// </summary>
			public static void SetLaborType(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(88, i + 1, values[i]);
				}
			}

			public static void SetLaborType(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(88, subIndex + 1, value);
			}

			/// <summary>
			/// DowntimeHours, field 89, is single-valued, unlike LaborHours at 87.
			/// </summary>
			public static string GetDowntimeHours(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(89, 0);
			}

			public static void SetDowntimeHours(IMMD recordMMD, string value)
			{
				recordMMD.PutField(89, 0, value);
			}

			/// <summary>
			/// DowntimeReason, field 90, is one string at position 0.
			/// </summary>
			public static string GetDowntimeReason(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(90, 0);
			}

			public static void SetDowntimeReason(IMMD recordMMD, string value)
			{
				recordMMD.PutField(90, 0, value);
			}

			/// <summary>
			/// BagType, field 91, is single-valued, while ToBagType at 116 is repeated.
			/// </summary>
			public static string GetBagType(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(91, 0);
			}

			public static void SetBagType(IMMD recordMMD, string value)
			{
				recordMMD.PutField(91, 0, value);
			}

			public static string GetBagSize(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(92, 0);
			}

			public static void SetBagSize(IMMD recordMMD, string value)
			{
				recordMMD.PutField(92, 0, value);
			}

			public static string GetBaggingLineNum(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(93, 0);
			}

			public static void SetBaggingLineNum(IMMD recordMMD, string value)
			{
				recordMMD.PutField(93, 0, value);
			}

			public static string GetSector(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(94, 0);
			}

			public static void SetSector(IMMD recordMMD, string value)
			{
				recordMMD.PutField(94, 0, value);
			}

			public static string GetSpecialRun(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(95, 0);
			}

			public static void SetSpecialRun(IMMD recordMMD, string value)
			{
				recordMMD.PutField(95, 0, value);
			}

			/// <summary>
			/// View over field 96.
			/// </summary>
			public static FieldView GetRunCost(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 96);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 96.
			/// </summary>
			public static string GetRunCost(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(96, subIndex + 1);
			}

			public static Int32 RunCostCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(96);
			}
			/// <summary>
			/// Writes field 96 positions 1 through values.Length.
			/// </summary>
			public static void SetRunCost(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(96, i + 1, values[i]);
				}
			}

			public static void SetRunCost(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(96, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 97.
			/// </summary>
			public static FieldView GetLaborCost(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 97);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 97.
			/// </summary>
			public static string GetLaborCost(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(97, subIndex + 1);
			}

			public static Int32 LaborCostCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(97);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 97.
			/// </summary>
			public static void SetLaborCost(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(97, i + 1, values[i]);
				}
			}

			public static void SetLaborCost(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(97, subIndex + 1, value);
			}

			/// <summary>
			/// ShipVia, field 98, is single-valued text.
			/// </summary>
			public static string GetShipVia(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(98, 0);
			}

			public static void SetShipVia(IMMD recordMMD, string value)
			{
				recordMMD.PutField(98, 0, value);
			}

			public static string GetCoatingCode(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(99, 0);
			}

			public static void SetCoatingCode(IMMD recordMMD, string value)
			{
				recordMMD.PutField(99, 0, value);
			}

			public static string GetFinish(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(100, 0);
			}

			public static void SetFinish(IMMD recordMMD, string value)
			{
				recordMMD.PutField(100, 0, value);
			}

			public static string GetPriming(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(101, 0);
			}

			public static void SetPriming(IMMD recordMMD, string value)
			{
				recordMMD.PutField(101, 0, value);
			}

			public static string GetTestsRequired(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(102, 0);
			}

			public static void SetTestsRequired(IMMD recordMMD, string value)
			{
				recordMMD.PutField(102, 0, value);
			}

			public static string GetCleaningUnitOfMeasure(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(103, 0);
			}

			public static void SetCleaningUnitOfMeasure(IMMD recordMMD, string value)
			{
				recordMMD.PutField(103, 0, value);
			}

			public static string GetCleaningRateUm(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(104, 0);
			}

			public static void SetCleaningRateUm(IMMD recordMMD, string value)
			{
				recordMMD.PutField(104, 0, value);
			}

			/// <summary>
			/// FromComments, field 105, is a single string, while Comments at field 9 is a list.
			/// </summary>
			public static string GetFromComments(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(105, 0);
			}

			public static void SetFromComments(IMMD recordMMD, string value)
			{
				recordMMD.PutField(105, 0, value);
			}

			/// <summary>
			/// ToComments, field 106, is a single string at position 0.
			/// </summary>
			public static string GetToComments(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(106, 0);
			}

			public static void SetToComments(IMMD recordMMD, string value)
			{
				recordMMD.PutField(106, 0, value);
			}

			/// <summary>
			/// Billed, field 107, is read as text, not as a boolean.
			/// </summary>
			public static string GetBilled(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(107, 0);
			}

			public static void SetBilled(IMMD recordMMD, string value)
			{
				recordMMD.PutField(107, 0, value);
			}

			/// <summary>
			/// FlagString, field 108, is the last single-valued field. Every field after it is
			/// repeated.
			/// </summary>
			public static string GetFlagString(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(108, 0);
			}

			public static void SetFlagString(IMMD recordMMD, string value)
			{
				recordMMD.PutField(108, 0, value);
			}

			/// <summary>
			/// View over field 109.
			/// </summary>
			public static FieldView GetPriceDeduction(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 109);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 109.
			/// </summary>
			public static string GetPriceDeduction(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(109, subIndex + 1);
			}

			public static Int32 PriceDeductionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(109);
			}
			/// <summary>
			/// Writes deductions to field 109 from position 1.
			/// </summary>
			public static void SetPriceDeduction(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(109, i + 1, values[i]);
				}
			}

			public static void SetPriceDeduction(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(109, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 110, alongside PriceDeduction at 109.
			/// </summary>
			public static FieldView GetReasonForDeduction(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 110);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of field 110.
			/// </summary>
			public static string GetReasonForDeduction(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(110, subIndex + 1);
			}

			public static Int32 ReasonForDeductionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(110);
			}
			/// <summary>
			/// Writes field 110 positions 1 through values.Length.
			/// </summary>
			public static void SetReasonForDeduction(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(110, i + 1, values[i]);
				}
			}

			public static void SetReasonForDeduction(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(110, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 111.
			/// </summary>
			public static FieldView GetFromPalletLineno(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 111);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 111.
			/// </summary>
			public static string GetFromPalletLineno(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(111, subIndex + 1);
			}

			public static Int32 FromPalletLinenoCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(111);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 111.
			/// </summary>
			public static void SetFromPalletLineno(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(111, i + 1, values[i]);
				}
			}

			public static void SetFromPalletLineno(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(111, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 112.
			/// </summary>
			public static FieldView GetFromPalletQty(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 112);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 112.
			/// </summary>
			public static string GetFromPalletQty(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(112, subIndex + 1);
			}

			public static Int32 FromPalletQtyCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(112);
			}
			/// <summary>
			/// Writes field 112 from position 1.
			/// </summary>
			public static void SetFromPalletQty(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(112, i + 1, values[i]);
				}
			}

			public static void SetFromPalletQty(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(112, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 113.
			/// </summary>
			public static FieldView GetToPalletLineno(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 113);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 113.
			/// </summary>
			public static string GetToPalletLineno(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(113, subIndex + 1);
			}

			public static Int32 ToPalletLinenoCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(113);
			}
			/// <summary>
			/// Writes field 113 positions 1 through values.Length.
			/// </summary>
			public static void SetToPalletLineno(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(113, i + 1, values[i]);
				}
			}

			public static void SetToPalletLineno(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(113, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 114.
			/// </summary>
			public static FieldView GetToPalletQty(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 114);
			}

			/// <summary>
			/// subIndex 4 reads position 5 of field 114.
			/// </summary>
			public static string GetToPalletQty(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(114, subIndex + 1);
			}

			public static Int32 ToPalletQtyCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(114);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 114.
			/// </summary>
			public static void SetToPalletQty(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(114, i + 1, values[i]);
				}
			}

			public static void SetToPalletQty(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(114, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 115.
			/// </summary>
			public static FieldView GetToBagCondition(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 115);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 115.
			/// </summary>
			public static string GetToBagCondition(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(115, subIndex + 1);
			}

			public static Int32 ToBagConditionCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(115);
			}
			/// <summary>
			/// Writes field 115 from position 1 in array order.
			/// </summary>
			public static void SetToBagCondition(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(115, i + 1, values[i]);
				}
			}

			public static void SetToBagCondition(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(115, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 116. This is the repeated counterpart to the single BagType at 91.
			/// </summary>
			public static FieldView GetToBagType(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 116);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 116.
			/// </summary>
			public static string GetToBagType(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(116, subIndex + 1);
			}

			public static Int32 ToBagTypeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(116);
			}
			/// <summary>
			/// Writes field 116 positions 1 through values.Length.
			/// </summary>
			public static void SetToBagType(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(116, i + 1, values[i]);
				}
			}

			public static void SetToBagType(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(116, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 117.
			/// </summary>
			public static FieldView GetToTagInformation(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 117);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 117.
			/// </summary>
			public static string GetToTagInformation(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(117, subIndex + 1);
			}

			public static Int32 ToTagInformationCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(117);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 117.
			/// </summary>
			public static void SetToTagInformation(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(117, i + 1, values[i]);
				}
			}

			public static void SetToTagInformation(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(117, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 118.
			/// </summary>
			public static FieldView GetItemPickQuantity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 118);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of field 118.
			/// </summary>
			public static string GetItemPickQuantity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(118, subIndex + 1);
			}

			public static Int32 ItemPickQuantityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(118);
			}
			/// <summary>
			/// Writes field 118 from position 1.
			/// </summary>
			public static void SetItemPickQuantity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(118, i + 1, values[i]);
				}
			}

			public static void SetItemPickQuantity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(118, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 119.
			/// </summary>
			public static FieldView GetPickedBy(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 119);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 119.
			/// </summary>
			public static string GetPickedBy(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(119, subIndex + 1);
			}

			public static Int32 PickedByCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(119);
			}
			/// <summary>
			/// Writes field 119 positions 1 through values.Length.
			/// </summary>
			public static void SetPickedBy(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(119, i + 1, values[i]);
				}
			}

			public static void SetPickedBy(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(119, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 120.
			/// </summary>
			public static FieldView GetItemScannedQuantity(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 120);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of field 120.
			/// </summary>
			public static string GetItemScannedQuantity(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(120, subIndex + 1);
			}

			public static Int32 ItemScannedQuantityCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(120);
			}
			/// <summary>
			/// Writes each entry to position i+1 of field 120.
			/// </summary>
			public static void SetItemScannedQuantity(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(120, i + 1, values[i]);
				}
			}

			public static void SetItemScannedQuantity(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(120, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 121. The dates are kept as strings.
			/// </summary>
			public static FieldView GetScannedDate(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 121);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 121.
			/// </summary>
			public static string GetScannedDate(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(121, subIndex + 1);
			}

			public static Int32 ScannedDateCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(121);
			}
			/// <summary>
			/// Writes field 121 from position 1 in array order.
			/// </summary>
			public static void SetScannedDate(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(121, i + 1, values[i]);
				}
			}

			public static void SetScannedDate(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(121, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 122.
			/// </summary>
			public static FieldView GetScannedTime(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 122);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of field 122.
			/// </summary>
			public static string GetScannedTime(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(122, subIndex + 1);
			}

			public static Int32 ScannedTimeCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(122);
			}
			/// <summary>
			/// Writes field 122 positions 1 through values.Length.
			/// </summary>
			public static void SetScannedTime(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(122, i + 1, values[i]);
				}
			}

			public static void SetScannedTime(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(122, subIndex + 1, value);
			}

			/// <summary>
			/// View over field 123, the highest field number.
			/// </summary>
			public static FieldView GetScanLineIndex(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, 123);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of field 123.
			/// </summary>
			public static string GetScanLineIndex(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetFieldString(123, subIndex + 1);
			}

			/// <summary>
			/// Returns SubfieldCount for field 123, the last count helper in Fields.
			/// </summary>
			public static Int32 ScanLineIndexCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(123);
			}
			/// <summary>
			/// Writes field 123 from position 1. A null array throws on Length, and an empty one
			/// writes nothing.
			/// </summary>
			public static void SetScanLineIndex(IMMD recordMMD, string[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutField(123, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one entry of field 123 at subIndex plus one. This is the last accessor in
			/// Fields.
			/// </summary>
			public static void SetScanLineIndex(IMMD recordMMD, Int32 subIndex, string value)
			{
				recordMMD.PutField(123, subIndex + 1, value);
			}
		}

		/// <summary>
		/// Copies selected slots from recordMMD into item. A slot is read when includeAll is true
		/// or its Id is in requiredFields (for fields) or requiredRelations (for relations).
		/// Because || short-circuits, the sets are never touched when includeAll is true and may be
		/// null then. When includeAll is false they must be non-null, or Contains throws.
		/// Properties whose keys are absent keep whatever the item already held. No block depends
		/// on another, so the order only follows slot numbers.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, PROCESS item, bool includeAll,
			ISet<string> requiredFields, ISet<string> requiredRelations)
		{
			// The fixed fields come first, read with the same offsets and typed calls as the
			// Fields helpers.
			if(includeAll || requiredFields.Contains(Fields.ObsFlagId))
			{ item.ObsFlag = recordMMD.GetFixedFieldU16(-2); }

			// item.Date takes whatever GetFixedDate returns, including null.
			if(includeAll || requiredFields.Contains(Fields.DateId))
			{ item.Date = recordMMD.GetFixedDate(-4); }

			if(includeAll || requiredFields.Contains(Fields.PackForDateId))
			{ item.PackForDate = recordMMD.GetFixedDate(-6); }

			if(includeAll || requiredFields.Contains(Fields.StartTimeId))
			{ item.StartTime = recordMMD.GetFixedFieldU16(-8); }

			if(includeAll || requiredFields.Contains(Fields.StartDateId))
			{ item.StartDate = recordMMD.GetFixedDate(-10); }

			if(includeAll || requiredFields.Contains(Fields.FinishDateId))
			{ item.FinishDate = recordMMD.GetFixedDate(-12); }

			// CleanPercent is the one fixed field read with the 32-bit call.
			if(includeAll || requiredFields.Contains(Fields.CleanPercentId))
			{ item.CleanPercent = recordMMD.GetFixedFieldU32(-16); }

			if(includeAll || requiredFields.Contains(Fields.ReceivedDateId))
			{ item.ReceivedDate = recordMMD.GetFixedDate(-18); }

			// Single-valued strings are read at position 0 and assigned directly, with no list
			// involved.
			if(includeAll || requiredFields.Contains(Fields.NumberId))
			{ item.Number = recordMMD.GetFieldString(1, 0); }

			if(includeAll || requiredFields.Contains(Fields.DescriptionId))
			{ item.Description = recordMMD.GetFieldString(2, 0); }

			// A selected repeated field always gets a fresh list, which replaces any list the item
			// already held. Entries therefore never build up across repeated calls on the same
			// item.
			if(includeAll || requiredFields.Contains(Fields.FromQuantityId))
			{
				item.FromQuantity = new List<string>();
				// AddRange copies the array's elements into the new list. Later changes to
				// item.FromQuantity reach the record only when Store runs.
				item.FromQuantity.AddRange(recordMMD.GetSubfieldArray(3));
			}

			if(includeAll || requiredFields.Contains(Fields.ToQuantityId))
			{
				item.ToQuantity = new List<string>();
				item.ToQuantity.AddRange(recordMMD.GetSubfieldArray(4));
			}

			if(includeAll || requiredFields.Contains(Fields.FromCostId))
			{
				item.FromCost = new List<string>();
				item.FromCost.AddRange(recordMMD.GetSubfieldArray(5));
			}

			if(includeAll || requiredFields.Contains(Fields.ToCostId))
			{
				item.ToCost = new List<string>();
				item.ToCost.AddRange(recordMMD.GetSubfieldArray(6));
			}

			if(includeAll || requiredFields.Contains(Fields.FromCodeId))
			{
				item.FromCode = new List<string>();
				item.FromCode.AddRange(recordMMD.GetSubfieldArray(7));
			}

			if(includeAll || requiredFields.Contains(Fields.ToCodeId))
			{
				item.ToCode = new List<string>();
				item.ToCode.AddRange(recordMMD.GetSubfieldArray(8));
			}

			if(includeAll || requiredFields.Contains(Fields.CommentsId))
			{
				item.Comments = new List<string>();
				item.Comments.AddRange(recordMMD.GetSubfieldArray(9));
			}

			if(includeAll || requiredFields.Contains(Fields.DocumentNumberId))
			{
				item.DocumentNumber = new List<string>();
				item.DocumentNumber.AddRange(recordMMD.GetSubfieldArray(10));
			}

			if(includeAll || requiredFields.Contains(Fields.FromUnitOfMeasureId))
			{
				item.FromUnitOfMeasure = new List<string>();
				item.FromUnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(11));
			}

			if(includeAll || requiredFields.Contains(Fields.ToUnitOfMeasureId))
			{
				item.ToUnitOfMeasure = new List<string>();
				item.ToUnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(12));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPlsId))
			{
				item.FromPls = new List<string>();
				item.FromPls.AddRange(recordMMD.GetSubfieldArray(13));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPercentCompositionId))
			{
				item.FromPercentComposition = new List<string>();
				item.FromPercentComposition.AddRange(recordMMD.GetSubfieldArray(14));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPercentGermId))
			{
				item.FromPercentGerm = new List<string>();
				item.FromPercentGerm.AddRange(recordMMD.GetSubfieldArray(15));
			}

			// ToPls is single-valued, so it is read at position 0 rather than through
			// GetSubfieldArray, unlike the list fields on either side of it.
			if(includeAll || requiredFields.Contains(Fields.ToPlsId))
			{ item.ToPls = recordMMD.GetFieldString(16, 0); }

			if(includeAll || requiredFields.Contains(Fields.BlendNameId))
			{
				item.BlendName = new List<string>();
				item.BlendName.AddRange(recordMMD.GetSubfieldArray(17));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentGermId))
			{
				item.ToPercentGerm = new List<string>();
				item.ToPercentGerm.AddRange(recordMMD.GetSubfieldArray(18));
			}

			if(includeAll || requiredFields.Contains(Fields.BlendCompPercentId))
			{
				item.BlendCompPercent = new List<string>();
				item.BlendCompPercent.AddRange(recordMMD.GetSubfieldArray(19));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPercentPurityId))
			{
				item.FromPercentPurity = new List<string>();
				item.FromPercentPurity.AddRange(recordMMD.GetSubfieldArray(20));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentPurityId))
			{
				item.ToPercentPurity = new List<string>();
				item.ToPercentPurity.AddRange(recordMMD.GetSubfieldArray(21));
			}

			if(includeAll || requiredFields.Contains(Fields.FromHowPackagedId))
			{
				item.FromHowPackaged = new List<string>();
				item.FromHowPackaged.AddRange(recordMMD.GetSubfieldArray(22));
			}

			if(includeAll || requiredFields.Contains(Fields.ToHowPackagedId))
			{
				item.ToHowPackaged = new List<string>();
				item.ToHowPackaged.AddRange(recordMMD.GetSubfieldArray(23));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentHybridPurityId))
			{
				item.ToPercentHybridPurity = new List<string>();
				item.ToPercentHybridPurity.AddRange(recordMMD.GetSubfieldArray(24));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentWeedId))
			{
				item.ToPercentWeed = new List<string>();
				item.ToPercentWeed.AddRange(recordMMD.GetSubfieldArray(25));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentOtherCropId))
			{
				item.ToPercentOtherCrop = new List<string>();
				item.ToPercentOtherCrop.AddRange(recordMMD.GetSubfieldArray(26));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentInertId))
			{
				item.ToPercentInert = new List<string>();
				item.ToPercentInert.AddRange(recordMMD.GetSubfieldArray(27));
			}

			// The single-valued run from 28 to 69 starts here. Each of these is one GetFieldString
			// call at position 0.
			if(includeAll || requiredFields.Contains(Fields.PercentCompletedId))
			{ item.PercentCompleted = recordMMD.GetFieldString(28, 0); }

			if(includeAll || requiredFields.Contains(Fields.DumpSizeId))
			{ item.DumpSize = recordMMD.GetFieldString(29, 0); }

			if(includeAll || requiredFields.Contains(Fields.RegionId))
			{ item.Region = recordMMD.GetFieldString(30, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToGrossWeightId))
			{ item.ToGrossWeight = recordMMD.GetFieldString(31, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToTareWeightId))
			{ item.ToTareWeight = recordMMD.GetFieldString(32, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToWeightTicketId))
			{ item.ToWeightTicket = recordMMD.GetFieldString(33, 0); }

			if(includeAll || requiredFields.Contains(Fields.ProcessingPlantId))
			{ item.ProcessingPlant = recordMMD.GetFieldString(34, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToDateId))
			{ item.ToDate = recordMMD.GetFieldString(35, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToBoxesId))
			{ item.ToBoxes = recordMMD.GetFieldString(36, 0); }

			if(includeAll || requiredFields.Contains(Fields.WeedsId))
			{ item.Weeds = recordMMD.GetFieldString(37, 0); }

			if(includeAll || requiredFields.Contains(Fields.AdvancePriceId))
			{ item.AdvancePrice = recordMMD.GetFieldString(38, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningChargeId))
			{ item.CleaningCharge = recordMMD.GetFieldString(39, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningDescriptionId))
			{ item.CleaningDescription = recordMMD.GetFieldString(40, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningWeightId))
			{ item.CleaningWeight = recordMMD.GetFieldString(41, 0); }

			if(includeAll || requiredFields.Contains(Fields.DockageId))
			{ item.Dockage = recordMMD.GetFieldString(42, 0); }

			if(includeAll || requiredFields.Contains(Fields.MoistureId))
			{ item.Moisture = recordMMD.GetFieldString(43, 0); }

			if(includeAll || requiredFields.Contains(Fields.OilseedStockseedId))
			{ item.OilseedStockseed = recordMMD.GetFieldString(44, 0); }

			if(includeAll || requiredFields.Contains(Fields.WhichBinId))
			{ item.WhichBin = recordMMD.GetFieldString(45, 0); }

			if(includeAll || requiredFields.Contains(Fields.IndirtPoundsId))
			{ item.IndirtPounds = recordMMD.GetFieldString(46, 0); }

			if(includeAll || requiredFields.Contains(Fields.DiscardId))
			{ item.Discard = recordMMD.GetFieldString(47, 0); }

			if(includeAll || requiredFields.Contains(Fields.ScreeningsId))
			{ item.Screenings = recordMMD.GetFieldString(48, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningRateId))
			{ item.CleaningRate = recordMMD.GetFieldString(49, 0); }

			if(includeAll || requiredFields.Contains(Fields.ShipDateId))
			{ item.ShipDate = recordMMD.GetFieldString(50, 0); }

			if(includeAll || requiredFields.Contains(Fields.ShipToStateId))
			{ item.ShipToState = recordMMD.GetFieldString(51, 0); }

			if(includeAll || requiredFields.Contains(Fields.WastedPackagesId))
			{ item.WastedPackages = recordMMD.GetFieldString(52, 0); }

			if(includeAll || requiredFields.Contains(Fields.LabelFormatId))
			{ item.LabelFormat = recordMMD.GetFieldString(53, 0); }

			if(includeAll || requiredFields.Contains(Fields.PurityId))
			{ item.Purity = recordMMD.GetFieldString(54, 0); }

			if(includeAll || requiredFields.Contains(Fields.GermId))
			{ item.Germ = recordMMD.GetFieldString(55, 0); }

			if(includeAll || requiredFields.Contains(Fields.CoatTypeId))
			{ item.CoatType = recordMMD.GetFieldString(56, 0); }

			if(includeAll || requiredFields.Contains(Fields.BeltSizeId))
			{ item.BeltSize = recordMMD.GetFieldString(57, 0); }

			if(includeAll || requiredFields.Contains(Fields.TreatmentId))
			{ item.Treatment = recordMMD.GetFieldString(58, 0); }

			if(includeAll || requiredFields.Contains(Fields.CullPriceId))
			{ item.CullPrice = recordMMD.GetFieldString(59, 0); }

			if(includeAll || requiredFields.Contains(Fields.PackingInstructionsId))
			{ item.PackingInstructions = recordMMD.GetFieldString(60, 0); }

			if(includeAll || requiredFields.Contains(Fields.SampleQuantityId))
			{ item.SampleQuantity = recordMMD.GetFieldString(61, 0); }

			if(includeAll || requiredFields.Contains(Fields.TaggingInstructionsId))
			{ item.TaggingInstructions = recordMMD.GetFieldString(62, 0); }

			if(includeAll || requiredFields.Contains(Fields.PalletizedId))
			{ item.Palletized = recordMMD.GetFieldString(63, 0); }

			if(includeAll || requiredFields.Contains(Fields.DensityGradingId))
			{ item.DensityGrading = recordMMD.GetFieldString(64, 0); }

			if(includeAll || requiredFields.Contains(Fields.SizingId))
			{ item.Sizing = recordMMD.GetFieldString(65, 0); }

			if(includeAll || requiredFields.Contains(Fields.BushelWeightId))
			{ item.BushelWeight = recordMMD.GetFieldString(66, 0); }

			if(includeAll || requiredFields.Contains(Fields.BlendAcresId))
			{ item.BlendAcres = recordMMD.GetFieldString(67, 0); }

			if(includeAll || requiredFields.Contains(Fields.PercentColumnLockedId))
			{ item.PercentColumnLocked = recordMMD.GetFieldString(68, 0); }

			if(includeAll || requiredFields.Contains(Fields.ProcessStringId))
			{ item.ProcessString = recordMMD.GetFieldString(69, 0); }

			// Fields 70 and 71 switch back to the list pattern inside the single-valued range.
			if(includeAll || requiredFields.Contains(Fields.FromPercentHardId))
			{
				item.FromPercentHard = new List<string>();
				item.FromPercentHard.AddRange(recordMMD.GetSubfieldArray(70));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPercentHardId))
			{
				item.ToPercentHard = new List<string>();
				item.ToPercentHard.AddRange(recordMMD.GetSubfieldArray(71));
			}

			if(includeAll || requiredFields.Contains(Fields.CleanedAcresId))
			{ item.CleanedAcres = recordMMD.GetFieldString(72, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleanedHoursId))
			{ item.CleanedHours = recordMMD.GetFieldString(73, 0); }

			// BeginTime and EndTime (74 and 75) are read as lists.
			if(includeAll || requiredFields.Contains(Fields.BeginTimeId))
			{
				item.BeginTime = new List<string>();
				item.BeginTime.AddRange(recordMMD.GetSubfieldArray(74));
			}

			if(includeAll || requiredFields.Contains(Fields.EndTimeId))
			{
				item.EndTime = new List<string>();
				item.EndTime.AddRange(recordMMD.GetSubfieldArray(75));
			}

			if(includeAll || requiredFields.Contains(Fields.ProcessInitialsId))
			{ item.ProcessInitials = recordMMD.GetFieldString(76, 0); }

			if(includeAll || requiredFields.Contains(Fields.ProductInitialsId))
			{ item.ProductInitials = recordMMD.GetFieldString(77, 0); }

			if(includeAll || requiredFields.Contains(Fields.SampleWeightsId))
			{ item.SampleWeights = recordMMD.GetFieldString(78, 0); }

			if(includeAll || requiredFields.Contains(Fields.QuantityOutId))
			{ item.QuantityOut = recordMMD.GetFieldString(79, 0); }

			if(includeAll || requiredFields.Contains(Fields.QuantityBackId))
			{ item.QuantityBack = recordMMD.GetFieldString(80, 0); }

			if(includeAll || requiredFields.Contains(Fields.QualityId))
			{ item.Quality = recordMMD.GetFieldString(81, 0); }

			if(includeAll || requiredFields.Contains(Fields.SignoffInitialsId))
			{ item.SignoffInitials = recordMMD.GetFieldString(82, 0); }

			if(includeAll || requiredFields.Contains(Fields.HandPackedId))
			{ item.HandPacked = recordMMD.GetFieldString(83, 0); }

			if(includeAll || requiredFields.Contains(Fields.FumigationId))
			{ item.Fumigation = recordMMD.GetFieldString(84, 0); }

			// Fields 85 to 88 are read as lists.
			if(includeAll || requiredFields.Contains(Fields.ProcessDatesId))
			{
				item.ProcessDates = new List<string>();
				item.ProcessDates.AddRange(recordMMD.GetSubfieldArray(85));
			}

			if(includeAll || requiredFields.Contains(Fields.PersonnelCountId))
			{
				item.PersonnelCount = new List<string>();
				item.PersonnelCount.AddRange(recordMMD.GetSubfieldArray(86));
			}

			if(includeAll || requiredFields.Contains(Fields.LaborHoursId))
			{
				item.LaborHours = new List<string>();
				item.LaborHours.AddRange(recordMMD.GetSubfieldArray(87));
			}

			if(includeAll || requiredFields.Contains(Fields.LaborTypeId))
			{
				item.LaborType = new List<string>();
				item.LaborType.AddRange(recordMMD.GetSubfieldArray(88));
			}

			if(includeAll || requiredFields.Contains(Fields.DowntimeHoursId))
			{ item.DowntimeHours = recordMMD.GetFieldString(89, 0); }

			if(includeAll || requiredFields.Contains(Fields.DowntimeReasonId))
			{ item.DowntimeReason = recordMMD.GetFieldString(90, 0); }

			if(includeAll || requiredFields.Contains(Fields.BagTypeId))
			{ item.BagType = recordMMD.GetFieldString(91, 0); }

			if(includeAll || requiredFields.Contains(Fields.BagSizeId))
			{ item.BagSize = recordMMD.GetFieldString(92, 0); }

			if(includeAll || requiredFields.Contains(Fields.BaggingLineNumId))
			{ item.BaggingLineNum = recordMMD.GetFieldString(93, 0); }

			if(includeAll || requiredFields.Contains(Fields.SectorId))
			{ item.Sector = recordMMD.GetFieldString(94, 0); }

			if(includeAll || requiredFields.Contains(Fields.SpecialRunId))
			{ item.SpecialRun = recordMMD.GetFieldString(95, 0); }

			// RunCost and LaborCost (96 and 97) are read as lists.
			if(includeAll || requiredFields.Contains(Fields.RunCostId))
			{
				item.RunCost = new List<string>();
				item.RunCost.AddRange(recordMMD.GetSubfieldArray(96));
			}

			if(includeAll || requiredFields.Contains(Fields.LaborCostId))
			{
				item.LaborCost = new List<string>();
				item.LaborCost.AddRange(recordMMD.GetSubfieldArray(97));
			}

			if(includeAll || requiredFields.Contains(Fields.ShipViaId))
			{ item.ShipVia = recordMMD.GetFieldString(98, 0); }

			if(includeAll || requiredFields.Contains(Fields.CoatingCodeId))
			{ item.CoatingCode = recordMMD.GetFieldString(99, 0); }

			if(includeAll || requiredFields.Contains(Fields.FinishId))
			{ item.Finish = recordMMD.GetFieldString(100, 0); }

			if(includeAll || requiredFields.Contains(Fields.PrimingId))
			{ item.Priming = recordMMD.GetFieldString(101, 0); }

			if(includeAll || requiredFields.Contains(Fields.TestsRequiredId))
			{ item.TestsRequired = recordMMD.GetFieldString(102, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningUnitOfMeasureId))
			{ item.CleaningUnitOfMeasure = recordMMD.GetFieldString(103, 0); }

			if(includeAll || requiredFields.Contains(Fields.CleaningRateUmId))
			{ item.CleaningRateUm = recordMMD.GetFieldString(104, 0); }

			if(includeAll || requiredFields.Contains(Fields.FromCommentsId))
			{ item.FromComments = recordMMD.GetFieldString(105, 0); }

			if(includeAll || requiredFields.Contains(Fields.ToCommentsId))
			{ item.ToComments = recordMMD.GetFieldString(106, 0); }

			if(includeAll || requiredFields.Contains(Fields.BilledId))
			{ item.Billed = recordMMD.GetFieldString(107, 0); }

			if(includeAll || requiredFields.Contains(Fields.FlagStringId))
			{ item.FlagString = recordMMD.GetFieldString(108, 0); }

			// From 109 to 123, every field takes the fresh-list and AddRange path.
			if(includeAll || requiredFields.Contains(Fields.PriceDeductionId))
			{
				item.PriceDeduction = new List<string>();
				item.PriceDeduction.AddRange(recordMMD.GetSubfieldArray(109));
			}

			if(includeAll || requiredFields.Contains(Fields.ReasonForDeductionId))
			{
				item.ReasonForDeduction = new List<string>();
				item.ReasonForDeduction.AddRange(recordMMD.GetSubfieldArray(110));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPalletLinenoId))
			{
				item.FromPalletLineno = new List<string>();
				item.FromPalletLineno.AddRange(recordMMD.GetSubfieldArray(111));
			}

			if(includeAll || requiredFields.Contains(Fields.FromPalletQtyId))
			{
				item.FromPalletQty = new List<string>();
				item.FromPalletQty.AddRange(recordMMD.GetSubfieldArray(112));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPalletLinenoId))
			{
				item.ToPalletLineno = new List<string>();
				item.ToPalletLineno.AddRange(recordMMD.GetSubfieldArray(113));
			}

			if(includeAll || requiredFields.Contains(Fields.ToPalletQtyId))
			{
				item.ToPalletQty = new List<string>();
				item.ToPalletQty.AddRange(recordMMD.GetSubfieldArray(114));
			}

			if(includeAll || requiredFields.Contains(Fields.ToBagConditionId))
			{
				item.ToBagCondition = new List<string>();
				item.ToBagCondition.AddRange(recordMMD.GetSubfieldArray(115));
			}

			if(includeAll || requiredFields.Contains(Fields.ToBagTypeId))
			{
				item.ToBagType = new List<string>();
				item.ToBagType.AddRange(recordMMD.GetSubfieldArray(116));
			}

			if(includeAll || requiredFields.Contains(Fields.ToTagInformationId))
			{
				item.ToTagInformation = new List<string>();
				item.ToTagInformation.AddRange(recordMMD.GetSubfieldArray(117));
			}

			if(includeAll || requiredFields.Contains(Fields.ItemPickQuantityId))
			{
				item.ItemPickQuantity = new List<string>();
				item.ItemPickQuantity.AddRange(recordMMD.GetSubfieldArray(118));
			}

			if(includeAll || requiredFields.Contains(Fields.PickedById))
			{
				item.PickedBy = new List<string>();
				item.PickedBy.AddRange(recordMMD.GetSubfieldArray(119));
			}

			if(includeAll || requiredFields.Contains(Fields.ItemScannedQuantityId))
			{
				item.ItemScannedQuantity = new List<string>();
				item.ItemScannedQuantity.AddRange(recordMMD.GetSubfieldArray(120));
			}

			if(includeAll || requiredFields.Contains(Fields.ScannedDateId))
			{
				item.ScannedDate = new List<string>();
				item.ScannedDate.AddRange(recordMMD.GetSubfieldArray(121));
			}

			if(includeAll || requiredFields.Contains(Fields.ScannedTimeId))
			{
				item.ScannedTime = new List<string>();
				item.ScannedTime.AddRange(recordMMD.GetSubfieldArray(122));
			}

			if(includeAll || requiredFields.Contains(Fields.ScanLineIndexId))
			{
				item.ScanLineIndex = new List<string>();
				item.ScanLineIndex.AddRange(recordMMD.GetSubfieldArray(123));
			}

			// Relation blocks test requiredRelations, not requiredFields. A caller that names only
			// fields gets no relation data unless includeAll is true.
			if(includeAll || requiredRelations.Contains(Relations.FromInventoryId))
			{
				item.FromInventory = new List<UInt64>();
				// For repeated relations, the count is read once and then each position is fetched
				// separately.
				var relCount = recordMMD.RelationCount(1);
				// Positions run from 1 to relCount inclusive: with a count of 3, the loop reads
				// positions 1, 2 and 3. A count of zero leaves an empty list, not null.
				for(int i = 1; i <= relCount; i++)
				{
					item.FromInventory.Add(recordMMD.GetRelation(1, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromLotId))
			{
				// FromLot uses the same one-based loop on relation 2.
				item.FromLot = new List<UInt64>();
				var relCount = recordMMD.RelationCount(2);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromLot.Add(recordMMD.GetRelation(2, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToInventoryId))
			{
				item.ToInventory = new List<UInt64>();
				var relCount = recordMMD.RelationCount(3);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToInventory.Add(recordMMD.GetRelation(3, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToLotId))
			{
				item.ToLot = new List<UInt64>();
				var relCount = recordMMD.RelationCount(4);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToLot.Add(recordMMD.GetRelation(4, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromDrGlId))
			{
				item.FromDrGl = new List<UInt64>();
				var relCount = recordMMD.RelationCount(5);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromDrGl.Add(recordMMD.GetRelation(5, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromDrPcId))
			{
				item.FromDrPc = new List<UInt64>();
				var relCount = recordMMD.RelationCount(6);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromDrPc.Add(recordMMD.GetRelation(6, i));
				}
			}

			// FromDrPc2 (relation 7) is read as a list, while FromCrPc2 (13) and ToDrPc2 (19) are
			// read as single values. The suffix in a name does not tell the shape.
			if(includeAll || requiredRelations.Contains(Relations.FromDrPc2Id))
			{
				item.FromDrPc2 = new List<UInt64>();
				var relCount = recordMMD.RelationCount(7);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromDrPc2.Add(recordMMD.GetRelation(7, i));
				}
			}

			// A single relation is assigned directly from the one-argument GetRelation, with no
			// count or position.
			if(includeAll || requiredRelations.Contains(Relations.FromDrPc3Id))
			{ item.FromDrPc3 = recordMMD.GetRelation(8); }

			if(includeAll || requiredRelations.Contains(Relations.FromDrPc4Id))
			{ item.FromDrPc4 = recordMMD.GetRelation(9); }

			if(includeAll || requiredRelations.Contains(Relations.FromDrJobId))
			{ item.FromDrJob = recordMMD.GetRelation(10); }

			// FromCrGl (relation 11) returns to the list loop.
			if(includeAll || requiredRelations.Contains(Relations.FromCrGlId))
			{
				item.FromCrGl = new List<UInt64>();
				var relCount = recordMMD.RelationCount(11);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromCrGl.Add(recordMMD.GetRelation(11, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromCrPcId))
			{
				item.FromCrPc = new List<UInt64>();
				var relCount = recordMMD.RelationCount(12);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromCrPc.Add(recordMMD.GetRelation(12, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromCrPc2Id))
			{ item.FromCrPc2 = recordMMD.GetRelation(13); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrPc3Id))
			{ item.FromCrPc3 = recordMMD.GetRelation(14); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrPc4Id))
			{ item.FromCrPc4 = recordMMD.GetRelation(15); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrJobId))
			{ item.FromCrJob = recordMMD.GetRelation(16); }

			// ToDrGl (17) and ToDrPc (18) are read as lists, mirroring FromDrGl and FromDrPc at 5
			// and 6.
			if(includeAll || requiredRelations.Contains(Relations.ToDrGlId))
			{
				item.ToDrGl = new List<UInt64>();
				var relCount = recordMMD.RelationCount(17);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToDrGl.Add(recordMMD.GetRelation(17, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToDrPcId))
			{
				item.ToDrPc = new List<UInt64>();
				var relCount = recordMMD.RelationCount(18);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToDrPc.Add(recordMMD.GetRelation(18, i));
				}
			}

			// Relations 19 to 22 are single values.
			if(includeAll || requiredRelations.Contains(Relations.ToDrPc2Id))
			{ item.ToDrPc2 = recordMMD.GetRelation(19); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrPc3Id))
			{ item.ToDrPc3 = recordMMD.GetRelation(20); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrPc4Id))
			{ item.ToDrPc4 = recordMMD.GetRelation(21); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrJobId))
			{ item.ToDrJob = recordMMD.GetRelation(22); }

			// ToCrGl (23) and ToCrPc (24) are read as lists.
			if(includeAll || requiredRelations.Contains(Relations.ToCrGlId))
			{
				item.ToCrGl = new List<UInt64>();
				var relCount = recordMMD.RelationCount(23);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToCrGl.Add(recordMMD.GetRelation(23, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToCrPcId))
			{
				item.ToCrPc = new List<UInt64>();
				var relCount = recordMMD.RelationCount(24);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToCrPc.Add(recordMMD.GetRelation(24, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc2Id))
			{ item.ToCrPc2 = recordMMD.GetRelation(25); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc3Id))
			{ item.ToCrPc3 = recordMMD.GetRelation(26); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc4Id))
			{ item.ToCrPc4 = recordMMD.GetRelation(27); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrJobId))
			{ item.ToCrJob = recordMMD.GetRelation(28); }

			// Relations 29 to 32 are each read as one value.
			if(includeAll || requiredRelations.Contains(Relations.WhoMadeId))
			{ item.WhoMade = recordMMD.GetRelation(29); }

			// Relation 30 is assigned to item.Gj as a single value.
			if(includeAll || requiredRelations.Contains(Relations.GjId))
			{ item.Gj = recordMMD.GetRelation(30); }

			if(includeAll || requiredRelations.Contains(Relations.BlendInventoryId))
			{ item.BlendInventory = recordMMD.GetRelation(31); }

			if(includeAll || requiredRelations.Contains(Relations.BlendLotId))
			{ item.BlendLot = recordMMD.GetRelation(32); }

			// GrowerContract (33) is read as a list with the one-based loop.
			if(includeAll || requiredRelations.Contains(Relations.GrowerContractId))
			{
				item.GrowerContract = new List<UInt64>();
				var relCount = recordMMD.RelationCount(33);
				for(int i = 1; i <= relCount; i++)
				{
					item.GrowerContract.Add(recordMMD.GetRelation(33, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.BillOfMaterialsId))
			{ item.BillOfMaterials = recordMMD.GetRelation(34); }

			// Relation 35 is assigned to item.So as a single value.
			if(includeAll || requiredRelations.Contains(Relations.SoId))
			{ item.So = recordMMD.GetRelation(35); }

			if(includeAll || requiredRelations.Contains(Relations.ShipToId))
			{ item.ShipTo = recordMMD.GetRelation(36); }

			// Relations 37 to 43 are single values read with one-argument GetRelation.
			if(includeAll || requiredRelations.Contains(Relations.CleanGlId))
			{ item.CleanGl = recordMMD.GetRelation(37); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc1Id))
			{ item.CleanPc1 = recordMMD.GetRelation(38); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc2Id))
			{ item.CleanPc2 = recordMMD.GetRelation(39); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc3Id))
			{ item.CleanPc3 = recordMMD.GetRelation(40); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc4Id))
			{ item.CleanPc4 = recordMMD.GetRelation(41); }

			if(includeAll || requiredRelations.Contains(Relations.CleanJobId))
			{ item.CleanJob = recordMMD.GetRelation(42); }

			if(includeAll || requiredRelations.Contains(Relations.MemorizeId))
			{ item.Memorize = recordMMD.GetRelation(43); }

			// The last four relations (44 to 47) are all read as lists.
			if(includeAll || requiredRelations.Contains(Relations.DefaultPcId))
			{
				item.DefaultPc = new List<UInt64>();
				var relCount = recordMMD.RelationCount(44);
				for(int i = 1; i <= relCount; i++)
				{
					item.DefaultPc.Add(recordMMD.GetRelation(44, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FolioId))
			{
				item.Folio = new List<UInt64>();
				var relCount = recordMMD.RelationCount(45);
				for(int i = 1; i <= relCount; i++)
				{
					item.Folio.Add(recordMMD.GetRelation(45, i));
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromPalletId))
			{
				item.FromPallet = new List<UInt64>();
				var relCount = recordMMD.RelationCount(46);
				for(int i = 1; i <= relCount; i++)
				{
					item.FromPallet.Add(recordMMD.GetRelation(46, i));
				}
			}

			// ToPallet (47) is the final block and reads positions 1 through RelationCount(47).
			if(includeAll || requiredRelations.Contains(Relations.ToPalletId))
			{
				item.ToPallet = new List<UInt64>();
				var relCount = recordMMD.RelationCount(47);
				for(int i = 1; i <= relCount; i++)
				{
					item.ToPallet.Add(recordMMD.GetRelation(47, i));
				}
			}
		}

		/// <summary>
		/// Writes selected item values into recordMMD, slot for slot the mirror of Retrieve, with
		/// the same selection rule and the same need for non-null sets when includeAll is false.
		/// Scalars are written even when null or default. Repeated fields are skipped when their
		/// list is null. A null relation list is replaced on the item by an empty list. Lists are
		/// written only at positions 1 through Count, and no call is made for higher positions.
		/// </summary>
		public static void Store(IMMD recordMMD, PROCESS item, bool includeAll,
			ISet<string> requiredFields, ISet<string> requiredRelations)
		{
			// Fixed fields use the typed Put calls at the same offsets Retrieve reads, -2 through
			// -18.
			if(includeAll || requiredFields.Contains(Fields.ObsFlagId))
			{ recordMMD.PutFixedFieldU16(-2, item.ObsFlag); }

			if(includeAll || requiredFields.Contains(Fields.DateId))
			{ recordMMD.PutFixedFieldDate(-4, item.Date); }

			if(includeAll || requiredFields.Contains(Fields.PackForDateId))
			{ recordMMD.PutFixedFieldDate(-6, item.PackForDate); }

			if(includeAll || requiredFields.Contains(Fields.StartTimeId))
			{ recordMMD.PutFixedFieldU16(-8, item.StartTime); }

			if(includeAll || requiredFields.Contains(Fields.StartDateId))
			{ recordMMD.PutFixedFieldDate(-10, item.StartDate); }

			if(includeAll || requiredFields.Contains(Fields.FinishDateId))
			{ recordMMD.PutFixedFieldDate(-12, item.FinishDate); }

			// CleanPercent is written with the 32-bit call, matching its read path.
			if(includeAll || requiredFields.Contains(Fields.CleanPercentId))
			{ recordMMD.PutFixedFieldU32(-16, item.CleanPercent); }

			if(includeAll || requiredFields.Contains(Fields.ReceivedDateId))
			{ recordMMD.PutFixedFieldDate(-18, item.ReceivedDate); }

			// A single string is written at position 0. A null property is passed to PutField
			// unchanged.
			if(includeAll || requiredFields.Contains(Fields.NumberId))
			{ recordMMD.PutField(1, 0, item.Number); }

			if(includeAll || requiredFields.Contains(Fields.DescriptionId))
			{ recordMMD.PutField(2, 0, item.Description); }

			// Repeated fields add a null check to the selection test. A null list skips the field
			// entirely, while an empty list enters the block and writes nothing.
			if((includeAll || requiredFields.Contains(Fields.FromQuantityId)) && item.FromQuantity != null)
			{ 
				// Entry i goes to position i+1, so a two-element list writes positions 1 and 2,
				// the same mapping the Fields array setters use.
				for(int i = 0; i < item.FromQuantity.Count; i ++)
				{
					recordMMD.PutField(3, i + 1, item.FromQuantity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToQuantityId)) && item.ToQuantity != null)
			{ 
				for(int i = 0; i < item.ToQuantity.Count; i ++)
				{
					recordMMD.PutField(4, i + 1, item.ToQuantity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromCostId)) && item.FromCost != null)
			{ 
				for(int i = 0; i < item.FromCost.Count; i ++)
				{
					recordMMD.PutField(5, i + 1, item.FromCost[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToCostId)) && item.ToCost != null)
			{ 
				for(int i = 0; i < item.ToCost.Count; i ++)
				{
					recordMMD.PutField(6, i + 1, item.ToCost[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromCodeId)) && item.FromCode != null)
			{ 
				for(int i = 0; i < item.FromCode.Count; i ++)
				{
					recordMMD.PutField(7, i + 1, item.FromCode[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToCodeId)) && item.ToCode != null)
			{ 
				for(int i = 0; i < item.ToCode.Count; i ++)
				{
					recordMMD.PutField(8, i + 1, item.ToCode[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
			{ 
				for(int i = 0; i < item.Comments.Count; i ++)
				{
					recordMMD.PutField(9, i + 1, item.Comments[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.DocumentNumberId)) && item.DocumentNumber != null)
			{ 
				for(int i = 0; i < item.DocumentNumber.Count; i ++)
				{
					recordMMD.PutField(10, i + 1, item.DocumentNumber[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromUnitOfMeasureId)) && item.FromUnitOfMeasure != null)
			{ 
				for(int i = 0; i < item.FromUnitOfMeasure.Count; i ++)
				{
					recordMMD.PutField(11, i + 1, item.FromUnitOfMeasure[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToUnitOfMeasureId)) && item.ToUnitOfMeasure != null)
			{ 
				for(int i = 0; i < item.ToUnitOfMeasure.Count; i ++)
				{
					recordMMD.PutField(12, i + 1, item.ToUnitOfMeasure[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPlsId)) && item.FromPls != null)
			{ 
				for(int i = 0; i < item.FromPls.Count; i ++)
				{
					recordMMD.PutField(13, i + 1, item.FromPls[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPercentCompositionId)) && item.FromPercentComposition != null)
			{ 
				for(int i = 0; i < item.FromPercentComposition.Count; i ++)
				{
					recordMMD.PutField(14, i + 1, item.FromPercentComposition[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPercentGermId)) && item.FromPercentGerm != null)
			{ 
				for(int i = 0; i < item.FromPercentGerm.Count; i ++)
				{
					recordMMD.PutField(15, i + 1, item.FromPercentGerm[i]);
				}
			}

			// ToPls is written at position 0 as one string, with no null check, unlike the list
			// fields around it.
			if(includeAll || requiredFields.Contains(Fields.ToPlsId))
			{ recordMMD.PutField(16, 0, item.ToPls); }

			if((includeAll || requiredFields.Contains(Fields.BlendNameId)) && item.BlendName != null)
			{ 
				for(int i = 0; i < item.BlendName.Count; i ++)
				{
					recordMMD.PutField(17, i + 1, item.BlendName[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentGermId)) && item.ToPercentGerm != null)
			{ 
				for(int i = 0; i < item.ToPercentGerm.Count; i ++)
				{
					recordMMD.PutField(18, i + 1, item.ToPercentGerm[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.BlendCompPercentId)) && item.BlendCompPercent != null)
			{ 
				for(int i = 0; i < item.BlendCompPercent.Count; i ++)
				{
					recordMMD.PutField(19, i + 1, item.BlendCompPercent[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPercentPurityId)) && item.FromPercentPurity != null)
			{ 
				for(int i = 0; i < item.FromPercentPurity.Count; i ++)
				{
					recordMMD.PutField(20, i + 1, item.FromPercentPurity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentPurityId)) && item.ToPercentPurity != null)
			{ 
				for(int i = 0; i < item.ToPercentPurity.Count; i ++)
				{
					recordMMD.PutField(21, i + 1, item.ToPercentPurity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromHowPackagedId)) && item.FromHowPackaged != null)
			{ 
				for(int i = 0; i < item.FromHowPackaged.Count; i ++)
				{
					recordMMD.PutField(22, i + 1, item.FromHowPackaged[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToHowPackagedId)) && item.ToHowPackaged != null)
			{ 
				for(int i = 0; i < item.ToHowPackaged.Count; i ++)
				{
					recordMMD.PutField(23, i + 1, item.ToHowPackaged[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentHybridPurityId)) && item.ToPercentHybridPurity != null)
			{ 
				for(int i = 0; i < item.ToPercentHybridPurity.Count; i ++)
				{
					recordMMD.PutField(24, i + 1, item.ToPercentHybridPurity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentWeedId)) && item.ToPercentWeed != null)
			{ 
				for(int i = 0; i < item.ToPercentWeed.Count; i ++)
				{
					recordMMD.PutField(25, i + 1, item.ToPercentWeed[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentOtherCropId)) && item.ToPercentOtherCrop != null)
			{ 
				for(int i = 0; i < item.ToPercentOtherCrop.Count; i ++)
				{
					recordMMD.PutField(26, i + 1, item.ToPercentOtherCrop[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentInertId)) && item.ToPercentInert != null)
			{ 
				for(int i = 0; i < item.ToPercentInert.Count; i ++)
				{
					recordMMD.PutField(27, i + 1, item.ToPercentInert[i]);
				}
			}

			// The single-valued run 28 to 69 is written here, one PutField at position 0 each.
			if(includeAll || requiredFields.Contains(Fields.PercentCompletedId))
			{ recordMMD.PutField(28, 0, item.PercentCompleted); }

			if(includeAll || requiredFields.Contains(Fields.DumpSizeId))
			{ recordMMD.PutField(29, 0, item.DumpSize); }

			if(includeAll || requiredFields.Contains(Fields.RegionId))
			{ recordMMD.PutField(30, 0, item.Region); }

			if(includeAll || requiredFields.Contains(Fields.ToGrossWeightId))
			{ recordMMD.PutField(31, 0, item.ToGrossWeight); }

			if(includeAll || requiredFields.Contains(Fields.ToTareWeightId))
			{ recordMMD.PutField(32, 0, item.ToTareWeight); }

			if(includeAll || requiredFields.Contains(Fields.ToWeightTicketId))
			{ recordMMD.PutField(33, 0, item.ToWeightTicket); }

			if(includeAll || requiredFields.Contains(Fields.ProcessingPlantId))
			{ recordMMD.PutField(34, 0, item.ProcessingPlant); }

			if(includeAll || requiredFields.Contains(Fields.ToDateId))
			{ recordMMD.PutField(35, 0, item.ToDate); }

			if(includeAll || requiredFields.Contains(Fields.ToBoxesId))
			{ recordMMD.PutField(36, 0, item.ToBoxes); }

			if(includeAll || requiredFields.Contains(Fields.WeedsId))
			{ recordMMD.PutField(37, 0, item.Weeds); }

			if(includeAll || requiredFields.Contains(Fields.AdvancePriceId))
			{ recordMMD.PutField(38, 0, item.AdvancePrice); }

			if(includeAll || requiredFields.Contains(Fields.CleaningChargeId))
			{ recordMMD.PutField(39, 0, item.CleaningCharge); }

			if(includeAll || requiredFields.Contains(Fields.CleaningDescriptionId))
			{ recordMMD.PutField(40, 0, item.CleaningDescription); }

			if(includeAll || requiredFields.Contains(Fields.CleaningWeightId))
			{ recordMMD.PutField(41, 0, item.CleaningWeight); }

			if(includeAll || requiredFields.Contains(Fields.DockageId))
			{ recordMMD.PutField(42, 0, item.Dockage); }

			if(includeAll || requiredFields.Contains(Fields.MoistureId))
			{ recordMMD.PutField(43, 0, item.Moisture); }

			if(includeAll || requiredFields.Contains(Fields.OilseedStockseedId))
			{ recordMMD.PutField(44, 0, item.OilseedStockseed); }

			if(includeAll || requiredFields.Contains(Fields.WhichBinId))
			{ recordMMD.PutField(45, 0, item.WhichBin); }

			if(includeAll || requiredFields.Contains(Fields.IndirtPoundsId))
			{ recordMMD.PutField(46, 0, item.IndirtPounds); }

			if(includeAll || requiredFields.Contains(Fields.DiscardId))
			{ recordMMD.PutField(47, 0, item.Discard); }

			if(includeAll || requiredFields.Contains(Fields.ScreeningsId))
			{ recordMMD.PutField(48, 0, item.Screenings); }

			if(includeAll || requiredFields.Contains(Fields.CleaningRateId))
			{ recordMMD.PutField(49, 0, item.CleaningRate); }

			if(includeAll || requiredFields.Contains(Fields.ShipDateId))
			{ recordMMD.PutField(50, 0, item.ShipDate); }

			if(includeAll || requiredFields.Contains(Fields.ShipToStateId))
			{ recordMMD.PutField(51, 0, item.ShipToState); }

			if(includeAll || requiredFields.Contains(Fields.WastedPackagesId))
			{ recordMMD.PutField(52, 0, item.WastedPackages); }

			if(includeAll || requiredFields.Contains(Fields.LabelFormatId))
			{ recordMMD.PutField(53, 0, item.LabelFormat); }

			if(includeAll || requiredFields.Contains(Fields.PurityId))
			{ recordMMD.PutField(54, 0, item.Purity); }

			if(includeAll || requiredFields.Contains(Fields.GermId))
			{ recordMMD.PutField(55, 0, item.Germ); }

			if(includeAll || requiredFields.Contains(Fields.CoatTypeId))
			{ recordMMD.PutField(56, 0, item.CoatType); }

			if(includeAll || requiredFields.Contains(Fields.BeltSizeId))
			{ recordMMD.PutField(57, 0, item.BeltSize); }

			if(includeAll || requiredFields.Contains(Fields.TreatmentId))
			{ recordMMD.PutField(58, 0, item.Treatment); }

			if(includeAll || requiredFields.Contains(Fields.CullPriceId))
			{ recordMMD.PutField(59, 0, item.CullPrice); }

			if(includeAll || requiredFields.Contains(Fields.PackingInstructionsId))
			{ recordMMD.PutField(60, 0, item.PackingInstructions); }

			if(includeAll || requiredFields.Contains(Fields.SampleQuantityId))
			{ recordMMD.PutField(61, 0, item.SampleQuantity); }

			if(includeAll || requiredFields.Contains(Fields.TaggingInstructionsId))
			{ recordMMD.PutField(62, 0, item.TaggingInstructions); }

			if(includeAll || requiredFields.Contains(Fields.PalletizedId))
			{ recordMMD.PutField(63, 0, item.Palletized); }

			if(includeAll || requiredFields.Contains(Fields.DensityGradingId))
			{ recordMMD.PutField(64, 0, item.DensityGrading); }

			if(includeAll || requiredFields.Contains(Fields.SizingId))
			{ recordMMD.PutField(65, 0, item.Sizing); }

			if(includeAll || requiredFields.Contains(Fields.BushelWeightId))
			{ recordMMD.PutField(66, 0, item.BushelWeight); }

			if(includeAll || requiredFields.Contains(Fields.BlendAcresId))
			{ recordMMD.PutField(67, 0, item.BlendAcres); }

			if(includeAll || requiredFields.Contains(Fields.PercentColumnLockedId))
			{ recordMMD.PutField(68, 0, item.PercentColumnLocked); }

			if(includeAll || requiredFields.Contains(Fields.ProcessStringId))
			{ recordMMD.PutField(69, 0, item.ProcessString); }

			// Fields 70 and 71 use the null-checked list loop within the single-valued range.
			if((includeAll || requiredFields.Contains(Fields.FromPercentHardId)) && item.FromPercentHard != null)
			{ 
				for(int i = 0; i < item.FromPercentHard.Count; i ++)
				{
					recordMMD.PutField(70, i + 1, item.FromPercentHard[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPercentHardId)) && item.ToPercentHard != null)
			{ 
				for(int i = 0; i < item.ToPercentHard.Count; i ++)
				{
					recordMMD.PutField(71, i + 1, item.ToPercentHard[i]);
				}
			}

			if(includeAll || requiredFields.Contains(Fields.CleanedAcresId))
			{ recordMMD.PutField(72, 0, item.CleanedAcres); }

			if(includeAll || requiredFields.Contains(Fields.CleanedHoursId))
			{ recordMMD.PutField(73, 0, item.CleanedHours); }

			// BeginTime (74) and EndTime (75) are written as lists.
			if((includeAll || requiredFields.Contains(Fields.BeginTimeId)) && item.BeginTime != null)
			{ 
				for(int i = 0; i < item.BeginTime.Count; i ++)
				{
					recordMMD.PutField(74, i + 1, item.BeginTime[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.EndTimeId)) && item.EndTime != null)
			{ 
				for(int i = 0; i < item.EndTime.Count; i ++)
				{
					recordMMD.PutField(75, i + 1, item.EndTime[i]);
				}
			}

			if(includeAll || requiredFields.Contains(Fields.ProcessInitialsId))
			{ recordMMD.PutField(76, 0, item.ProcessInitials); }

			if(includeAll || requiredFields.Contains(Fields.ProductInitialsId))
			{ recordMMD.PutField(77, 0, item.ProductInitials); }

			if(includeAll || requiredFields.Contains(Fields.SampleWeightsId))
			{ recordMMD.PutField(78, 0, item.SampleWeights); }

			if(includeAll || requiredFields.Contains(Fields.QuantityOutId))
			{ recordMMD.PutField(79, 0, item.QuantityOut); }

			if(includeAll || requiredFields.Contains(Fields.QuantityBackId))
			{ recordMMD.PutField(80, 0, item.QuantityBack); }

			if(includeAll || requiredFields.Contains(Fields.QualityId))
			{ recordMMD.PutField(81, 0, item.Quality); }

			if(includeAll || requiredFields.Contains(Fields.SignoffInitialsId))
			{ recordMMD.PutField(82, 0, item.SignoffInitials); }

			if(includeAll || requiredFields.Contains(Fields.HandPackedId))
			{ recordMMD.PutField(83, 0, item.HandPacked); }

			if(includeAll || requiredFields.Contains(Fields.FumigationId))
			{ recordMMD.PutField(84, 0, item.Fumigation); }

			// Fields 85 to 88 are written as lists when non-null.
			if((includeAll || requiredFields.Contains(Fields.ProcessDatesId)) && item.ProcessDates != null)
			{ 
				for(int i = 0; i < item.ProcessDates.Count; i ++)
				{
					recordMMD.PutField(85, i + 1, item.ProcessDates[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.PersonnelCountId)) && item.PersonnelCount != null)
			{ 
				for(int i = 0; i < item.PersonnelCount.Count; i ++)
				{
					recordMMD.PutField(86, i + 1, item.PersonnelCount[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.LaborHoursId)) && item.LaborHours != null)
			{ 
				for(int i = 0; i < item.LaborHours.Count; i ++)
				{
					recordMMD.PutField(87, i + 1, item.LaborHours[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.LaborTypeId)) && item.LaborType != null)
			{ 
				for(int i = 0; i < item.LaborType.Count; i ++)
				{
					recordMMD.PutField(88, i + 1, item.LaborType[i]);
				}
			}

			if(includeAll || requiredFields.Contains(Fields.DowntimeHoursId))
			{ recordMMD.PutField(89, 0, item.DowntimeHours); }

			if(includeAll || requiredFields.Contains(Fields.DowntimeReasonId))
			{ recordMMD.PutField(90, 0, item.DowntimeReason); }

			if(includeAll || requiredFields.Contains(Fields.BagTypeId))
			{ recordMMD.PutField(91, 0, item.BagType); }

			if(includeAll || requiredFields.Contains(Fields.BagSizeId))
			{ recordMMD.PutField(92, 0, item.BagSize); }

			if(includeAll || requiredFields.Contains(Fields.BaggingLineNumId))
			{ recordMMD.PutField(93, 0, item.BaggingLineNum); }

			if(includeAll || requiredFields.Contains(Fields.SectorId))
			{ recordMMD.PutField(94, 0, item.Sector); }

			if(includeAll || requiredFields.Contains(Fields.SpecialRunId))
			{ recordMMD.PutField(95, 0, item.SpecialRun); }

			// RunCost and LaborCost (96 and 97) are written as lists when non-null.
			if((includeAll || requiredFields.Contains(Fields.RunCostId)) && item.RunCost != null)
			{ 
				for(int i = 0; i < item.RunCost.Count; i ++)
				{
					recordMMD.PutField(96, i + 1, item.RunCost[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.LaborCostId)) && item.LaborCost != null)
			{ 
				for(int i = 0; i < item.LaborCost.Count; i ++)
				{
					recordMMD.PutField(97, i + 1, item.LaborCost[i]);
				}
			}

			if(includeAll || requiredFields.Contains(Fields.ShipViaId))
			{ recordMMD.PutField(98, 0, item.ShipVia); }

			if(includeAll || requiredFields.Contains(Fields.CoatingCodeId))
			{ recordMMD.PutField(99, 0, item.CoatingCode); }

			if(includeAll || requiredFields.Contains(Fields.FinishId))
			{ recordMMD.PutField(100, 0, item.Finish); }

			if(includeAll || requiredFields.Contains(Fields.PrimingId))
			{ recordMMD.PutField(101, 0, item.Priming); }

			if(includeAll || requiredFields.Contains(Fields.TestsRequiredId))
			{ recordMMD.PutField(102, 0, item.TestsRequired); }

			if(includeAll || requiredFields.Contains(Fields.CleaningUnitOfMeasureId))
			{ recordMMD.PutField(103, 0, item.CleaningUnitOfMeasure); }

			if(includeAll || requiredFields.Contains(Fields.CleaningRateUmId))
			{ recordMMD.PutField(104, 0, item.CleaningRateUm); }

			if(includeAll || requiredFields.Contains(Fields.FromCommentsId))
			{ recordMMD.PutField(105, 0, item.FromComments); }

			if(includeAll || requiredFields.Contains(Fields.ToCommentsId))
			{ recordMMD.PutField(106, 0, item.ToComments); }

			if(includeAll || requiredFields.Contains(Fields.BilledId))
			{ recordMMD.PutField(107, 0, item.Billed); }

			if(includeAll || requiredFields.Contains(Fields.FlagStringId))
			{ recordMMD.PutField(108, 0, item.FlagString); }

			// From 109 to 123, every field takes the null-checked list path.
			if((includeAll || requiredFields.Contains(Fields.PriceDeductionId)) && item.PriceDeduction != null)
			{ 
				for(int i = 0; i < item.PriceDeduction.Count; i ++)
				{
					recordMMD.PutField(109, i + 1, item.PriceDeduction[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ReasonForDeductionId)) && item.ReasonForDeduction != null)
			{ 
				for(int i = 0; i < item.ReasonForDeduction.Count; i ++)
				{
					recordMMD.PutField(110, i + 1, item.ReasonForDeduction[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPalletLinenoId)) && item.FromPalletLineno != null)
			{ 
				for(int i = 0; i < item.FromPalletLineno.Count; i ++)
				{
					recordMMD.PutField(111, i + 1, item.FromPalletLineno[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.FromPalletQtyId)) && item.FromPalletQty != null)
			{ 
				for(int i = 0; i < item.FromPalletQty.Count; i ++)
				{
					recordMMD.PutField(112, i + 1, item.FromPalletQty[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPalletLinenoId)) && item.ToPalletLineno != null)
			{ 
				for(int i = 0; i < item.ToPalletLineno.Count; i ++)
				{
					recordMMD.PutField(113, i + 1, item.ToPalletLineno[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToPalletQtyId)) && item.ToPalletQty != null)
			{ 
				for(int i = 0; i < item.ToPalletQty.Count; i ++)
				{
					recordMMD.PutField(114, i + 1, item.ToPalletQty[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToBagConditionId)) && item.ToBagCondition != null)
			{ 
				for(int i = 0; i < item.ToBagCondition.Count; i ++)
				{
					recordMMD.PutField(115, i + 1, item.ToBagCondition[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToBagTypeId)) && item.ToBagType != null)
			{ 
				for(int i = 0; i < item.ToBagType.Count; i ++)
				{
					recordMMD.PutField(116, i + 1, item.ToBagType[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ToTagInformationId)) && item.ToTagInformation != null)
			{ 
				for(int i = 0; i < item.ToTagInformation.Count; i ++)
				{
					recordMMD.PutField(117, i + 1, item.ToTagInformation[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ItemPickQuantityId)) && item.ItemPickQuantity != null)
			{ 
				for(int i = 0; i < item.ItemPickQuantity.Count; i ++)
				{
					recordMMD.PutField(118, i + 1, item.ItemPickQuantity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.PickedById)) && item.PickedBy != null)
			{ 
				for(int i = 0; i < item.PickedBy.Count; i ++)
				{
					recordMMD.PutField(119, i + 1, item.PickedBy[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ItemScannedQuantityId)) && item.ItemScannedQuantity != null)
			{ 
				for(int i = 0; i < item.ItemScannedQuantity.Count; i ++)
				{
					recordMMD.PutField(120, i + 1, item.ItemScannedQuantity[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ScannedDateId)) && item.ScannedDate != null)
			{ 
				for(int i = 0; i < item.ScannedDate.Count; i ++)
				{
					recordMMD.PutField(121, i + 1, item.ScannedDate[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ScannedTimeId)) && item.ScannedTime != null)
			{ 
				for(int i = 0; i < item.ScannedTime.Count; i ++)
				{
					recordMMD.PutField(122, i + 1, item.ScannedTime[i]);
				}
			}

			if((includeAll || requiredFields.Contains(Fields.ScanLineIndexId)) && item.ScanLineIndex != null)
			{ 
				for(int i = 0; i < item.ScanLineIndex.Count; i ++)
				{
					recordMMD.PutField(123, i + 1, item.ScanLineIndex[i]);
				}
			}

			// Relation lists are coalesced on the item itself. A null FromInventory becomes an
			// empty list that stays on item after Store returns, and no PutRelation call is made
			// for it. This differs from the field lists, which are left null and skipped.
			if(includeAll || requiredRelations.Contains(Relations.FromInventoryId))
			{
				item.FromInventory = item.FromInventory ?? new List<UInt64>();
				// Entry i is written to position i+1 of relation 1, the reverse of Retrieve's loop
				// from 1 to RelationCount.
				for(int i = 0; i < item.FromInventory.Count; i ++)
				{
					recordMMD.PutRelation(1, i + 1, item.FromInventory[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromLotId))
			{
				item.FromLot = item.FromLot ?? new List<UInt64>();
				for(int i = 0; i < item.FromLot.Count; i ++)
				{
					recordMMD.PutRelation(2, i + 1, item.FromLot[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToInventoryId))
			{
				item.ToInventory = item.ToInventory ?? new List<UInt64>();
				for(int i = 0; i < item.ToInventory.Count; i ++)
				{
					recordMMD.PutRelation(3, i + 1, item.ToInventory[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToLotId))
			{
				item.ToLot = item.ToLot ?? new List<UInt64>();
				for(int i = 0; i < item.ToLot.Count; i ++)
				{
					recordMMD.PutRelation(4, i + 1, item.ToLot[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromDrGlId))
			{
				item.FromDrGl = item.FromDrGl ?? new List<UInt64>();
				for(int i = 0; i < item.FromDrGl.Count; i ++)
				{
					recordMMD.PutRelation(5, i + 1, item.FromDrGl[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromDrPcId))
			{
				item.FromDrPc = item.FromDrPc ?? new List<UInt64>();
				for(int i = 0; i < item.FromDrPc.Count; i ++)
				{
					recordMMD.PutRelation(6, i + 1, item.FromDrPc[i]);
				}
			}

			// FromDrPc2 (7) is written as a list, consistent with how Retrieve reads it.
			if(includeAll || requiredRelations.Contains(Relations.FromDrPc2Id))
			{
				item.FromDrPc2 = item.FromDrPc2 ?? new List<UInt64>();
				for(int i = 0; i < item.FromDrPc2.Count; i ++)
				{
					recordMMD.PutRelation(7, i + 1, item.FromDrPc2[i]);
				}
			}

			// A single relation is written with the two-argument PutRelation, with no position. A
			// default UInt64 of 0 is written like any other value.
			if(includeAll || requiredRelations.Contains(Relations.FromDrPc3Id))
			{ recordMMD.PutRelation(8, item.FromDrPc3); }

			if(includeAll || requiredRelations.Contains(Relations.FromDrPc4Id))
			{ recordMMD.PutRelation(9, item.FromDrPc4); }

			if(includeAll || requiredRelations.Contains(Relations.FromDrJobId))
			{ recordMMD.PutRelation(10, item.FromDrJob); }

			// FromCrGl (11) and FromCrPc (12) use the coalesce-and-loop pattern.
			if(includeAll || requiredRelations.Contains(Relations.FromCrGlId))
			{
				item.FromCrGl = item.FromCrGl ?? new List<UInt64>();
				for(int i = 0; i < item.FromCrGl.Count; i ++)
				{
					recordMMD.PutRelation(11, i + 1, item.FromCrGl[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromCrPcId))
			{
				item.FromCrPc = item.FromCrPc ?? new List<UInt64>();
				for(int i = 0; i < item.FromCrPc.Count; i ++)
				{
					recordMMD.PutRelation(12, i + 1, item.FromCrPc[i]);
				}
			}

			// Relations 13 to 16 are single values.
			if(includeAll || requiredRelations.Contains(Relations.FromCrPc2Id))
			{ recordMMD.PutRelation(13, item.FromCrPc2); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrPc3Id))
			{ recordMMD.PutRelation(14, item.FromCrPc3); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrPc4Id))
			{ recordMMD.PutRelation(15, item.FromCrPc4); }

			if(includeAll || requiredRelations.Contains(Relations.FromCrJobId))
			{ recordMMD.PutRelation(16, item.FromCrJob); }

			// ToDrGl (17) and ToDrPc (18) are written as lists.
			if(includeAll || requiredRelations.Contains(Relations.ToDrGlId))
			{
				item.ToDrGl = item.ToDrGl ?? new List<UInt64>();
				for(int i = 0; i < item.ToDrGl.Count; i ++)
				{
					recordMMD.PutRelation(17, i + 1, item.ToDrGl[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToDrPcId))
			{
				item.ToDrPc = item.ToDrPc ?? new List<UInt64>();
				for(int i = 0; i < item.ToDrPc.Count; i ++)
				{
					recordMMD.PutRelation(18, i + 1, item.ToDrPc[i]);
				}
			}

			// Relations 19 to 22 are single values.
			if(includeAll || requiredRelations.Contains(Relations.ToDrPc2Id))
			{ recordMMD.PutRelation(19, item.ToDrPc2); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrPc3Id))
			{ recordMMD.PutRelation(20, item.ToDrPc3); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrPc4Id))
			{ recordMMD.PutRelation(21, item.ToDrPc4); }

			if(includeAll || requiredRelations.Contains(Relations.ToDrJobId))
			{ recordMMD.PutRelation(22, item.ToDrJob); }

			// ToCrGl (23) and ToCrPc (24) are written as lists.
			if(includeAll || requiredRelations.Contains(Relations.ToCrGlId))
			{
				item.ToCrGl = item.ToCrGl ?? new List<UInt64>();
				for(int i = 0; i < item.ToCrGl.Count; i ++)
				{
					recordMMD.PutRelation(23, i + 1, item.ToCrGl[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToCrPcId))
			{
				item.ToCrPc = item.ToCrPc ?? new List<UInt64>();
				for(int i = 0; i < item.ToCrPc.Count; i ++)
				{
					recordMMD.PutRelation(24, i + 1, item.ToCrPc[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc2Id))
			{ recordMMD.PutRelation(25, item.ToCrPc2); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc3Id))
			{ recordMMD.PutRelation(26, item.ToCrPc3); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrPc4Id))
			{ recordMMD.PutRelation(27, item.ToCrPc4); }

			if(includeAll || requiredRelations.Contains(Relations.ToCrJobId))
			{ recordMMD.PutRelation(28, item.ToCrJob); }

			// Relations 29 to 32 are written as single values.
			if(includeAll || requiredRelations.Contains(Relations.WhoMadeId))
			{ recordMMD.PutRelation(29, item.WhoMade); }

			// item.Gj is written to relation 30 as one value.
			if(includeAll || requiredRelations.Contains(Relations.GjId))
			{ recordMMD.PutRelation(30, item.Gj); }

			if(includeAll || requiredRelations.Contains(Relations.BlendInventoryId))
			{ recordMMD.PutRelation(31, item.BlendInventory); }

			if(includeAll || requiredRelations.Contains(Relations.BlendLotId))
			{ recordMMD.PutRelation(32, item.BlendLot); }

			// GrowerContract (33) is coalesced to an empty list if null, then written from
			// position 1.
			if(includeAll || requiredRelations.Contains(Relations.GrowerContractId))
			{
				item.GrowerContract = item.GrowerContract ?? new List<UInt64>();
				for(int i = 0; i < item.GrowerContract.Count; i ++)
				{
					recordMMD.PutRelation(33, i + 1, item.GrowerContract[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.BillOfMaterialsId))
			{ recordMMD.PutRelation(34, item.BillOfMaterials); }

			// item.So is written to relation 35 as one value.
			if(includeAll || requiredRelations.Contains(Relations.SoId))
			{ recordMMD.PutRelation(35, item.So); }

			if(includeAll || requiredRelations.Contains(Relations.ShipToId))
			{ recordMMD.PutRelation(36, item.ShipTo); }

			// Relations 37 to 43 are single values.
			if(includeAll || requiredRelations.Contains(Relations.CleanGlId))
			{ recordMMD.PutRelation(37, item.CleanGl); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc1Id))
			{ recordMMD.PutRelation(38, item.CleanPc1); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc2Id))
			{ recordMMD.PutRelation(39, item.CleanPc2); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc3Id))
			{ recordMMD.PutRelation(40, item.CleanPc3); }

			if(includeAll || requiredRelations.Contains(Relations.CleanPc4Id))
			{ recordMMD.PutRelation(41, item.CleanPc4); }

			if(includeAll || requiredRelations.Contains(Relations.CleanJobId))
			{ recordMMD.PutRelation(42, item.CleanJob); }

			if(includeAll || requiredRelations.Contains(Relations.MemorizeId))
			{ recordMMD.PutRelation(43, item.Memorize); }

			// DefaultPc (44) starts the final run of list relations through 47.
			if(includeAll || requiredRelations.Contains(Relations.DefaultPcId))
			{
				item.DefaultPc = item.DefaultPc ?? new List<UInt64>();
				for(int i = 0; i < item.DefaultPc.Count; i ++)
				{
					recordMMD.PutRelation(44, i + 1, item.DefaultPc[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FolioId))
			{
				item.Folio = item.Folio ?? new List<UInt64>();
				for(int i = 0; i < item.Folio.Count; i ++)
				{
					recordMMD.PutRelation(45, i + 1, item.Folio[i]);
				}
			}

			if(includeAll || requiredRelations.Contains(Relations.FromPalletId))
			{
				item.FromPallet = item.FromPallet ?? new List<UInt64>();
				for(int i = 0; i < item.FromPallet.Count; i ++)
				{
					recordMMD.PutRelation(46, i + 1, item.FromPallet[i]);
				}
			}

			// ToPallet (47) is the last block. After Store returns, item.ToPallet is never null if
			// it was selected.
			if(includeAll || requiredRelations.Contains(Relations.ToPalletId))
			{
				item.ToPallet = item.ToPallet ?? new List<UInt64>();
				for(int i = 0; i < item.ToPallet.Count; i ++)
				{
					recordMMD.PutRelation(47, i + 1, item.ToPallet[i]);
				}
			}
		}

		/// <summary>
		/// Does for relation slots what Fields does for fields: an Id string matched against
		/// requiredRelations and a slot number from 1 to 47 with no gaps. There are no negative
		/// numbers or size constants here. Relation values are moved as UInt64.
		/// </summary>
		public class Relations
		{
			/// <summary>
			/// Id strings equal the property names without the Id suffix and are matched by
			/// requiredRelations.Contains.
			/// </summary>
			public static string FromInventoryId => "FromInventory";
			public static short FromInventory => 1;
			public static string FromLotId => "FromLot";
			public static short FromLot => 2;
			public static string ToInventoryId => "ToInventory";
			public static short ToInventory => 3;
			public static string ToLotId => "ToLot";
			public static short ToLot => 4;
			public static string FromDrGlId => "FromDrGl";
			public static short FromDrGl => 5;
			public static string FromDrPcId => "FromDrPc";
			public static short FromDrPc => 6;
			public static string FromDrPc2Id => "FromDrPc2";
			public static short FromDrPc2 => 7;
			public static string FromDrPc3Id => "FromDrPc3";
			/// <summary>
			/// FromDrPc3 at 8 is the first single relation. Whether a slot is single or repeated
			/// shows only in its accessors and in the Retrieve and Store blocks, not in its number.
			/// </summary>
			public static short FromDrPc3 => 8;
			public static string FromDrPc4Id => "FromDrPc4";
			public static short FromDrPc4 => 9;
			public static string FromDrJobId => "FromDrJob";
			public static short FromDrJob => 10;
			public static string FromCrGlId => "FromCrGl";
			public static short FromCrGl => 11;
			public static string FromCrPcId => "FromCrPc";
			public static short FromCrPc => 12;
			public static string FromCrPc2Id => "FromCrPc2";
			public static short FromCrPc2 => 13;
			public static string FromCrPc3Id => "FromCrPc3";
			public static short FromCrPc3 => 14;
			public static string FromCrPc4Id => "FromCrPc4";
			public static short FromCrPc4 => 15;
			public static string FromCrJobId => "FromCrJob";
			public static short FromCrJob => 16;
			public static string ToDrGlId => "ToDrGl";
			public static short ToDrGl => 17;
			public static string ToDrPcId => "ToDrPc";
			public static short ToDrPc => 18;
			public static string ToDrPc2Id => "ToDrPc2";
			public static short ToDrPc2 => 19;
			public static string ToDrPc3Id => "ToDrPc3";
			public static short ToDrPc3 => 20;
			public static string ToDrPc4Id => "ToDrPc4";
			public static short ToDrPc4 => 21;
			public static string ToDrJobId => "ToDrJob";
			public static short ToDrJob => 22;
			public static string ToCrGlId => "ToCrGl";
			public static short ToCrGl => 23;
			public static string ToCrPcId => "ToCrPc";
			public static short ToCrPc => 24;
			public static string ToCrPc2Id => "ToCrPc2";
			public static short ToCrPc2 => 25;
			public static string ToCrPc3Id => "ToCrPc3";
			public static short ToCrPc3 => 26;
			public static string ToCrPc4Id => "ToCrPc4";
			public static short ToCrPc4 => 27;
			public static string ToCrJobId => "ToCrJob";
			public static short ToCrJob => 28;
			public static string WhoMadeId => "WhoMade";
			public static short WhoMade => 29;
			/// <summary>
			/// Relation 30, handled as a single value by Retrieve, Store and its accessors.
			/// </summary>
			public static string GjId => "Gj";
			public static short Gj => 30;
			public static string BlendInventoryId => "BlendInventory";
			public static short BlendInventory => 31;
			public static string BlendLotId => "BlendLot";
			public static short BlendLot => 32;
			public static string GrowerContractId => "GrowerContract";
			public static short GrowerContract => 33;
			public static string BillOfMaterialsId => "BillOfMaterials";
			public static short BillOfMaterials => 34;
			/// <summary>
			/// Relation 35, handled as a single value.
			/// </summary>
			public static string SoId => "So";
			public static short So => 35;
			public static string ShipToId => "ShipTo";
			public static short ShipTo => 36;
			public static string CleanGlId => "CleanGl";
			public static short CleanGl => 37;
			public static string CleanPc1Id => "CleanPc1";
			public static short CleanPc1 => 38;
			public static string CleanPc2Id => "CleanPc2";
			public static short CleanPc2 => 39;
			public static string CleanPc3Id => "CleanPc3";
			public static short CleanPc3 => 40;
			public static string CleanPc4Id => "CleanPc4";
			public static short CleanPc4 => 41;
			public static string CleanJobId => "CleanJob";
			public static short CleanJob => 42;
			public static string MemorizeId => "Memorize";
			public static short Memorize => 43;
			public static string DefaultPcId => "DefaultPc";
			public static short DefaultPc => 44;
			public static string FolioId => "Folio";
			public static short Folio => 45;
			public static string FromPalletId => "FromPallet";
			public static short FromPallet => 46;
			public static string ToPalletId => "ToPallet";
			/// <summary>
			/// ToPallet at 47 has the highest relation number and is the last block in both
			/// Retrieve and Store.
			/// </summary>
			public static short ToPallet => 47;

			/// <summary>
			/// Returns a RelationView built from the record and the raw relation number 1. The
			/// indexed overload shifts its index instead.
			/// </summary>
			public static RelationView GetFromInventory(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 1);
			}

			/// <summary>
			/// Reads one entry of relation 1. subIndex 0 reads position 1, the first position
			/// Retrieve's loop reads.
			/// </summary>
			public static UInt64 GetFromInventory(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(1, subIndex + 1);
			}

			/// <summary>
			/// RelationCount(1) is the same count Retrieve loops up to, so subIndex values 0
			/// through count minus 1 cover every position that loop reads.
			/// </summary>
			public static Int32 FromInventoryCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(1);
			}
			/// <summary>
			/// Writes values[i] to position i+1 of relation 1. A null array throws on Length, and
			/// an empty array writes nothing.
			/// </summary>
			public static void SetFromInventory(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(1, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one entry of relation 1. subIndex 2 goes to position 3.
			/// </summary>
			public static void SetFromInventory(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(1, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 2.
			/// </summary>
			public static RelationView GetFromLot(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 2);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of relation 2.
			/// </summary>
			public static UInt64 GetFromLot(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(2, subIndex + 1);
			}

			public static Int32 FromLotCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(2);
			}
			/// <summary>
			/// Writes relation 2 from position 1 in array order.
			/// </summary>
			public static void SetFromLot(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(2, i + 1, values[i]);
				}
			}

			public static void SetFromLot(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(2, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 3.
			/// </summary>
			public static RelationView GetToInventory(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 3);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 3.
			/// </summary>
			public static UInt64 GetToInventory(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(3, subIndex + 1);
			}

			public static Int32 ToInventoryCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(3);
			}
			/// <summary>
			/// Writes relation 3 positions 1 through values.Length.
			/// </summary>
			public static void SetToInventory(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(3, i + 1, values[i]);
				}
			}

			public static void SetToInventory(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(3, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 4.
			/// </summary>
			public static RelationView GetToLot(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 4);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of relation 4.
			/// </summary>
			public static UInt64 GetToLot(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(4, subIndex + 1);
			}

			public static Int32 ToLotCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(4);
			}
			/// <summary>
			/// Writes each value to position i+1 of relation 4.
			/// </summary>
			public static void SetToLot(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(4, i + 1, values[i]);
				}
			}

			public static void SetToLot(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(4, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 5.
			/// </summary>
			public static RelationView GetFromDrGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 5);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 5.
			/// </summary>
			public static UInt64 GetFromDrGl(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(5, subIndex + 1);
			}

			public static Int32 FromDrGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(5);
			}
			/// <summary>
			/// Writes relation 5 from position 1.
			/// </summary>
			public static void SetFromDrGl(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(5, i + 1, values[i]);
				}
			}

			public static void SetFromDrGl(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(5, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 6.
			/// </summary>
			public static RelationView GetFromDrPc(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 6);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of relation 6.
			/// </summary>
			public static UInt64 GetFromDrPc(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(6, subIndex + 1);
			}

			public static Int32 FromDrPcCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(6);
			}
			/// <summary>
			/// Writes relation 6 positions 1 through values.Length.
			/// </summary>
			public static void SetFromDrPc(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(6, i + 1, values[i]);
				}
			}

			public static void SetFromDrPc(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(6, subIndex + 1, value);
			}

			/// <summary>
			/// FromDrPc2 (relation 7) has list accessors, while FromDrPc3 and FromDrPc4 after it do
			/// not.
			/// </summary>
			public static RelationView GetFromDrPc2(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 7);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 7.
			/// </summary>
			public static UInt64 GetFromDrPc2(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(7, subIndex + 1);
			}

			public static Int32 FromDrPc2Count(IMMD recordMMD)
			{
				return recordMMD.RelationCount(7);
			}
			/// <summary>
			/// Writes relation 7 from position 1 in array order.
			/// </summary>
			public static void SetFromDrPc2(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(7, i + 1, values[i]);
				}
			}

			public static void SetFromDrPc2(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(7, subIndex + 1, value);
			}

			/// <summary>
			/// Reads relation 8 with the one-argument GetRelation. There are no count, view or
			/// indexed helpers for it.
			/// </summary>
			public static UInt64 GetFromDrPc3(IMMD recordMMD)
			{
				return recordMMD.GetRelation(8);
			}

			/// <summary>
			/// Writes relation 8 with the two-argument PutRelation, the same call Store makes.
			/// </summary>
			public static void SetFromDrPc3(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(8, value);
			}

			/// <summary>
			/// Relation 9, read as one UInt64 value.
			/// </summary>
			public static UInt64 GetFromDrPc4(IMMD recordMMD)
			{
				return recordMMD.GetRelation(9);
			}

			public static void SetFromDrPc4(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(9, value);
			}

			/// <summary>
			/// Relation 10, single-valued, closes the From-side single run before FromCrGl at 11.
			/// </summary>
			public static UInt64 GetFromDrJob(IMMD recordMMD)
			{
				return recordMMD.GetRelation(10);
			}

			public static void SetFromDrJob(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(10, value);
			}

			/// <summary>
			/// View over relation 11.
			/// </summary>
			public static RelationView GetFromCrGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 11);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 11.
			/// </summary>
			public static UInt64 GetFromCrGl(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(11, subIndex + 1);
			}

			public static Int32 FromCrGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(11);
			}
			/// <summary>
			/// Writes relation 11 positions 1 through values.Length.
			/// </summary>
			public static void SetFromCrGl(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(11, i + 1, values[i]);
				}
			}

			public static void SetFromCrGl(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(11, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 12.
			/// </summary>
			public static RelationView GetFromCrPc(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 12);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of relation 12.
			/// </summary>
			public static UInt64 GetFromCrPc(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(12, subIndex + 1);
			}

			public static Int32 FromCrPcCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(12);
			}
			/// <summary>
			/// Writes each value to position i+1 of relation 12.
			/// </summary>
			public static void SetFromCrPc(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(12, i + 1, values[i]);
				}
			}

			public static void SetFromCrPc(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(12, subIndex + 1, value);
			}

			/// <summary>
			/// Relation 13 is single-valued, although FromDrPc2 at 7 is a list.
			/// </summary>
			public static UInt64 GetFromCrPc2(IMMD recordMMD)
			{
				return recordMMD.GetRelation(13);
			}

			public static void SetFromCrPc2(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(13, value);
			}

			/// <summary>
			/// Relation 14, read as one value.
			/// </summary>
			public static UInt64 GetFromCrPc3(IMMD recordMMD)
			{
				return recordMMD.GetRelation(14);
			}

			public static void SetFromCrPc3(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(14, value);
			}

			/// <summary>
			/// Relation 15, read as one value.
			/// </summary>
			public static UInt64 GetFromCrPc4(IMMD recordMMD)
			{
				return recordMMD.GetRelation(15);
			}

			public static void SetFromCrPc4(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(15, value);
			}

			/// <summary>
			/// Relation 16, single-valued, is the last From-side slot.
			/// </summary>
			public static UInt64 GetFromCrJob(IMMD recordMMD)
			{
				return recordMMD.GetRelation(16);
			}

			public static void SetFromCrJob(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(16, value);
			}

			/// <summary>
			/// View over relation 17.
			/// </summary>
			public static RelationView GetToDrGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 17);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 17.
			/// </summary>
			public static UInt64 GetToDrGl(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(17, subIndex + 1);
			}

			public static Int32 ToDrGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(17);
			}
			/// <summary>
			/// Writes relation 17 from position 1.
			/// </summary>
			public static void SetToDrGl(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(17, i + 1, values[i]);
				}
			}

			public static void SetToDrGl(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(17, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 18.
			/// </summary>
			public static RelationView GetToDrPc(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 18);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of relation 18.
			/// </summary>
			public static UInt64 GetToDrPc(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(18, subIndex + 1);
			}

			public static Int32 ToDrPcCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(18);
			}
			/// <summary>
			/// Writes relation 18 positions 1 through values.Length.
			/// </summary>
			public static void SetToDrPc(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(18, i + 1, values[i]);
				}
			}

			public static void SetToDrPc(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(18, subIndex + 1, value);
			}

			/// <summary>
			/// Relation 19 is single-valued, unlike FromDrPc2 at 7.
			/// </summary>
			public static UInt64 GetToDrPc2(IMMD recordMMD)
			{
				return recordMMD.GetRelation(19);
			}

			public static void SetToDrPc2(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(19, value);
			}

			/// <summary>
			/// Relation 20, read as one value.
			/// </summary>
			public static UInt64 GetToDrPc3(IMMD recordMMD)
			{
				return recordMMD.GetRelation(20);
			}

			public static void SetToDrPc3(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(20, value);
			}

			/// <summary>
			/// Relation 21, read as one value.
			/// </summary>
			public static UInt64 GetToDrPc4(IMMD recordMMD)
			{
				return recordMMD.GetRelation(21);
			}

			public static void SetToDrPc4(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(21, value);
			}

			/// <summary>
			/// Relation 22, read as one value.
			/// </summary>
			public static UInt64 GetToDrJob(IMMD recordMMD)
			{
				return recordMMD.GetRelation(22);
			}

			public static void SetToDrJob(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(22, value);
			}

			/// <summary>
			/// View over relation 23.
			/// </summary>
			public static RelationView GetToCrGl(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 23);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 23.
			/// </summary>
			public static UInt64 GetToCrGl(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(23, subIndex + 1);
			}

			public static Int32 ToCrGlCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(23);
			}
			/// <summary>
			/// Writes each value to position i+1 of relation 23.
			/// </summary>
			public static void SetToCrGl(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(23, i + 1, values[i]);
				}
			}

			public static void SetToCrGl(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(23, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 24.
			/// </summary>
			public static RelationView GetToCrPc(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 24);
			}

			/// <summary>
			/// subIndex 3 reads position 4 of relation 24.
			/// </summary>
			public static UInt64 GetToCrPc(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(24, subIndex + 1);
			}

			public static Int32 ToCrPcCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(24);
			}
			/// <summary>
			/// Writes relation 24 from position 1 in array order.
			/// </summary>
			public static void SetToCrPc(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(24, i + 1, values[i]);
				}
			}

			public static void SetToCrPc(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(24, subIndex + 1, value);
			}

			/// <summary>
			/// Relation 25, single-valued.
			/// </summary>
			public static UInt64 GetToCrPc2(IMMD recordMMD)
			{
				return recordMMD.GetRelation(25);
			}

			public static void SetToCrPc2(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(25, value);
			}

			/// <summary>
			/// Relation 26, single-valued.
			/// </summary>
			public static UInt64 GetToCrPc3(IMMD recordMMD)
			{
				return recordMMD.GetRelation(26);
			}

			public static void SetToCrPc3(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(26, value);
			}

			/// <summary>
			/// Relation 27, single-valued.
			/// </summary>
			public static UInt64 GetToCrPc4(IMMD recordMMD)
			{
				return recordMMD.GetRelation(27);
			}

			public static void SetToCrPc4(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(27, value);
			}

			/// <summary>
			/// Relation 28, single-valued, ends the To-side slots.
			/// </summary>
			public static UInt64 GetToCrJob(IMMD recordMMD)
			{
				return recordMMD.GetRelation(28);
			}

			public static void SetToCrJob(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(28, value);
			}

			/// <summary>
			/// Relation 29, read as one value.
			/// </summary>
			public static UInt64 GetWhoMade(IMMD recordMMD)
			{
				return recordMMD.GetRelation(29);
			}

			public static void SetWhoMade(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(29, value);
			}

			/// <summary>
			/// Relation 30 is read as one UInt64, the value Retrieve assigns to item.Gj.
			/// </summary>
			public static UInt64 GetGj(IMMD recordMMD)
			{
				return recordMMD.GetRelation(30);
			}

			public static void SetGj(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(30, value);
			}

			/// <summary>
			/// Relation 31, single-valued.
			/// </summary>
			public static UInt64 GetBlendInventory(IMMD recordMMD)
			{
				return recordMMD.GetRelation(31);
			}

			public static void SetBlendInventory(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(31, value);
			}

			/// <summary>
			/// Relation 32, single-valued.
			/// </summary>
			public static UInt64 GetBlendLot(IMMD recordMMD)
			{
				return recordMMD.GetRelation(32);
			}

			public static void SetBlendLot(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(32, value);
			}

			/// <summary>
			/// View over relation 33, the only list relation between 29 and 43.
			/// </summary>
			public static RelationView GetGrowerContract(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 33);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 33.
			/// </summary>
			public static UInt64 GetGrowerContract(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(33, subIndex + 1);
			}

			public static Int32 GrowerContractCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(33);
			}
			/// <summary>
			/// Writes relation 33 positions 1 through values.Length.
			/// </summary>
			public static void SetGrowerContract(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(33, i + 1, values[i]);
				}
			}

			public static void SetGrowerContract(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(33, subIndex + 1, value);
			}

			/// <summary>
			/// Relation 34, single-valued.
			/// </summary>
			public static UInt64 GetBillOfMaterials(IMMD recordMMD)
			{
				return recordMMD.GetRelation(34);
			}

			public static void SetBillOfMaterials(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(34, value);
			}

			/// <summary>
			/// Relation 35 is read as one UInt64, the value Retrieve assigns to item.So.
			/// </summary>
			public static UInt64 GetSo(IMMD recordMMD)
			{
				return recordMMD.GetRelation(35);
			}

			public static void SetSo(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(35, value);
			}

			/// <summary>
			/// Relation 36, single-valued.
			/// </summary>
			public static UInt64 GetShipTo(IMMD recordMMD)
			{
				return recordMMD.GetRelation(36);
			}

			public static void SetShipTo(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(36, value);
			}

			/// <summary>
			/// Relation 37, single-valued.
			/// </summary>
			public static UInt64 GetCleanGl(IMMD recordMMD)
			{
				return recordMMD.GetRelation(37);
			}

			public static void SetCleanGl(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(37, value);
			}

			/// <summary>
			/// Relations 38 to 41 are four separate single slots, each with its own getter and
			/// setter.
			/// </summary>
			public static UInt64 GetCleanPc1(IMMD recordMMD)
			{
				return recordMMD.GetRelation(38);
			}

			public static void SetCleanPc1(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(38, value);
			}

			public static UInt64 GetCleanPc2(IMMD recordMMD)
			{
				return recordMMD.GetRelation(39);
			}

			public static void SetCleanPc2(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(39, value);
			}

			public static UInt64 GetCleanPc3(IMMD recordMMD)
			{
				return recordMMD.GetRelation(40);
			}

			public static void SetCleanPc3(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(40, value);
			}

			public static UInt64 GetCleanPc4(IMMD recordMMD)
			{
				return recordMMD.GetRelation(41);
			}

			public static void SetCleanPc4(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(41, value);
			}

			/// <summary>
			/// Relation 42, single-valued.
			/// </summary>
			public static UInt64 GetCleanJob(IMMD recordMMD)
			{
				return recordMMD.GetRelation(42);
			}

			public static void SetCleanJob(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(42, value);
			}

			/// <summary>
			/// Relation 43, the last single relation.
			/// </summary>
			public static UInt64 GetMemorize(IMMD recordMMD)
			{
				return recordMMD.GetRelation(43);
			}

			public static void SetMemorize(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(43, value);
			}

			/// <summary>
			/// View over relation 44, the first of the final four list relations.
			/// </summary>
			public static RelationView GetDefaultPc(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 44);
			}

			/// <summary>
			/// subIndex 1 reads position 2 of relation 44.
			/// </summary>
			public static UInt64 GetDefaultPc(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(44, subIndex + 1);
			}

			public static Int32 DefaultPcCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(44);
			}
			/// <summary>
			/// Writes relation 44 from position 1.
			/// </summary>
			public static void SetDefaultPc(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(44, i + 1, values[i]);
				}
			}

			public static void SetDefaultPc(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(44, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 45.
			/// </summary>
			public static RelationView GetFolio(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 45);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 45.
			/// </summary>
			public static UInt64 GetFolio(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(45, subIndex + 1);
			}

			public static Int32 FolioCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(45);
			}
			/// <summary>
			/// Writes each value to position i+1 of relation 45.
			/// </summary>
			public static void SetFolio(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(45, i + 1, values[i]);
				}
			}

			public static void SetFolio(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(45, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 46.
			/// </summary>
			public static RelationView GetFromPallet(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 46);
			}

			/// <summary>
			/// subIndex 2 reads position 3 of relation 46.
			/// </summary>
			public static UInt64 GetFromPallet(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(46, subIndex + 1);
			}

			public static Int32 FromPalletCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(46);
			}
			/// <summary>
			/// Writes relation 46 positions 1 through values.Length.
			/// </summary>
			public static void SetFromPallet(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(46, i + 1, values[i]);
				}
			}

			public static void SetFromPallet(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(46, subIndex + 1, value);
			}

			/// <summary>
			/// View over relation 47, the highest relation number.
			/// </summary>
			public static RelationView GetToPallet(IMMD recordMMD)
			{
				return RelationView.Create(recordMMD, 47);
			}

			/// <summary>
			/// subIndex 0 reads position 1 of relation 47.
			/// </summary>
			public static UInt64 GetToPallet(IMMD recordMMD, Int32 subIndex)
			{
				return recordMMD.GetRelation(47, subIndex + 1);
			}

			/// <summary>
			/// RelationCount(47) is the bound Retrieve's last loop reads up to.
			/// </summary>
			public static Int32 ToPalletCount(IMMD recordMMD)
			{
				return recordMMD.RelationCount(47);
			}
			/// <summary>
			/// Writes relation 47 from position 1. A null array throws on Length, and an empty
			/// array writes nothing.
			/// </summary>
			public static void SetToPallet(IMMD recordMMD, UInt64[] values)
			{
				for(int i = 0; i < values.Length; i++)
				{
					recordMMD.PutRelation(47, i + 1, values[i]);
				}
			}

			/// <summary>
			/// Writes one entry of relation 47 at subIndex plus one. This is the last accessor in
			/// Relations.
			/// </summary>
			public static void SetToPallet(IMMD recordMMD, Int32 subIndex, UInt64 value)
			{
				recordMMD.PutRelation(47, subIndex + 1, value);
			}
		}
	}
}
