/*
 * Moves a LOT's data between an IMMD record and a LOT object. The nested Fields and Relations
 * classes hold one static accessor per slot: five fixed slots at negative offsets read as unsigned
 * integers or a nullable date, variable fields 1 to 159 read as strings (at subfield 0, or at
 * 1-based subfields when repeating), and relations 1 to 24 read as ulong values. Each slot is also
 * named by an Id string and numbered by a short property. Retrieve copies chosen slots from record
 * to object and Store copies them back, picking a slot when includeAll is true or its Id is in the
 * matching set. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Groups the slot accessors, the name and number properties, and the two bulk copy methods.
    /// Every member besides the empty constructor is static, so callers never need an instance.
    /// Retrieve and Store repeat each slot number as a literal rather than reading it from the
    /// Fields and Relations properties, so those literals and properties must be kept equal by hand
    /// when a slot moves.
    /// </summary>
    public class LOTMapping
    {
        /// <summary>
        /// Static accessors over one IMMD record, keyed by slot number. Fixed slots use negative
        /// numbers and width-specific calls; variable fields 1 to 159 are strings, read at subfield
        /// 0 when single-valued. Repeating fields add one to the caller's zero-based subIndex, so
        /// subIndex 0 maps to subfield 1. After the accessors, each slot gets an Id string used as
        /// a selection key and a short property returning its number.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Reads the 64-bit unsigned fixed slot at -8, whose OnHandSize is 8. Since -8 plus 8
            /// reaches 0, this is the fixed slot nearest zero. Retrieve reads the same slot with
            /// the literal -8 rather than through this method.
            /// </summary>
            public static ulong GetOnHand(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64(-8);
            }

            /// <summary>
            /// Writes the full ulong into slot -8. Any value from 0 to ulong.MaxValue fits, so
            /// there is nothing to range-check. Store calls PutFixedFieldU64(-8, ...) directly, so
            /// changing the offset here alone would make this setter and Store write different
            /// slots.
            /// </summary>
            public static void SetOnHand(IMMD recordMMD, ulong value)
            {
                recordMMD.PutFixedFieldU64(-8, value);
            }

            /// <summary>
            /// Reads the 32-bit unsigned slot at -12. ObsSeedCountSize is 4, and -12 plus 4 gives
            /// -8, where OnHand starts, so the two slots sit end to end. This uint slot is separate
            /// from the SeedCount string in field 157.
            /// </summary>
            public static uint GetObsSeedCount(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-12);
            }

            /// <summary>
            /// Writes a uint into slot -12. The parameter type already limits the value to 0
            /// through uint.MaxValue, which matches the size of 4 reported by ObsSeedCountSize.
            /// </summary>
            public static void SetObsSeedCount(IMMD recordMMD, uint value)
            {
                recordMMD.PutFixedFieldU32(-12, value);
            }

            /// <summary>
            /// Reads a 16-bit unsigned slot at -14. With UnitOfMeasureSize 2, -14 plus 2 gives -12,
            /// the start of ObsSeedCount. It is distinct from the string fields OtherUnitOfMeasure
            /// (39) and StringUom (156).
            /// </summary>
            public static ushort GetUnitOfMeasure(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-14);
            }

            /// <summary>
            /// Writes a ushort, 0 to 65535, into slot -14. Neither field 39 nor field 156 is
            /// touched.
            /// </summary>
            public static void SetUnitOfMeasure(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-14, value);
            }

            /// <summary>
            /// Reads the 16-bit unsigned slot at -16; -16 plus PercentCleanedSize 2 gives -14. The
            /// type allows 0 to 65535, and this method does not narrow that to any percentage
            /// range.
            /// </summary>
            public static ushort GetPercentCleaned(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-16);
            }

            /// <summary>
            /// Writes slot -16 with no check on the value, so any ushort is stored as given.
            /// </summary>
            public static void SetPercentCleaned(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-16, value);
            }

            /// <summary>
            /// Reads the date slot at -18 as a nullable DateTime, so callers must handle null.
            /// Since -18 plus OutForTestingDateSize 2 gives -16, this is the lowest of the five
            /// fixed slots. The read goes through GetFixedDate and the write through
            /// PutFixedFieldDate, as the names stand.
            /// </summary>
            public static DateTime? GetOutForTestingDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-18);
            }

            /// <summary>
            /// Passes the nullable value straight to PutFixedFieldDate at -18, so a null reaches
            /// the record layer unchanged. Store makes the same call with item.OutForTestingDate.
            /// </summary>
            public static void SetOutForTestingDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-18, value);
            }

            /// <summary>
            /// Reads variable field 1 at subfield 0, the position single-valued fields use.
            /// NumberId and the Number property (1) name this same slot for Retrieve and Store.
            /// </summary>
            public static string GetNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(1, 0);
            }

            /// <summary>
            /// Writes field 1 at subfield 0. Unlike the repeating fields there is no +1 shift,
            /// because the single value lives at subfield 0.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(1, 0, value);
            }

            /// <summary>
            /// Reads field 2 at subfield 0 and returns the record's string unchanged. Every
            /// single-valued string accessor from field 1 to 159 uses this
            /// field-number-plus-subfield-0 pattern.
            /// </summary>
            public static string GetHowPackaged(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(2, 0);
            }

            /// <summary>
            /// Stores the given string in field 2, subfield 0. Null and length are not checked here
            /// before the string is handed to PutField.
            /// </summary>
            public static void SetHowPackaged(IMMD recordMMD, string value)
            {
                recordMMD.PutField(2, 0, value);
            }

            /// <summary>
            /// Reads field 3 at subfield 0. Aisle, Shelf and Bin occupy fields 3, 4 and 5, and are
            /// separate from LocationString (17), the repeating LocationDesc (76) and the Location
            /// relation (1).
            /// </summary>
            public static string GetAisle(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3, 0);
            }

            /// <summary>
            /// Writes field 3, subfield 0. Store makes the same call only when includeAll is true
            /// or AisleId is selected.
            /// </summary>
            public static void SetAisle(IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }

            /// <summary>
            /// Reads field 4 at subfield 0. Retrieve fills item.Shelf from the same slot using the
            /// literal 4.
            /// </summary>
            public static string GetShelf(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }

            /// <summary>
            /// Writes field 4, subfield 0, with the value as given; fields 3 and 5 are left alone.
            /// </summary>
            public static void SetShelf(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }

            /// <summary>
            /// Reads field 5 at subfield 0. GerminationBinNum at field 25 is a different slot and
            /// is not read here.
            /// </summary>
            public static string GetBin(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(5, 0);
            }

            /// <summary>
            /// Writes field 5, subfield 0, without touching fields 3 or 4.
            /// </summary>
            public static void SetBin(IMMD recordMMD, string value)
            {
                recordMMD.PutField(5, 0, value);
            }

            /// <summary>
            /// Returns a FieldView that FieldView.Create builds from the record and field 6. The
            /// other Comments overloads reach single entries by index instead.
            /// </summary>
            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 6);
            }

            /// <summary>
            /// Adds one to the zero-based subIndex before reading field 6, so subIndex 0 reads
            /// subfield 1 and subIndex 2 reads subfield 3. Subfield 0 of this field is not reached
            /// for any subIndex of 0 or more.
            /// </summary>
            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(6, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(6) from the record. Retrieve does not use this count; it reads
            /// the whole field with GetSubfieldArray(6).
            /// </summary>
            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(6);
            }

            /// <summary>
            /// Writes values[0] to subfield 1, values[1] to subfield 2 and so on, so an array of 3
            /// fills subfields 1 to 3. An empty array writes nothing, a null array throws when
            /// Length is read, and this loop writes no subfield past values.Length.
            /// </summary>
            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(6, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry at subIndex + 1, so subIndex 4 sets subfield 5 of field 6. No other
            /// subfield is written by this call.
            /// </summary>
            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(6, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 7 at subfield 0 as text. This is independent of the FromLot, MasterLot
            /// and parent-lot relations (11, 14, 18, 19), which hold ulong values rather than
            /// strings.
            /// </summary>
            public static string GetSourceLotNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(7, 0);
            }

            /// <summary>
            /// Writes field 7, subfield 0. No relation is updated alongside it.
            /// </summary>
            public static void SetSourceLotNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(7, 0, value);
            }

            /// <summary>
            /// Returns field 8 as a string, so any numeric parsing of the cost is left to the
            /// caller.
            /// </summary>
            public static string GetUnitCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8, 0);
            }

            /// <summary>
            /// Writes field 8 from a string. Whatever text is passed reaches the record, with no
            /// numeric check in this method.
            /// </summary>
            public static void SetUnitCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }

            /// <summary>
            /// Reads field 9 at subfield 0 as text, like the other cost and price fields from 8 to
            /// 14.
            /// </summary>
            public static string GetAcquisitionPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(9, 0);
            }

            /// <summary>
            /// Writes field 9, subfield 0.
            /// </summary>
            public static void SetAcquisitionPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(9, 0, value);
            }

            /// <summary>
            /// Reads field 10 at subfield 0 as a string. The GrowerContract relation (17) is a
            /// different slot that holds a ulong.
            /// </summary>
            public static string GetContract(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(10, 0);
            }

            /// <summary>
            /// Writes field 10, subfield 0, without updating relation 17.
            /// </summary>
            public static void SetContract(IMMD recordMMD, string value)
            {
                recordMMD.PutField(10, 0, value);
            }

            /// <summary>
            /// Reads field 11 at subfield 0 as text.
            /// </summary>
            public static string GetFreightIn(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }

            /// <summary>
            /// Writes field 11, subfield 0.
            /// </summary>
            public static void SetFreightIn(IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }

            /// <summary>
            /// Reads field 12 at subfield 0; MillLot at field 41 is a separate slot.
            /// </summary>
            public static string GetMilling(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(12, 0);
            }

            /// <summary>
            /// Writes field 12, subfield 0.
            /// </summary>
            public static void SetMilling(IMMD recordMMD, string value)
            {
                recordMMD.PutField(12, 0, value);
            }

            /// <summary>
            /// Reads field 13 at subfield 0 as text.
            /// </summary>
            public static string GetDirectProduction(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(13, 0);
            }

            /// <summary>
            /// Writes field 13, subfield 0.
            /// </summary>
            public static void SetDirectProduction(IMMD recordMMD, string value)
            {
                recordMMD.PutField(13, 0, value);
            }

            /// <summary>
            /// Reads field 14 at subfield 0 as text.
            /// </summary>
            public static string GetProductionOverhead(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14, 0);
            }

            /// <summary>
            /// Writes field 14, subfield 0.
            /// </summary>
            public static void SetProductionOverhead(IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }

            /// <summary>
            /// Wraps field 15 in a FieldView: the whole-field counterpart of the indexed overloads
            /// that follow.
            /// </summary>
            public static FieldView GetAdjustmentsToCost(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 15);
            }

            /// <summary>
            /// Reads field 15 at subIndex + 1, so subIndex 1 returns subfield 2.
            /// </summary>
            public static string GetAdjustmentsToCost(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(15, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(15) as the record reports it.
            /// </summary>
            public static int AdjustmentsToCostCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(15);
            }

            /// <summary>
            /// Copies the array into field 15 from subfield 1 upward, so two values land in
            /// subfields 1 and 2. Nothing is written past values.Length, and a null array throws on
            /// values.Length.
            /// </summary>
            public static void SetAdjustmentsToCost(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(15, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of field 15 at subIndex + 1, so subIndex 0 replaces subfield 1.
            /// </summary>
            public static void SetAdjustmentsToCost(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(15, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 16 at subfield 0. Although it sits next to AdjustmentsToCost (15), it is
            /// a single value, not a repeating list.
            /// </summary>
            public static string GetAdjustmentsDescription(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16, 0);
            }

            /// <summary>
            /// Writes field 16, subfield 0.
            /// </summary>
            public static void SetAdjustmentsDescription(IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }

            /// <summary>
            /// Reads field 17 at subfield 0 as one string. Relation 1 (Location) and the repeating
            /// LocationDesc and LocationQty fields are separate slots.
            /// </summary>
            public static string GetLocationString(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(17, 0);
            }

            /// <summary>
            /// Writes field 17, subfield 0, leaving relation 1 untouched.
            /// </summary>
            public static void SetLocationString(IMMD recordMMD, string value)
            {
                recordMMD.PutField(17, 0, value);
            }

            /// <summary>
            /// Returns field 18 as a string; no status value is mapped or checked here.
            /// </summary>
            public static string GetStatus(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(18, 0);
            }

            /// <summary>
            /// Writes the text into field 18, subfield 0.
            /// </summary>
            public static void SetStatus(IMMD recordMMD, string value)
            {
                recordMMD.PutField(18, 0, value);
            }

            /// <summary>
            /// Reads field 19 as text, so a percentage arrives as a string rather than a number.
            /// </summary>
            public static string GetGerminationPercentage(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(19, 0);
            }

            /// <summary>
            /// Writes field 19 from a string; callers format the number themselves.
            /// </summary>
            public static void SetGerminationPercentage(IMMD recordMMD, string value)
            {
                recordMMD.PutField(19, 0, value);
            }

            /// <summary>
            /// Builds a FieldView over field 20 with FieldView.Create.
            /// </summary>
            public static FieldView GetGerminationHardSeeds(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 20);
            }

            /// <summary>
            /// Reads field 20 at subIndex + 1, so subIndex 0 gives subfield 1.
            /// </summary>
            public static string GetGerminationHardSeeds(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(20, subIndex + 1);
            }

            /// <summary>
            /// Reports SubfieldCount(20) from the record.
            /// </summary>
            public static int GerminationHardSeedsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(20);
            }

            /// <summary>
            /// Writes subfields 1 to values.Length of field 20 in order. An empty array makes no
            /// write.
            /// </summary>
            public static void SetGerminationHardSeeds(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(20, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes only subfield subIndex + 1 of field 20.
            /// </summary>
            public static void SetGerminationHardSeeds(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(20, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 21, built by FieldView.Create.
            /// </summary>
            public static FieldView GetGerminationTestDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 21);
            }

            /// <summary>
            /// Returns a date from field 21 as a string, read at subIndex + 1, so subIndex 3 reads
            /// subfield 4.
            /// </summary>
            public static string GetGerminationTestDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(21, subIndex + 1);
            }

            /// <summary>
            /// Number of subfields in field 21 as the record reports it.
            /// </summary>
            public static int GerminationTestDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(21);
            }

            /// <summary>
            /// Writes each date string in order to field 21, starting at subfield 1. The strings
            /// are neither parsed nor checked here.
            /// </summary>
            public static void SetGerminationTestDate(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(21, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Overwrites subfield subIndex + 1 of field 21 with one date string.
            /// </summary>
            public static void SetGerminationTestDate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(21, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 22.
            /// </summary>
            public static FieldView GetGerminationLabTest(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 22);
            }

            /// <summary>
            /// Reads field 22 at subIndex + 1, so subIndex 1 reads subfield 2.
            /// </summary>
            public static string GetGerminationLabTest(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(22, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(22).
            /// </summary>
            public static int GerminationLabTestCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(22);
            }

            /// <summary>
            /// Writes field 22 from subfield 1 to values.Length. A null array throws before any
            /// write.
            /// </summary>
            public static void SetGerminationLabTest(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(22, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Sets a single entry of field 22 at subIndex + 1.
            /// </summary>
            public static void SetGerminationLabTest(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(22, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 23, the last of the four repeating fields from 20 to 23.
            /// </summary>
            public static FieldView GetGerminationVigor(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 23);
            }

            /// <summary>
            /// Reads field 23 at subIndex + 1.
            /// </summary>
            public static string GetGerminationVigor(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(23, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(23).
            /// </summary>
            public static int GerminationVigorCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(23);
            }

            /// <summary>
            /// Writes values into field 23 at subfields 1, 2, 3 and so on, one per array element.
            /// </summary>
            public static void SetGerminationVigor(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(23, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes subfield subIndex + 1 of field 23 only.
            /// </summary>
            public static void SetGerminationVigor(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(23, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 24 at subfield 0. Unlike fields 20 to 23 this germination field is
            /// single-valued.
            /// </summary>
            public static string GetGerminationSampleNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24, 0);
            }

            /// <summary>
            /// Writes field 24, subfield 0.
            /// </summary>
            public static void SetGerminationSampleNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }

            /// <summary>
            /// Reads field 25 at subfield 0; it is separate from the Bin field at 5.
            /// </summary>
            public static string GetGerminationBinNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(25, 0);
            }

            /// <summary>
            /// Writes field 25, subfield 0.
            /// </summary>
            public static void SetGerminationBinNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(25, 0, value);
            }

            /// <summary>
            /// FieldView over field 26. Fields 26 to 30 are all repeating and share the same
            /// five-method shape.
            /// </summary>
            public static FieldView GetPurityDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 26);
            }

            /// <summary>
            /// Reads field 26 at subIndex + 1 and returns the date as text.
            /// </summary>
            public static string GetPurityDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(26, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(26).
            /// </summary>
            public static int PurityDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(26);
            }

            /// <summary>
            /// Writes date strings into field 26 from subfield 1 upward, so an array of 2 fills
            /// subfields 1 and 2.
            /// </summary>
            public static void SetPurityDate(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(26, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes subfield subIndex + 1 of field 26.
            /// </summary>
            public static void SetPurityDate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(26, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 27.
            /// </summary>
            public static FieldView GetPurityPure(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 27);
            }

            /// <summary>
            /// Reads field 27 at subIndex + 1; the value is a string, not a parsed number.
            /// </summary>
            public static string GetPurityPure(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(27, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(27).
            /// </summary>
            public static int PurityPureCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(27);
            }

            /// <summary>
            /// Writes the array into field 27 from subfield 1; elements past the end of the array
            /// make no writes.
            /// </summary>
            public static void SetPurityPure(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(27, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes subfield subIndex + 1 of field 27 only.
            /// </summary>
            public static void SetPurityPure(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(27, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 28.
            /// </summary>
            public static FieldView GetPurityWeedSeed(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 28);
            }

            /// <summary>
            /// Reads field 28 at subIndex + 1, so subIndex 0 is subfield 1.
            /// </summary>
            public static string GetPurityWeedSeed(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(28, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(28).
            /// </summary>
            public static int PurityWeedSeedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(28);
            }

            /// <summary>
            /// Writes field 28 at subfields 1 to values.Length.
            /// </summary>
            public static void SetPurityWeedSeed(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(28, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of field 28 at subIndex + 1.
            /// </summary>
            public static void SetPurityWeedSeed(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(28, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 29. The names of other crops are kept separately in field 68.
            /// </summary>
            public static FieldView GetPurityOtherCrop(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 29);
            }

            /// <summary>
            /// Reads field 29 at subIndex + 1.
            /// </summary>
            public static string GetPurityOtherCrop(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(29, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(29).
            /// </summary>
            public static int PurityOtherCropCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(29);
            }

            /// <summary>
            /// Writes field 29 from subfield 1 for each array element.
            /// </summary>
            public static void SetPurityOtherCrop(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(29, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Sets subfield subIndex + 1 of field 29.
            /// </summary>
            public static void SetPurityOtherCrop(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(29, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 30. The repeating InertDesc (70) and InertPercent (71) fields
            /// are separate slots.
            /// </summary>
            public static FieldView GetPurityInert(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 30);
            }

            /// <summary>
            /// Reads field 30 at subIndex + 1.
            /// </summary>
            public static string GetPurityInert(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(30, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(30).
            /// </summary>
            public static int PurityInertCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(30);
            }

            /// <summary>
            /// Writes field 30 at subfields 1 to values.Length.
            /// </summary>
            public static void SetPurityInert(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(30, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 30 at subIndex + 1 only.
            /// </summary>
            public static void SetPurityInert(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(30, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 31 at subfield 0; TreatmentCode (78), TreatmentDate (95) and
            /// TreatmentCost (127) are separate single-valued slots.
            /// </summary>
            public static string GetTreatment(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31, 0);
            }

            /// <summary>
            /// Writes field 31, subfield 0.
            /// </summary>
            public static void SetTreatment(IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }

            /// <summary>
            /// FieldView over field 32.
            /// </summary>
            public static FieldView GetPhysicalCount(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 32);
            }

            /// <summary>
            /// Reads field 32 at subIndex + 1 and returns the count as a string.
            /// </summary>
            public static string GetPhysicalCount(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(32, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(32).
            /// </summary>
            public static int PhysicalCountCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(32);
            }

            /// <summary>
            /// Writes each count string to field 32 from subfield 1 upward.
            /// </summary>
            public static void SetPhysicalCount(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(32, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of field 32 at subIndex + 1.
            /// </summary>
            public static void SetPhysicalCount(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(32, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 33.
            /// </summary>
            public static FieldView GetComputerCount(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 33);
            }

            /// <summary>
            /// Reads field 33 at subIndex + 1 as text.
            /// </summary>
            public static string GetComputerCount(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(33, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(33).
            /// </summary>
            public static int ComputerCountCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(33);
            }

            /// <summary>
            /// Writes field 33 at subfields 1 to values.Length; the array is not compared with
            /// field 32 here.
            /// </summary>
            public static void SetComputerCount(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(33, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes subfield subIndex + 1 of field 33.
            /// </summary>
            public static void SetComputerCount(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(33, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 34.
            /// </summary>
            public static FieldView GetDateOfLastCount(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 34);
            }

            /// <summary>
            /// Reads a date string from field 34 at subIndex + 1.
            /// </summary>
            public static string GetDateOfLastCount(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(34, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(34).
            /// </summary>
            public static int DateOfLastCountCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(34);
            }

            /// <summary>
            /// Writes date strings into field 34 starting at subfield 1.
            /// </summary>
            public static void SetDateOfLastCount(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(34, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 34 at subIndex + 1.
            /// </summary>
            public static void SetDateOfLastCount(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(34, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 35.
            /// </summary>
            public static FieldView GetReferenceNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 35);
            }

            /// <summary>
            /// Reads field 35 at subIndex + 1.
            /// </summary>
            public static string GetReferenceNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(35, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(35).
            /// </summary>
            public static int ReferenceNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(35);
            }

            /// <summary>
            /// Writes field 35 from subfield 1 for each element.
            /// </summary>
            public static void SetReferenceNumber(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(35, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of field 35 at subIndex + 1.
            /// </summary>
            public static void SetReferenceNumber(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(35, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 36. The Receipts relation (13) is a separate repeating slot of
            /// ulong values.
            /// </summary>
            public static FieldView GetDateReceived(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 36);
            }

            /// <summary>
            /// Reads field 36 at subIndex + 1 as a date string.
            /// </summary>
            public static string GetDateReceived(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(36, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(36).
            /// </summary>
            public static int DateReceivedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(36);
            }

            /// <summary>
            /// Writes field 36 at subfields 1 to values.Length.
            /// </summary>
            public static void SetDateReceived(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(36, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 36 at subIndex + 1 only.
            /// </summary>
            public static void SetDateReceived(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(36, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 37 at subfield 0; CoatingTypeSize at 40 is a separate slot.
            /// </summary>
            public static string GetCoatingCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(37, 0);
            }

            /// <summary>
            /// Writes field 37, subfield 0.
            /// </summary>
            public static void SetCoatingCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(37, 0, value);
            }

            /// <summary>
            /// FieldView over field 38.
            /// </summary>
            public static FieldView GetTzGerm(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 38);
            }

            /// <summary>
            /// Reads field 38 at subIndex + 1, so subIndex 0 reads subfield 1.
            /// </summary>
            public static string GetTzGerm(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(38, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(38).
            /// </summary>
            public static int TzGermCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(38);
            }

            /// <summary>
            /// Writes field 38 at subfields 1 to values.Length.
            /// </summary>
            public static void SetTzGerm(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(38, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 38 at subIndex + 1.
            /// </summary>
            public static void SetTzGerm(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(38, subIndex + 1, value);
            }

            /// <summary>
            /// Reads the string field 39 at subfield 0. This is separate from the ushort fixed slot
            /// at -14 that GetUnitOfMeasure reads.
            /// </summary>
            public static string GetOtherUnitOfMeasure(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(39, 0);
            }

            /// <summary>
            /// Writes field 39 without changing fixed slot -14.
            /// </summary>
            public static void SetOtherUnitOfMeasure(IMMD recordMMD, string value)
            {
                recordMMD.PutField(39, 0, value);
            }

            /// <summary>
            /// Reads field 40 at subfield 0 as text.
            /// </summary>
            public static string GetCoatingTypeSize(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(40, 0);
            }

            /// <summary>
            /// Writes field 40, subfield 0.
            /// </summary>
            public static void SetCoatingTypeSize(IMMD recordMMD, string value)
            {
                recordMMD.PutField(40, 0, value);
            }

            /// <summary>
            /// Reads field 41 at subfield 0; the Milling field at 12 is separate.
            /// </summary>
            public static string GetMillLot(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(41, 0);
            }

            /// <summary>
            /// Writes field 41, subfield 0.
            /// </summary>
            public static void SetMillLot(IMMD recordMMD, string value)
            {
                recordMMD.PutField(41, 0, value);
            }

            /// <summary>
            /// Reads field 42 at subfield 0.
            /// </summary>
            public static string GetRawSize(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(42, 0);
            }

            /// <summary>
            /// Writes field 42, subfield 0.
            /// </summary>
            public static void SetRawSize(IMMD recordMMD, string value)
            {
                recordMMD.PutField(42, 0, value);
            }

            /// <summary>
            /// FieldView over field 43. Unlike the single-valued UnitCost at field 8, this field
            /// repeats.
            /// </summary>
            public static FieldView GetUnitPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 43);
            }

            /// <summary>
            /// Reads field 43 at subIndex + 1 as a string, so the caller parses any number.
            /// </summary>
            public static string GetUnitPrice(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(43, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(43).
            /// </summary>
            public static int UnitPriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(43);
            }

            /// <summary>
            /// Writes prices into field 43 from subfield 1 upward.
            /// </summary>
            public static void SetUnitPrice(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(43, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one price at subIndex + 1 of field 43.
            /// </summary>
            public static void SetUnitPrice(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(43, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 44.
            /// </summary>
            public static FieldView GetPriceLevel(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 44);
            }

            /// <summary>
            /// Reads field 44 at subIndex + 1.
            /// </summary>
            public static string GetPriceLevel(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(44, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(44).
            /// </summary>
            public static int PriceLevelCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(44);
            }

            /// <summary>
            /// Writes field 44 at subfields 1 to values.Length; the array length is not matched
            /// against field 43 here.
            /// </summary>
            public static void SetPriceLevel(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(44, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 44 at subIndex + 1.
            /// </summary>
            public static void SetPriceLevel(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(44, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 45 at subfield 0; a single value even though the neighboring price
            /// fields 43 and 44 repeat.
            /// </summary>
            public static string GetQuantityBreak(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(45, 0);
            }

            /// <summary>
            /// Writes field 45, subfield 0.
            /// </summary>
            public static void SetQuantityBreak(IMMD recordMMD, string value)
            {
                recordMMD.PutField(45, 0, value);
            }

            /// <summary>
            /// FieldView over field 46.
            /// </summary>
            public static FieldView GetWeedName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 46);
            }

            /// <summary>
            /// Reads field 46 at subIndex + 1.
            /// </summary>
            public static string GetWeedName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(46, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(46).
            /// </summary>
            public static int WeedNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(46);
            }

            /// <summary>
            /// Writes field 46 from subfield 1 for each element.
            /// </summary>
            public static void SetWeedName(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(46, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 46 at subIndex + 1.
            /// </summary>
            public static void SetWeedName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(46, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 47.
            /// </summary>
            public static FieldView GetWeedSeedPerLb(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 47);
            }

            /// <summary>
            /// Reads field 47 at subIndex + 1 as text.
            /// </summary>
            public static string GetWeedSeedPerLb(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(47, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(47).
            /// </summary>
            public static int WeedSeedPerLbCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(47);
            }

            /// <summary>
            /// Writes field 47 at subfields 1 to values.Length.
            /// </summary>
            public static void SetWeedSeedPerLb(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(47, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of field 47 at subIndex + 1.
            /// </summary>
            public static void SetWeedSeedPerLb(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(47, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 48.
            /// </summary>
            public static FieldView GetWeedRestrictedState(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 48);
            }

            /// <summary>
            /// Reads field 48 at subIndex + 1.
            /// </summary>
            public static string GetWeedRestrictedState(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(48, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(48).
            /// </summary>
            public static int WeedRestrictedStateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(48);
            }

            /// <summary>
            /// Writes field 48 starting at subfield 1.
            /// </summary>
            public static void SetWeedRestrictedState(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(48, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 48 at subIndex + 1.
            /// </summary>
            public static void SetWeedRestrictedState(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(48, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 49 at subfield 0; a single string, unlike the repeating weed fields 46
            /// to 48.
            /// </summary>
            public static string GetWeedProhibited(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(49, 0);
            }

            /// <summary>
            /// Writes field 49, subfield 0.
            /// </summary>
            public static void SetWeedProhibited(IMMD recordMMD, string value)
            {
                recordMMD.PutField(49, 0, value);
            }

            /// <summary>
            /// Reads field 50 at subfield 0 as text.
            /// </summary>
            public static string GetPercentageMarkdown(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(50, 0);
            }

            /// <summary>
            /// Writes field 50, subfield 0.
            /// </summary>
            public static void SetPercentageMarkdown(IMMD recordMMD, string value)
            {
                recordMMD.PutField(50, 0, value);
            }

            /// <summary>
            /// Reads field 51 at subfield 0 as text.
            /// </summary>
            public static string GetPurelivePrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(51, 0);
            }

            /// <summary>
            /// Writes field 51, subfield 0.
            /// </summary>
            public static void SetPurelivePrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(51, 0, value);
            }

            /// <summary>
            /// FieldView over field 52.
            /// </summary>
            public static FieldView GetOrigin(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 52);
            }

            /// <summary>
            /// Reads field 52 at subIndex + 1.
            /// </summary>
            public static string GetOrigin(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(52, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(52).
            /// </summary>
            public static int OriginCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(52);
            }

            /// <summary>
            /// Writes field 52 from subfield 1 for each array element.
            /// </summary>
            public static void SetOrigin(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(52, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 52 at subIndex + 1; the single-valued OriginDate (53) is not touched.
            /// </summary>
            public static void SetOrigin(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(52, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 53 at subfield 0 as a date string.
            /// </summary>
            public static string GetOriginDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(53, 0);
            }

            /// <summary>
            /// Writes field 53, subfield 0, with the string as given.
            /// </summary>
            public static void SetOriginDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(53, 0, value);
            }

            /// <summary>
            /// Reads field 54 at subfield 0 as text.
            /// </summary>
            public static string GetAbnormalPercentage(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(54, 0);
            }

            /// <summary>
            /// Writes field 54, subfield 0.
            /// </summary>
            public static void SetAbnormalPercentage(IMMD recordMMD, string value)
            {
                recordMMD.PutField(54, 0, value);
            }

            /// <summary>
            /// Reads field 55 at subfield 0.
            /// </summary>
            public static string GetDiscolorPercentage(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(55, 0);
            }

            /// <summary>
            /// Writes field 55, subfield 0.
            /// </summary>
            public static void SetDiscolorPercentage(IMMD recordMMD, string value)
            {
                recordMMD.PutField(55, 0, value);
            }

            /// <summary>
            /// Reads field 56 at subfield 0.
            /// </summary>
            public static string GetOffTypesPercentage(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(56, 0);
            }

            /// <summary>
            /// Writes field 56, subfield 0.
            /// </summary>
            public static void SetOffTypesPercentage(IMMD recordMMD, string value)
            {
                recordMMD.PutField(56, 0, value);
            }

            /// <summary>
            /// Reads field 57 at subfield 0.
            /// </summary>
            public static string GetMosaicTestingIndex(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(57, 0);
            }

            /// <summary>
            /// Writes field 57, subfield 0.
            /// </summary>
            public static void SetMosaicTestingIndex(IMMD recordMMD, string value)
            {
                recordMMD.PutField(57, 0, value);
            }

            /// <summary>
            /// Reads field 58 at subfield 0.
            /// </summary>
            public static string GetQuality(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(58, 0);
            }

            /// <summary>
            /// Writes field 58, subfield 0.
            /// </summary>
            public static void SetQuality(IMMD recordMMD, string value)
            {
                recordMMD.PutField(58, 0, value);
            }

            /// <summary>
            /// FieldView over field 59.
            /// </summary>
            public static FieldView GetNextTestDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 59);
            }

            /// <summary>
            /// Reads field 59 at subIndex + 1 as a date string.
            /// </summary>
            public static string GetNextTestDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(59, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(59).
            /// </summary>
            public static int NextTestDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(59);
            }

            /// <summary>
            /// Writes date strings into field 59 from subfield 1.
            /// </summary>
            public static void SetNextTestDate(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(59, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 59 at subIndex + 1.
            /// </summary>
            public static void SetNextTestDate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(59, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 60 at subfield 0; it is not tied to the Location or Inventory relations
            /// here.
            /// </summary>
            public static string GetWarehouse(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(60, 0);
            }

            /// <summary>
            /// Writes field 60, subfield 0.
            /// </summary>
            public static void SetWarehouse(IMMD recordMMD, string value)
            {
                recordMMD.PutField(60, 0, value);
            }

            /// <summary>
            /// Reads field 61 at subfield 0 as text.
            /// </summary>
            public static string GetUnitsPerAcre(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(61, 0);
            }

            /// <summary>
            /// Writes field 61, subfield 0.
            /// </summary>
            public static void SetUnitsPerAcre(IMMD recordMMD, string value)
            {
                recordMMD.PutField(61, 0, value);
            }

            /// <summary>
            /// FieldView over field 62.
            /// </summary>
            public static FieldView GetCommonWeeds(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 62);
            }

            /// <summary>
            /// Reads field 62 at subIndex + 1.
            /// </summary>
            public static string GetCommonWeeds(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(62, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(62).
            /// </summary>
            public static int CommonWeedsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(62);
            }

            /// <summary>
            /// Writes field 62 at subfields 1 to values.Length.
            /// </summary>
            public static void SetCommonWeeds(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(62, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 62 at subIndex + 1.
            /// </summary>
            public static void SetCommonWeeds(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(62, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 63.
            /// </summary>
            public static FieldView GetCommonSeedsPerPound(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 63);
            }

            /// <summary>
            /// Reads field 63 at subIndex + 1.
            /// </summary>
            public static string GetCommonSeedsPerPound(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(63, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(63).
            /// </summary>
            public static int CommonSeedsPerPoundCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(63);
            }

            /// <summary>
            /// Writes field 63 from subfield 1 for each element.
            /// </summary>
            public static void SetCommonSeedsPerPound(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(63, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 63 at subIndex + 1.
            /// </summary>
            public static void SetCommonSeedsPerPound(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(63, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 64 at subfield 0.
            /// </summary>
            public static string GetUnitsPerBushel(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(64, 0);
            }

            /// <summary>
            /// Writes field 64, subfield 0.
            /// </summary>
            public static void SetUnitsPerBushel(IMMD recordMMD, string value)
            {
                recordMMD.PutField(64, 0, value);
            }

            /// <summary>
            /// FieldView over field 65; this field repeats, unlike CostUom at 66.
            /// </summary>
            public static FieldView GetPriceUom(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 65);
            }

            /// <summary>
            /// Reads field 65 at subIndex + 1.
            /// </summary>
            public static string GetPriceUom(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(65, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(65).
            /// </summary>
            public static int PriceUomCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(65);
            }

            /// <summary>
            /// Writes field 65 starting at subfield 1.
            /// </summary>
            public static void SetPriceUom(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(65, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 65 at subIndex + 1.
            /// </summary>
            public static void SetPriceUom(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(65, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 66 at subfield 0; a single string.
            /// </summary>
            public static string GetCostUom(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(66, 0);
            }

            /// <summary>
            /// Writes field 66, subfield 0.
            /// </summary>
            public static void SetCostUom(IMMD recordMMD, string value)
            {
                recordMMD.PutField(66, 0, value);
            }

            /// <summary>
            /// Reads field 67 at subfield 0.
            /// </summary>
            public static string GetBeltSize(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(67, 0);
            }

            /// <summary>
            /// Writes field 67, subfield 0.
            /// </summary>
            public static void SetBeltSize(IMMD recordMMD, string value)
            {
                recordMMD.PutField(67, 0, value);
            }

            /// <summary>
            /// FieldView over field 68.
            /// </summary>
            public static FieldView GetOtherCropName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 68);
            }

            /// <summary>
            /// Reads field 68 at subIndex + 1.
            /// </summary>
            public static string GetOtherCropName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(68, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(68).
            /// </summary>
            public static int OtherCropNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(68);
            }

            /// <summary>
            /// Writes field 68 at subfields 1 to values.Length.
            /// </summary>
            public static void SetOtherCropName(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(68, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 68 at subIndex + 1.
            /// </summary>
            public static void SetOtherCropName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(68, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 69.
            /// </summary>
            public static FieldView GetOtherCropSeedPerLb(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 69);
            }

            /// <summary>
            /// Reads field 69 at subIndex + 1 as text.
            /// </summary>
            public static string GetOtherCropSeedPerLb(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(69, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(69).
            /// </summary>
            public static int OtherCropSeedPerLbCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(69);
            }

            /// <summary>
            /// Writes field 69 from subfield 1; the array length is not compared with field 68
            /// here.
            /// </summary>
            public static void SetOtherCropSeedPerLb(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(69, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 69 at subIndex + 1.
            /// </summary>
            public static void SetOtherCropSeedPerLb(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(69, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 70.
            /// </summary>
            public static FieldView GetInertDesc(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 70);
            }

            /// <summary>
            /// Reads field 70 at subIndex + 1.
            /// </summary>
            public static string GetInertDesc(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(70, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(70).
            /// </summary>
            public static int InertDescCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(70);
            }

            /// <summary>
            /// Writes field 70 at subfields 1 to values.Length.
            /// </summary>
            public static void SetInertDesc(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(70, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 70 at subIndex + 1.
            /// </summary>
            public static void SetInertDesc(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(70, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 71.
            /// </summary>
            public static FieldView GetInertPercent(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 71);
            }

            /// <summary>
            /// Reads field 71 at subIndex + 1 as a string.
            /// </summary>
            public static string GetInertPercent(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(71, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(71).
            /// </summary>
            public static int InertPercentCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(71);
            }

            /// <summary>
            /// Writes field 71 from subfield 1 for each element.
            /// </summary>
            public static void SetInertPercent(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(71, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 71 at subIndex + 1.
            /// </summary>
            public static void SetInertPercent(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(71, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 72 at subfield 0.
            /// </summary>
            public static string GetPls(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(72, 0);
            }

            /// <summary>
            /// Writes field 72, subfield 0.
            /// </summary>
            public static void SetPls(IMMD recordMMD, string value)
            {
                recordMMD.PutField(72, 0, value);
            }

            /// <summary>
            /// FieldView over field 73; fields 73 to 75 are three separate repeating slots.
            /// </summary>
            public static FieldView GetMixtureCropName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 73);
            }

            /// <summary>
            /// Reads field 73 at subIndex + 1.
            /// </summary>
            public static string GetMixtureCropName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(73, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(73).
            /// </summary>
            public static int MixtureCropNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(73);
            }

            /// <summary>
            /// Writes field 73 at subfields 1 to values.Length.
            /// </summary>
            public static void SetMixtureCropName(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(73, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 73 at subIndex + 1.
            /// </summary>
            public static void SetMixtureCropName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(73, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 74.
            /// </summary>
            public static FieldView GetMixtureCropGerm(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 74);
            }

            /// <summary>
            /// Reads field 74 at subIndex + 1.
            /// </summary>
            public static string GetMixtureCropGerm(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(74, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(74).
            /// </summary>
            public static int MixtureCropGermCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(74);
            }

            /// <summary>
            /// Writes field 74 from subfield 1.
            /// </summary>
            public static void SetMixtureCropGerm(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(74, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 74 at subIndex + 1.
            /// </summary>
            public static void SetMixtureCropGerm(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(74, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 75.
            /// </summary>
            public static FieldView GetMixtureCropPurity(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 75);
            }

            /// <summary>
            /// Reads field 75 at subIndex + 1.
            /// </summary>
            public static string GetMixtureCropPurity(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(75, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(75).
            /// </summary>
            public static int MixtureCropPurityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(75);
            }

            /// <summary>
            /// Writes field 75 starting at subfield 1.
            /// </summary>
            public static void SetMixtureCropPurity(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(75, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 75 at subIndex + 1.
            /// </summary>
            public static void SetMixtureCropPurity(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(75, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 76, a repeating slot separate from the single-valued
            /// LocationString (17).
            /// </summary>
            public static FieldView GetLocationDesc(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 76);
            }

            /// <summary>
            /// Reads field 76 at subIndex + 1.
            /// </summary>
            public static string GetLocationDesc(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(76, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(76).
            /// </summary>
            public static int LocationDescCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(76);
            }

            /// <summary>
            /// Writes field 76 at subfields 1 to values.Length.
            /// </summary>
            public static void SetLocationDesc(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(76, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 76 at subIndex + 1.
            /// </summary>
            public static void SetLocationDesc(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(76, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 77. Quantities here are strings, unlike the ulong in fixed slot
            /// -8.
            /// </summary>
            public static FieldView GetLocationQty(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 77);
            }

            /// <summary>
            /// Reads field 77 at subIndex + 1 as text.
            /// </summary>
            public static string GetLocationQty(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(77, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(77).
            /// </summary>
            public static int LocationQtyCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(77);
            }

            /// <summary>
            /// Writes field 77 from subfield 1; fixed slot -8 is not updated with it.
            /// </summary>
            public static void SetLocationQty(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(77, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 77 at subIndex + 1.
            /// </summary>
            public static void SetLocationQty(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(77, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 78 at subfield 0.
            /// </summary>
            public static string GetTreatmentCode(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(78, 0);
            }

            /// <summary>
            /// Writes field 78, subfield 0.
            /// </summary>
            public static void SetTreatmentCode(IMMD recordMMD, string value)
            {
                recordMMD.PutField(78, 0, value);
            }

            /// <summary>
            /// FieldView over field 79.
            /// </summary>
            public static FieldView GetHybridPurity(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 79);
            }

            /// <summary>
            /// Reads field 79 at subIndex + 1.
            /// </summary>
            public static string GetHybridPurity(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(79, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(79).
            /// </summary>
            public static int HybridPurityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(79);
            }

            /// <summary>
            /// Writes field 79 at subfields 1 to values.Length.
            /// </summary>
            public static void SetHybridPurity(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(79, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 79 at subIndex + 1.
            /// </summary>
            public static void SetHybridPurity(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(79, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 80 at subfield 0; the BrandedMother and BrandedChild relations (20, 21)
            /// are separate.
            /// </summary>
            public static string GetBrand(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(80, 0);
            }

            /// <summary>
            /// Writes field 80, subfield 0.
            /// </summary>
            public static void SetBrand(IMMD recordMMD, string value)
            {
                recordMMD.PutField(80, 0, value);
            }

            /// <summary>
            /// Reads field 81 at subfield 0 as text.
            /// </summary>
            public static string GetCostFix(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(81, 0);
            }

            /// <summary>
            /// Writes field 81, subfield 0.
            /// </summary>
            public static void SetCostFix(IMMD recordMMD, string value)
            {
                recordMMD.PutField(81, 0, value);
            }

            /// <summary>
            /// Reads field 82 at subfield 0 as a date string.
            /// </summary>
            public static string GetCostFixDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(82, 0);
            }

            /// <summary>
            /// Writes field 82, subfield 0.
            /// </summary>
            public static void SetCostFixDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(82, 0, value);
            }

            /// <summary>
            /// Reads field 83 at subfield 0.
            /// </summary>
            public static string GetColdGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(83, 0);
            }

            /// <summary>
            /// Writes field 83, subfield 0.
            /// </summary>
            public static void SetColdGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(83, 0, value);
            }

            /// <summary>
            /// FieldView over field 84.
            /// </summary>
            public static FieldView GetGermTestNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 84);
            }

            /// <summary>
            /// Reads field 84 at subIndex + 1.
            /// </summary>
            public static string GetGermTestNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(84, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(84).
            /// </summary>
            public static int GermTestNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(84);
            }

            /// <summary>
            /// Writes field 84 from subfield 1.
            /// </summary>
            public static void SetGermTestNum(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(84, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 84 at subIndex + 1.
            /// </summary>
            public static void SetGermTestNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(84, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 85.
            /// </summary>
            public static FieldView GetPurityTestComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 85);
            }

            /// <summary>
            /// Reads field 85 at subIndex + 1.
            /// </summary>
            public static string GetPurityTestComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(85, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(85).
            /// </summary>
            public static int PurityTestCommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(85);
            }

            /// <summary>
            /// Writes field 85 at subfields 1 to values.Length.
            /// </summary>
            public static void SetPurityTestComments(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(85, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 85 at subIndex + 1.
            /// </summary>
            public static void SetPurityTestComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(85, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 86 at subfield 0 as text.
            /// </summary>
            public static string GetInsuranceValue(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(86, 0);
            }

            /// <summary>
            /// Writes field 86, subfield 0.
            /// </summary>
            public static void SetInsuranceValue(IMMD recordMMD, string value)
            {
                recordMMD.PutField(86, 0, value);
            }

            /// <summary>
            /// Reads field 87 at subfield 0.
            /// </summary>
            public static string GetPhyto(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(87, 0);
            }

            /// <summary>
            /// Writes field 87, subfield 0.
            /// </summary>
            public static void SetPhyto(IMMD recordMMD, string value)
            {
                recordMMD.PutField(87, 0, value);
            }

            /// <summary>
            /// Reads field 88 at subfield 0.
            /// </summary>
            public static string GetTestQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(88, 0);
            }

            /// <summary>
            /// Writes field 88, subfield 0.
            /// </summary>
            public static void SetTestQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(88, 0, value);
            }

            /// <summary>
            /// Reads field 89 at subfield 0.
            /// </summary>
            public static string GetGrowout(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(89, 0);
            }

            /// <summary>
            /// Writes field 89, subfield 0.
            /// </summary>
            public static void SetGrowout(IMMD recordMMD, string value)
            {
                recordMMD.PutField(89, 0, value);
            }

            /// <summary>
            /// Reads field 90 at subfield 0.
            /// </summary>
            public static string GetElectrophoresis(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(90, 0);
            }

            /// <summary>
            /// Writes field 90, subfield 0.
            /// </summary>
            public static void SetElectrophoresis(IMMD recordMMD, string value)
            {
                recordMMD.PutField(90, 0, value);
            }

            /// <summary>
            /// Reads field 91 at subfield 0.
            /// </summary>
            public static string GetPathogen(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(91, 0);
            }

            /// <summary>
            /// Writes field 91, subfield 0.
            /// </summary>
            public static void SetPathogen(IMMD recordMMD, string value)
            {
                recordMMD.PutField(91, 0, value);
            }

            /// <summary>
            /// Reads field 92 at subfield 0 as a string; no date parsing happens here.
            /// </summary>
            public static string GetExpiredDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(92, 0);
            }

            /// <summary>
            /// Writes field 92, subfield 0, with whatever text is passed.
            /// </summary>
            public static void SetExpiredDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(92, 0, value);
            }

            /// <summary>
            /// FieldView over field 93.
            /// </summary>
            public static FieldView GetPurityCoatingMaterial(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 93);
            }

            /// <summary>
            /// Reads field 93 at subIndex + 1.
            /// </summary>
            public static string GetPurityCoatingMaterial(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(93, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(93).
            /// </summary>
            public static int PurityCoatingMaterialCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(93);
            }

            /// <summary>
            /// Writes field 93 from subfield 1.
            /// </summary>
            public static void SetPurityCoatingMaterial(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(93, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 93 at subIndex + 1.
            /// </summary>
            public static void SetPurityCoatingMaterial(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(93, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 94 at subfield 0; MoistureDate at 142 is a separate slot.
            /// </summary>
            public static string GetMoisture(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(94, 0);
            }

            /// <summary>
            /// Writes field 94 without touching field 142.
            /// </summary>
            public static void SetMoisture(IMMD recordMMD, string value)
            {
                recordMMD.PutField(94, 0, value);
            }

            /// <summary>
            /// Reads field 95 at subfield 0 as a date string.
            /// </summary>
            public static string GetTreatmentDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(95, 0);
            }

            /// <summary>
            /// Writes field 95, subfield 0.
            /// </summary>
            public static void SetTreatmentDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(95, 0, value);
            }

            /// <summary>
            /// Reads field 96 at subfield 0. VarVar0 to VarVar9 occupy fields 96 to 105 in order,
            /// so VarVarN sits at field 96 + N, with VarVar4 at 100.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(96, 0);
            }

            /// <summary>
            /// Writes field 96, subfield 0.
            /// </summary>
            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(96, 0, value);
            }

            /// <summary>
            /// Reads field 97, which is 96 + 1.
            /// </summary>
            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(97, 0);
            }

            /// <summary>
            /// Writes field 97, subfield 0.
            /// </summary>
            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(97, 0, value);
            }

            /// <summary>
            /// Reads field 98 at subfield 0.
            /// </summary>
            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(98, 0);
            }

            /// <summary>
            /// Writes field 98, subfield 0.
            /// </summary>
            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(98, 0, value);
            }

            /// <summary>
            /// Reads field 99 at subfield 0.
            /// </summary>
            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(99, 0);
            }

            /// <summary>
            /// Writes field 99, subfield 0.
            /// </summary>
            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(99, 0, value);
            }

            /// <summary>
            /// Reads field 100 at subfield 0, which is 96 + 4.
            /// </summary>
            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(100, 0);
            }

            /// <summary>
            /// Writes field 100, subfield 0.
            /// </summary>
            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(100, 0, value);
            }

            /// <summary>
            /// Reads field 101 at subfield 0.
            /// </summary>
            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(101, 0);
            }

            /// <summary>
            /// Writes field 101, subfield 0.
            /// </summary>
            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(101, 0, value);
            }

            /// <summary>
            /// Reads field 102 at subfield 0.
            /// </summary>
            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(102, 0);
            }

            /// <summary>
            /// Writes field 102, subfield 0.
            /// </summary>
            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(102, 0, value);
            }

            /// <summary>
            /// Reads field 103 at subfield 0.
            /// </summary>
            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(103, 0);
            }

            /// <summary>
            /// Writes field 103, subfield 0.
            /// </summary>
            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(103, 0, value);
            }

            /// <summary>
            /// Reads field 104 at subfield 0.
            /// </summary>
            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(104, 0);
            }

            /// <summary>
            /// Writes field 104, subfield 0.
            /// </summary>
            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(104, 0, value);
            }

            /// <summary>
            /// Reads field 105, the last of the run: 96 + 9.
            /// </summary>
            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(105, 0);
            }

            /// <summary>
            /// Writes field 105, subfield 0.
            /// </summary>
            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(105, 0, value);
            }

            /// <summary>
            /// Reads field 106 at subfield 0 as text.
            /// </summary>
            public static string GetCertificationNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(106, 0);
            }

            /// <summary>
            /// Writes field 106, subfield 0.
            /// </summary>
            public static void SetCertificationNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(106, 0, value);
            }

            /// <summary>
            /// Reads field 107 at subfield 0.
            /// </summary>
            public static string GetHotGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(107, 0);
            }

            /// <summary>
            /// Writes field 107, subfield 0.
            /// </summary>
            public static void SetHotGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(107, 0, value);
            }

            /// <summary>
            /// Reads field 108 at subfield 0 as one string. The MaleParentLot and FemaleParentLot
            /// relations (18, 19) are separate ulong slots.
            /// </summary>
            public static string GetParents(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(108, 0);
            }

            /// <summary>
            /// Writes field 108 without updating relations 18 or 19.
            /// </summary>
            public static void SetParents(IMMD recordMMD, string value)
            {
                recordMMD.PutField(108, 0, value);
            }

            /// <summary>
            /// Reads field 109 at subfield 0.
            /// </summary>
            public static string GetParentalOrigin(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(109, 0);
            }

            /// <summary>
            /// Writes field 109, subfield 0.
            /// </summary>
            public static void SetParentalOrigin(IMMD recordMMD, string value)
            {
                recordMMD.PutField(109, 0, value);
            }

            /// <summary>
            /// FieldView over field 110.
            /// </summary>
            public static FieldView GetObsPhoto(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 110);
            }

            /// <summary>
            /// Reads field 110 at subIndex + 1.
            /// </summary>
            public static string GetObsPhoto(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(110, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(110).
            /// </summary>
            public static int ObsPhotoCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(110);
            }

            /// <summary>
            /// Writes field 110 at subfields 1 to values.Length.
            /// </summary>
            public static void SetObsPhoto(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(110, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 110 at subIndex + 1.
            /// </summary>
            public static void SetObsPhoto(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(110, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 111 at subfield 0; a single string, unlike the repeating Comments in
            /// field 6.
            /// </summary>
            public static string GetAudibleComments(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(111, 0);
            }

            /// <summary>
            /// Writes field 111, subfield 0.
            /// </summary>
            public static void SetAudibleComments(IMMD recordMMD, string value)
            {
                recordMMD.PutField(111, 0, value);
            }

            /// <summary>
            /// Reads field 112 at subfield 0.
            /// </summary>
            public static string GetStressGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(112, 0);
            }

            /// <summary>
            /// Writes field 112, subfield 0.
            /// </summary>
            public static void SetStressGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(112, 0, value);
            }

            /// <summary>
            /// Reads field 113 at subfield 0 as one string; no flags are split out here.
            /// </summary>
            public static string GetFlagString(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(113, 0);
            }

            /// <summary>
            /// Writes field 113, subfield 0.
            /// </summary>
            public static void SetFlagString(IMMD recordMMD, string value)
            {
                recordMMD.PutField(113, 0, value);
            }

            /// <summary>
            /// Reads field 114 at subfield 0.
            /// </summary>
            public static string GetBlackleg(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(114, 0);
            }

            /// <summary>
            /// Writes field 114, subfield 0.
            /// </summary>
            public static void SetBlackleg(IMMD recordMMD, string value)
            {
                recordMMD.PutField(114, 0, value);
            }

            /// <summary>
            /// Reads field 115 at subfield 0.
            /// </summary>
            public static string GetSclerotina(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(115, 0);
            }

            /// <summary>
            /// Writes field 115, subfield 0.
            /// </summary>
            public static void SetSclerotina(IMMD recordMMD, string value)
            {
                recordMMD.PutField(115, 0, value);
            }

            /// <summary>
            /// Reads field 116 at subfield 0.
            /// </summary>
            public static string GetErucicAcid(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(116, 0);
            }

            /// <summary>
            /// Writes field 116, subfield 0.
            /// </summary>
            public static void SetErucicAcid(IMMD recordMMD, string value)
            {
                recordMMD.PutField(116, 0, value);
            }

            /// <summary>
            /// Reads field 117 at subfield 0.
            /// </summary>
            public static string GetHerbicideTolerance(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(117, 0);
            }

            /// <summary>
            /// Writes field 117, subfield 0.
            /// </summary>
            public static void SetHerbicideTolerance(IMMD recordMMD, string value)
            {
                recordMMD.PutField(117, 0, value);
            }

            /// <summary>
            /// Reads field 118 at subfield 0.
            /// </summary>
            public static string GetAdventitiousPresence(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(118, 0);
            }

            /// <summary>
            /// Writes field 118, subfield 0.
            /// </summary>
            public static void SetAdventitiousPresence(IMMD recordMMD, string value)
            {
                recordMMD.PutField(118, 0, value);
            }

            /// <summary>
            /// Reads field 119 at subfield 0.
            /// </summary>
            public static string GetGenePurity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(119, 0);
            }

            /// <summary>
            /// Writes field 119, subfield 0.
            /// </summary>
            public static void SetGenePurity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(119, 0, value);
            }

            /// <summary>
            /// Reads field 120 at subfield 0.
            /// </summary>
            public static string GetAscochyta(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(120, 0);
            }

            /// <summary>
            /// Writes field 120, subfield 0.
            /// </summary>
            public static void SetAscochyta(IMMD recordMMD, string value)
            {
                recordMMD.PutField(120, 0, value);
            }

            /// <summary>
            /// Reads field 121 at subfield 0.
            /// </summary>
            public static string GetBetaGlucan(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(121, 0);
            }

            /// <summary>
            /// Writes field 121, subfield 0.
            /// </summary>
            public static void SetBetaGlucan(IMMD recordMMD, string value)
            {
                recordMMD.PutField(121, 0, value);
            }

            /// <summary>
            /// Reads field 122 at subfield 0 as text.
            /// </summary>
            public static string GetMinimumQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(122, 0);
            }

            /// <summary>
            /// Writes field 122, subfield 0.
            /// </summary>
            public static void SetMinimumQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(122, 0, value);
            }

            /// <summary>
            /// Reads field 123 at subfield 0. The cost fields 123 to 128 are single strings, and no
            /// total is computed from them here.
            /// </summary>
            public static string GetRoyaltiesCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(123, 0);
            }

            /// <summary>
            /// Writes field 123, subfield 0.
            /// </summary>
            public static void SetRoyaltiesCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(123, 0, value);
            }

            /// <summary>
            /// Reads field 124 at subfield 0.
            /// </summary>
            public static string GetTestsCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(124, 0);
            }

            /// <summary>
            /// Writes field 124, subfield 0.
            /// </summary>
            public static void SetTestsCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(124, 0, value);
            }

            /// <summary>
            /// Reads field 125 at subfield 0.
            /// </summary>
            public static string GetHandlingCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(125, 0);
            }

            /// <summary>
            /// Writes field 125, subfield 0.
            /// </summary>
            public static void SetHandlingCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(125, 0, value);
            }

            /// <summary>
            /// Reads field 126 at subfield 0.
            /// </summary>
            public static string GetPackagingCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(126, 0);
            }

            /// <summary>
            /// Writes field 126, subfield 0.
            /// </summary>
            public static void SetPackagingCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(126, 0, value);
            }

            /// <summary>
            /// Reads field 127 at subfield 0.
            /// </summary>
            public static string GetTreatmentCost(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(127, 0);
            }

            /// <summary>
            /// Writes field 127, subfield 0.
            /// </summary>
            public static void SetTreatmentCost(IMMD recordMMD, string value)
            {
                recordMMD.PutField(127, 0, value);
            }

            /// <summary>
            /// Reads field 128 at subfield 0.
            /// </summary>
            public static string GetMarketCostAdjustment(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(128, 0);
            }

            /// <summary>
            /// Writes field 128, subfield 0.
            /// </summary>
            public static void SetMarketCostAdjustment(IMMD recordMMD, string value)
            {
                recordMMD.PutField(128, 0, value);
            }

            /// <summary>
            /// Reads field 129 at subfield 0.
            /// </summary>
            public static string GetProtein(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(129, 0);
            }

            /// <summary>
            /// Writes field 129, subfield 0.
            /// </summary>
            public static void SetProtein(IMMD recordMMD, string value)
            {
                recordMMD.PutField(129, 0, value);
            }

            /// <summary>
            /// Reads field 130 at subfield 0.
            /// </summary>
            public static string GetOil(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(130, 0);
            }

            /// <summary>
            /// Writes field 130, subfield 0.
            /// </summary>
            public static void SetOil(IMMD recordMMD, string value)
            {
                recordMMD.PutField(130, 0, value);
            }

            /// <summary>
            /// FieldView over field 131.
            /// </summary>
            public static FieldView GetFluorescence(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 131);
            }

            /// <summary>
            /// Reads field 131 at subIndex + 1.
            /// </summary>
            public static string GetFluorescence(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(131, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(131).
            /// </summary>
            public static int FluorescenceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(131);
            }

            /// <summary>
            /// Writes field 131 from subfield 1.
            /// </summary>
            public static void SetFluorescence(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(131, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 131 at subIndex + 1.
            /// </summary>
            public static void SetFluorescence(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(131, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 132 at subfield 0.
            /// </summary>
            public static string GetResidue(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(132, 0);
            }

            /// <summary>
            /// Writes field 132, subfield 0.
            /// </summary>
            public static void SetResidue(IMMD recordMMD, string value)
            {
                recordMMD.PutField(132, 0, value);
            }

            /// <summary>
            /// Reads field 133 at subfield 0 as text.
            /// </summary>
            public static string GetResiduePpm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(133, 0);
            }

            /// <summary>
            /// Writes field 133 without touching field 132.
            /// </summary>
            public static void SetResiduePpm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(133, 0, value);
            }

            /// <summary>
            /// FieldView over field 134.
            /// </summary>
            public static FieldView GetGermTestComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 134);
            }

            /// <summary>
            /// Reads field 134 at subIndex + 1.
            /// </summary>
            public static string GetGermTestComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(134, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(134).
            /// </summary>
            public static int GermTestCommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(134);
            }

            /// <summary>
            /// Writes field 134 at subfields 1 to values.Length.
            /// </summary>
            public static void SetGermTestComments(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(134, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 134 at subIndex + 1.
            /// </summary>
            public static void SetGermTestComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(134, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 135.
            /// </summary>
            public static FieldView GetPurityTestNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 135);
            }

            /// <summary>
            /// Reads field 135 at subIndex + 1.
            /// </summary>
            public static string GetPurityTestNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(135, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(135).
            /// </summary>
            public static int PurityTestNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(135);
            }

            /// <summary>
            /// Writes field 135 from subfield 1.
            /// </summary>
            public static void SetPurityTestNum(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(135, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 135 at subIndex + 1.
            /// </summary>
            public static void SetPurityTestNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(135, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 136.
            /// </summary>
            public static FieldView GetObsGermPdf(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 136);
            }

            /// <summary>
            /// Reads field 136 at subIndex + 1 as a string.
            /// </summary>
            public static string GetObsGermPdf(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(136, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(136).
            /// </summary>
            public static int ObsGermPdfCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(136);
            }

            /// <summary>
            /// Writes field 136 at subfields 1 to values.Length.
            /// </summary>
            public static void SetObsGermPdf(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(136, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 136 at subIndex + 1.
            /// </summary>
            public static void SetObsGermPdf(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(136, subIndex + 1, value);
            }

            /// <summary>
            /// FieldView over field 137.
            /// </summary>
            public static FieldView GetObsPurityPdf(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 137);
            }

            /// <summary>
            /// Reads field 137 at subIndex + 1.
            /// </summary>
            public static string GetObsPurityPdf(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(137, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(137).
            /// </summary>
            public static int ObsPurityPdfCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(137);
            }

            /// <summary>
            /// Writes field 137 from subfield 1.
            /// </summary>
            public static void SetObsPurityPdf(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(137, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 137 at subIndex + 1.
            /// </summary>
            public static void SetObsPurityPdf(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(137, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 138 at subfield 0.
            /// </summary>
            public static string GetThisGermLine(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(138, 0);
            }

            /// <summary>
            /// Writes field 138, subfield 0.
            /// </summary>
            public static void SetThisGermLine(IMMD recordMMD, string value)
            {
                recordMMD.PutField(138, 0, value);
            }

            /// <summary>
            /// Reads field 139 at subfield 0.
            /// </summary>
            public static string GetThisPurityLine(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(139, 0);
            }

            /// <summary>
            /// Writes field 139, subfield 0.
            /// </summary>
            public static void SetThisPurityLine(IMMD recordMMD, string value)
            {
                recordMMD.PutField(139, 0, value);
            }

            /// <summary>
            /// FieldView over field 140.
            /// </summary>
            public static FieldView GetPurityLabTest(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 140);
            }

            /// <summary>
            /// Reads field 140 at subIndex + 1.
            /// </summary>
            public static string GetPurityLabTest(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(140, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(140).
            /// </summary>
            public static int PurityLabTestCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(140);
            }

            /// <summary>
            /// Writes field 140 at subfields 1 to values.Length.
            /// </summary>
            public static void SetPurityLabTest(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(140, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 140 at subIndex + 1.
            /// </summary>
            public static void SetPurityLabTest(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(140, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 141 at subfield 0.
            /// </summary>
            public static string GetDormantGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(141, 0);
            }

            /// <summary>
            /// Writes field 141, subfield 0.
            /// </summary>
            public static void SetDormantGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(141, 0, value);
            }

            /// <summary>
            /// Reads field 142 at subfield 0 as a date string.
            /// </summary>
            public static string GetMoistureDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(142, 0);
            }

            /// <summary>
            /// Writes field 142 without touching Moisture in field 94.
            /// </summary>
            public static void SetMoistureDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(142, 0, value);
            }

            /// <summary>
            /// Reads field 143 at subfield 0.
            /// </summary>
            public static string GetBreederGeneration(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(143, 0);
            }

            /// <summary>
            /// Writes field 143, subfield 0.
            /// </summary>
            public static void SetBreederGeneration(IMMD recordMMD, string value)
            {
                recordMMD.PutField(143, 0, value);
            }

            /// <summary>
            /// Reads field 144 at subfield 0 as a date string. Fields 144 to 146 are three separate
            /// single values.
            /// </summary>
            public static string GetFumigationDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(144, 0);
            }

            /// <summary>
            /// Writes field 144, subfield 0.
            /// </summary>
            public static void SetFumigationDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(144, 0, value);
            }

            /// <summary>
            /// Reads field 145 at subfield 0.
            /// </summary>
            public static string GetFumigationMethod(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(145, 0);
            }

            /// <summary>
            /// Writes field 145, subfield 0.
            /// </summary>
            public static void SetFumigationMethod(IMMD recordMMD, string value)
            {
                recordMMD.PutField(145, 0, value);
            }

            /// <summary>
            /// Reads field 146 at subfield 0; it is not computed from field 144 here.
            /// </summary>
            public static string GetFumigationNextDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(146, 0);
            }

            /// <summary>
            /// Writes field 146, subfield 0.
            /// </summary>
            public static void SetFumigationNextDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(146, 0, value);
            }

            /// <summary>
            /// Reads field 147 at subfield 0.
            /// </summary>
            public static string GetFirstCount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(147, 0);
            }

            /// <summary>
            /// Writes field 147, subfield 0.
            /// </summary>
            public static void SetFirstCount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(147, 0, value);
            }

            /// <summary>
            /// Reads field 148 at subfield 0.
            /// </summary>
            public static string GetPriming(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(148, 0);
            }

            /// <summary>
            /// Writes field 148, subfield 0.
            /// </summary>
            public static void SetPriming(IMMD recordMMD, string value)
            {
                recordMMD.PutField(148, 0, value);
            }

            /// <summary>
            /// Reads field 149 at subfield 0.
            /// </summary>
            public static string GetBlackRot(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(149, 0);
            }

            /// <summary>
            /// Writes field 149, subfield 0.
            /// </summary>
            public static void SetBlackRot(IMMD recordMMD, string value)
            {
                recordMMD.PutField(149, 0, value);
            }

            /// <summary>
            /// Reads field 150 at subfield 0.
            /// </summary>
            public static string GetPseudomonas(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(150, 0);
            }

            /// <summary>
            /// Writes field 150, subfield 0.
            /// </summary>
            public static void SetPseudomonas(IMMD recordMMD, string value)
            {
                recordMMD.PutField(150, 0, value);
            }

            /// <summary>
            /// Reads field 151 at subfield 0.
            /// </summary>
            public static string GetEcoli(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(151, 0);
            }

            /// <summary>
            /// Writes field 151, subfield 0.
            /// </summary>
            public static void SetEcoli(IMMD recordMMD, string value)
            {
                recordMMD.PutField(151, 0, value);
            }

            /// <summary>
            /// Reads field 152 at subfield 0.
            /// </summary>
            public static string GetSalmonella(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(152, 0);
            }

            /// <summary>
            /// Writes field 152, subfield 0.
            /// </summary>
            public static void SetSalmonella(IMMD recordMMD, string value)
            {
                recordMMD.PutField(152, 0, value);
            }

            /// <summary>
            /// Reads field 153 at subfield 0.
            /// </summary>
            public static string GetUtGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(153, 0);
            }

            /// <summary>
            /// Writes field 153, subfield 0.
            /// </summary>
            public static void SetUtGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(153, 0, value);
            }

            /// <summary>
            /// Reads field 154 at subfield 0 as text.
            /// </summary>
            public static string GetGmoPercent(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(154, 0);
            }

            /// <summary>
            /// Writes field 154, subfield 0.
            /// </summary>
            public static void SetGmoPercent(IMMD recordMMD, string value)
            {
                recordMMD.PutField(154, 0, value);
            }

            /// <summary>
            /// Reads field 155 at subfield 0 as a string.
            /// </summary>
            public static string GetBagWeight(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(155, 0);
            }

            /// <summary>
            /// Writes field 155, subfield 0.
            /// </summary>
            public static void SetBagWeight(IMMD recordMMD, string value)
            {
                recordMMD.PutField(155, 0, value);
            }

            /// <summary>
            /// Reads field 156 at subfield 0 as a string. This is separate from the ushort fixed
            /// slot at -14 and from field 39.
            /// </summary>
            public static string GetStringUom(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(156, 0);
            }

            /// <summary>
            /// Writes field 156 without changing slot -14 or field 39.
            /// </summary>
            public static void SetStringUom(IMMD recordMMD, string value)
            {
                recordMMD.PutField(156, 0, value);
            }

            /// <summary>
            /// Reads field 157 at subfield 0 as a string, separate from the uint fixed slot at -12
            /// that GetObsSeedCount reads.
            /// </summary>
            public static string GetSeedCount(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(157, 0);
            }

            /// <summary>
            /// Writes field 157 without touching fixed slot -12.
            /// </summary>
            public static void SetSeedCount(IMMD recordMMD, string value)
            {
                recordMMD.PutField(157, 0, value);
            }

            /// <summary>
            /// Reads field 158 at subfield 0.
            /// </summary>
            public static string GetEndophytes(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(158, 0);
            }

            /// <summary>
            /// Writes field 158, subfield 0.
            /// </summary>
            public static void SetEndophytes(IMMD recordMMD, string value)
            {
                recordMMD.PutField(158, 0, value);
            }

            /// <summary>
            /// FieldView over field 159, the highest variable field number used here.
            /// </summary>
            public static FieldView GetVerifiedDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 159);
            }

            /// <summary>
            /// Reads field 159 at subIndex + 1 as a date string.
            /// </summary>
            public static string GetVerifiedDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(159, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(159).
            /// </summary>
            public static int VerifiedDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(159);
            }

            /// <summary>
            /// Writes field 159 from subfield 1 for each element.
            /// </summary>
            public static void SetVerifiedDate(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutField(159, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes field 159 at subIndex + 1.
            /// </summary>
            public static void SetVerifiedDate(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(159, subIndex + 1, value);
            }

            /// <summary>
            /// Selection key for the fixed slot at -8. Retrieve and Store test requiredFields for
            /// this exact string, so a caller must pass "OnHand" spelled the same way, with case
            /// matched by whatever comparer the set uses.
            /// </summary>
            public static string OnHandId
            {
                get
                {
                    return "OnHand";
                }
            }

            /// <summary>
            /// Returns -8, the same offset GetOnHand, SetOnHand, Retrieve and Store use as a
            /// literal.
            /// </summary>
            public static short OnHand
            {
                get
                {
                    return -8;
                }
            }

            /// <summary>
            /// Width of the -8 slot. Adding it to the offset gives 0, the top of the fixed area.
            /// </summary>
            public static short OnHandSize
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Selection key for the slot at -12.
            /// </summary>
            public static string ObsSeedCountId
            {
                get
                {
                    return "ObsSeedCount";
                }
            }

            /// <summary>
            /// Returns -12, matching the literal in the U32 accessors.
            /// </summary>
            public static short ObsSeedCount
            {
                get
                {
                    return -12;
                }
            }

            /// <summary>
            /// Width 4 for the -12 slot; -12 plus 4 is -8, where OnHand begins.
            /// </summary>
            public static short ObsSeedCountSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Selection key for the fixed slot at -14; the string field OtherUnitOfMeasure has its
            /// own key.
            /// </summary>
            public static string UnitOfMeasureId
            {
                get
                {
                    return "UnitOfMeasure";
                }
            }

            /// <summary>
            /// Returns -14.
            /// </summary>
            public static short UnitOfMeasure
            {
                get
                {
                    return -14;
                }
            }

            /// <summary>
            /// Width 2; -14 plus 2 is -12, where ObsSeedCount begins.
            /// </summary>
            public static short UnitOfMeasureSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Selection key for slot -16.
            /// </summary>
            public static string PercentCleanedId
            {
                get
                {
                    return "PercentCleaned";
                }
            }

            /// <summary>
            /// Returns -16.
            /// </summary>
            public static short PercentCleaned
            {
                get
                {
                    return -16;
                }
            }

            /// <summary>
            /// Width 2; -16 plus 2 reaches -14.
            /// </summary>
            public static short PercentCleanedSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Selection key for the date slot at -18.
            /// </summary>
            public static string OutForTestingDateId
            {
                get
                {
                    return "OutForTestingDate";
                }
            }

            /// <summary>
            /// Returns -18, the lowest fixed offset.
            /// </summary>
            public static short OutForTestingDate
            {
                get
                {
                    return -18;
                }
            }

            /// <summary>
            /// Width 2 for the date slot; -18 plus 2 reaches -16, closing the run from -18 up to 0
            /// with no gaps.
            /// </summary>
            public static short OutForTestingDateSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Selection key for variable field 1. Variable fields have no Size property, unlike
            /// the five fixed slots above.
            /// </summary>
            public static string NumberId
            {
                get
                {
                    return "Number";
                }
            }

            /// <summary>
            /// Returns 1, the field number the Number accessors and Retrieve and Store use as a
            /// literal.
            /// </summary>
            public static short Number
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Selection key for field 2.
            /// </summary>
            public static string HowPackagedId
            {
                get
                {
                    return "HowPackaged";
                }
            }

            /// <summary>
            /// Returns 2.
            /// </summary>
            public static short HowPackaged
            {
                get
                {
                    return 2;
                }
            }

            public static string AisleId
            {
                get
                {
                    return "Aisle";
                }
            }

            public static short Aisle
            {
                get
                {
                    return 3;
                }
            }

            public static string ShelfId
            {
                get
                {
                    return "Shelf";
                }
            }

            public static short Shelf
            {
                get
                {
                    return 4;
                }
            }

            public static string BinId
            {
                get
                {
                    return "Bin";
                }
            }

            public static short Bin
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Key for the repeating field 6. Selecting it makes Retrieve rebuild the whole list
            /// and makes Store write every list entry.
            /// </summary>
            public static string CommentsId
            {
                get
                {
                    return "Comments";
                }
            }

            /// <summary>
            /// Returns 6. This property shares its name with the GetComments and SetComments
            /// accessors but is a separate static member.
            /// </summary>
            public static short Comments
            {
                get
                {
                    return 6;
                }
            }

            /// <summary>
            /// Selection key for field 7.
            /// </summary>
            public static string SourceLotNumberId
            {
                get
                {
                    return "SourceLotNumber";
                }
            }

            /// <summary>
            /// Returns 7.
            /// </summary>
            public static short SourceLotNumber
            {
                get
                {
                    return 7;
                }
            }

            public static string UnitCostId
            {
                get
                {
                    return "UnitCost";
                }
            }

            public static short UnitCost
            {
                get
                {
                    return 8;
                }
            }

            public static string AcquisitionPriceId
            {
                get
                {
                    return "AcquisitionPrice";
                }
            }

            public static short AcquisitionPrice
            {
                get
                {
                    return 9;
                }
            }

            public static string ContractId
            {
                get
                {
                    return "Contract";
                }
            }

            public static short Contract
            {
                get
                {
                    return 10;
                }
            }

            public static string FreightInId
            {
                get
                {
                    return "FreightIn";
                }
            }

            public static short FreightIn
            {
                get
                {
                    return 11;
                }
            }

            public static string MillingId
            {
                get
                {
                    return "Milling";
                }
            }

            public static short Milling
            {
                get
                {
                    return 12;
                }
            }

            public static string DirectProductionId
            {
                get
                {
                    return "DirectProduction";
                }
            }

            public static short DirectProduction
            {
                get
                {
                    return 13;
                }
            }

            public static string ProductionOverheadId
            {
                get
                {
                    return "ProductionOverhead";
                }
            }

            public static short ProductionOverhead
            {
                get
                {
                    return 14;
                }
            }

            /// <summary>
            /// Key for the repeating field 15.
            /// </summary>
            public static string AdjustmentsToCostId
            {
                get
                {
                    return "AdjustmentsToCost";
                }
            }

            /// <summary>
            /// Returns 15.
            /// </summary>
            public static short AdjustmentsToCost
            {
                get
                {
                    return 15;
                }
            }

            /// <summary>
            /// Key for the single-valued field 16.
            /// </summary>
            public static string AdjustmentsDescriptionId
            {
                get
                {
                    return "AdjustmentsDescription";
                }
            }

            /// <summary>
            /// Returns 16.
            /// </summary>
            public static short AdjustmentsDescription
            {
                get
                {
                    return 16;
                }
            }

            /// <summary>
            /// Key for field 17; the Location relation has its own key, "Location", checked against
            /// requiredRelations instead.
            /// </summary>
            public static string LocationStringId
            {
                get
                {
                    return "LocationString";
                }
            }

            /// <summary>
            /// Returns 17.
            /// </summary>
            public static short LocationString
            {
                get
                {
                    return 17;
                }
            }

            public static string StatusId
            {
                get
                {
                    return "Status";
                }
            }

            public static short Status
            {
                get
                {
                    return 18;
                }
            }

            public static string GerminationPercentageId
            {
                get
                {
                    return "GerminationPercentage";
                }
            }

            public static short GerminationPercentage
            {
                get
                {
                    return 19;
                }
            }

            /// <summary>
            /// Key for the repeating field 20.
            /// </summary>
            public static string GerminationHardSeedsId
            {
                get
                {
                    return "GerminationHardSeeds";
                }
            }

            /// <summary>
            /// Returns 20, the first of the four repeating germination fields 20 to 23.
            /// </summary>
            public static short GerminationHardSeeds
            {
                get
                {
                    return 20;
                }
            }

            public static string GerminationTestDateId
            {
                get
                {
                    return "GerminationTestDate";
                }
            }

            public static short GerminationTestDate
            {
                get
                {
                    return 21;
                }
            }

            public static string GerminationLabTestId
            {
                get
                {
                    return "GerminationLabTest";
                }
            }

            public static short GerminationLabTest
            {
                get
                {
                    return 22;
                }
            }

            public static string GerminationVigorId
            {
                get
                {
                    return "GerminationVigor";
                }
            }

            public static short GerminationVigor
            {
                get
                {
                    return 23;
                }
            }

            public static string GerminationSampleNumId
            {
                get
                {
                    return "GerminationSampleNum";
                }
            }

            public static short GerminationSampleNum
            {
                get
                {
                    return 24;
                }
            }

            public static string GerminationBinNumId
            {
                get
                {
                    return "GerminationBinNum";
                }
            }

            public static short GerminationBinNum
            {
                get
                {
                    return 25;
                }
            }

            /// <summary>
            /// Key for the repeating field 26.
            /// </summary>
            public static string PurityDateId
            {
                get
                {
                    return "PurityDate";
                }
            }

            /// <summary>
            /// Returns 26, the first of the five repeating fields 26 to 30.
            /// </summary>
            public static short PurityDate
            {
                get
                {
                    return 26;
                }
            }

            public static string PurityPureId
            {
                get
                {
                    return "PurityPure";
                }
            }

            public static short PurityPure
            {
                get
                {
                    return 27;
                }
            }

            public static string PurityWeedSeedId
            {
                get
                {
                    return "PurityWeedSeed";
                }
            }

            public static short PurityWeedSeed
            {
                get
                {
                    return 28;
                }
            }

            public static string PurityOtherCropId
            {
                get
                {
                    return "PurityOtherCrop";
                }
            }

            public static short PurityOtherCrop
            {
                get
                {
                    return 29;
                }
            }

            public static string PurityInertId
            {
                get
                {
                    return "PurityInert";
                }
            }

            public static short PurityInert
            {
                get
                {
                    return 30;
                }
            }

            public static string TreatmentId
            {
                get
                {
                    return "Treatment";
                }
            }

            public static short Treatment
            {
                get
                {
                    return 31;
                }
            }

            /// <summary>
            /// Key for the repeating field 32.
            /// </summary>
            public static string PhysicalCountId
            {
                get
                {
                    return "PhysicalCount";
                }
            }

            /// <summary>
            /// Returns 32.
            /// </summary>
            public static short PhysicalCount
            {
                get
                {
                    return 32;
                }
            }

            public static string ComputerCountId
            {
                get
                {
                    return "ComputerCount";
                }
            }

            public static short ComputerCount
            {
                get
                {
                    return 33;
                }
            }

            public static string DateOfLastCountId
            {
                get
                {
                    return "DateOfLastCount";
                }
            }

            public static short DateOfLastCount
            {
                get
                {
                    return 34;
                }
            }

            public static string ReferenceNumberId
            {
                get
                {
                    return "ReferenceNumber";
                }
            }

            public static short ReferenceNumber
            {
                get
                {
                    return 35;
                }
            }

            public static string DateReceivedId
            {
                get
                {
                    return "DateReceived";
                }
            }

            public static short DateReceived
            {
                get
                {
                    return 36;
                }
            }

            public static string CoatingCodeId
            {
                get
                {
                    return "CoatingCode";
                }
            }

            public static short CoatingCode
            {
                get
                {
                    return 37;
                }
            }

            public static string TzGermId
            {
                get
                {
                    return "TzGerm";
                }
            }

            public static short TzGerm
            {
                get
                {
                    return 38;
                }
            }

            public static string OtherUnitOfMeasureId
            {
                get
                {
                    return "OtherUnitOfMeasure";
                }
            }

            public static short OtherUnitOfMeasure
            {
                get
                {
                    return 39;
                }
            }

            public static string CoatingTypeSizeId
            {
                get
                {
                    return "CoatingTypeSize";
                }
            }

            public static short CoatingTypeSize
            {
                get
                {
                    return 40;
                }
            }

            public static string MillLotId
            {
                get
                {
                    return "MillLot";
                }
            }

            public static short MillLot
            {
                get
                {
                    return 41;
                }
            }

            public static string RawSizeId
            {
                get
                {
                    return "RawSize";
                }
            }

            public static short RawSize
            {
                get
                {
                    return 42;
                }
            }

            /// <summary>
            /// Key for the repeating field 43.
            /// </summary>
            public static string UnitPriceId
            {
                get
                {
                    return "UnitPrice";
                }
            }

            /// <summary>
            /// Returns 43.
            /// </summary>
            public static short UnitPrice
            {
                get
                {
                    return 43;
                }
            }

            public static string PriceLevelId
            {
                get
                {
                    return "PriceLevel";
                }
            }

            public static short PriceLevel
            {
                get
                {
                    return 44;
                }
            }

            public static string QuantityBreakId
            {
                get
                {
                    return "QuantityBreak";
                }
            }

            public static short QuantityBreak
            {
                get
                {
                    return 45;
                }
            }

            public static string WeedNameId
            {
                get
                {
                    return "WeedName";
                }
            }

            public static short WeedName
            {
                get
                {
                    return 46;
                }
            }

            public static string WeedSeedPerLbId
            {
                get
                {
                    return "WeedSeedPerLb";
                }
            }

            public static short WeedSeedPerLb
            {
                get
                {
                    return 47;
                }
            }

            public static string WeedRestrictedStateId
            {
                get
                {
                    return "WeedRestrictedState";
                }
            }

            public static short WeedRestrictedState
            {
                get
                {
                    return 48;
                }
            }

            public static string WeedProhibitedId
            {
                get
                {
                    return "WeedProhibited";
                }
            }

            public static short WeedProhibited
            {
                get
                {
                    return 49;
                }
            }

            public static string PercentageMarkdownId
            {
                get
                {
                    return "PercentageMarkdown";
                }
            }

            public static short PercentageMarkdown
            {
                get
                {
                    return 50;
                }
            }

            public static string PurelivePriceId
            {
                get
                {
                    return "PurelivePrice";
                }
            }

            public static short PurelivePrice
            {
                get
                {
                    return 51;
                }
            }

            public static string OriginId
            {
                get
                {
                    return "Origin";
                }
            }

            /// <summary>
            /// Returns 52, the repeating Origin field; OriginDate follows at 53.
            /// </summary>
            public static short Origin
            {
                get
                {
                    return 52;
                }
            }

            public static string OriginDateId
            {
                get
                {
                    return "OriginDate";
                }
            }

            public static short OriginDate
            {
                get
                {
                    return 53;
                }
            }

            public static string AbnormalPercentageId
            {
                get
                {
                    return "AbnormalPercentage";
                }
            }

            public static short AbnormalPercentage
            {
                get
                {
                    return 54;
                }
            }

            public static string DiscolorPercentageId
            {
                get
                {
                    return "DiscolorPercentage";
                }
            }

            public static short DiscolorPercentage
            {
                get
                {
                    return 55;
                }
            }

            public static string OffTypesPercentageId
            {
                get
                {
                    return "OffTypesPercentage";
                }
            }

            public static short OffTypesPercentage
            {
                get
                {
                    return 56;
                }
            }

            public static string MosaicTestingIndexId
            {
                get
                {
                    return "MosaicTestingIndex";
                }
            }

            public static short MosaicTestingIndex
            {
                get
                {
                    return 57;
                }
            }

            public static string QualityId
            {
                get
                {
                    return "Quality";
                }
            }

            public static short Quality
            {
                get
                {
                    return 58;
                }
            }

            public static string NextTestDateId
            {
                get
                {
                    return "NextTestDate";
                }
            }

            public static short NextTestDate
            {
                get
                {
                    return 59;
                }
            }

            public static string WarehouseId
            {
                get
                {
                    return "Warehouse";
                }
            }

            public static short Warehouse
            {
                get
                {
                    return 60;
                }
            }

            public static string UnitsPerAcreId
            {
                get
                {
                    return "UnitsPerAcre";
                }
            }

            public static short UnitsPerAcre
            {
                get
                {
                    return 61;
                }
            }

            public static string CommonWeedsId
            {
                get
                {
                    return "CommonWeeds";
                }
            }

            public static short CommonWeeds
            {
                get
                {
                    return 62;
                }
            }

            public static string CommonSeedsPerPoundId
            {
                get
                {
                    return "CommonSeedsPerPound";
                }
            }

            public static short CommonSeedsPerPound
            {
                get
                {
                    return 63;
                }
            }

            public static string UnitsPerBushelId
            {
                get
                {
                    return "UnitsPerBushel";
                }
            }

            public static short UnitsPerBushel
            {
                get
                {
                    return 64;
                }
            }

            public static string PriceUomId
            {
                get
                {
                    return "PriceUom";
                }
            }

            public static short PriceUom
            {
                get
                {
                    return 65;
                }
            }

            public static string CostUomId
            {
                get
                {
                    return "CostUom";
                }
            }

            public static short CostUom
            {
                get
                {
                    return 66;
                }
            }

            public static string BeltSizeId
            {
                get
                {
                    return "BeltSize";
                }
            }

            public static short BeltSize
            {
                get
                {
                    return 67;
                }
            }

            public static string OtherCropNameId
            {
                get
                {
                    return "OtherCropName";
                }
            }

            public static short OtherCropName
            {
                get
                {
                    return 68;
                }
            }

            public static string OtherCropSeedPerLbId
            {
                get
                {
                    return "OtherCropSeedPerLb";
                }
            }

            public static short OtherCropSeedPerLb
            {
                get
                {
                    return 69;
                }
            }

            public static string InertDescId
            {
                get
                {
                    return "InertDesc";
                }
            }

            public static short InertDesc
            {
                get
                {
                    return 70;
                }
            }

            public static string InertPercentId
            {
                get
                {
                    return "InertPercent";
                }
            }

            public static short InertPercent
            {
                get
                {
                    return 71;
                }
            }

            /// <summary>
            /// Key for field 72, used as it stands.
            /// </summary>
            public static string PlsId
            {
                get
                {
                    return "Pls";
                }
            }

            /// <summary>
            /// Returns 72.
            /// </summary>
            public static short Pls
            {
                get
                {
                    return 72;
                }
            }

            public static string MixtureCropNameId
            {
                get
                {
                    return "MixtureCropName";
                }
            }

            public static short MixtureCropName
            {
                get
                {
                    return 73;
                }
            }

            public static string MixtureCropGermId
            {
                get
                {
                    return "MixtureCropGerm";
                }
            }

            public static short MixtureCropGerm
            {
                get
                {
                    return 74;
                }
            }

            public static string MixtureCropPurityId
            {
                get
                {
                    return "MixtureCropPurity";
                }
            }

            public static short MixtureCropPurity
            {
                get
                {
                    return 75;
                }
            }

            public static string LocationDescId
            {
                get
                {
                    return "LocationDesc";
                }
            }

            public static short LocationDesc
            {
                get
                {
                    return 76;
                }
            }

            public static string LocationQtyId
            {
                get
                {
                    return "LocationQty";
                }
            }

            public static short LocationQty
            {
                get
                {
                    return 77;
                }
            }

            public static string TreatmentCodeId
            {
                get
                {
                    return "TreatmentCode";
                }
            }

            public static short TreatmentCode
            {
                get
                {
                    return 78;
                }
            }

            public static string HybridPurityId
            {
                get
                {
                    return "HybridPurity";
                }
            }

            public static short HybridPurity
            {
                get
                {
                    return 79;
                }
            }

            public static string BrandId
            {
                get
                {
                    return "Brand";
                }
            }

            public static short Brand
            {
                get
                {
                    return 80;
                }
            }

            public static string CostFixId
            {
                get
                {
                    return "CostFix";
                }
            }

            public static short CostFix
            {
                get
                {
                    return 81;
                }
            }

            public static string CostFixDateId
            {
                get
                {
                    return "CostFixDate";
                }
            }

            public static short CostFixDate
            {
                get
                {
                    return 82;
                }
            }

            public static string ColdGermId
            {
                get
                {
                    return "ColdGerm";
                }
            }

            public static short ColdGerm
            {
                get
                {
                    return 83;
                }
            }

            public static string GermTestNumId
            {
                get
                {
                    return "GermTestNum";
                }
            }

            public static short GermTestNum
            {
                get
                {
                    return 84;
                }
            }

            public static string PurityTestCommentsId
            {
                get
                {
                    return "PurityTestComments";
                }
            }

            public static short PurityTestComments
            {
                get
                {
                    return 85;
                }
            }

            public static string InsuranceValueId
            {
                get
                {
                    return "InsuranceValue";
                }
            }

            public static short InsuranceValue
            {
                get
                {
                    return 86;
                }
            }

            public static string PhytoId
            {
                get
                {
                    return "Phyto";
                }
            }

            public static short Phyto
            {
                get
                {
                    return 87;
                }
            }

            public static string TestQuantityId
            {
                get
                {
                    return "TestQuantity";
                }
            }

            public static short TestQuantity
            {
                get
                {
                    return 88;
                }
            }

            public static string GrowoutId
            {
                get
                {
                    return "Growout";
                }
            }

            public static short Growout
            {
                get
                {
                    return 89;
                }
            }

            public static string ElectrophoresisId
            {
                get
                {
                    return "Electrophoresis";
                }
            }

            public static short Electrophoresis
            {
                get
                {
                    return 90;
                }
            }

            public static string PathogenId
            {
                get
                {
                    return "Pathogen";
                }
            }

            public static short Pathogen
            {
                get
                {
                    return 91;
                }
            }

            public static string ExpiredDateId
            {
                get
                {
                    return "ExpiredDate";
                }
            }

            public static short ExpiredDate
            {
                get
                {
                    return 92;
                }
            }

            public static string PurityCoatingMaterialId
            {
                get
                {
                    return "PurityCoatingMaterial";
                }
            }

            public static short PurityCoatingMaterial
            {
                get
                {
                    return 93;
                }
            }

            public static string MoistureId
            {
                get
                {
                    return "Moisture";
                }
            }

            public static short Moisture
            {
                get
                {
                    return 94;
                }
            }

            public static string TreatmentDateId
            {
                get
                {
                    return "TreatmentDate";
                }
            }

            public static short TreatmentDate
            {
                get
                {
                    return 95;
                }
            }

            /// <summary>
            /// Key for field 96, the first of the VarVar0 to VarVar9 run.
            /// </summary>
            public static string VarVar0Id
            {
                get
                {
                    return "VarVar0";
                }
            }

            /// <summary>
            /// Returns 96; VarVarN's property returns 96 + N.
            /// </summary>
            public static short VarVar0
            {
                get
                {
                    return 96;
                }
            }

            public static string VarVar1Id
            {
                get
                {
                    return "VarVar1";
                }
            }

            public static short VarVar1
            {
                get
                {
                    return 97;
                }
            }

            public static string VarVar2Id
            {
                get
                {
                    return "VarVar2";
                }
            }

            public static short VarVar2
            {
                get
                {
                    return 98;
                }
            }

            public static string VarVar3Id
            {
                get
                {
                    return "VarVar3";
                }
            }

            public static short VarVar3
            {
                get
                {
                    return 99;
                }
            }

            public static string VarVar4Id
            {
                get
                {
                    return "VarVar4";
                }
            }

            public static short VarVar4
            {
                get
                {
                    return 100;
                }
            }

            public static string VarVar5Id
            {
                get
                {
                    return "VarVar5";
                }
            }

            public static short VarVar5
            {
                get
                {
                    return 101;
                }
            }

            public static string VarVar6Id
            {
                get
                {
                    return "VarVar6";
                }
            }

            public static short VarVar6
            {
                get
                {
                    return 102;
                }
            }

            public static string VarVar7Id
            {
                get
                {
                    return "VarVar7";
                }
            }

            public static short VarVar7
            {
                get
                {
                    return 103;
                }
            }

            public static string VarVar8Id
            {
                get
                {
                    return "VarVar8";
                }
            }

            public static short VarVar8
            {
                get
                {
                    return 104;
                }
            }

            public static string VarVar9Id
            {
                get
                {
                    return "VarVar9";
                }
            }

            /// <summary>
            /// Returns 105, which is 96 + 9, the end of the VarVar run.
            /// </summary>
            public static short VarVar9
            {
                get
                {
                    return 105;
                }
            }

            public static string CertificationNumberId
            {
                get
                {
                    return "CertificationNumber";
                }
            }

            public static short CertificationNumber
            {
                get
                {
                    return 106;
                }
            }

            public static string HotGermId
            {
                get
                {
                    return "HotGerm";
                }
            }

            public static short HotGerm
            {
                get
                {
                    return 107;
                }
            }

            public static string ParentsId
            {
                get
                {
                    return "Parents";
                }
            }

            public static short Parents
            {
                get
                {
                    return 108;
                }
            }

            public static string ParentalOriginId
            {
                get
                {
                    return "ParentalOrigin";
                }
            }

            public static short ParentalOrigin
            {
                get
                {
                    return 109;
                }
            }

            /// <summary>
            /// Key for the repeating field 110.
            /// </summary>
            public static string ObsPhotoId
            {
                get
                {
                    return "ObsPhoto";
                }
            }

            /// <summary>
            /// Returns 110.
            /// </summary>
            public static short ObsPhoto
            {
                get
                {
                    return 110;
                }
            }

            public static string AudibleCommentsId
            {
                get
                {
                    return "AudibleComments";
                }
            }

            public static short AudibleComments
            {
                get
                {
                    return 111;
                }
            }

            public static string StressGermId
            {
                get
                {
                    return "StressGerm";
                }
            }

            public static short StressGerm
            {
                get
                {
                    return 112;
                }
            }

            public static string FlagStringId
            {
                get
                {
                    return "FlagString";
                }
            }

            public static short FlagString
            {
                get
                {
                    return 113;
                }
            }

            public static string BlacklegId
            {
                get
                {
                    return "Blackleg";
                }
            }

            public static short Blackleg
            {
                get
                {
                    return 114;
                }
            }

            public static string SclerotinaId
            {
                get
                {
                    return "Sclerotina";
                }
            }

            public static short Sclerotina
            {
                get
                {
                    return 115;
                }
            }

            public static string ErucicAcidId
            {
                get
                {
                    return "ErucicAcid";
                }
            }

            public static short ErucicAcid
            {
                get
                {
                    return 116;
                }
            }

            public static string HerbicideToleranceId
            {
                get
                {
                    return "HerbicideTolerance";
                }
            }

            public static short HerbicideTolerance
            {
                get
                {
                    return 117;
                }
            }

            public static string AdventitiousPresenceId
            {
                get
                {
                    return "AdventitiousPresence";
                }
            }

            public static short AdventitiousPresence
            {
                get
                {
                    return 118;
                }
            }

            public static string GenePurityId
            {
                get
                {
                    return "GenePurity";
                }
            }

            public static short GenePurity
            {
                get
                {
                    return 119;
                }
            }

            public static string AscochytaId
            {
                get
                {
                    return "Ascochyta";
                }
            }

            public static short Ascochyta
            {
                get
                {
                    return 120;
                }
            }

            public static string BetaGlucanId
            {
                get
                {
                    return "BetaGlucan";
                }
            }

            public static short BetaGlucan
            {
                get
                {
                    return 121;
                }
            }

            public static string MinimumQuantityId
            {
                get
                {
                    return "MinimumQuantity";
                }
            }

            public static short MinimumQuantity
            {
                get
                {
                    return 122;
                }
            }

            public static string RoyaltiesCostId
            {
                get
                {
                    return "RoyaltiesCost";
                }
            }

            public static short RoyaltiesCost
            {
                get
                {
                    return 123;
                }
            }

            public static string TestsCostId
            {
                get
                {
                    return "TestsCost";
                }
            }

            public static short TestsCost
            {
                get
                {
                    return 124;
                }
            }

            public static string HandlingCostId
            {
                get
                {
                    return "HandlingCost";
                }
            }

            public static short HandlingCost
            {
                get
                {
                    return 125;
                }
            }

            public static string PackagingCostId
            {
                get
                {
                    return "PackagingCost";
                }
            }

            public static short PackagingCost
            {
                get
                {
                    return 126;
                }
            }

            public static string TreatmentCostId
            {
                get
                {
                    return "TreatmentCost";
                }
            }

            public static short TreatmentCost
            {
                get
                {
                    return 127;
                }
            }

            public static string MarketCostAdjustmentId
            {
                get
                {
                    return "MarketCostAdjustment";
                }
            }

            public static short MarketCostAdjustment
            {
                get
                {
                    return 128;
                }
            }

            public static string ProteinId
            {
                get
                {
                    return "Protein";
                }
            }

            public static short Protein
            {
                get
                {
                    return 129;
                }
            }

            public static string OilId
            {
                get
                {
                    return "Oil";
                }
            }

            public static short Oil
            {
                get
                {
                    return 130;
                }
            }

            public static string FluorescenceId
            {
                get
                {
                    return "Fluorescence";
                }
            }

            public static short Fluorescence
            {
                get
                {
                    return 131;
                }
            }

            public static string ResidueId
            {
                get
                {
                    return "Residue";
                }
            }

            public static short Residue
            {
                get
                {
                    return 132;
                }
            }

            public static string ResiduePpmId
            {
                get
                {
                    return "ResiduePpm";
                }
            }

            public static short ResiduePpm
            {
                get
                {
                    return 133;
                }
            }

            public static string GermTestCommentsId
            {
                get
                {
                    return "GermTestComments";
                }
            }

            public static short GermTestComments
            {
                get
                {
                    return 134;
                }
            }

            public static string PurityTestNumId
            {
                get
                {
                    return "PurityTestNum";
                }
            }

            public static short PurityTestNum
            {
                get
                {
                    return 135;
                }
            }

            public static string ObsGermPdfId
            {
                get
                {
                    return "ObsGermPdf";
                }
            }

            public static short ObsGermPdf
            {
                get
                {
                    return 136;
                }
            }

            public static string ObsPurityPdfId
            {
                get
                {
                    return "ObsPurityPdf";
                }
            }

            public static short ObsPurityPdf
            {
                get
                {
                    return 137;
                }
            }

            public static string ThisGermLineId
            {
                get
                {
                    return "ThisGermLine";
                }
            }

            public static short ThisGermLine
            {
                get
                {
                    return 138;
                }
            }

            public static string ThisPurityLineId
            {
                get
                {
                    return "ThisPurityLine";
                }
            }

            public static short ThisPurityLine
            {
                get
                {
                    return 139;
                }
            }

            public static string PurityLabTestId
            {
                get
                {
                    return "PurityLabTest";
                }
            }

            public static short PurityLabTest
            {
                get
                {
                    return 140;
                }
            }

            public static string DormantGermId
            {
                get
                {
                    return "DormantGerm";
                }
            }

            public static short DormantGerm
            {
                get
                {
                    return 141;
                }
            }

            public static string MoistureDateId
            {
                get
                {
                    return "MoistureDate";
                }
            }

            public static short MoistureDate
            {
                get
                {
                    return 142;
                }
            }

            public static string BreederGenerationId
            {
                get
                {
                    return "BreederGeneration";
                }
            }

            public static short BreederGeneration
            {
                get
                {
                    return 143;
                }
            }

            public static string FumigationDateId
            {
                get
                {
                    return "FumigationDate";
                }
            }

            public static short FumigationDate
            {
                get
                {
                    return 144;
                }
            }

            public static string FumigationMethodId
            {
                get
                {
                    return "FumigationMethod";
                }
            }

            public static short FumigationMethod
            {
                get
                {
                    return 145;
                }
            }

            public static string FumigationNextDateId
            {
                get
                {
                    return "FumigationNextDate";
                }
            }

            public static short FumigationNextDate
            {
                get
                {
                    return 146;
                }
            }

            public static string FirstCountId
            {
                get
                {
                    return "FirstCount";
                }
            }

            public static short FirstCount
            {
                get
                {
                    return 147;
                }
            }

            public static string PrimingId
            {
                get
                {
                    return "Priming";
                }
            }

            public static short Priming
            {
                get
                {
                    return 148;
                }
            }

            public static string BlackRotId
            {
                get
                {
                    return "BlackRot";
                }
            }

            public static short BlackRot
            {
                get
                {
                    return 149;
                }
            }

            public static string PseudomonasId
            {
                get
                {
                    return "Pseudomonas";
                }
            }

            public static short Pseudomonas
            {
                get
                {
                    return 150;
                }
            }

            public static string EcoliId
            {
                get
                {
                    return "Ecoli";
                }
            }

            public static short Ecoli
            {
                get
                {
                    return 151;
                }
            }

            public static string SalmonellaId
            {
                get
                {
                    return "Salmonella";
                }
            }

            public static short Salmonella
            {
                get
                {
                    return 152;
                }
            }

            public static string UtGermId
            {
                get
                {
                    return "UtGerm";
                }
            }

            /// <summary>
            /// Returns 153, read by the UtGerm accessors as it stands.
            /// </summary>
            public static short UtGerm
            {
                get
                {
                    return 153;
                }
            }

            public static string GmoPercentId
            {
                get
                {
                    return "GmoPercent";
                }
            }

            public static short GmoPercent
            {
                get
                {
                    return 154;
                }
            }

            public static string BagWeightId
            {
                get
                {
                    return "BagWeight";
                }
            }

            public static short BagWeight
            {
                get
                {
                    return 155;
                }
            }

            public static string StringUomId
            {
                get
                {
                    return "StringUom";
                }
            }

            public static short StringUom
            {
                get
                {
                    return 156;
                }
            }

            /// <summary>
            /// Key for field 157, distinct from "ObsSeedCount", which selects fixed slot -12.
            /// </summary>
            public static string SeedCountId
            {
                get
                {
                    return "SeedCount";
                }
            }

            /// <summary>
            /// Returns 157.
            /// </summary>
            public static short SeedCount
            {
                get
                {
                    return 157;
                }
            }

            public static string EndophytesId
            {
                get
                {
                    return "Endophytes";
                }
            }

            public static short Endophytes
            {
                get
                {
                    return 158;
                }
            }

            /// <summary>
            /// Key for the repeating field 159, the last Fields key that Retrieve and Store check.
            /// </summary>
            public static string VerifiedDateId
            {
                get
                {
                    return "VerifiedDate";
                }
            }

            /// <summary>
            /// Returns 159, the highest field number in this mapping.
            /// </summary>
            public static short VerifiedDate
            {
                get
                {
                    return 159;
                }
            }
        }

        /// <summary>
        /// Static accessors for relations 1 to 24, each read or written as a ulong. Single
        /// relations go through GetRelation(n) and PutRelation(n, value). Repeating relations shift
        /// the caller's zero-based subIndex by one, the same way the repeating fields do, and
        /// report their size with RelationCount.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Reads relation 1 as a ulong. It is separate from the LocationString field (17) and
            /// the repeating LocationDesc field (76).
            /// </summary>
            public static ulong GetLocation(IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            /// <summary>
            /// Writes relation 1; no location field is changed with it.
            /// </summary>
            public static void SetLocation(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }

            /// <summary>
            /// Reads relation 2 as a ulong.
            /// </summary>
            public static ulong GetInventory(IMMD recordMMD)
            {
                return recordMMD.GetRelation(2);
            }

            /// <summary>
            /// Writes relation 2.
            /// </summary>
            public static void SetInventory(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(2, value);
            }

            /// <summary>
            /// Reads relation 3. The SourceLotNumber string in field 7 is a separate slot.
            /// </summary>
            public static ulong GetSource(IMMD recordMMD)
            {
                return recordMMD.GetRelation(3);
            }

            /// <summary>
            /// Writes relation 3 without touching field 7.
            /// </summary>
            public static void SetSource(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(3, value);
            }

            /// <summary>
            /// Returns a RelationView that RelationView.Create builds from the record and relation
            /// 4.
            /// </summary>
            public static RelationView GetCommittedSo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 4);
            }

            /// <summary>
            /// Reads relation 4 at subIndex + 1, so subIndex 0 returns entry 1. Retrieve reads the
            /// same entries with a 1-based loop.
            /// </summary>
            public static ulong GetCommittedSo(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(4, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount(4). Retrieve loops from 1 to this count inclusive, so a count
            /// of 3 reads entries 1, 2 and 3.
            /// </summary>
            public static int CommittedSoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(4);
            }

            /// <summary>
            /// Writes values[i] to entry i + 1 of relation 4, so two ids fill entries 1 and 2. An
            /// empty array writes nothing, and a null array throws on Length.
            /// </summary>
            public static void SetCommittedSo(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutRelation(4, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes only entry subIndex + 1 of relation 4.
            /// </summary>
            public static void SetCommittedSo(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(4, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 5.
            /// </summary>
            public static ulong GetGl(IMMD recordMMD)
            {
                return recordMMD.GetRelation(5);
            }

            /// <summary>
            /// Writes relation 5.
            /// </summary>
            public static void SetGl(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(5, value);
            }

            /// <summary>
            /// Reads relation 6. Relations 6 to 9 are Pc, Pc2, Pc3 and Pc4 in that order.
            /// </summary>
            public static ulong GetPc(IMMD recordMMD)
            {
                return recordMMD.GetRelation(6);
            }

            /// <summary>
            /// Writes relation 6.
            /// </summary>
            public static void SetPc(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(6, value);
            }

            /// <summary>
            /// Reads relation 7.
            /// </summary>
            public static ulong GetPc2(IMMD recordMMD)
            {
                return recordMMD.GetRelation(7);
            }

            /// <summary>
            /// Writes relation 7.
            /// </summary>
            public static void SetPc2(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(7, value);
            }

            /// <summary>
            /// Reads relation 8.
            /// </summary>
            public static ulong GetPc3(IMMD recordMMD)
            {
                return recordMMD.GetRelation(8);
            }

            /// <summary>
            /// Writes relation 8.
            /// </summary>
            public static void SetPc3(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(8, value);
            }

            /// <summary>
            /// Reads relation 9, the last of the 6 to 9 run.
            /// </summary>
            public static ulong GetPc4(IMMD recordMMD)
            {
                return recordMMD.GetRelation(9);
            }

            /// <summary>
            /// Writes relation 9.
            /// </summary>
            public static void SetPc4(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(9, value);
            }

            /// <summary>
            /// Reads relation 10.
            /// </summary>
            public static ulong GetJob(IMMD recordMMD)
            {
                return recordMMD.GetRelation(10);
            }

            /// <summary>
            /// Writes relation 10.
            /// </summary>
            public static void SetJob(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(10, value);
            }

            /// <summary>
            /// Reads relation 11 as a ulong. It does not read field 7's text.
            /// </summary>
            public static ulong GetFromLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(11);
            }

            /// <summary>
            /// Writes relation 11.
            /// </summary>
            public static void SetFromLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(11, value);
            }

            /// <summary>
            /// Reads relation 12.
            /// </summary>
            public static ulong GetOwner(IMMD recordMMD)
            {
                return recordMMD.GetRelation(12);
            }

            /// <summary>
            /// Writes relation 12.
            /// </summary>
            public static void SetOwner(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(12, value);
            }

            /// <summary>
            /// RelationView over relation 13, built by RelationView.Create.
            /// </summary>
            public static RelationView GetReceipts(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 13);
            }

            /// <summary>
            /// Reads relation 13 at subIndex + 1, so subIndex 2 returns entry 3.
            /// </summary>
            public static ulong GetReceipts(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(13, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount(13); Retrieve reads entries 1 through this count.
            /// </summary>
            public static int ReceiptsCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(13);
            }

            /// <summary>
            /// Writes relation 13 entries 1 to values.Length in order; no entry past the array is
            /// written.
            /// </summary>
            public static void SetReceipts(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutRelation(13, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes one entry of relation 13 at subIndex + 1.
            /// </summary>
            public static void SetReceipts(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(13, subIndex + 1, value);
            }

            /// <summary>
            /// Reads relation 14.
            /// </summary>
            public static ulong GetMasterLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(14);
            }

            /// <summary>
            /// Writes relation 14.
            /// </summary>
            public static void SetMasterLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(14, value);
            }

            /// <summary>
            /// Reads relation 15.
            /// </summary>
            public static ulong GetGrower(IMMD recordMMD)
            {
                return recordMMD.GetRelation(15);
            }

            /// <summary>
            /// Writes relation 15.
            /// </summary>
            public static void SetGrower(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(15, value);
            }

            /// <summary>
            /// Reads relation 16.
            /// </summary>
            public static ulong GetCoater(IMMD recordMMD)
            {
                return recordMMD.GetRelation(16);
            }

            /// <summary>
            /// Writes relation 16.
            /// </summary>
            public static void SetCoater(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(16, value);
            }

            /// <summary>
            /// Reads relation 17; the Contract string field (10) is separate.
            /// </summary>
            public static ulong GetGrowerContract(IMMD recordMMD)
            {
                return recordMMD.GetRelation(17);
            }

            /// <summary>
            /// Writes relation 17 without changing field 10.
            /// </summary>
            public static void SetGrowerContract(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(17, value);
            }

            /// <summary>
            /// Reads relation 18. The Parents text in field 108 is not read.
            /// </summary>
            public static ulong GetMaleParentLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(18);
            }

            /// <summary>
            /// Writes relation 18.
            /// </summary>
            public static void SetMaleParentLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(18, value);
            }

            /// <summary>
            /// Reads relation 19.
            /// </summary>
            public static ulong GetFemaleParentLot(IMMD recordMMD)
            {
                return recordMMD.GetRelation(19);
            }

            /// <summary>
            /// Writes relation 19.
            /// </summary>
            public static void SetFemaleParentLot(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(19, value);
            }

            /// <summary>
            /// Reads relation 20.
            /// </summary>
            public static ulong GetBrandedMother(IMMD recordMMD)
            {
                return recordMMD.GetRelation(20);
            }

            /// <summary>
            /// Writes relation 20.
            /// </summary>
            public static void SetBrandedMother(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(20, value);
            }

            /// <summary>
            /// Reads relation 21.
            /// </summary>
            public static ulong GetBrandedChild(IMMD recordMMD)
            {
                return recordMMD.GetRelation(21);
            }

            /// <summary>
            /// Writes relation 21; relation 20 is not updated to match.
            /// </summary>
            public static void SetBrandedChild(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(21, value);
            }

            /// <summary>
            /// RelationView over relation 22. Relations 22 to 24 are the three repeating folio
            /// relations.
            /// </summary>
            public static RelationView GetFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 22);
            }

            /// <summary>
            /// Reads relation 22 at subIndex + 1.
            /// </summary>
            public static ulong GetFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(22, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount(22).
            /// </summary>
            public static int FolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(22);
            }

            /// <summary>
            /// Writes relation 22 entries from 1 upward, one per array element.
            /// </summary>
            public static void SetFolio(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutRelation(22, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes relation 22 at subIndex + 1.
            /// </summary>
            public static void SetFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(22, subIndex + 1, value);
            }

            /// <summary>
            /// RelationView over relation 23.
            /// </summary>
            public static RelationView GetGermFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 23);
            }

            /// <summary>
            /// Reads relation 23 at subIndex + 1.
            /// </summary>
            public static ulong GetGermFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(23, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount(23).
            /// </summary>
            public static int GermFolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(23);
            }

            /// <summary>
            /// Writes relation 23 entries 1 to values.Length.
            /// </summary>
            public static void SetGermFolio(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutRelation(23, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes relation 23 at subIndex + 1.
            /// </summary>
            public static void SetGermFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(23, subIndex + 1, value);
            }

            /// <summary>
            /// RelationView over relation 24, the highest relation number here.
            /// </summary>
            public static RelationView GetPurityFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 24);
            }

            /// <summary>
            /// Reads relation 24 at subIndex + 1.
            /// </summary>
            public static ulong GetPurityFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(24, subIndex + 1);
            }

            /// <summary>
            /// Returns RelationCount(24).
            /// </summary>
            public static int PurityFolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(24);
            }

            /// <summary>
            /// Writes relation 24 entries from 1 upward.
            /// </summary>
            public static void SetPurityFolio(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                    recordMMD.PutRelation(24, subIndex + 1, values[subIndex]);
            }

            /// <summary>
            /// Writes relation 24 at subIndex + 1.
            /// </summary>
            public static void SetPurityFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(24, subIndex + 1, value);
            }

            /// <summary>
            /// Selection key for relation 1. Retrieve and Store look it up in requiredRelations,
            /// not requiredFields, so the same string in the field set selects nothing.
            /// </summary>
            public static string LocationId
            {
                get
                {
                    return "Location";
                }
            }

            /// <summary>
            /// Returns 1, the literal Retrieve and Store use for this relation.
            /// </summary>
            public static short Location
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Key for relation 2.
            /// </summary>
            public static string InventoryId
            {
                get
                {
                    return "Inventory";
                }
            }

            /// <summary>
            /// Returns 2.
            /// </summary>
            public static short Inventory
            {
                get
                {
                    return 2;
                }
            }

            public static string SourceId
            {
                get
                {
                    return "Source";
                }
            }

            public static short Source
            {
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// Key for the repeating relation 4. Selecting it makes Retrieve rebuild the whole list
            /// and makes Store write every entry.
            /// </summary>
            public static string CommittedSoId
            {
                get
                {
                    return "CommittedSo";
                }
            }

            /// <summary>
            /// Returns 4.
            /// </summary>
            public static short CommittedSo
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Key for relation 5, used as it stands.
            /// </summary>
            public static string GlId
            {
                get
                {
                    return "Gl";
                }
            }

            /// <summary>
            /// Returns 5.
            /// </summary>
            public static short Gl
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Key for relation 6.
            /// </summary>
            public static string PcId
            {
                get
                {
                    return "Pc";
                }
            }

            /// <summary>
            /// Returns 6; Pc2, Pc3 and Pc4 follow at 7, 8 and 9.
            /// </summary>
            public static short Pc
            {
                get
                {
                    return 6;
                }
            }

            public static string Pc2Id
            {
                get
                {
                    return "Pc2";
                }
            }

            public static short Pc2
            {
                get
                {
                    return 7;
                }
            }

            public static string Pc3Id
            {
                get
                {
                    return "Pc3";
                }
            }

            public static short Pc3
            {
                get
                {
                    return 8;
                }
            }

            public static string Pc4Id
            {
                get
                {
                    return "Pc4";
                }
            }

            public static short Pc4
            {
                get
                {
                    return 9;
                }
            }

            public static string JobId
            {
                get
                {
                    return "Job";
                }
            }

            public static short Job
            {
                get
                {
                    return 10;
                }
            }

            public static string FromLotId
            {
                get
                {
                    return "FromLot";
                }
            }

            public static short FromLot
            {
                get
                {
                    return 11;
                }
            }

            public static string OwnerId
            {
                get
                {
                    return "Owner";
                }
            }

            public static short Owner
            {
                get
                {
                    return 12;
                }
            }

            /// <summary>
            /// Key for the repeating relation 13.
            /// </summary>
            public static string ReceiptsId
            {
                get
                {
                    return "Receipts";
                }
            }

            /// <summary>
            /// Returns 13.
            /// </summary>
            public static short Receipts
            {
                get
                {
                    return 13;
                }
            }

            public static string MasterLotId
            {
                get
                {
                    return "MasterLot";
                }
            }

            public static short MasterLot
            {
                get
                {
                    return 14;
                }
            }

            public static string GrowerId
            {
                get
                {
                    return "Grower";
                }
            }

            public static short Grower
            {
                get
                {
                    return 15;
                }
            }

            public static string CoaterId
            {
                get
                {
                    return "Coater";
                }
            }

            public static short Coater
            {
                get
                {
                    return 16;
                }
            }

            public static string GrowerContractId
            {
                get
                {
                    return "GrowerContract";
                }
            }

            public static short GrowerContract
            {
                get
                {
                    return 17;
                }
            }

            public static string MaleParentLotId
            {
                get
                {
                    return "MaleParentLot";
                }
            }

            public static short MaleParentLot
            {
                get
                {
                    return 18;
                }
            }

            public static string FemaleParentLotId
            {
                get
                {
                    return "FemaleParentLot";
                }
            }

            public static short FemaleParentLot
            {
                get
                {
                    return 19;
                }
            }

            public static string BrandedMotherId
            {
                get
                {
                    return "BrandedMother";
                }
            }

            public static short BrandedMother
            {
                get
                {
                    return 20;
                }
            }

            public static string BrandedChildId
            {
                get
                {
                    return "BrandedChild";
                }
            }

            public static short BrandedChild
            {
                get
                {
                    return 21;
                }
            }

            /// <summary>
            /// Key for the repeating relation 22.
            /// </summary>
            public static string FolioId
            {
                get
                {
                    return "Folio";
                }
            }

            /// <summary>
            /// Returns 22.
            /// </summary>
            public static short Folio
            {
                get
                {
                    return 22;
                }
            }

            public static string GermFolioId
            {
                get
                {
                    return "GermFolio";
                }
            }

            public static short GermFolio
            {
                get
                {
                    return 23;
                }
            }

            /// <summary>
            /// Key for relation 24, the last one Retrieve and Store check.
            /// </summary>
            public static string PurityFolioId
            {
                get
                {
                    return "PurityFolio";
                }
            }

            /// <summary>
            /// Returns 24.
            /// </summary>
            public static short PurityFolio
            {
                get
                {
                    return 24;
                }
            }
        }

        /// <summary>
        /// Empty constructor. All the mapping logic is static, so an instance holds no data.
        /// </summary>
        public LOTMapping()
        {
        }

        /// <summary>
        /// Copies selected slots from the record into item: the five fixed slots first, then fields
        /// 1 to 159, then relations 1 to 24. A slot is read when includeAll is true or its Id is in
        /// the matching set. Because || short-circuits, the sets are never consulted when
        /// includeAll is true and may then be null; when it is false, both must be non-null or the
        /// first Contains call throws. Slots not selected leave item's members as they were.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, LOT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed slots are read with their width-specific calls at the same offsets the Fields
            // properties return: -8, -12, -14, -16, -18.
            if (includeAll || requiredFields.Contains(Fields.OnHandId))
                item.OnHand = recordMMD.GetFixedFieldU64(-8);
            if (includeAll || requiredFields.Contains(Fields.ObsSeedCountId))
                item.ObsSeedCount = recordMMD.GetFixedFieldU32(-12);
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
                item.UnitOfMeasure = recordMMD.GetFixedFieldU16(-14);
            if (includeAll || requiredFields.Contains(Fields.PercentCleanedId))
                item.PercentCleaned = recordMMD.GetFixedFieldU16(-16);
            // The date slot comes back as a nullable DateTime and is assigned without a null
            // check.
            if (includeAll || requiredFields.Contains(Fields.OutForTestingDateId))
                item.OutForTestingDate = recordMMD.GetFixedDate(-18);
            // Single-valued fields read subfield 0 and overwrite the item's member with the
            // record's string.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                item.Number = recordMMD.GetFieldString(1, 0);
            if (includeAll || requiredFields.Contains(Fields.HowPackagedId))
                item.HowPackaged = recordMMD.GetFieldString(2, 0);
            if (includeAll || requiredFields.Contains(Fields.AisleId))
                item.Aisle = recordMMD.GetFieldString(3, 0);
            if (includeAll || requiredFields.Contains(Fields.ShelfId))
                item.Shelf = recordMMD.GetFieldString(4, 0);
            if (includeAll || requiredFields.Contains(Fields.BinId))
                item.Bin = recordMMD.GetFieldString(5, 0);
            // Repeating fields are read whole through GetSubfieldArray rather than one subfield at
            // a time through SubfieldCount and GetFieldString.
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                {
                    // A fresh list replaces any list already on the item, so entries are never
                    // merged with old ones. Because the list is assigned before AddRange runs,
                    // item.Comments is non-null after this branch even if AddRange throws.
                    item.Comments = new List<string>();
                    // Copies whatever GetSubfieldArray(6) returns, in the order returned.
                    item.Comments.AddRange(recordMMD.GetSubfieldArray(6));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.SourceLotNumberId))
                item.SourceLotNumber = recordMMD.GetFieldString(7, 0);
            if (includeAll || requiredFields.Contains(Fields.UnitCostId))
                item.UnitCost = recordMMD.GetFieldString(8, 0);
            if (includeAll || requiredFields.Contains(Fields.AcquisitionPriceId))
                item.AcquisitionPrice = recordMMD.GetFieldString(9, 0);
            if (includeAll || requiredFields.Contains(Fields.ContractId))
                item.Contract = recordMMD.GetFieldString(10, 0);
            if (includeAll || requiredFields.Contains(Fields.FreightInId))
                item.FreightIn = recordMMD.GetFieldString(11, 0);
            if (includeAll || requiredFields.Contains(Fields.MillingId))
                item.Milling = recordMMD.GetFieldString(12, 0);
            if (includeAll || requiredFields.Contains(Fields.DirectProductionId))
                item.DirectProduction = recordMMD.GetFieldString(13, 0);
            if (includeAll || requiredFields.Contains(Fields.ProductionOverheadId))
                item.ProductionOverhead = recordMMD.GetFieldString(14, 0);
            // Field 15 is rebuilt into a new list in the same way as field 6.
            if (includeAll || requiredFields.Contains(Fields.AdjustmentsToCostId))
            {
                {
                    item.AdjustmentsToCost = new List<string>();
                    item.AdjustmentsToCost.AddRange(recordMMD.GetSubfieldArray(15));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.AdjustmentsDescriptionId))
                item.AdjustmentsDescription = recordMMD.GetFieldString(16, 0);
            if (includeAll || requiredFields.Contains(Fields.LocationStringId))
                item.LocationString = recordMMD.GetFieldString(17, 0);
            if (includeAll || requiredFields.Contains(Fields.StatusId))
                item.Status = recordMMD.GetFieldString(18, 0);
            if (includeAll || requiredFields.Contains(Fields.GerminationPercentageId))
                item.GerminationPercentage = recordMMD.GetFieldString(19, 0);
            // Fields 20 to 23 each get a new list filled from their own subfield array.
            if (includeAll || requiredFields.Contains(Fields.GerminationHardSeedsId))
            {
                {
                    item.GerminationHardSeeds = new List<string>();
                    item.GerminationHardSeeds.AddRange(recordMMD.GetSubfieldArray(20));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.GerminationTestDateId))
            {
                {
                    item.GerminationTestDate = new List<string>();
                    item.GerminationTestDate.AddRange(recordMMD.GetSubfieldArray(21));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.GerminationLabTestId))
            {
                {
                    item.GerminationLabTest = new List<string>();
                    item.GerminationLabTest.AddRange(recordMMD.GetSubfieldArray(22));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.GerminationVigorId))
            {
                {
                    item.GerminationVigor = new List<string>();
                    item.GerminationVigor.AddRange(recordMMD.GetSubfieldArray(23));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.GerminationSampleNumId))
                item.GerminationSampleNum = recordMMD.GetFieldString(24, 0);
            if (includeAll || requiredFields.Contains(Fields.GerminationBinNumId))
                item.GerminationBinNum = recordMMD.GetFieldString(25, 0);
            // Fields 26 to 30 follow the same new-list-then-AddRange pattern.
            if (includeAll || requiredFields.Contains(Fields.PurityDateId))
            {
                {
                    item.PurityDate = new List<string>();
                    item.PurityDate.AddRange(recordMMD.GetSubfieldArray(26));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityPureId))
            {
                {
                    item.PurityPure = new List<string>();
                    item.PurityPure.AddRange(recordMMD.GetSubfieldArray(27));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityWeedSeedId))
            {
                {
                    item.PurityWeedSeed = new List<string>();
                    item.PurityWeedSeed.AddRange(recordMMD.GetSubfieldArray(28));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityOtherCropId))
            {
                {
                    item.PurityOtherCrop = new List<string>();
                    item.PurityOtherCrop.AddRange(recordMMD.GetSubfieldArray(29));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityInertId))
            {
                {
                    item.PurityInert = new List<string>();
                    item.PurityInert.AddRange(recordMMD.GetSubfieldArray(30));
                }
            }
            // Field 31 is single-valued, so it is read at subfield 0 between the repeating runs at
            // 26 to 30 and 32 to 36.
            if (includeAll || requiredFields.Contains(Fields.TreatmentId))
                item.Treatment = recordMMD.GetFieldString(31, 0);
            // Fields 32 to 36 are rebuilt as lists; an earlier list on the item is discarded.
            if (includeAll || requiredFields.Contains(Fields.PhysicalCountId))
            {
                {
                    item.PhysicalCount = new List<string>();
                    item.PhysicalCount.AddRange(recordMMD.GetSubfieldArray(32));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ComputerCountId))
            {
                {
                    item.ComputerCount = new List<string>();
                    item.ComputerCount.AddRange(recordMMD.GetSubfieldArray(33));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DateOfLastCountId))
            {
                {
                    item.DateOfLastCount = new List<string>();
                    item.DateOfLastCount.AddRange(recordMMD.GetSubfieldArray(34));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ReferenceNumberId))
            {
                {
                    item.ReferenceNumber = new List<string>();
                    item.ReferenceNumber.AddRange(recordMMD.GetSubfieldArray(35));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DateReceivedId))
            {
                {
                    item.DateReceived = new List<string>();
                    item.DateReceived.AddRange(recordMMD.GetSubfieldArray(36));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.CoatingCodeId))
                item.CoatingCode = recordMMD.GetFieldString(37, 0);
            // Field 38 is the only repeating field between 37 and 42.
            if (includeAll || requiredFields.Contains(Fields.TzGermId))
            {
                {
                    item.TzGerm = new List<string>();
                    item.TzGerm.AddRange(recordMMD.GetSubfieldArray(38));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.OtherUnitOfMeasureId))
                item.OtherUnitOfMeasure = recordMMD.GetFieldString(39, 0);
            if (includeAll || requiredFields.Contains(Fields.CoatingTypeSizeId))
                item.CoatingTypeSize = recordMMD.GetFieldString(40, 0);
            if (includeAll || requiredFields.Contains(Fields.MillLotId))
                item.MillLot = recordMMD.GetFieldString(41, 0);
            if (includeAll || requiredFields.Contains(Fields.RawSizeId))
                item.RawSize = recordMMD.GetFieldString(42, 0);
            // Fields 43 and 44 repeat, while field 45 next to them is single-valued.
            if (includeAll || requiredFields.Contains(Fields.UnitPriceId))
            {
                {
                    item.UnitPrice = new List<string>();
                    item.UnitPrice.AddRange(recordMMD.GetSubfieldArray(43));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PriceLevelId))
            {
                {
                    item.PriceLevel = new List<string>();
                    item.PriceLevel.AddRange(recordMMD.GetSubfieldArray(44));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.QuantityBreakId))
                item.QuantityBreak = recordMMD.GetFieldString(45, 0);
            if (includeAll || requiredFields.Contains(Fields.WeedNameId))
            {
                {
                    item.WeedName = new List<string>();
                    item.WeedName.AddRange(recordMMD.GetSubfieldArray(46));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.WeedSeedPerLbId))
            {
                {
                    item.WeedSeedPerLb = new List<string>();
                    item.WeedSeedPerLb.AddRange(recordMMD.GetSubfieldArray(47));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.WeedRestrictedStateId))
            {
                {
                    item.WeedRestrictedState = new List<string>();
                    item.WeedRestrictedState.AddRange(recordMMD.GetSubfieldArray(48));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.WeedProhibitedId))
                item.WeedProhibited = recordMMD.GetFieldString(49, 0);
            if (includeAll || requiredFields.Contains(Fields.PercentageMarkdownId))
                item.PercentageMarkdown = recordMMD.GetFieldString(50, 0);
            if (includeAll || requiredFields.Contains(Fields.PurelivePriceId))
                item.PurelivePrice = recordMMD.GetFieldString(51, 0);
            // Field 52 is a list; field 53 next to it is read as one string.
            if (includeAll || requiredFields.Contains(Fields.OriginId))
            {
                {
                    item.Origin = new List<string>();
                    item.Origin.AddRange(recordMMD.GetSubfieldArray(52));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.OriginDateId))
                item.OriginDate = recordMMD.GetFieldString(53, 0);
            if (includeAll || requiredFields.Contains(Fields.AbnormalPercentageId))
                item.AbnormalPercentage = recordMMD.GetFieldString(54, 0);
            if (includeAll || requiredFields.Contains(Fields.DiscolorPercentageId))
                item.DiscolorPercentage = recordMMD.GetFieldString(55, 0);
            if (includeAll || requiredFields.Contains(Fields.OffTypesPercentageId))
                item.OffTypesPercentage = recordMMD.GetFieldString(56, 0);
            if (includeAll || requiredFields.Contains(Fields.MosaicTestingIndexId))
                item.MosaicTestingIndex = recordMMD.GetFieldString(57, 0);
            if (includeAll || requiredFields.Contains(Fields.QualityId))
                item.Quality = recordMMD.GetFieldString(58, 0);
            // Field 59 gets a new list from its subfield array.
            if (includeAll || requiredFields.Contains(Fields.NextTestDateId))
            {
                {
                    item.NextTestDate = new List<string>();
                    item.NextTestDate.AddRange(recordMMD.GetSubfieldArray(59));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.WarehouseId))
                item.Warehouse = recordMMD.GetFieldString(60, 0);
            if (includeAll || requiredFields.Contains(Fields.UnitsPerAcreId))
                item.UnitsPerAcre = recordMMD.GetFieldString(61, 0);
            // Fields 62 and 63 are lists, and 64 is single.
            if (includeAll || requiredFields.Contains(Fields.CommonWeedsId))
            {
                {
                    item.CommonWeeds = new List<string>();
                    item.CommonWeeds.AddRange(recordMMD.GetSubfieldArray(62));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.CommonSeedsPerPoundId))
            {
                {
                    item.CommonSeedsPerPound = new List<string>();
                    item.CommonSeedsPerPound.AddRange(recordMMD.GetSubfieldArray(63));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.UnitsPerBushelId))
                item.UnitsPerBushel = recordMMD.GetFieldString(64, 0);
            if (includeAll || requiredFields.Contains(Fields.PriceUomId))
            {
                {
                    item.PriceUom = new List<string>();
                    item.PriceUom.AddRange(recordMMD.GetSubfieldArray(65));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.CostUomId))
                item.CostUom = recordMMD.GetFieldString(66, 0);
            if (includeAll || requiredFields.Contains(Fields.BeltSizeId))
                item.BeltSize = recordMMD.GetFieldString(67, 0);
            // Fields 68 to 71 are four separate lists, each rebuilt independently.
            if (includeAll || requiredFields.Contains(Fields.OtherCropNameId))
            {
                {
                    item.OtherCropName = new List<string>();
                    item.OtherCropName.AddRange(recordMMD.GetSubfieldArray(68));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.OtherCropSeedPerLbId))
            {
                {
                    item.OtherCropSeedPerLb = new List<string>();
                    item.OtherCropSeedPerLb.AddRange(recordMMD.GetSubfieldArray(69));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.InertDescId))
            {
                {
                    item.InertDesc = new List<string>();
                    item.InertDesc.AddRange(recordMMD.GetSubfieldArray(70));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.InertPercentId))
            {
                {
                    item.InertPercent = new List<string>();
                    item.InertPercent.AddRange(recordMMD.GetSubfieldArray(71));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PlsId))
                item.Pls = recordMMD.GetFieldString(72, 0);
            // Fields 73 to 77 are five more independent lists.
            if (includeAll || requiredFields.Contains(Fields.MixtureCropNameId))
            {
                {
                    item.MixtureCropName = new List<string>();
                    item.MixtureCropName.AddRange(recordMMD.GetSubfieldArray(73));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.MixtureCropGermId))
            {
                {
                    item.MixtureCropGerm = new List<string>();
                    item.MixtureCropGerm.AddRange(recordMMD.GetSubfieldArray(74));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.MixtureCropPurityId))
            {
                {
                    item.MixtureCropPurity = new List<string>();
                    item.MixtureCropPurity.AddRange(recordMMD.GetSubfieldArray(75));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.LocationDescId))
            {
                {
                    item.LocationDesc = new List<string>();
                    item.LocationDesc.AddRange(recordMMD.GetSubfieldArray(76));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.LocationQtyId))
            {
                {
                    item.LocationQty = new List<string>();
                    item.LocationQty.AddRange(recordMMD.GetSubfieldArray(77));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.TreatmentCodeId))
                item.TreatmentCode = recordMMD.GetFieldString(78, 0);
            // Field 79 is rebuilt as a list between the single-valued fields 78 and 80.
            if (includeAll || requiredFields.Contains(Fields.HybridPurityId))
            {
                {
                    item.HybridPurity = new List<string>();
                    item.HybridPurity.AddRange(recordMMD.GetSubfieldArray(79));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.BrandId))
                item.Brand = recordMMD.GetFieldString(80, 0);
            if (includeAll || requiredFields.Contains(Fields.CostFixId))
                item.CostFix = recordMMD.GetFieldString(81, 0);
            if (includeAll || requiredFields.Contains(Fields.CostFixDateId))
                item.CostFixDate = recordMMD.GetFieldString(82, 0);
            if (includeAll || requiredFields.Contains(Fields.ColdGermId))
                item.ColdGerm = recordMMD.GetFieldString(83, 0);
            // Fields 84 and 85 are lists.
            if (includeAll || requiredFields.Contains(Fields.GermTestNumId))
            {
                {
                    item.GermTestNum = new List<string>();
                    item.GermTestNum.AddRange(recordMMD.GetSubfieldArray(84));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityTestCommentsId))
            {
                {
                    item.PurityTestComments = new List<string>();
                    item.PurityTestComments.AddRange(recordMMD.GetSubfieldArray(85));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.InsuranceValueId))
                item.InsuranceValue = recordMMD.GetFieldString(86, 0);
            if (includeAll || requiredFields.Contains(Fields.PhytoId))
                item.Phyto = recordMMD.GetFieldString(87, 0);
            if (includeAll || requiredFields.Contains(Fields.TestQuantityId))
                item.TestQuantity = recordMMD.GetFieldString(88, 0);
            if (includeAll || requiredFields.Contains(Fields.GrowoutId))
                item.Growout = recordMMD.GetFieldString(89, 0);
            if (includeAll || requiredFields.Contains(Fields.ElectrophoresisId))
                item.Electrophoresis = recordMMD.GetFieldString(90, 0);
            if (includeAll || requiredFields.Contains(Fields.PathogenId))
                item.Pathogen = recordMMD.GetFieldString(91, 0);
            if (includeAll || requiredFields.Contains(Fields.ExpiredDateId))
                item.ExpiredDate = recordMMD.GetFieldString(92, 0);
            // Field 93 is the only repeating field between 86 and 109.
            if (includeAll || requiredFields.Contains(Fields.PurityCoatingMaterialId))
            {
                {
                    item.PurityCoatingMaterial = new List<string>();
                    item.PurityCoatingMaterial.AddRange(recordMMD.GetSubfieldArray(93));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.MoistureId))
                item.Moisture = recordMMD.GetFieldString(94, 0);
            if (includeAll || requiredFields.Contains(Fields.TreatmentDateId))
                item.TreatmentDate = recordMMD.GetFieldString(95, 0);
            // Fields 96 to 105 are read one by one at subfield 0, in the same order as their
            // numbers.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                item.VarVar0 = recordMMD.GetFieldString(96, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                item.VarVar1 = recordMMD.GetFieldString(97, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                item.VarVar2 = recordMMD.GetFieldString(98, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                item.VarVar3 = recordMMD.GetFieldString(99, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                item.VarVar4 = recordMMD.GetFieldString(100, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                item.VarVar5 = recordMMD.GetFieldString(101, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                item.VarVar6 = recordMMD.GetFieldString(102, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                item.VarVar7 = recordMMD.GetFieldString(103, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                item.VarVar8 = recordMMD.GetFieldString(104, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                item.VarVar9 = recordMMD.GetFieldString(105, 0);
            if (includeAll || requiredFields.Contains(Fields.CertificationNumberId))
                item.CertificationNumber = recordMMD.GetFieldString(106, 0);
            if (includeAll || requiredFields.Contains(Fields.HotGermId))
                item.HotGerm = recordMMD.GetFieldString(107, 0);
            if (includeAll || requiredFields.Contains(Fields.ParentsId))
                item.Parents = recordMMD.GetFieldString(108, 0);
            if (includeAll || requiredFields.Contains(Fields.ParentalOriginId))
                item.ParentalOrigin = recordMMD.GetFieldString(109, 0);
            // Field 110 is rebuilt as a list.
            if (includeAll || requiredFields.Contains(Fields.ObsPhotoId))
            {
                {
                    item.ObsPhoto = new List<string>();
                    item.ObsPhoto.AddRange(recordMMD.GetSubfieldArray(110));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.AudibleCommentsId))
                item.AudibleComments = recordMMD.GetFieldString(111, 0);
            if (includeAll || requiredFields.Contains(Fields.StressGermId))
                item.StressGerm = recordMMD.GetFieldString(112, 0);
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
                item.FlagString = recordMMD.GetFieldString(113, 0);
            if (includeAll || requiredFields.Contains(Fields.BlacklegId))
                item.Blackleg = recordMMD.GetFieldString(114, 0);
            if (includeAll || requiredFields.Contains(Fields.SclerotinaId))
                item.Sclerotina = recordMMD.GetFieldString(115, 0);
            if (includeAll || requiredFields.Contains(Fields.ErucicAcidId))
                item.ErucicAcid = recordMMD.GetFieldString(116, 0);
            if (includeAll || requiredFields.Contains(Fields.HerbicideToleranceId))
                item.HerbicideTolerance = recordMMD.GetFieldString(117, 0);
            if (includeAll || requiredFields.Contains(Fields.AdventitiousPresenceId))
                item.AdventitiousPresence = recordMMD.GetFieldString(118, 0);
            if (includeAll || requiredFields.Contains(Fields.GenePurityId))
                item.GenePurity = recordMMD.GetFieldString(119, 0);
            if (includeAll || requiredFields.Contains(Fields.AscochytaId))
                item.Ascochyta = recordMMD.GetFieldString(120, 0);
            if (includeAll || requiredFields.Contains(Fields.BetaGlucanId))
                item.BetaGlucan = recordMMD.GetFieldString(121, 0);
            if (includeAll || requiredFields.Contains(Fields.MinimumQuantityId))
                item.MinimumQuantity = recordMMD.GetFieldString(122, 0);
            if (includeAll || requiredFields.Contains(Fields.RoyaltiesCostId))
                item.RoyaltiesCost = recordMMD.GetFieldString(123, 0);
            if (includeAll || requiredFields.Contains(Fields.TestsCostId))
                item.TestsCost = recordMMD.GetFieldString(124, 0);
            if (includeAll || requiredFields.Contains(Fields.HandlingCostId))
                item.HandlingCost = recordMMD.GetFieldString(125, 0);
            if (includeAll || requiredFields.Contains(Fields.PackagingCostId))
                item.PackagingCost = recordMMD.GetFieldString(126, 0);
            if (includeAll || requiredFields.Contains(Fields.TreatmentCostId))
                item.TreatmentCost = recordMMD.GetFieldString(127, 0);
            if (includeAll || requiredFields.Contains(Fields.MarketCostAdjustmentId))
                item.MarketCostAdjustment = recordMMD.GetFieldString(128, 0);
            if (includeAll || requiredFields.Contains(Fields.ProteinId))
                item.Protein = recordMMD.GetFieldString(129, 0);
            if (includeAll || requiredFields.Contains(Fields.OilId))
                item.Oil = recordMMD.GetFieldString(130, 0);
            // Field 131 is a list between the single-valued fields 130 and 132.
            if (includeAll || requiredFields.Contains(Fields.FluorescenceId))
            {
                {
                    item.Fluorescence = new List<string>();
                    item.Fluorescence.AddRange(recordMMD.GetSubfieldArray(131));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ResidueId))
                item.Residue = recordMMD.GetFieldString(132, 0);
            if (includeAll || requiredFields.Contains(Fields.ResiduePpmId))
                item.ResiduePpm = recordMMD.GetFieldString(133, 0);
            // Fields 134 to 137 are four consecutive lists.
            if (includeAll || requiredFields.Contains(Fields.GermTestCommentsId))
            {
                {
                    item.GermTestComments = new List<string>();
                    item.GermTestComments.AddRange(recordMMD.GetSubfieldArray(134));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.PurityTestNumId))
            {
                {
                    item.PurityTestNum = new List<string>();
                    item.PurityTestNum.AddRange(recordMMD.GetSubfieldArray(135));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ObsGermPdfId))
            {
                {
                    item.ObsGermPdf = new List<string>();
                    item.ObsGermPdf.AddRange(recordMMD.GetSubfieldArray(136));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ObsPurityPdfId))
            {
                {
                    item.ObsPurityPdf = new List<string>();
                    item.ObsPurityPdf.AddRange(recordMMD.GetSubfieldArray(137));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ThisGermLineId))
                item.ThisGermLine = recordMMD.GetFieldString(138, 0);
            if (includeAll || requiredFields.Contains(Fields.ThisPurityLineId))
                item.ThisPurityLine = recordMMD.GetFieldString(139, 0);
            // Field 140 is a list; fields 141 to 158 after it are all single-valued.
            if (includeAll || requiredFields.Contains(Fields.PurityLabTestId))
            {
                {
                    item.PurityLabTest = new List<string>();
                    item.PurityLabTest.AddRange(recordMMD.GetSubfieldArray(140));
                }
            }
            if (includeAll || requiredFields.Contains(Fields.DormantGermId))
                item.DormantGerm = recordMMD.GetFieldString(141, 0);
            if (includeAll || requiredFields.Contains(Fields.MoistureDateId))
                item.MoistureDate = recordMMD.GetFieldString(142, 0);
            if (includeAll || requiredFields.Contains(Fields.BreederGenerationId))
                item.BreederGeneration = recordMMD.GetFieldString(143, 0);
            if (includeAll || requiredFields.Contains(Fields.FumigationDateId))
                item.FumigationDate = recordMMD.GetFieldString(144, 0);
            if (includeAll || requiredFields.Contains(Fields.FumigationMethodId))
                item.FumigationMethod = recordMMD.GetFieldString(145, 0);
            if (includeAll || requiredFields.Contains(Fields.FumigationNextDateId))
                item.FumigationNextDate = recordMMD.GetFieldString(146, 0);
            if (includeAll || requiredFields.Contains(Fields.FirstCountId))
                item.FirstCount = recordMMD.GetFieldString(147, 0);
            if (includeAll || requiredFields.Contains(Fields.PrimingId))
                item.Priming = recordMMD.GetFieldString(148, 0);
            if (includeAll || requiredFields.Contains(Fields.BlackRotId))
                item.BlackRot = recordMMD.GetFieldString(149, 0);
            if (includeAll || requiredFields.Contains(Fields.PseudomonasId))
                item.Pseudomonas = recordMMD.GetFieldString(150, 0);
            if (includeAll || requiredFields.Contains(Fields.EcoliId))
                item.Ecoli = recordMMD.GetFieldString(151, 0);
            if (includeAll || requiredFields.Contains(Fields.SalmonellaId))
                item.Salmonella = recordMMD.GetFieldString(152, 0);
            if (includeAll || requiredFields.Contains(Fields.UtGermId))
                item.UtGerm = recordMMD.GetFieldString(153, 0);
            if (includeAll || requiredFields.Contains(Fields.GmoPercentId))
                item.GmoPercent = recordMMD.GetFieldString(154, 0);
            if (includeAll || requiredFields.Contains(Fields.BagWeightId))
                item.BagWeight = recordMMD.GetFieldString(155, 0);
            if (includeAll || requiredFields.Contains(Fields.StringUomId))
                item.StringUom = recordMMD.GetFieldString(156, 0);
            if (includeAll || requiredFields.Contains(Fields.SeedCountId))
                item.SeedCount = recordMMD.GetFieldString(157, 0);
            if (includeAll || requiredFields.Contains(Fields.EndophytesId))
                item.Endophytes = recordMMD.GetFieldString(158, 0);
            // Field 159 is the last field read, again as a fresh list.
            if (includeAll || requiredFields.Contains(Fields.VerifiedDateId))
            {
                {
                    item.VerifiedDate = new List<string>();
                    item.VerifiedDate.AddRange(recordMMD.GetSubfieldArray(159));
                }
            }
            // Relations are checked against requiredRelations, a separate set from requiredFields.
            // Single relations are read with GetRelation(n).
            if (includeAll || requiredRelations.Contains(Relations.LocationId))
                item.Location = recordMMD.GetRelation(1);
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
                item.Inventory = recordMMD.GetRelation(2);
            if (includeAll || requiredRelations.Contains(Relations.SourceId))
                item.Source = recordMMD.GetRelation(3);
            // Relation 4 is read entry by entry, because this method has no whole-array call for
            // relations.
            if (includeAll || requiredRelations.Contains(Relations.CommittedSoId))
            {
                {
                    // Replaces any earlier list on the item, so after this branch item.CommittedSo
                    // holds only what the record has now.
                    item.CommittedSo = new List<ulong>();
                    // Loops from 1 to RelationCount inclusive, since relation entries are 1-based.
                    // With a count of 0 the loop does not run and the list stays empty; with a
                    // count of 2 it reads entries 1 and 2.
                    for (int relationIndex = 1, relationCount = recordMMD.RelationCount(4); relationIndex <= relationCount; ++relationIndex)
                        item.CommittedSo.Add(recordMMD.GetRelation(4, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.GlId))
                item.Gl = recordMMD.GetRelation(5);
            if (includeAll || requiredRelations.Contains(Relations.PcId))
                item.Pc = recordMMD.GetRelation(6);
            if (includeAll || requiredRelations.Contains(Relations.Pc2Id))
                item.Pc2 = recordMMD.GetRelation(7);
            if (includeAll || requiredRelations.Contains(Relations.Pc3Id))
                item.Pc3 = recordMMD.GetRelation(8);
            if (includeAll || requiredRelations.Contains(Relations.Pc4Id))
                item.Pc4 = recordMMD.GetRelation(9);
            if (includeAll || requiredRelations.Contains(Relations.JobId))
                item.Job = recordMMD.GetRelation(10);
            if (includeAll || requiredRelations.Contains(Relations.FromLotId))
                item.FromLot = recordMMD.GetRelation(11);
            if (includeAll || requiredRelations.Contains(Relations.OwnerId))
                item.Owner = recordMMD.GetRelation(12);
            // Relation 13 uses the same 1-based loop over RelationCount(13).
            if (includeAll || requiredRelations.Contains(Relations.ReceiptsId))
            {
                {
                    item.Receipts = new List<ulong>();
                    // Entries are appended in index order, so list position 0 holds entry 1.
                    for (int relationIndex = 1, relationCount = recordMMD.RelationCount(13); relationIndex <= relationCount; ++relationIndex)
                        item.Receipts.Add(recordMMD.GetRelation(13, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.MasterLotId))
                item.MasterLot = recordMMD.GetRelation(14);
            if (includeAll || requiredRelations.Contains(Relations.GrowerId))
                item.Grower = recordMMD.GetRelation(15);
            if (includeAll || requiredRelations.Contains(Relations.CoaterId))
                item.Coater = recordMMD.GetRelation(16);
            if (includeAll || requiredRelations.Contains(Relations.GrowerContractId))
                item.GrowerContract = recordMMD.GetRelation(17);
            if (includeAll || requiredRelations.Contains(Relations.MaleParentLotId))
                item.MaleParentLot = recordMMD.GetRelation(18);
            if (includeAll || requiredRelations.Contains(Relations.FemaleParentLotId))
                item.FemaleParentLot = recordMMD.GetRelation(19);
            if (includeAll || requiredRelations.Contains(Relations.BrandedMotherId))
                item.BrandedMother = recordMMD.GetRelation(20);
            if (includeAll || requiredRelations.Contains(Relations.BrandedChildId))
                item.BrandedChild = recordMMD.GetRelation(21);
            // Relations 22, 23 and 24 are each rebuilt into a new list with the same inclusive
            // 1-to-count loop.
            if (includeAll || requiredRelations.Contains(Relations.FolioId))
            {
                {
                    item.Folio = new List<ulong>();
                    // Reads entries 1 through RelationCount(22).
                    for (int relationIndex = 1, relationCount = recordMMD.RelationCount(22); relationIndex <= relationCount; ++relationIndex)
                        item.Folio.Add(recordMMD.GetRelation(22, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.GermFolioId))
            {
                {
                    item.GermFolio = new List<ulong>();
                    for (int relationIndex = 1, relationCount = recordMMD.RelationCount(23); relationIndex <= relationCount; ++relationIndex)
                        item.GermFolio.Add(recordMMD.GetRelation(23, relationIndex));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.PurityFolioId))
            {
                {
                    item.PurityFolio = new List<ulong>();
                    // Relation 24 is the last slot Retrieve touches.
                    for (int relationIndex = 1, relationCount = recordMMD.RelationCount(24); relationIndex <= relationCount; ++relationIndex)
                        item.PurityFolio.Add(recordMMD.GetRelation(24, relationIndex));
                }
            }
        }

        /// <summary>
        /// Writes selected members of item back into the record, in the same slot order as
        /// Retrieve. Slot selection and the null rules for the two sets are the same as in
        /// Retrieve. Slots not selected get no write from this method, so a caller can update a
        /// subset of fields. Scalar members are passed even when null; only null lists are skipped.
        /// </summary>
        public static void Store(IMMD recordMMD, LOT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed slots are written with width-matched calls at -8, -12, -14, -16 and -18, the
            // same offsets Retrieve reads.
            if (includeAll || requiredFields.Contains(Fields.OnHandId))
                recordMMD.PutFixedFieldU64(-8, item.OnHand);
            if (includeAll || requiredFields.Contains(Fields.ObsSeedCountId))
                recordMMD.PutFixedFieldU32(-12, item.ObsSeedCount);
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
                recordMMD.PutFixedFieldU16(-14, item.UnitOfMeasure);
            if (includeAll || requiredFields.Contains(Fields.PercentCleanedId))
                recordMMD.PutFixedFieldU16(-16, item.PercentCleaned);
            // The nullable date is forwarded as is, null included.
            if (includeAll || requiredFields.Contains(Fields.OutForTestingDateId))
                recordMMD.PutFixedFieldDate(-18, item.OutForTestingDate);
            // Single-valued strings go to subfield 0. A null item.Number is passed to PutField
            // unchanged rather than skipped.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                recordMMD.PutField(1, 0, item.Number);
            if (includeAll || requiredFields.Contains(Fields.HowPackagedId))
                recordMMD.PutField(2, 0, item.HowPackaged);
            if (includeAll || requiredFields.Contains(Fields.AisleId))
                recordMMD.PutField(3, 0, item.Aisle);
            if (includeAll || requiredFields.Contains(Fields.ShelfId))
                recordMMD.PutField(4, 0, item.Shelf);
            if (includeAll || requiredFields.Contains(Fields.BinId))
                recordMMD.PutField(5, 0, item.Bin);
            // A repeating field is written only when selected and its list is non-null. Entry i
            // goes to subfield i + 1, so a 3-item list fills subfields 1 to 3, and this loop
            // writes nothing past the list's Count.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
                for (int subIndex = 0; subIndex < item.Comments.Count; ++subIndex)
                    recordMMD.PutField(6, subIndex + 1, item.Comments[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.SourceLotNumberId))
                recordMMD.PutField(7, 0, item.SourceLotNumber);
            if (includeAll || requiredFields.Contains(Fields.UnitCostId))
                recordMMD.PutField(8, 0, item.UnitCost);
            if (includeAll || requiredFields.Contains(Fields.AcquisitionPriceId))
                recordMMD.PutField(9, 0, item.AcquisitionPrice);
            if (includeAll || requiredFields.Contains(Fields.ContractId))
                recordMMD.PutField(10, 0, item.Contract);
            if (includeAll || requiredFields.Contains(Fields.FreightInId))
                recordMMD.PutField(11, 0, item.FreightIn);
            if (includeAll || requiredFields.Contains(Fields.MillingId))
                recordMMD.PutField(12, 0, item.Milling);
            if (includeAll || requiredFields.Contains(Fields.DirectProductionId))
                recordMMD.PutField(13, 0, item.DirectProduction);
            if (includeAll || requiredFields.Contains(Fields.ProductionOverheadId))
                recordMMD.PutField(14, 0, item.ProductionOverhead);
            // Field 15 is written from its list at subfields 1 to Count, skipped when the list is
            // null.
            if ((includeAll || requiredFields.Contains(Fields.AdjustmentsToCostId)) && item.AdjustmentsToCost != null)
                for (int subIndex = 0; subIndex < item.AdjustmentsToCost.Count; ++subIndex)
                    recordMMD.PutField(15, subIndex + 1, item.AdjustmentsToCost[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.AdjustmentsDescriptionId))
                recordMMD.PutField(16, 0, item.AdjustmentsDescription);
            if (includeAll || requiredFields.Contains(Fields.LocationStringId))
                recordMMD.PutField(17, 0, item.LocationString);
            if (includeAll || requiredFields.Contains(Fields.StatusId))
                recordMMD.PutField(18, 0, item.Status);
            if (includeAll || requiredFields.Contains(Fields.GerminationPercentageId))
                recordMMD.PutField(19, 0, item.GerminationPercentage);
            // Fields 20 to 23 are each skipped when their list is null, and otherwise written from
            // subfield 1 upward.
            if ((includeAll || requiredFields.Contains(Fields.GerminationHardSeedsId)) && item.GerminationHardSeeds != null)
                for (int subIndex = 0; subIndex < item.GerminationHardSeeds.Count; ++subIndex)
                    recordMMD.PutField(20, subIndex + 1, item.GerminationHardSeeds[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.GerminationTestDateId)) && item.GerminationTestDate != null)
                for (int subIndex = 0; subIndex < item.GerminationTestDate.Count; ++subIndex)
                    recordMMD.PutField(21, subIndex + 1, item.GerminationTestDate[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.GerminationLabTestId)) && item.GerminationLabTest != null)
                for (int subIndex = 0; subIndex < item.GerminationLabTest.Count; ++subIndex)
                    recordMMD.PutField(22, subIndex + 1, item.GerminationLabTest[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.GerminationVigorId)) && item.GerminationVigor != null)
                for (int subIndex = 0; subIndex < item.GerminationVigor.Count; ++subIndex)
                    recordMMD.PutField(23, subIndex + 1, item.GerminationVigor[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.GerminationSampleNumId))
                recordMMD.PutField(24, 0, item.GerminationSampleNum);
            if (includeAll || requiredFields.Contains(Fields.GerminationBinNumId))
                recordMMD.PutField(25, 0, item.GerminationBinNum);
            // Fields 26 to 30 use the same guarded 1-based loop.
            if ((includeAll || requiredFields.Contains(Fields.PurityDateId)) && item.PurityDate != null)
                for (int subIndex = 0; subIndex < item.PurityDate.Count; ++subIndex)
                    recordMMD.PutField(26, subIndex + 1, item.PurityDate[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityPureId)) && item.PurityPure != null)
                for (int subIndex = 0; subIndex < item.PurityPure.Count; ++subIndex)
                    recordMMD.PutField(27, subIndex + 1, item.PurityPure[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityWeedSeedId)) && item.PurityWeedSeed != null)
                for (int subIndex = 0; subIndex < item.PurityWeedSeed.Count; ++subIndex)
                    recordMMD.PutField(28, subIndex + 1, item.PurityWeedSeed[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityOtherCropId)) && item.PurityOtherCrop != null)
                for (int subIndex = 0; subIndex < item.PurityOtherCrop.Count; ++subIndex)
                    recordMMD.PutField(29, subIndex + 1, item.PurityOtherCrop[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityInertId)) && item.PurityInert != null)
                for (int subIndex = 0; subIndex < item.PurityInert.Count; ++subIndex)
                    recordMMD.PutField(30, subIndex + 1, item.PurityInert[subIndex]);
            // Field 31 is a single string written at subfield 0.
            if (includeAll || requiredFields.Contains(Fields.TreatmentId))
                recordMMD.PutField(31, 0, item.Treatment);
            // Fields 32 to 36 are written from their lists; an empty list makes no writes.
            if ((includeAll || requiredFields.Contains(Fields.PhysicalCountId)) && item.PhysicalCount != null)
                for (int subIndex = 0; subIndex < item.PhysicalCount.Count; ++subIndex)
                    recordMMD.PutField(32, subIndex + 1, item.PhysicalCount[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.ComputerCountId)) && item.ComputerCount != null)
                for (int subIndex = 0; subIndex < item.ComputerCount.Count; ++subIndex)
                    recordMMD.PutField(33, subIndex + 1, item.ComputerCount[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.DateOfLastCountId)) && item.DateOfLastCount != null)
                for (int subIndex = 0; subIndex < item.DateOfLastCount.Count; ++subIndex)
                    recordMMD.PutField(34, subIndex + 1, item.DateOfLastCount[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.ReferenceNumberId)) && item.ReferenceNumber != null)
                for (int subIndex = 0; subIndex < item.ReferenceNumber.Count; ++subIndex)
                    recordMMD.PutField(35, subIndex + 1, item.ReferenceNumber[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.DateReceivedId)) && item.DateReceived != null)
                for (int subIndex = 0; subIndex < item.DateReceived.Count; ++subIndex)
                    recordMMD.PutField(36, subIndex + 1, item.DateReceived[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.CoatingCodeId))
                recordMMD.PutField(37, 0, item.CoatingCode);
            // Field 38 is written from its list when non-null.
            if ((includeAll || requiredFields.Contains(Fields.TzGermId)) && item.TzGerm != null)
                for (int subIndex = 0; subIndex < item.TzGerm.Count; ++subIndex)
                    recordMMD.PutField(38, subIndex + 1, item.TzGerm[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.OtherUnitOfMeasureId))
                recordMMD.PutField(39, 0, item.OtherUnitOfMeasure);
            if (includeAll || requiredFields.Contains(Fields.CoatingTypeSizeId))
                recordMMD.PutField(40, 0, item.CoatingTypeSize);
            if (includeAll || requiredFields.Contains(Fields.MillLotId))
                recordMMD.PutField(41, 0, item.MillLot);
            if (includeAll || requiredFields.Contains(Fields.RawSizeId))
                recordMMD.PutField(42, 0, item.RawSize);
            // Fields 43 and 44 are written from lists, and field 45 as a single value.
            if ((includeAll || requiredFields.Contains(Fields.UnitPriceId)) && item.UnitPrice != null)
                for (int subIndex = 0; subIndex < item.UnitPrice.Count; ++subIndex)
                    recordMMD.PutField(43, subIndex + 1, item.UnitPrice[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PriceLevelId)) && item.PriceLevel != null)
                for (int subIndex = 0; subIndex < item.PriceLevel.Count; ++subIndex)
                    recordMMD.PutField(44, subIndex + 1, item.PriceLevel[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.QuantityBreakId))
                recordMMD.PutField(45, 0, item.QuantityBreak);
            if ((includeAll || requiredFields.Contains(Fields.WeedNameId)) && item.WeedName != null)
                for (int subIndex = 0; subIndex < item.WeedName.Count; ++subIndex)
                    recordMMD.PutField(46, subIndex + 1, item.WeedName[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.WeedSeedPerLbId)) && item.WeedSeedPerLb != null)
                for (int subIndex = 0; subIndex < item.WeedSeedPerLb.Count; ++subIndex)
                    recordMMD.PutField(47, subIndex + 1, item.WeedSeedPerLb[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.WeedRestrictedStateId)) && item.WeedRestrictedState != null)
                for (int subIndex = 0; subIndex < item.WeedRestrictedState.Count; ++subIndex)
                    recordMMD.PutField(48, subIndex + 1, item.WeedRestrictedState[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.WeedProhibitedId))
                recordMMD.PutField(49, 0, item.WeedProhibited);
            if (includeAll || requiredFields.Contains(Fields.PercentageMarkdownId))
                recordMMD.PutField(50, 0, item.PercentageMarkdown);
            if (includeAll || requiredFields.Contains(Fields.PurelivePriceId))
                recordMMD.PutField(51, 0, item.PurelivePrice);
            // Field 52's list goes to subfields 1 to Count.
            if ((includeAll || requiredFields.Contains(Fields.OriginId)) && item.Origin != null)
                for (int subIndex = 0; subIndex < item.Origin.Count; ++subIndex)
                    recordMMD.PutField(52, subIndex + 1, item.Origin[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.OriginDateId))
                recordMMD.PutField(53, 0, item.OriginDate);
            if (includeAll || requiredFields.Contains(Fields.AbnormalPercentageId))
                recordMMD.PutField(54, 0, item.AbnormalPercentage);
            if (includeAll || requiredFields.Contains(Fields.DiscolorPercentageId))
                recordMMD.PutField(55, 0, item.DiscolorPercentage);
            if (includeAll || requiredFields.Contains(Fields.OffTypesPercentageId))
                recordMMD.PutField(56, 0, item.OffTypesPercentage);
            if (includeAll || requiredFields.Contains(Fields.MosaicTestingIndexId))
                recordMMD.PutField(57, 0, item.MosaicTestingIndex);
            if (includeAll || requiredFields.Contains(Fields.QualityId))
                recordMMD.PutField(58, 0, item.Quality);
            // Field 59 is written from its list when non-null.
            if ((includeAll || requiredFields.Contains(Fields.NextTestDateId)) && item.NextTestDate != null)
                for (int subIndex = 0; subIndex < item.NextTestDate.Count; ++subIndex)
                    recordMMD.PutField(59, subIndex + 1, item.NextTestDate[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.WarehouseId))
                recordMMD.PutField(60, 0, item.Warehouse);
            if (includeAll || requiredFields.Contains(Fields.UnitsPerAcreId))
                recordMMD.PutField(61, 0, item.UnitsPerAcre);
            // Fields 62 and 63 are written from lists.
            if ((includeAll || requiredFields.Contains(Fields.CommonWeedsId)) && item.CommonWeeds != null)
                for (int subIndex = 0; subIndex < item.CommonWeeds.Count; ++subIndex)
                    recordMMD.PutField(62, subIndex + 1, item.CommonWeeds[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.CommonSeedsPerPoundId)) && item.CommonSeedsPerPound != null)
                for (int subIndex = 0; subIndex < item.CommonSeedsPerPound.Count; ++subIndex)
                    recordMMD.PutField(63, subIndex + 1, item.CommonSeedsPerPound[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.UnitsPerBushelId))
                recordMMD.PutField(64, 0, item.UnitsPerBushel);
            // Field 65 is written from its list; field 66 is single.
            if ((includeAll || requiredFields.Contains(Fields.PriceUomId)) && item.PriceUom != null)
                for (int subIndex = 0; subIndex < item.PriceUom.Count; ++subIndex)
                    recordMMD.PutField(65, subIndex + 1, item.PriceUom[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.CostUomId))
                recordMMD.PutField(66, 0, item.CostUom);
            if (includeAll || requiredFields.Contains(Fields.BeltSizeId))
                recordMMD.PutField(67, 0, item.BeltSize);
            // Fields 68 to 71 are each written independently, with no check that their lists have
            // equal lengths.
            if ((includeAll || requiredFields.Contains(Fields.OtherCropNameId)) && item.OtherCropName != null)
                for (int subIndex = 0; subIndex < item.OtherCropName.Count; ++subIndex)
                    recordMMD.PutField(68, subIndex + 1, item.OtherCropName[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.OtherCropSeedPerLbId)) && item.OtherCropSeedPerLb != null)
                for (int subIndex = 0; subIndex < item.OtherCropSeedPerLb.Count; ++subIndex)
                    recordMMD.PutField(69, subIndex + 1, item.OtherCropSeedPerLb[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.InertDescId)) && item.InertDesc != null)
                for (int subIndex = 0; subIndex < item.InertDesc.Count; ++subIndex)
                    recordMMD.PutField(70, subIndex + 1, item.InertDesc[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.InertPercentId)) && item.InertPercent != null)
                for (int subIndex = 0; subIndex < item.InertPercent.Count; ++subIndex)
                    recordMMD.PutField(71, subIndex + 1, item.InertPercent[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.PlsId))
                recordMMD.PutField(72, 0, item.Pls);
            // Fields 73 to 77 are written the same way, each guarded by its own null check.
            if ((includeAll || requiredFields.Contains(Fields.MixtureCropNameId)) && item.MixtureCropName != null)
                for (int subIndex = 0; subIndex < item.MixtureCropName.Count; ++subIndex)
                    recordMMD.PutField(73, subIndex + 1, item.MixtureCropName[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.MixtureCropGermId)) && item.MixtureCropGerm != null)
                for (int subIndex = 0; subIndex < item.MixtureCropGerm.Count; ++subIndex)
                    recordMMD.PutField(74, subIndex + 1, item.MixtureCropGerm[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.MixtureCropPurityId)) && item.MixtureCropPurity != null)
                for (int subIndex = 0; subIndex < item.MixtureCropPurity.Count; ++subIndex)
                    recordMMD.PutField(75, subIndex + 1, item.MixtureCropPurity[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.LocationDescId)) && item.LocationDesc != null)
                for (int subIndex = 0; subIndex < item.LocationDesc.Count; ++subIndex)
                    recordMMD.PutField(76, subIndex + 1, item.LocationDesc[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.LocationQtyId)) && item.LocationQty != null)
                for (int subIndex = 0; subIndex < item.LocationQty.Count; ++subIndex)
                    recordMMD.PutField(77, subIndex + 1, item.LocationQty[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.TreatmentCodeId))
                recordMMD.PutField(78, 0, item.TreatmentCode);
            // Field 79 is written from its list.
            if ((includeAll || requiredFields.Contains(Fields.HybridPurityId)) && item.HybridPurity != null)
                for (int subIndex = 0; subIndex < item.HybridPurity.Count; ++subIndex)
                    recordMMD.PutField(79, subIndex + 1, item.HybridPurity[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.BrandId))
                recordMMD.PutField(80, 0, item.Brand);
            if (includeAll || requiredFields.Contains(Fields.CostFixId))
                recordMMD.PutField(81, 0, item.CostFix);
            if (includeAll || requiredFields.Contains(Fields.CostFixDateId))
                recordMMD.PutField(82, 0, item.CostFixDate);
            if (includeAll || requiredFields.Contains(Fields.ColdGermId))
                recordMMD.PutField(83, 0, item.ColdGerm);
            // Fields 84 and 85 are written from lists.
            if ((includeAll || requiredFields.Contains(Fields.GermTestNumId)) && item.GermTestNum != null)
                for (int subIndex = 0; subIndex < item.GermTestNum.Count; ++subIndex)
                    recordMMD.PutField(84, subIndex + 1, item.GermTestNum[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityTestCommentsId)) && item.PurityTestComments != null)
                for (int subIndex = 0; subIndex < item.PurityTestComments.Count; ++subIndex)
                    recordMMD.PutField(85, subIndex + 1, item.PurityTestComments[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.InsuranceValueId))
                recordMMD.PutField(86, 0, item.InsuranceValue);
            if (includeAll || requiredFields.Contains(Fields.PhytoId))
                recordMMD.PutField(87, 0, item.Phyto);
            if (includeAll || requiredFields.Contains(Fields.TestQuantityId))
                recordMMD.PutField(88, 0, item.TestQuantity);
            if (includeAll || requiredFields.Contains(Fields.GrowoutId))
                recordMMD.PutField(89, 0, item.Growout);
            if (includeAll || requiredFields.Contains(Fields.ElectrophoresisId))
                recordMMD.PutField(90, 0, item.Electrophoresis);
            if (includeAll || requiredFields.Contains(Fields.PathogenId))
                recordMMD.PutField(91, 0, item.Pathogen);
            if (includeAll || requiredFields.Contains(Fields.ExpiredDateId))
                recordMMD.PutField(92, 0, item.ExpiredDate);
            // Field 93 is written from its list.
            if ((includeAll || requiredFields.Contains(Fields.PurityCoatingMaterialId)) && item.PurityCoatingMaterial != null)
                for (int subIndex = 0; subIndex < item.PurityCoatingMaterial.Count; ++subIndex)
                    recordMMD.PutField(93, subIndex + 1, item.PurityCoatingMaterial[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.MoistureId))
                recordMMD.PutField(94, 0, item.Moisture);
            if (includeAll || requiredFields.Contains(Fields.TreatmentDateId))
                recordMMD.PutField(95, 0, item.TreatmentDate);
            // Fields 96 to 105 are each written at subfield 0 in number order.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                recordMMD.PutField(96, 0, item.VarVar0);
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                recordMMD.PutField(97, 0, item.VarVar1);
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                recordMMD.PutField(98, 0, item.VarVar2);
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                recordMMD.PutField(99, 0, item.VarVar3);
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                recordMMD.PutField(100, 0, item.VarVar4);
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                recordMMD.PutField(101, 0, item.VarVar5);
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                recordMMD.PutField(102, 0, item.VarVar6);
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                recordMMD.PutField(103, 0, item.VarVar7);
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                recordMMD.PutField(104, 0, item.VarVar8);
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                recordMMD.PutField(105, 0, item.VarVar9);
            if (includeAll || requiredFields.Contains(Fields.CertificationNumberId))
                recordMMD.PutField(106, 0, item.CertificationNumber);
            if (includeAll || requiredFields.Contains(Fields.HotGermId))
                recordMMD.PutField(107, 0, item.HotGerm);
            if (includeAll || requiredFields.Contains(Fields.ParentsId))
                recordMMD.PutField(108, 0, item.Parents);
            if (includeAll || requiredFields.Contains(Fields.ParentalOriginId))
                recordMMD.PutField(109, 0, item.ParentalOrigin);
            // Field 110 is written from its list.
            if ((includeAll || requiredFields.Contains(Fields.ObsPhotoId)) && item.ObsPhoto != null)
                for (int subIndex = 0; subIndex < item.ObsPhoto.Count; ++subIndex)
                    recordMMD.PutField(110, subIndex + 1, item.ObsPhoto[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.AudibleCommentsId))
                recordMMD.PutField(111, 0, item.AudibleComments);
            if (includeAll || requiredFields.Contains(Fields.StressGermId))
                recordMMD.PutField(112, 0, item.StressGerm);
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
                recordMMD.PutField(113, 0, item.FlagString);
            if (includeAll || requiredFields.Contains(Fields.BlacklegId))
                recordMMD.PutField(114, 0, item.Blackleg);
            if (includeAll || requiredFields.Contains(Fields.SclerotinaId))
                recordMMD.PutField(115, 0, item.Sclerotina);
            if (includeAll || requiredFields.Contains(Fields.ErucicAcidId))
                recordMMD.PutField(116, 0, item.ErucicAcid);
            if (includeAll || requiredFields.Contains(Fields.HerbicideToleranceId))
                recordMMD.PutField(117, 0, item.HerbicideTolerance);
            if (includeAll || requiredFields.Contains(Fields.AdventitiousPresenceId))
                recordMMD.PutField(118, 0, item.AdventitiousPresence);
            if (includeAll || requiredFields.Contains(Fields.GenePurityId))
                recordMMD.PutField(119, 0, item.GenePurity);
            if (includeAll || requiredFields.Contains(Fields.AscochytaId))
                recordMMD.PutField(120, 0, item.Ascochyta);
            if (includeAll || requiredFields.Contains(Fields.BetaGlucanId))
                recordMMD.PutField(121, 0, item.BetaGlucan);
            if (includeAll || requiredFields.Contains(Fields.MinimumQuantityId))
                recordMMD.PutField(122, 0, item.MinimumQuantity);
            if (includeAll || requiredFields.Contains(Fields.RoyaltiesCostId))
                recordMMD.PutField(123, 0, item.RoyaltiesCost);
            if (includeAll || requiredFields.Contains(Fields.TestsCostId))
                recordMMD.PutField(124, 0, item.TestsCost);
            if (includeAll || requiredFields.Contains(Fields.HandlingCostId))
                recordMMD.PutField(125, 0, item.HandlingCost);
            if (includeAll || requiredFields.Contains(Fields.PackagingCostId))
                recordMMD.PutField(126, 0, item.PackagingCost);
            if (includeAll || requiredFields.Contains(Fields.TreatmentCostId))
                recordMMD.PutField(127, 0, item.TreatmentCost);
            if (includeAll || requiredFields.Contains(Fields.MarketCostAdjustmentId))
                recordMMD.PutField(128, 0, item.MarketCostAdjustment);
            if (includeAll || requiredFields.Contains(Fields.ProteinId))
                recordMMD.PutField(129, 0, item.Protein);
            if (includeAll || requiredFields.Contains(Fields.OilId))
                recordMMD.PutField(130, 0, item.Oil);
            // Field 131 is written from its list.
            if ((includeAll || requiredFields.Contains(Fields.FluorescenceId)) && item.Fluorescence != null)
                for (int subIndex = 0; subIndex < item.Fluorescence.Count; ++subIndex)
                    recordMMD.PutField(131, subIndex + 1, item.Fluorescence[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.ResidueId))
                recordMMD.PutField(132, 0, item.Residue);
            if (includeAll || requiredFields.Contains(Fields.ResiduePpmId))
                recordMMD.PutField(133, 0, item.ResiduePpm);
            // Fields 134 to 137 are written from four separate lists.
            if ((includeAll || requiredFields.Contains(Fields.GermTestCommentsId)) && item.GermTestComments != null)
                for (int subIndex = 0; subIndex < item.GermTestComments.Count; ++subIndex)
                    recordMMD.PutField(134, subIndex + 1, item.GermTestComments[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.PurityTestNumId)) && item.PurityTestNum != null)
                for (int subIndex = 0; subIndex < item.PurityTestNum.Count; ++subIndex)
                    recordMMD.PutField(135, subIndex + 1, item.PurityTestNum[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.ObsGermPdfId)) && item.ObsGermPdf != null)
                for (int subIndex = 0; subIndex < item.ObsGermPdf.Count; ++subIndex)
                    recordMMD.PutField(136, subIndex + 1, item.ObsGermPdf[subIndex]);
            if ((includeAll || requiredFields.Contains(Fields.ObsPurityPdfId)) && item.ObsPurityPdf != null)
                for (int subIndex = 0; subIndex < item.ObsPurityPdf.Count; ++subIndex)
                    recordMMD.PutField(137, subIndex + 1, item.ObsPurityPdf[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.ThisGermLineId))
                recordMMD.PutField(138, 0, item.ThisGermLine);
            if (includeAll || requiredFields.Contains(Fields.ThisPurityLineId))
                recordMMD.PutField(139, 0, item.ThisPurityLine);
            // Field 140 is written from its list.
            if ((includeAll || requiredFields.Contains(Fields.PurityLabTestId)) && item.PurityLabTest != null)
                for (int subIndex = 0; subIndex < item.PurityLabTest.Count; ++subIndex)
                    recordMMD.PutField(140, subIndex + 1, item.PurityLabTest[subIndex]);
            if (includeAll || requiredFields.Contains(Fields.DormantGermId))
                recordMMD.PutField(141, 0, item.DormantGerm);
            if (includeAll || requiredFields.Contains(Fields.MoistureDateId))
                recordMMD.PutField(142, 0, item.MoistureDate);
            if (includeAll || requiredFields.Contains(Fields.BreederGenerationId))
                recordMMD.PutField(143, 0, item.BreederGeneration);
            if (includeAll || requiredFields.Contains(Fields.FumigationDateId))
                recordMMD.PutField(144, 0, item.FumigationDate);
            if (includeAll || requiredFields.Contains(Fields.FumigationMethodId))
                recordMMD.PutField(145, 0, item.FumigationMethod);
            if (includeAll || requiredFields.Contains(Fields.FumigationNextDateId))
                recordMMD.PutField(146, 0, item.FumigationNextDate);
            if (includeAll || requiredFields.Contains(Fields.FirstCountId))
                recordMMD.PutField(147, 0, item.FirstCount);
            if (includeAll || requiredFields.Contains(Fields.PrimingId))
                recordMMD.PutField(148, 0, item.Priming);
            if (includeAll || requiredFields.Contains(Fields.BlackRotId))
                recordMMD.PutField(149, 0, item.BlackRot);
            if (includeAll || requiredFields.Contains(Fields.PseudomonasId))
                recordMMD.PutField(150, 0, item.Pseudomonas);
            if (includeAll || requiredFields.Contains(Fields.EcoliId))
                recordMMD.PutField(151, 0, item.Ecoli);
            if (includeAll || requiredFields.Contains(Fields.SalmonellaId))
                recordMMD.PutField(152, 0, item.Salmonella);
            if (includeAll || requiredFields.Contains(Fields.UtGermId))
                recordMMD.PutField(153, 0, item.UtGerm);
            if (includeAll || requiredFields.Contains(Fields.GmoPercentId))
                recordMMD.PutField(154, 0, item.GmoPercent);
            if (includeAll || requiredFields.Contains(Fields.BagWeightId))
                recordMMD.PutField(155, 0, item.BagWeight);
            if (includeAll || requiredFields.Contains(Fields.StringUomId))
                recordMMD.PutField(156, 0, item.StringUom);
            if (includeAll || requiredFields.Contains(Fields.SeedCountId))
                recordMMD.PutField(157, 0, item.SeedCount);
            if (includeAll || requiredFields.Contains(Fields.EndophytesId))
                recordMMD.PutField(158, 0, item.Endophytes);
            // Field 159 is the last field written.
            if ((includeAll || requiredFields.Contains(Fields.VerifiedDateId)) && item.VerifiedDate != null)
                for (int subIndex = 0; subIndex < item.VerifiedDate.Count; ++subIndex)
                    recordMMD.PutField(159, subIndex + 1, item.VerifiedDate[subIndex]);
            // Relations are selected through requiredRelations. Single relations go through
            // PutRelation(n, value) with the item's ulong.
            if (includeAll || requiredRelations.Contains(Relations.LocationId))
                recordMMD.PutRelation(1, item.Location);
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
                recordMMD.PutRelation(2, item.Inventory);
            if (includeAll || requiredRelations.Contains(Relations.SourceId))
                recordMMD.PutRelation(3, item.Source);
            // Relation 4 is written entry by entry: list position i goes to entry i + 1, so a
            // 2-item list writes entries 1 and 2. A null list is skipped.
            if ((includeAll || requiredRelations.Contains(Relations.CommittedSoId)) && item.CommittedSo != null)
                for (int subIndex = 0; subIndex < item.CommittedSo.Count; ++subIndex)
                    recordMMD.PutRelation(4, subIndex + 1, item.CommittedSo[subIndex]);
            if (includeAll || requiredRelations.Contains(Relations.GlId))
                recordMMD.PutRelation(5, item.Gl);
            if (includeAll || requiredRelations.Contains(Relations.PcId))
                recordMMD.PutRelation(6, item.Pc);
            if (includeAll || requiredRelations.Contains(Relations.Pc2Id))
                recordMMD.PutRelation(7, item.Pc2);
            if (includeAll || requiredRelations.Contains(Relations.Pc3Id))
                recordMMD.PutRelation(8, item.Pc3);
            if (includeAll || requiredRelations.Contains(Relations.Pc4Id))
                recordMMD.PutRelation(9, item.Pc4);
            if (includeAll || requiredRelations.Contains(Relations.JobId))
                recordMMD.PutRelation(10, item.Job);
            if (includeAll || requiredRelations.Contains(Relations.FromLotId))
                recordMMD.PutRelation(11, item.FromLot);
            if (includeAll || requiredRelations.Contains(Relations.OwnerId))
                recordMMD.PutRelation(12, item.Owner);
            // Relation 13 uses the same guarded loop; an empty list writes nothing.
            if ((includeAll || requiredRelations.Contains(Relations.ReceiptsId)) && item.Receipts != null)
                for (int subIndex = 0; subIndex < item.Receipts.Count; ++subIndex)
                    recordMMD.PutRelation(13, subIndex + 1, item.Receipts[subIndex]);
            if (includeAll || requiredRelations.Contains(Relations.MasterLotId))
                recordMMD.PutRelation(14, item.MasterLot);
            if (includeAll || requiredRelations.Contains(Relations.GrowerId))
                recordMMD.PutRelation(15, item.Grower);
            if (includeAll || requiredRelations.Contains(Relations.CoaterId))
                recordMMD.PutRelation(16, item.Coater);
            if (includeAll || requiredRelations.Contains(Relations.GrowerContractId))
                recordMMD.PutRelation(17, item.GrowerContract);
            if (includeAll || requiredRelations.Contains(Relations.MaleParentLotId))
                recordMMD.PutRelation(18, item.MaleParentLot);
            if (includeAll || requiredRelations.Contains(Relations.FemaleParentLotId))
                recordMMD.PutRelation(19, item.FemaleParentLot);
            if (includeAll || requiredRelations.Contains(Relations.BrandedMotherId))
                recordMMD.PutRelation(20, item.BrandedMother);
            if (includeAll || requiredRelations.Contains(Relations.BrandedChildId))
                recordMMD.PutRelation(21, item.BrandedChild);
            // Relations 22 to 24 are written from their lists in turn, each skipped when null.
            if ((includeAll || requiredRelations.Contains(Relations.FolioId)) && item.Folio != null)
                for (int subIndex = 0; subIndex < item.Folio.Count; ++subIndex)
                    recordMMD.PutRelation(22, subIndex + 1, item.Folio[subIndex]);
            if ((includeAll || requiredRelations.Contains(Relations.GermFolioId)) && item.GermFolio != null)
                for (int subIndex = 0; subIndex < item.GermFolio.Count; ++subIndex)
                    recordMMD.PutRelation(23, subIndex + 1, item.GermFolio[subIndex]);
            // Relation 24 is the final write; nothing in this method runs after it.
            if ((includeAll || requiredRelations.Contains(Relations.PurityFolioId)) && item.PurityFolio != null)
                for (int subIndex = 0; subIndex < item.PurityFolio.Count; ++subIndex)
                    recordMMD.PutRelation(24, subIndex + 1, item.PurityFolio[subIndex]);
        }
    }
}
