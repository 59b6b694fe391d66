/*
 * Copies a CROP item's values to and from a record reached through IMMD, addressing each value by
 * a short index rather than by name. The nested Fields class pairs every field with a string key
 * and an index. Negative indexes go to the fixed-field calls, which read and write dates or 16-bit
 * unsigned numbers; positive indexes go to string fields. Relations does the same for links, which
 * are read and written as UInt64 values. Retrieve and Store walk one shared list in the same order
 * and copy a value only when includeAll is true or the value's key is in the requested set, so a
 * caller can move just part of a record. The classes keep no state of their own: every method
 * works only on the IMMD record and the CROP item it is given.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Belrelor;

namespace WebServices.Models.Mapping
{
	/// <summary>
	/// Holds only static members, so callers never create an instance, and two threads calling it
	/// share nothing held here.
	/// </summary>
	public class CROPMapping
	{
		/// <summary>
		/// Each field appears here as a string key, which Retrieve and Store match against the
		/// caller's requiredFields set, and a short index passed to IMMD. Some fields also have a
		/// static getter and setter that wrap the matching IMMD call for that index.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Retrieve and Store look up this exact text in requiredFields, so changing it changes
			/// which request names select the harvest date.
			/// </summary>
			public static string HarvestDateId
			{
				get { return "HarvestDate"; }
			}

			/// <summary>
			/// The four fixed-field indexes step down by two (-2, -4, -6, -8), and each one has a
			/// Size property of 2. Only the fixed-field IMMD calls receive these negative values.
			/// </summary>
			public static short HarvestDate
			{
				get { return -2; }
			}

			/// <summary>
			/// Nothing in Retrieve, Store or the wrappers reads this value; it only sits beside its
			/// index.
			/// </summary>
			public static short HarvestDateSize
			{
				get { return 2; }
			}

			public static string ObsCropYearId
			{
				get { return "ObsCropYear"; }
			}

			/// <summary>
			/// Read and written as an unsigned 16-bit value, unlike CropYear further down, which is
			/// a separate string field at a positive index.
			/// </summary>
			public static short ObsCropYear
			{
				get { return -4; }
			}

			public static short ObsCropYearSize
			{
				get { return 2; }
			}

			public static string FlagId
			{
				get { return "Flag"; }
			}

			/// <summary>
			/// Like ObsCropYear, Flag is copied as a UInt16, so it holds values from 0 to 65535.
			/// </summary>
			public static short Flag
			{
				get { return -6; }
			}

			public static short FlagSize
			{
				get { return 2; }
			}

			public static string EstablishedDateId
			{
				get { return "EstablishedDate"; }
			}

			/// <summary>
			/// Read with the same nullable-date calls as HarvestDate, so a missing date travels as
			/// null rather than as a default DateTime.
			/// </summary>
			public static short EstablishedDate
			{
				get { return -8; }
			}

			public static short EstablishedDateSize
			{
				get { return 2; }
			}

			public static string NumberId
			{
				get { return "Number"; }
			}

			/// <summary>
			/// String-field indexes begin here at 1 and run without gaps to CropYear at 27, so
			/// adding a field means choosing an index not already in that run.
			/// </summary>
			public static short Number
			{
				get { return 1; }
			}

			public static string BlockId
			{
				get { return "Block"; }
			}

			public static short Block
			{
				get { return 2; }
			}

			public static string NorthwestId
			{
				get { return "Northwest"; }
			}

			public static short Northwest
			{
				get { return 3; }
			}

			public static string NorthId
			{
				get { return "North"; }
			}

			public static short North
			{
				get { return 4; }
			}

			public static string NortheastId
			{
				get { return "Northeast"; }
			}

			public static short Northeast
			{
				get { return 5; }
			}

			public static string EastId
			{
				get { return "East"; }
			}

			/// <summary>
			/// East is one of the two repeated fields. Its values live at subindexes 1 and up
			/// rather than at subindex 0 like the single-valued string fields.
			/// </summary>
			public static short East
			{
				get { return 6; }
			}

			public static string SoutheastId
			{
				get { return "Southeast"; }
			}

			/// <summary>
			/// Southeast is the other repeated field and uses the same subindex-from-1 layout as
			/// East.
			/// </summary>
			public static short Southeast
			{
				get { return 7; }
			}

			public static string SouthId
			{
				get { return "South"; }
			}

			public static short South
			{
				get { return 8; }
			}

			public static string SouthwestId
			{
				get { return "Southwest"; }
			}

			public static short Southwest
			{
				get { return 9; }
			}

			public static string WestId
			{
				get { return "West"; }
			}

			public static short West
			{
				get { return 10; }
			}

			public static string CommentsId
			{
				get { return "Comments"; }
			}

			public static short Comments
			{
				get { return 11; }
			}

			public static string SiteIdId
			{
				get { return "SiteId"; }
			}

			public static short SiteId
			{
				get { return 12; }
			}

			public static string LocationId
			{
				get { return "Location"; }
			}

			public static short Location
			{
				get { return 13; }
			}

			public static string TreatmentId
			{
				get { return "Treatment"; }
			}

			public static short Treatment
			{
				get { return 14; }
			}

			public static string ApplicationDateId
			{
				get { return "ApplicationDate"; }
			}

			/// <summary>
			/// ApplicationDate is copied as a plain string at subindex 0, not through the
			/// fixed-date calls that HarvestDate and EstablishedDate use, so no date parsing
			/// happens here.
			/// </summary>
			public static short ApplicationDate
			{
				get { return 15; }
			}

			public static string ApplicationId
			{
				get { return "Application"; }
			}

			public static short Application
			{
				get { return 16; }
			}

			public static string RateId
			{
				get { return "Rate"; }
			}

			public static short Rate
			{
				get { return 17; }
			}

			public static string AcresId
			{
				get { return "Acres"; }
			}

			public static short Acres
			{
				get { return 18; }
			}

			public static string FieldIdId
			{
				get { return "FieldId"; }
			}

			public static short FieldId
			{
				get { return 19; }
			}

			public static string QualityId
			{
				get { return "Quality"; }
			}

			public static short Quality
			{
				get { return 20; }
			}

			public static string SeasonId
			{
				get { return "Season"; }
			}

			public static short Season
			{
				get { return 21; }
			}

			public static string YieldPerAcreId
			{
				get { return "YieldPerAcre"; }
			}

			public static short YieldPerAcre
			{
				get { return 22; }
			}

			public static string NoteDateId
			{
				get { return "NoteDate"; }
			}

			/// <summary>
			/// NoteDate, like ApplicationDate, is copied as a plain string rather than a nullable
			/// DateTime.
			/// </summary>
			public static short NoteDate
			{
				get { return 23; }
			}

			public static string CropNoteId
			{
				get { return "CropNote"; }
			}

			public static short CropNote
			{
				get { return 24; }
			}

			public static string SeedstockQualityId
			{
				get { return "SeedstockQuality"; }
			}

			public static short SeedstockQuality
			{
				get { return 25; }
			}

			public static string CropNumberId
			{
				get { return "CropNumber"; }
			}

			public static short CropNumber
			{
				get { return 26; }
			}

			public static string CropYearId
			{
				get { return "CropYear"; }
			}

			/// <summary>
			/// CropYear is the highest string-field index, 27, and is stored as text at subindex 0.
			/// </summary>
			public static short CropYear
			{
				get { return 27; }
			}

			/// <summary>
			/// Returns whatever GetFixedDate yields for index -2, including null when the record
			/// holds no date.
			/// </summary>
			public static DateTime? GetHarvestDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(HarvestDate);
			}

			/// <summary>
			/// A null value is handed to PutFixedFieldDate unchanged; what the record stores for
			/// null depends on that call.
			/// </summary>
			public static void SetHarvestDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(HarvestDate, value);
			}

			/// <summary>
			/// Reads index -4 as an unsigned 16-bit value through the same call Retrieve uses, so
			/// both paths return identical results.
			/// </summary>
			public static UInt16 GetObsCropYear(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(ObsCropYear);
			}

			public static void SetObsCropYear(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(ObsCropYear, value);
			}

			/// <summary>
			/// Reads the Flag index -6 as a UInt16, mirroring the Flag step in Retrieve.
			/// </summary>
			public static UInt16 GetFlag(IMMD recordMMD)
			{
				return recordMMD.GetFixedFieldU16(Flag);
			}

			public static void SetFlag(IMMD recordMMD, UInt16 value)
			{
				recordMMD.PutFixedFieldU16(Flag, value);
			}

			public static DateTime? GetEstablishedDate(IMMD recordMMD)
			{
				return recordMMD.GetFixedDate(EstablishedDate);
			}

			public static void SetEstablishedDate(IMMD recordMMD, DateTime? value)
			{
				recordMMD.PutFixedFieldDate(EstablishedDate, value);
			}

			/// <summary>
			/// Single-valued string fields always use subindex 0, which is the slot Retrieve and
			/// Store use for the same fields.
			/// </summary>
			public static string GetNumber(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Number, 0);
			}

			/// <summary>
			/// Writes to subindex 0 of index 1; any null value is passed straight to PutField.
			/// </summary>
			public static void SetNumber(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Number, 0, value);
			}

			public static string GetBlock(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Block, 0);
			}

			public static void SetBlock(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Block, 0, value);
			}

			public static string GetNorthwest(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Northwest, 0);
			}

			public static void SetNorthwest(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Northwest, 0, value);
			}

			public static string GetNorth(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(North, 0);
			}

			public static void SetNorth(IMMD recordMMD, string value)
			{
				recordMMD.PutField(North, 0, value);
			}

			public static string GetNortheast(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Northeast, 0);
			}

			public static void SetNortheast(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Northeast, 0, value);
			}

			/// <summary>
			/// Returns a FieldView built from the record and the East index, as opposed to the
			/// overload below that returns one subfield's string.
			/// </summary>
			public static FieldView GetEast(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, East);
			}

			/// <summary>
			/// The caller's subIndex is zero-based and shifted by one, so subIndex 0 reads stored
			/// subfield 1 and subIndex 2 reads subfield 3.
			/// </summary>
			public static string GetEast(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(East, subIndex + 1);
			}

			/// <summary>
			/// The count comes from SubfieldCount and is not adjusted by one, unlike the subIndex
			/// overloads.
			/// </summary>
			public static int EastCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(East);
			}

			/// <summary>
			/// Writes values[i] to subfield i + 1, so a three-item array fills subfields 1, 2 and
			/// 3. Subfields past values.Length are not touched by this loop, and a null array
			/// throws when its Length is read.
			/// </summary>
			public static void SetEast(IMMD recordMMD, string[] values)
			{
				for (int i = 0; i < values.Length; i++)
					recordMMD.PutField(East, i + 1, values[i]);
			}

			/// <summary>
			/// Uses the same plus-one shift as the reading overload, so writing with subIndex 0 and
			/// then reading with subIndex 0 addresses the same stored subfield.
			/// </summary>
			public static void SetEast(IMMD recordMMD, int subIndex, string value)
			{
				recordMMD.PutField(East, subIndex + 1, value);
			}

			/// <summary>
			/// Southeast uses the same FieldView, count and plus-one subindex pattern as East.
			/// </summary>
			public static FieldView GetSoutheast(IMMD recordMMD)
			{
				return FieldView.Create(recordMMD, Southeast);
			}

			public static string GetSoutheast(IMMD recordMMD, int subIndex)
			{
				return recordMMD.GetFieldString(Southeast, subIndex + 1);
			}

			public static int SoutheastCount(IMMD recordMMD)
			{
				return recordMMD.SubfieldCount(Southeast);
			}

			/// <summary>
			/// Writes each element at its position plus one and leaves any stored subfields beyond
			/// the array's length as they were.
			/// </summary>
			public static void SetSoutheast(IMMD recordMMD, string[] values)
			{
				for (int i = 0; i < values.Length; i++)
					recordMMD.PutField(Southeast, i + 1, values[i]);
			}

			public static void SetSoutheast(IMMD recordMMD, int subIndex, string value)
			{
				recordMMD.PutField(Southeast, subIndex + 1, value);
			}

			/// <summary>
			/// South, Southwest and West are single-valued strings at subindex 0, unlike their East
			/// and Southeast neighbours.
			/// </summary>
			public static string GetSouth(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(South, 0);
			}

			public static void SetSouth(IMMD recordMMD, string value)
			{
				recordMMD.PutField(South, 0, value);
			}

			public static string GetSouthwest(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Southwest, 0);
			}

			public static void SetSouthwest(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Southwest, 0, value);
			}

			public static string GetWest(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(West, 0);
			}

			public static void SetWest(IMMD recordMMD, string value)
			{
				recordMMD.PutField(West, 0, value);
			}

			public static string GetComments(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Comments, 0);
			}

			public static void SetComments(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Comments, 0, value);
			}

			public static string GetSiteId(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(SiteId, 0);
			}

			public static void SetSiteId(IMMD recordMMD, string value)
			{
				recordMMD.PutField(SiteId, 0, value);
			}

			public static string GetLocation(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Location, 0);
			}

			public static void SetLocation(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Location, 0, value);
			}

			public static string GetTreatment(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Treatment, 0);
			}

			public static void SetTreatment(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Treatment, 0, value);
			}

			/// <summary>
			/// Returns the stored text as is, with no conversion to a date.
			/// </summary>
			public static string GetApplicationDate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(ApplicationDate, 0);
			}

			public static void SetApplicationDate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(ApplicationDate, 0, value);
			}

			public static string GetApplication(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Application, 0);
			}

			public static void SetApplication(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Application, 0, value);
			}

			public static string GetRate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Rate, 0);
			}

			public static void SetRate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Rate, 0, value);
			}

			public static string GetAcres(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Acres, 0);
			}

			public static void SetAcres(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Acres, 0, value);
			}

			public static string GetFieldId(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(FieldId, 0);
			}

			public static void SetFieldId(IMMD recordMMD, string value)
			{
				recordMMD.PutField(FieldId, 0, value);
			}

			public static string GetQuality(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Quality, 0);
			}

			public static void SetQuality(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Quality, 0, value);
			}

			public static string GetSeason(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(Season, 0);
			}

			public static void SetSeason(IMMD recordMMD, string value)
			{
				recordMMD.PutField(Season, 0, value);
			}

			public static string GetYieldPerAcre(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(YieldPerAcre, 0);
			}

			public static void SetYieldPerAcre(IMMD recordMMD, string value)
			{
				recordMMD.PutField(YieldPerAcre, 0, value);
			}

			public static string GetNoteDate(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(NoteDate, 0);
			}

			public static void SetNoteDate(IMMD recordMMD, string value)
			{
				recordMMD.PutField(NoteDate, 0, value);
			}

			public static string GetCropNote(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(CropNote, 0);
			}

			public static void SetCropNote(IMMD recordMMD, string value)
			{
				recordMMD.PutField(CropNote, 0, value);
			}

			public static string GetSeedstockQuality(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(SeedstockQuality, 0);
			}

			public static void SetSeedstockQuality(IMMD recordMMD, string value)
			{
				recordMMD.PutField(SeedstockQuality, 0, value);
			}

			public static string GetCropNumber(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(CropNumber, 0);
			}

			public static void SetCropNumber(IMMD recordMMD, string value)
			{
				recordMMD.PutField(CropNumber, 0, value);
			}

			/// <summary>
			/// Reads index 27 at subindex 0, the last of the string-field getters.
			/// </summary>
			public static string GetCropYear(IMMD recordMMD)
			{
				return recordMMD.GetFieldString(CropYear, 0);
			}

			public static void SetCropYear(IMMD recordMMD, string value)
			{
				recordMMD.PutField(CropYear, 0, value);
			}
		} // Fields

		/// <summary>
		/// Relation indexes are numbered 1 to 6, separately from the field indexes, because they go
		/// to GetRelation and PutRelation rather than to the field calls. Their keys are matched
		/// against requiredRelations, not requiredFields.
		/// </summary>
		public class Relations
		{
			public static string GrowerId
			{
				get { return "Grower"; }
			}

			/// <summary>
			/// Grower shares the number 1 with the Number field, but the two never collide because
			/// they are passed to different IMMD calls.
			/// </summary>
			public static short Grower
			{
				get { return 1; }
			}

			public static string LandId
			{
				get { return "Land"; }
			}

			public static short Land
			{
				get { return 2; }
			}

			public static string VarietyId
			{
				get { return "Variety"; }
			}

			public static short Variety
			{
				get { return 3; }
			}

			public static string ProductionContractId
			{
				get { return "ProductionContract"; }
			}

			public static short ProductionContract
			{
				get { return 4; }
			}

			public static string FieldmanId
			{
				get { return "Fieldman"; }
			}

			public static short Fieldman
			{
				get { return 5; }
			}

			public static string NoteFieldmanId
			{
				get { return "NoteFieldman"; }
			}

			public static short NoteFieldman
			{
				get { return 6; }
			}

			/// <summary>
			/// Each relation comes back as a UInt64 taken directly from GetRelation for this
			/// relation's index.
			/// </summary>
			public static UInt64 GetGrower(IMMD recordMMD)
			{
				return recordMMD.GetRelation(Grower);
			}

			/// <summary>
			/// Writes the UInt64 through PutRelation under index 1, mirroring the Grower step in
			/// Store.
			/// </summary>
			public static void SetGrower(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(Grower, value);
			}

			public static UInt64 GetLand(IMMD recordMMD)
			{
				return recordMMD.GetRelation(Land);
			}

			public static void SetLand(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(Land, value);
			}

			public static UInt64 GetVariety(IMMD recordMMD)
			{
				return recordMMD.GetRelation(Variety);
			}

			public static void SetVariety(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(Variety, value);
			}

			public static UInt64 GetProductionContract(IMMD recordMMD)
			{
				return recordMMD.GetRelation(ProductionContract);
			}

			public static void SetProductionContract(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(ProductionContract, value);
			}

			public static UInt64 GetFieldman(IMMD recordMMD)
			{
				return recordMMD.GetRelation(Fieldman);
			}

			public static void SetFieldman(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(Fieldman, value);
			}

			/// <summary>
			/// NoteFieldman uses index 6, the last relation index, and is read the same way as
			/// Fieldman.
			/// </summary>
			public static UInt64 GetNoteFieldman(IMMD recordMMD)
			{
				return recordMMD.GetRelation(NoteFieldman);
			}

			public static void SetNoteFieldman(IMMD recordMMD, UInt64 value)
			{
				recordMMD.PutRelation(NoteFieldman, value);
			}
		} // Relations

		/// <summary>
		/// Fills item from the record. Each value is copied only when includeAll is true or its key
		/// is in the matching set. Because of short-circuiting, the sets are never read when
		/// includeAll is true. When includeAll is false, both sets must be non-null or Contains
		/// throws. For example, with includeAll false, requiredFields {"Number", "East"} and an
		/// empty requiredRelations, only item.Number and item.East change; every other property
		/// keeps its earlier value.
		/// </summary>
		public static void Retrieve(Belrelor.IMMD recordMMD, CROP item, bool includeAll, System.Collections.Generic.ISet<String> requiredFields, System.Collections.Generic.ISet<String> requiredRelations)
		{
			// Every condition below has the same form, so adding a field means adding both its key
			// check here and a matching one in Store.
			if (includeAll || requiredFields.Contains(Fields.HarvestDateId))
			{
				// Fixed fields go straight into the item as read, with null possible for the two
				// dates.
				item.HarvestDate = recordMMD.GetFixedDate(Fields.HarvestDate);
			}
			if (includeAll || requiredFields.Contains(Fields.ObsCropYearId))
			{
				item.ObsCropYear = recordMMD.GetFixedFieldU16(Fields.ObsCropYear);
			}
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
			}
			if (includeAll || requiredFields.Contains(Fields.EstablishedDateId))
			{
				item.EstablishedDate = recordMMD.GetFixedDate(Fields.EstablishedDate);
			}
			if (includeAll || requiredFields.Contains(Fields.NumberId))
			{
				// String fields are read from subindex 0; the two repeated fields below use the
				// subfield array instead.
				item.Number = recordMMD.GetFieldString(Fields.Number, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.BlockId))
			{
				item.Block = recordMMD.GetFieldString(Fields.Block, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.NorthwestId))
			{
				item.Northwest = recordMMD.GetFieldString(Fields.Northwest, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.NorthId))
			{
				item.North = recordMMD.GetFieldString(Fields.North, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.NortheastId))
			{
				item.Northeast = recordMMD.GetFieldString(Fields.Northeast, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.EastId))
			{
				// A new list replaces whatever item.East held, so values from an earlier call are
				// never merged with the record's values.
				item.East = new System.Collections.Generic.List<String>();
				// Copies every subfield GetSubfieldArray returns, in that order, so item.East[0]
				// corresponds to the subfield that the plus-one setters reach with subIndex 0.
				item.East.AddRange(recordMMD.GetSubfieldArray(Fields.East));
			}
			if (includeAll || requiredFields.Contains(Fields.SoutheastId))
			{
				// Southeast follows the same fresh-list, copy-all steps as East.
				item.Southeast = new System.Collections.Generic.List<String>();
				item.Southeast.AddRange(recordMMD.GetSubfieldArray(Fields.Southeast));
			}
			if (includeAll || requiredFields.Contains(Fields.SouthId))
			{
				item.South = recordMMD.GetFieldString(Fields.South, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.SouthwestId))
			{
				item.Southwest = recordMMD.GetFieldString(Fields.Southwest, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.WestId))
			{
				item.West = recordMMD.GetFieldString(Fields.West, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.CommentsId))
			{
				item.Comments = recordMMD.GetFieldString(Fields.Comments, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.SiteIdId))
			{
				item.SiteId = recordMMD.GetFieldString(Fields.SiteId, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.LocationId))
			{
				item.Location = recordMMD.GetFieldString(Fields.Location, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.TreatmentId))
			{
				item.Treatment = recordMMD.GetFieldString(Fields.Treatment, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.ApplicationDateId))
			{
				// Copied as text, matching the string getter for ApplicationDate.
				item.ApplicationDate = recordMMD.GetFieldString(Fields.ApplicationDate, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.ApplicationId))
			{
				item.Application = recordMMD.GetFieldString(Fields.Application, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.RateId))
			{
				item.Rate = recordMMD.GetFieldString(Fields.Rate, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.AcresId))
			{
				item.Acres = recordMMD.GetFieldString(Fields.Acres, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.FieldIdId))
			{
				item.FieldId = recordMMD.GetFieldString(Fields.FieldId, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.QualityId))
			{
				item.Quality = recordMMD.GetFieldString(Fields.Quality, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.SeasonId))
			{
				item.Season = recordMMD.GetFieldString(Fields.Season, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.YieldPerAcreId))
			{
				item.YieldPerAcre = recordMMD.GetFieldString(Fields.YieldPerAcre, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.NoteDateId))
			{
				item.NoteDate = recordMMD.GetFieldString(Fields.NoteDate, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.CropNoteId))
			{
				item.CropNote = recordMMD.GetFieldString(Fields.CropNote, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.SeedstockQualityId))
			{
				item.SeedstockQuality = recordMMD.GetFieldString(Fields.SeedstockQuality, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.CropNumberId))
			{
				item.CropNumber = recordMMD.GetFieldString(Fields.CropNumber, 0);
			}
			if (includeAll || requiredFields.Contains(Fields.CropYearId))
			{
				// The last field step; relations follow and are tested against requiredRelations
				// rather than requiredFields.
				item.CropYear = recordMMD.GetFieldString(Fields.CropYear, 0);
			}
			// A key in requiredFields never selects a relation, and a key in requiredRelations
			// never selects a field.
			if (includeAll || requiredRelations.Contains(Relations.GrowerId))
			{
				// Relation values are plain UInt64 numbers copied from GetRelation.
				item.Grower = recordMMD.GetRelation(Relations.Grower);
			}
			if (includeAll || requiredRelations.Contains(Relations.LandId))
			{
				item.Land = recordMMD.GetRelation(Relations.Land);
			}
			if (includeAll || requiredRelations.Contains(Relations.VarietyId))
			{
				item.Variety = recordMMD.GetRelation(Relations.Variety);
			}
			if (includeAll || requiredRelations.Contains(Relations.ProductionContractId))
			{
				item.ProductionContract = recordMMD.GetRelation(Relations.ProductionContract);
			}
			if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
			{
				item.Fieldman = recordMMD.GetRelation(Relations.Fieldman);
			}
			if (includeAll || requiredRelations.Contains(Relations.NoteFieldmanId))
			{
				// Last step; the order of the steps does not matter for reading, since each
				// touches a different property.
				item.NoteFieldman = recordMMD.GetRelation(Relations.NoteFieldman);
			}
		}

		/// <summary>
		/// Writes item's values into the record under the same selection rule as Retrieve:
		/// includeAll, or the key found in the matching set. When includeAll is true the sets are
		/// never read; when it is false, a null set throws on Contains. Values that are not
		/// selected are left untouched in the record, so a partial update changes only the
		/// requested fields and relations.
		/// </summary>
		public static void Store(Belrelor.IMMD recordMMD, CROP item, bool includeAll, System.Collections.Generic.ISet<String> requiredFields, System.Collections.Generic.ISet<String> requiredRelations)
		{
			if (includeAll || requiredFields.Contains(Fields.HarvestDateId))
			{
				// Passes the nullable date as is, including null.
				recordMMD.PutFixedFieldDate(Fields.HarvestDate, item.HarvestDate);
			}
			if (includeAll || requiredFields.Contains(Fields.ObsCropYearId))
			{
				// Stores the UInt16 property through the fixed-field call at index -4.
				recordMMD.PutFixedFieldU16(Fields.ObsCropYear, item.ObsCropYear);
			}
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
			}
			if (includeAll || requiredFields.Contains(Fields.EstablishedDateId))
			{
				recordMMD.PutFixedFieldDate(Fields.EstablishedDate, item.EstablishedDate);
			}
			if (includeAll || requiredFields.Contains(Fields.NumberId))
			{
				// String properties are written to subindex 0 even when null; unlike East and
				// Southeast, there is no null check on them.
				recordMMD.PutField(Fields.Number, 0, item.Number);
			}
			if (includeAll || requiredFields.Contains(Fields.BlockId))
			{
				recordMMD.PutField(Fields.Block, 0, item.Block);
			}
			if (includeAll || requiredFields.Contains(Fields.NorthwestId))
			{
				recordMMD.PutField(Fields.Northwest, 0, item.Northwest);
			}
			if (includeAll || requiredFields.Contains(Fields.NorthId))
			{
				recordMMD.PutField(Fields.North, 0, item.North);
			}
			if (includeAll || requiredFields.Contains(Fields.NortheastId))
			{
				recordMMD.PutField(Fields.Northeast, 0, item.Northeast);
			}
			// A null East list skips the field entirely, so the record keeps whatever subfields it
			// already had.
			if ((includeAll || requiredFields.Contains(Fields.EastId)) && item.East != null)
			{
				// List position i is written to subfield i + 1. A two-item list fills subfields 1
				// and 2, and any stored subfield 3 or beyond is not touched by this loop.
				for (int i = 0; i < item.East.Count; i++)
				{
					recordMMD.PutField(Fields.East, i + 1, item.East[i]);
				}
			}
			// Same null skip and plus-one layout as East, applied to Southeast.
			if ((includeAll || requiredFields.Contains(Fields.SoutheastId)) && item.Southeast != null)
			{
				for (int i = 0; i < item.Southeast.Count; i++)
				{
					recordMMD.PutField(Fields.Southeast, i + 1, item.Southeast[i]);
				}
			}
			if (includeAll || requiredFields.Contains(Fields.SouthId))
			{
				recordMMD.PutField(Fields.South, 0, item.South);
			}
			if (includeAll || requiredFields.Contains(Fields.SouthwestId))
			{
				recordMMD.PutField(Fields.Southwest, 0, item.Southwest);
			}
			if (includeAll || requiredFields.Contains(Fields.WestId))
			{
				recordMMD.PutField(Fields.West, 0, item.West);
			}
			if (includeAll || requiredFields.Contains(Fields.CommentsId))
			{
				recordMMD.PutField(Fields.Comments, 0, item.Comments);
			}
			if (includeAll || requiredFields.Contains(Fields.SiteIdId))
			{
				recordMMD.PutField(Fields.SiteId, 0, item.SiteId);
			}
			if (includeAll || requiredFields.Contains(Fields.LocationId))
			{
				recordMMD.PutField(Fields.Location, 0, item.Location);
			}
			if (includeAll || requiredFields.Contains(Fields.TreatmentId))
			{
				recordMMD.PutField(Fields.Treatment, 0, item.Treatment);
			}
			if (includeAll || requiredFields.Contains(Fields.ApplicationDateId))
			{
				// Stored as text at subindex 0, matching how Retrieve reads it back.
				recordMMD.PutField(Fields.ApplicationDate, 0, item.ApplicationDate);
			}
			if (includeAll || requiredFields.Contains(Fields.ApplicationId))
			{
				recordMMD.PutField(Fields.Application, 0, item.Application);
			}
			if (includeAll || requiredFields.Contains(Fields.RateId))
			{
				recordMMD.PutField(Fields.Rate, 0, item.Rate);
			}
			if (includeAll || requiredFields.Contains(Fields.AcresId))
			{
				recordMMD.PutField(Fields.Acres, 0, item.Acres);
			}
			if (includeAll || requiredFields.Contains(Fields.FieldIdId))
			{
				recordMMD.PutField(Fields.FieldId, 0, item.FieldId);
			}
			if (includeAll || requiredFields.Contains(Fields.QualityId))
			{
				recordMMD.PutField(Fields.Quality, 0, item.Quality);
			}
			if (includeAll || requiredFields.Contains(Fields.SeasonId))
			{
				recordMMD.PutField(Fields.Season, 0, item.Season);
			}
			if (includeAll || requiredFields.Contains(Fields.YieldPerAcreId))
			{
				recordMMD.PutField(Fields.YieldPerAcre, 0, item.YieldPerAcre);
			}
			if (includeAll || requiredFields.Contains(Fields.NoteDateId))
			{
				recordMMD.PutField(Fields.NoteDate, 0, item.NoteDate);
			}
			if (includeAll || requiredFields.Contains(Fields.CropNoteId))
			{
				recordMMD.PutField(Fields.CropNote, 0, item.CropNote);
			}
			if (includeAll || requiredFields.Contains(Fields.SeedstockQualityId))
			{
				recordMMD.PutField(Fields.SeedstockQuality, 0, item.SeedstockQuality);
			}
			if (includeAll || requiredFields.Contains(Fields.CropNumberId))
			{
				recordMMD.PutField(Fields.CropNumber, 0, item.CropNumber);
			}
			if (includeAll || requiredFields.Contains(Fields.CropYearId))
			{
				// The last field step; the relation steps that follow use requiredRelations.
				recordMMD.PutField(Fields.CropYear, 0, item.CropYear);
			}
			// Relations are always written when selected, since a UInt64 property has no null case
			// to skip.
			if (includeAll || requiredRelations.Contains(Relations.GrowerId))
			{
				recordMMD.PutRelation(Relations.Grower, item.Grower);
			}
			if (includeAll || requiredRelations.Contains(Relations.LandId))
			{
				recordMMD.PutRelation(Relations.Land, item.Land);
			}
			if (includeAll || requiredRelations.Contains(Relations.VarietyId))
			{
				recordMMD.PutRelation(Relations.Variety, item.Variety);
			}
			if (includeAll || requiredRelations.Contains(Relations.ProductionContractId))
			{
				recordMMD.PutRelation(Relations.ProductionContract, item.ProductionContract);
			}
			if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
			{
				recordMMD.PutRelation(Relations.Fieldman, item.Fieldman);
			}
			if (includeAll || requiredRelations.Contains(Relations.NoteFieldmanId))
			{
				// Writes the last relation; taken as a whole, Store touches exactly the indexes
				// Retrieve reads, so a round trip with the same arguments covers the same data.
				recordMMD.PutRelation(Relations.NoteFieldman, item.NoteFieldman);
			}
		}

	}
}
