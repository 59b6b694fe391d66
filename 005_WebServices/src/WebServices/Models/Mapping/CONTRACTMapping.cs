/*
 * Copies a contract record between an IMMD record and a CONTRACT object, member by member.
 * Retrieve reads from the record into the object and Store writes the object back. Each one
 * touches a member only when includeAll is true or the member's Id string is in the caller's
 * requiredFields or requiredRelations set, so a caller can move a chosen subset. The nested Fields
 * and Relations classes hold those Id names, the numeric slot of each member, and static get and
 * set helpers that work on a record directly without a CONTRACT. There are six fixed slots at
 * negative offsets, forty numbered string fields (six of which hold several subfields), and nine
 * numbered relations holding ulong links, one of which is a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// The class has only static members and no fields, so it keeps no state between calls.
    /// Retrieve and Store may be called in any order, and each result depends only on the arguments
    /// passed.
    /// </summary>
    public class CONTRACTMapping
    {
        /// <summary>
        /// Fills item from recordMMD. Each test checks includeAll first, and because ||
        /// short-circuits, requiredFields and requiredRelations are never read when includeAll is
        /// true and may then be null. When includeAll is false, both sets must be non-null. Members
        /// whose Id is not requested are left as they already were on item, not cleared. For
        /// example, with includeAll false, requiredFields {"Number", "Price"} and an empty
        /// requiredRelations, only item.Number and item.Price are assigned. Matching uses the set's
        /// own comparer, so a case-sensitive set holding "number" selects nothing.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, CONTRACT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
            // Fixed slots are read by literal negative offsets that equal Fields.Date, Fields.Flag
            // and so on. Changing a Fields property does not move these reads, so both places must
            // be changed together.
            if (includeAll || requiredFields.Contains(Fields.DateId))
                item.Date = recordMMD.GetFixedDate(-2);
            // Flag, NumberOfYears and FirstYear are read as unsigned 16-bit values with
            // GetFixedFieldU16. The offsets go -2, -4, -6 and on down to -12, each 2 below the
            // last, which matches the Size value of 2 given for every fixed field in Fields.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                item.Flag = recordMMD.GetFixedFieldU16(-4);
            if (includeAll || requiredFields.Contains(Fields.NumberOfYearsId))
                item.NumberOfYears = recordMMD.GetFixedFieldU16(-6);
            if (includeAll || requiredFields.Contains(Fields.FirstYearId))
                item.FirstYear = recordMMD.GetFixedFieldU16(-8);
            if (includeAll || requiredFields.Contains(Fields.OriginalExpirationDateId))
                item.OriginalExpirationDate = recordMMD.GetFixedDate(-10);
            if (includeAll || requiredFields.Contains(Fields.FinalPayDateId))
                item.FinalPayDate = recordMMD.GetFixedDate(-12);

            // Single-valued string fields are read at subfield index 0. The list fields below are
            // read as whole arrays and stored at positions starting from 1, so index 0 and index 1
            // mean different things for the same field number.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                item.Number = recordMMD.GetFieldString(Fields.Number, 0);
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
                item.Comments = recordMMD.GetFieldString(Fields.Comments, 0);
            if (includeAll || requiredFields.Contains(Fields.CertifiedId))
                item.Certified = recordMMD.GetFieldString(Fields.Certified, 0);
            if (includeAll || requiredFields.Contains(Fields.PercentOtherRyegrassId))
                item.PercentOtherRyegrass = recordMMD.GetFieldString(Fields.PercentOtherRyegrass, 0);
            // Each list member gets a fresh List<string> on every call, so a list already on item
            // is replaced rather than appended to. The new list holds whatever GetSubfieldArray
            // returns for the field, in the same order.
            if (includeAll || requiredFields.Contains(Fields.TotalAcresId)) {
                item.TotalAcres = new List<string>();
                item.TotalAcres.AddRange(recordMMD.GetSubfieldArray(Fields.TotalAcres));
            }
            // TotalQuantity, field 6, follows the same fresh-list pattern as TotalAcres.
            if (includeAll || requiredFields.Contains(Fields.TotalQuantityId)) {
                item.TotalQuantity = new List<string>();
                item.TotalQuantity.AddRange(recordMMD.GetSubfieldArray(Fields.TotalQuantity));
            }
            if (includeAll || requiredFields.Contains(Fields.PurityId))
                item.Purity = recordMMD.GetFieldString(Fields.Purity, 0);
            if (includeAll || requiredFields.Contains(Fields.OtherCropId))
                item.OtherCrop = recordMMD.GetFieldString(Fields.OtherCrop, 0);
            if (includeAll || requiredFields.Contains(Fields.InertId))
                item.Inert = recordMMD.GetFieldString(Fields.Inert, 0);
            if (includeAll || requiredFields.Contains(Fields.WeedId))
                item.Weed = recordMMD.GetFieldString(Fields.Weed, 0);
            if (includeAll || requiredFields.Contains(Fields.GermId))
                item.Germ = recordMMD.GetFieldString(Fields.Germ, 0);
            if (includeAll || requiredFields.Contains(Fields.EndophyteId))
                item.Endophyte = recordMMD.GetFieldString(Fields.Endophyte, 0);
            if (includeAll || requiredFields.Contains(Fields.RestrictionsId))
                item.Restrictions = recordMMD.GetFieldString(Fields.Restrictions, 0);
            if (includeAll || requiredFields.Contains(Fields.PackagingId))
                item.Packaging = recordMMD.GetFieldString(Fields.Packaging, 0);
            // Price, field 15, is the third list field and is also rebuilt from GetSubfieldArray.
            if (includeAll || requiredFields.Contains(Fields.PriceId)) {
                item.Price = new List<string>();
                item.Price.AddRange(recordMMD.GetSubfieldArray(Fields.Price));
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
                item.Terms = recordMMD.GetFieldString(Fields.Terms, 0);
            if (includeAll || requiredFields.Contains(Fields.SharePctId))
                item.SharePct = recordMMD.GetFieldString(Fields.SharePct, 0);
            if (includeAll || requiredFields.Contains(Fields.MemberFlagId))
                item.MemberFlag = recordMMD.GetFieldString(Fields.MemberFlag, 0);
            // UnitOfMeasure, field 19, is rebuilt as a fresh list in the same way.
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) {
                item.UnitOfMeasure = new List<string>();
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(Fields.UnitOfMeasure));
            }
            if (includeAll || requiredFields.Contains(Fields.CleanPctId))
                item.CleanPct = recordMMD.GetFieldString(Fields.CleanPct, 0);
            if (includeAll || requiredFields.Contains(Fields.LocationId))
                item.Location = recordMMD.GetFieldString(Fields.Location, 0);
            if (includeAll || requiredFields.Contains(Fields.CountyId))
                item.County = recordMMD.GetFieldString(Fields.County, 0);
            if (includeAll || requiredFields.Contains(Fields.FieldIdId))
                item.FieldId = recordMMD.GetFieldString(Fields.FieldId, 0);
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
                item.ShipVia = recordMMD.GetFieldString(Fields.ShipVia, 0);
            if (includeAll || requiredFields.Contains(Fields.FobId))
                item.Fob = recordMMD.GetFieldString(Fields.Fob, 0);
            if (includeAll || requiredFields.Contains(Fields.CleaningFacilityId))
                item.CleaningFacility = recordMMD.GetFieldString(Fields.CleaningFacility, 0);
            if (includeAll || requiredFields.Contains(Fields.HaulingZoneId))
                item.HaulingZone = recordMMD.GetFieldString(Fields.HaulingZone, 0);
            if (includeAll || requiredFields.Contains(Fields.SeedstockPriceId))
                item.SeedstockPrice = recordMMD.GetFieldString(Fields.SeedstockPrice, 0);
            if (includeAll || requiredFields.Contains(Fields.GrowerAccountingNotesId))
                item.GrowerAccountingNotes = recordMMD.GetFieldString(Fields.GrowerAccountingNotes, 0);
            if (includeAll || requiredFields.Contains(Fields.ProductionLotTextId))
                item.ProductionLotText = recordMMD.GetFieldString(Fields.ProductionLotText, 0);
            // UnitPrice, field 31, is rebuilt as a fresh list in the same way.
            if (includeAll || requiredFields.Contains(Fields.UnitPriceId)) {
                item.UnitPrice = new List<string>();
                item.UnitPrice.AddRange(recordMMD.GetSubfieldArray(Fields.UnitPrice));
            }
            if (includeAll || requiredFields.Contains(Fields.SeasonId))
                item.Season = recordMMD.GetFieldString(Fields.Season, 0);
            // CropYear, field 33, is the last list field. Like the others, it ends up as a new
            // list even when the record yields no subfields.
            if (includeAll || requiredFields.Contains(Fields.CropYearId)) {
                item.CropYear = new List<string>();
                item.CropYear.AddRange(recordMMD.GetSubfieldArray(Fields.CropYear));
            }
            if (includeAll || requiredFields.Contains(Fields.YearsExtendedId))
                item.YearsExtended = recordMMD.GetFieldString(Fields.YearsExtended, 0);
            if (includeAll || requiredFields.Contains(Fields.PayFromTermsId))
                item.PayFromTerms = recordMMD.GetFieldString(Fields.PayFromTerms, 0);
            if (includeAll || requiredFields.Contains(Fields.ContractTypeId))
                item.ContractType = recordMMD.GetFieldString(Fields.ContractType, 0);
            if (includeAll || requiredFields.Contains(Fields.PrbaMemberId))
                item.PrbaMember = recordMMD.GetFieldString(Fields.PrbaMember, 0);
            if (includeAll || requiredFields.Contains(Fields.OriginId))
                item.Origin = recordMMD.GetFieldString(Fields.Origin, 0);
            if (includeAll || requiredFields.Contains(Fields.CountryId))
                item.Country = recordMMD.GetFieldString(Fields.Country, 0);
            // AdditionalTestsRequired is field 40, the last variable field. The relation blocks
            // follow.
            if (includeAll || requiredFields.Contains(Fields.AdditionalTestsRequiredId))
                item.AdditionalTestsRequired = recordMMD.GetFieldString(Fields.AdditionalTestsRequired, 0);

			// Relations are gated by requiredRelations, a set separate from requiredFields, so a
			// relation name placed in requiredFields has no effect here. Each single relation is
			// read as one link by its number from Relations.
			if (includeAll || requiredRelations.Contains(Relations.VarietyId))
                item.Variety = recordMMD.GetRelation(Relations.Variety);
			if (includeAll || requiredRelations.Contains(Relations.GrowerId))
                item.Grower = recordMMD.GetRelation(Relations.Grower);
			if (includeAll || requiredRelations.Contains(Relations.PoId))
                item.Po = recordMMD.GetRelation(Relations.Po);
			if (includeAll || requiredRelations.Contains(Relations.CustomerContractId))
                item.CustomerContract = recordMMD.GetRelation(Relations.CustomerContract);
			if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
                item.Fieldman = recordMMD.GetRelation(Relations.Fieldman);
			if (includeAll || requiredRelations.Contains(Relations.CropId))
                item.Crop = recordMMD.GetRelation(Relations.Crop);
			// The Packaging relation is stored in item.PackagingRel, not item.Packaging, because
			// the string field Packaging (number 14) already uses that member. Both Id strings are
			// "Packaging", so which one a name selects depends only on which set it is placed in.
			if (includeAll || requiredRelations.Contains(Relations.PackagingId))
                item.PackagingRel = recordMMD.GetRelation(Relations.Packaging);
			if (includeAll || requiredRelations.Contains(Relations.CleanerId))
                item.Cleaner = recordMMD.GetRelation(Relations.Cleaner);
			// Folio is the only relation with several values, and it is rebuilt as a new
			// List<ulong> on each call.
			if (includeAll || requiredRelations.Contains(Relations.FolioId)) {
                item.Folio = new List<ulong>();
                // RelationCount reports how many Folio links the record has. When the count is 0
                // the loop does not run, and Folio ends as an empty list, not null.
                var count = recordMMD.RelationCount(Relations.Folio);
                // Folio positions are 1-based, so i runs from 1 through count inclusive. With a
                // count of 3, positions 1, 2 and 3 are read, and the list receives them at indices
                // 0, 1 and 2.
                for (int i = 1; i <= count; i++)
                    item.Folio.Add(recordMMD.GetRelation(Relations.Folio, i));
            }
        }

        /// <summary>
        /// Writes item into recordMMD with the same gating, slot numbers and subfield numbering as
        /// Retrieve, so a value stored and then retrieved with the same sets is read from the place
        /// it was written. As in Retrieve, requiredFields and requiredRelations are read only when
        /// includeAll is false. Scalar members are passed to the record as they are, with no null
        /// check here; what a null string does is decided by PutField.
        /// </summary>
        public static void Store(IMMD recordMMD, CONTRACT item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed slots are written at the same literal offsets Retrieve reads. Date,
            // OriginalExpirationDate and FinalPayDate go through PutFixedFieldDate, and the three
            // 16-bit values go through PutFixedFieldU16.
            if (includeAll || requiredFields.Contains(Fields.DateId))
                recordMMD.PutFixedFieldDate(-2, item.Date);
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                recordMMD.PutFixedFieldU16(-4, item.Flag);
            if (includeAll || requiredFields.Contains(Fields.NumberOfYearsId))
                recordMMD.PutFixedFieldU16(-6, item.NumberOfYears);
            if (includeAll || requiredFields.Contains(Fields.FirstYearId))
                recordMMD.PutFixedFieldU16(-8, item.FirstYear);
            if (includeAll || requiredFields.Contains(Fields.OriginalExpirationDateId))
                recordMMD.PutFixedFieldDate(-10, item.OriginalExpirationDate);
            if (includeAll || requiredFields.Contains(Fields.FinalPayDateId))
                recordMMD.PutFixedFieldDate(-12, item.FinalPayDate);

            // Each single-valued string is put at subfield 0, mirroring the GetFieldString(…, 0)
            // reads in Retrieve.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                recordMMD.PutField(Fields.Number, 0, item.Number);
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
                recordMMD.PutField(Fields.Comments, 0, item.Comments);
            if (includeAll || requiredFields.Contains(Fields.CertifiedId))
                recordMMD.PutField(Fields.Certified, 0, item.Certified);
            if (includeAll || requiredFields.Contains(Fields.PercentOtherRyegrassId))
                recordMMD.PutField(Fields.PercentOtherRyegrass, 0, item.PercentOtherRyegrass);
            // A list field is skipped entirely when its member is null, even when it is selected
            // or includeAll is true. Otherwise entry i goes to subfield i + 1; for example, a
            // two-entry TotalAcres list writes subfields 1 and 2. Only positions from 1 up to the
            // list's count are written by this loop.
            if ((includeAll || requiredFields.Contains(Fields.TotalAcresId)) && item.TotalAcres != null)
                for (int i = 0; i < item.TotalAcres.Count; i++)
                    recordMMD.PutField(Fields.TotalAcres, i + 1, item.TotalAcres[i]);
            // TotalQuantity uses the same null skip and i + 1 numbering.
            if ((includeAll || requiredFields.Contains(Fields.TotalQuantityId)) && item.TotalQuantity != null)
                for (int i = 0; i < item.TotalQuantity.Count; i++)
                    recordMMD.PutField(Fields.TotalQuantity, i + 1, item.TotalQuantity[i]);
            if (includeAll || requiredFields.Contains(Fields.PurityId))
                recordMMD.PutField(Fields.Purity, 0, item.Purity);
            if (includeAll || requiredFields.Contains(Fields.OtherCropId))
                recordMMD.PutField(Fields.OtherCrop, 0, item.OtherCrop);
            if (includeAll || requiredFields.Contains(Fields.InertId))
                recordMMD.PutField(Fields.Inert, 0, item.Inert);
            if (includeAll || requiredFields.Contains(Fields.WeedId))
                recordMMD.PutField(Fields.Weed, 0, item.Weed);
            if (includeAll || requiredFields.Contains(Fields.GermId))
                recordMMD.PutField(Fields.Germ, 0, item.Germ);
            if (includeAll || requiredFields.Contains(Fields.EndophyteId))
                recordMMD.PutField(Fields.Endophyte, 0, item.Endophyte);
            if (includeAll || requiredFields.Contains(Fields.RestrictionsId))
                recordMMD.PutField(Fields.Restrictions, 0, item.Restrictions);
            if (includeAll || requiredFields.Contains(Fields.PackagingId))
                recordMMD.PutField(Fields.Packaging, 0, item.Packaging);
            // Price follows the same null skip and 1-based numbering, as do UnitOfMeasure,
            // UnitPrice and CropYear further down.
            if ((includeAll || requiredFields.Contains(Fields.PriceId)) && item.Price != null)
                for (int i = 0; i < item.Price.Count; i++)
                    recordMMD.PutField(Fields.Price, i + 1, item.Price[i]);
            if (includeAll || requiredFields.Contains(Fields.TermsId))
                recordMMD.PutField(Fields.Terms, 0, item.Terms);
            if (includeAll || requiredFields.Contains(Fields.SharePctId))
                recordMMD.PutField(Fields.SharePct, 0, item.SharePct);
            if (includeAll || requiredFields.Contains(Fields.MemberFlagId))
                recordMMD.PutField(Fields.MemberFlag, 0, item.MemberFlag);
            if ((includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
                for (int i = 0; i < item.UnitOfMeasure.Count; i++)
                    recordMMD.PutField(Fields.UnitOfMeasure, i + 1, item.UnitOfMeasure[i]);
            if (includeAll || requiredFields.Contains(Fields.CleanPctId))
                recordMMD.PutField(Fields.CleanPct, 0, item.CleanPct);
            if (includeAll || requiredFields.Contains(Fields.LocationId))
                recordMMD.PutField(Fields.Location, 0, item.Location);
            if (includeAll || requiredFields.Contains(Fields.CountyId))
                recordMMD.PutField(Fields.County, 0, item.County);
            if (includeAll || requiredFields.Contains(Fields.FieldIdId))
                recordMMD.PutField(Fields.FieldId, 0, item.FieldId);
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
                recordMMD.PutField(Fields.ShipVia, 0, item.ShipVia);
            if (includeAll || requiredFields.Contains(Fields.FobId))
                recordMMD.PutField(Fields.Fob, 0, item.Fob);
            if (includeAll || requiredFields.Contains(Fields.CleaningFacilityId))
                recordMMD.PutField(Fields.CleaningFacility, 0, item.CleaningFacility);
            if (includeAll || requiredFields.Contains(Fields.HaulingZoneId))
                recordMMD.PutField(Fields.HaulingZone, 0, item.HaulingZone);
            if (includeAll || requiredFields.Contains(Fields.SeedstockPriceId))
                recordMMD.PutField(Fields.SeedstockPrice, 0, item.SeedstockPrice);
            if (includeAll || requiredFields.Contains(Fields.GrowerAccountingNotesId))
                recordMMD.PutField(Fields.GrowerAccountingNotes, 0, item.GrowerAccountingNotes);
            if (includeAll || requiredFields.Contains(Fields.ProductionLotTextId))
                recordMMD.PutField(Fields.ProductionLotText, 0, item.ProductionLotText);
            if ((includeAll || requiredFields.Contains(Fields.UnitPriceId)) && item.UnitPrice != null)
                for (int i = 0; i < item.UnitPrice.Count; i++)
                    recordMMD.PutField(Fields.UnitPrice, i + 1, item.UnitPrice[i]);
            // Season sits between two list fields but is single-valued, so it is written at
            // subfield 0.
            if (includeAll || requiredFields.Contains(Fields.SeasonId))
                recordMMD.PutField(Fields.Season, 0, item.Season);
            if ((includeAll || requiredFields.Contains(Fields.CropYearId)) && item.CropYear != null)
                for (int i = 0; i < item.CropYear.Count; i++)
                    recordMMD.PutField(Fields.CropYear, i + 1, item.CropYear[i]);
            if (includeAll || requiredFields.Contains(Fields.YearsExtendedId))
                recordMMD.PutField(Fields.YearsExtended, 0, item.YearsExtended);
            if (includeAll || requiredFields.Contains(Fields.PayFromTermsId))
                recordMMD.PutField(Fields.PayFromTerms, 0, item.PayFromTerms);
            if (includeAll || requiredFields.Contains(Fields.ContractTypeId))
                recordMMD.PutField(Fields.ContractType, 0, item.ContractType);
            if (includeAll || requiredFields.Contains(Fields.PrbaMemberId))
                recordMMD.PutField(Fields.PrbaMember, 0, item.PrbaMember);
            if (includeAll || requiredFields.Contains(Fields.OriginId))
                recordMMD.PutField(Fields.Origin, 0, item.Origin);
            if (includeAll || requiredFields.Contains(Fields.CountryId))
                recordMMD.PutField(Fields.Country, 0, item.Country);
            if (includeAll || requiredFields.Contains(Fields.AdditionalTestsRequiredId))
                recordMMD.PutField(Fields.AdditionalTestsRequired, 0, item.AdditionalTestsRequired);


			// Single relations are put by number with whatever value item holds. Nothing here
			// skips an unset link, so a selected relation is always written.
			if (includeAll || requiredRelations.Contains(Relations.VarietyId))
                recordMMD.PutRelation(Relations.Variety, item.Variety);
			if (includeAll || requiredRelations.Contains(Relations.GrowerId))
                recordMMD.PutRelation(Relations.Grower, item.Grower);
			if (includeAll || requiredRelations.Contains(Relations.PoId))
                recordMMD.PutRelation(Relations.Po, item.Po);
			if (includeAll || requiredRelations.Contains(Relations.CustomerContractId))
                recordMMD.PutRelation(Relations.CustomerContract, item.CustomerContract);
			if (includeAll || requiredRelations.Contains(Relations.FieldmanId))
                recordMMD.PutRelation(Relations.Fieldman, item.Fieldman);
			if (includeAll || requiredRelations.Contains(Relations.CropId))
                recordMMD.PutRelation(Relations.Crop, item.Crop);
			// This mirrors Retrieve: relation 7 is written from PackagingRel, not from the string
			// member Packaging.
			if (includeAll || requiredRelations.Contains(Relations.PackagingId))
                recordMMD.PutRelation(Relations.Packaging, item.PackagingRel);
			if (includeAll || requiredRelations.Contains(Relations.CleanerId))
                recordMMD.PutRelation(Relations.Cleaner, item.Cleaner);
			// Folio is written as links at 1-based positions, inside one block so that the null
			// handling and the loop share the selection test.
			if (includeAll || requiredRelations.Contains(Relations.FolioId)) {
                // A null Folio is replaced on the caller's item with an empty list, so after Store
                // the item's Folio is non-null. The loop then writes nothing for it.
                if (item.Folio == null)
                    item.Folio = new List<ulong>();
                // Entry i goes to position i + 1, matching the 1-through-count read in Retrieve.
                // For example, a list [a, b] writes a at position 1 and b at position 2.
                for (int i = 0; i < item.Folio.Count; i++)
                    recordMMD.PutRelation(Relations.Folio, i + 1, item.Folio[i]);
            }
        }
        /// <summary>
        /// Per-field lookup data and accessors. Each field has an Id string tested against
        /// requiredFields and a short slot number passed to the record; fixed fields also have a
        /// Size. The static Get and Set methods read or write one field on a record without going
        /// through a CONTRACT.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Each Id string equals its property name and is the only value Retrieve and Store
            /// look up in requiredFields.
            /// </summary>
            public static string DateId { get { return "Date"; } }
            /// <summary>
            /// Fixed slots use negative numbers, which keeps them apart from the positive variable
            /// field numbers 1 to 40 below.
            /// </summary>
            public static short Date { get { return -2; } }
            /// <summary>
            /// Every Size here is 2, and each fixed offset is 2 below the previous one, so -2, -4,
            /// … -12 give six evenly spaced slots.
            /// </summary>
            public static short DateSize { get { return 2; } }
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -4; } }
            public static short FlagSize { get { return 2; } }
            public static string NumberOfYearsId { get { return "NumberOfYears"; } }
            public static short NumberOfYears { get { return -6; } }
            public static short NumberOfYearsSize { get { return 2; } }
            public static string FirstYearId { get { return "FirstYear"; } }
            public static short FirstYear { get { return -8; } }
            public static short FirstYearSize { get { return 2; } }
            public static string OriginalExpirationDateId { get { return "OriginalExpirationDate"; } }
            public static short OriginalExpirationDate { get { return -10; } }
            public static short OriginalExpirationDateSize { get { return 2; } }
            public static string FinalPayDateId { get { return "FinalPayDate"; } }
            /// <summary>
            /// FinalPayDate at -12 is the lowest fixed offset in use.
            /// </summary>
            public static short FinalPayDate { get { return -12; } }
            public static short FinalPayDateSize { get { return 2; } }

            /// <summary>
            /// Variable fields are numbered 1 to 40 with no gaps, in the same order Retrieve and
            /// Store visit them.
            /// </summary>
            public static string NumberId { get { return "Number"; } }
            public static short Number { get { return 1; } }
            public static string CommentsId { get { return "Comments"; } }
            public static short Comments { get { return 2; } }
            public static string CertifiedId { get { return "Certified"; } }
            public static short Certified { get { return 3; } }
            public static string PercentOtherRyegrassId { get { return "PercentOtherRyegrass"; } }
            public static short PercentOtherRyegrass { get { return 4; } }
            /// <summary>
            /// TotalAcres is one of six multi-valued fields, along with TotalQuantity, Price,
            /// UnitOfMeasure, UnitPrice and CropYear. Those six get view, indexed, count and array
            /// accessors below instead of a single get and set pair.
            /// </summary>
            public static string TotalAcresId { get { return "TotalAcres"; } }
            public static short TotalAcres { get { return 5; } }
            public static string TotalQuantityId { get { return "TotalQuantity"; } }
            public static short TotalQuantity { get { return 6; } }
            public static string PurityId { get { return "Purity"; } }
            public static short Purity { get { return 7; } }
            public static string OtherCropId { get { return "OtherCrop"; } }
            public static short OtherCrop { get { return 8; } }
            public static string InertId { get { return "Inert"; } }
            public static short Inert { get { return 9; } }
            public static string WeedId { get { return "Weed"; } }
            public static short Weed { get { return 10; } }
            public static string GermId { get { return "Germ"; } }
            public static short Germ { get { return 11; } }
            public static string EndophyteId { get { return "Endophyte"; } }
            public static short Endophyte { get { return 12; } }
            public static string RestrictionsId { get { return "Restrictions"; } }
            public static short Restrictions { get { return 13; } }
            /// <summary>
            /// PackagingId has the same text as Relations.PackagingId. The two are told apart only
            /// by which set they are tested against.
            /// </summary>
            public static string PackagingId { get { return "Packaging"; } }
            public static short Packaging { get { return 14; } }
            public static string PriceId { get { return "Price"; } }
            public static short Price { get { return 15; } }
            public static string TermsId { get { return "Terms"; } }
            public static short Terms { get { return 16; } }
            public static string SharePctId { get { return "SharePct"; } }
            public static short SharePct { get { return 17; } }
            public static string MemberFlagId { get { return "MemberFlag"; } }
            public static short MemberFlag { get { return 18; } }
            public static string UnitOfMeasureId { get { return "UnitOfMeasure"; } }
            public static short UnitOfMeasure { get { return 19; } }
            public static string CleanPctId { get { return "CleanPct"; } }
            public static short CleanPct { get { return 20; } }
            public static string LocationId { get { return "Location"; } }
            public static short Location { get { return 21; } }
            public static string CountyId { get { return "County"; } }
            public static short County { get { return 22; } }
            public static string FieldIdId { get { return "FieldId"; } }
            public static short FieldId { get { return 23; } }
            public static string ShipViaId { get { return "ShipVia"; } }
            public static short ShipVia { get { return 24; } }
            public static string FobId { get { return "Fob"; } }
            public static short Fob { get { return 25; } }
            public static string CleaningFacilityId { get { return "CleaningFacility"; } }
            public static short CleaningFacility { get { return 26; } }
            public static string HaulingZoneId { get { return "HaulingZone"; } }
            public static short HaulingZone { get { return 27; } }
            public static string SeedstockPriceId { get { return "SeedstockPrice"; } }
            public static short SeedstockPrice { get { return 28; } }
            public static string GrowerAccountingNotesId { get { return "GrowerAccountingNotes"; } }
            public static short GrowerAccountingNotes { get { return 29; } }
            public static string ProductionLotTextId { get { return "ProductionLotText"; } }
            public static short ProductionLotText { get { return 30; } }
            public static string UnitPriceId { get { return "UnitPrice"; } }
            public static short UnitPrice { get { return 31; } }
            public static string SeasonId { get { return "Season"; } }
            public static short Season { get { return 32; } }
            public static string CropYearId { get { return "CropYear"; } }
            public static short CropYear { get { return 33; } }
            public static string YearsExtendedId { get { return "YearsExtended"; } }
            public static short YearsExtended { get { return 34; } }
            public static string PayFromTermsId { get { return "PayFromTerms"; } }
            public static short PayFromTerms { get { return 35; } }
            public static string ContractTypeId { get { return "ContractType"; } }
            public static short ContractType { get { return 36; } }
            public static string PrbaMemberId { get { return "PrbaMember"; } }
            public static short PrbaMember { get { return 37; } }
            public static string OriginId { get { return "Origin"; } }
            public static short Origin { get { return 38; } }
            public static string CountryId { get { return "Country"; } }
            public static short Country { get { return 39; } }
            public static string AdditionalTestsRequiredId { get { return "AdditionalTestsRequired"; } }
            /// <summary>
            /// Field 40 is the highest number. A new variable field needs its own Id, number and
            /// accessors, plus a matching block in both Retrieve and Store.
            /// </summary>
            public static short AdditionalTestsRequired { get { return 40; } }

            /// <summary>
            /// The fixed-field accessors pass the same literal offsets as Retrieve and Store rather
            /// than the Date, Flag and other properties, so all of them must be kept equal by hand.
            /// </summary>
            public static DateTime? GetDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-2);
            }
            /// <summary>
            /// The DateTime? parameter is passed straight to PutFixedFieldDate, null included.
            /// </summary>
            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }

            /// <summary>
            /// The U16 pair reads and writes the slot as an unsigned 16-bit number, so it holds
            /// values from 0 to 65535.
            /// </summary>
            public static UInt16 GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-4);
            }
            public static void SetFlag(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-4, value);
            }

            public static UInt16 GetNumberOfYears(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-6);
            }
            public static void SetNumberOfYears(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-6, value);
            }

            public static UInt16 GetFirstYear(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-8);
            }
            public static void SetFirstYear(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-8, value);
            }

            public static DateTime? GetOriginalExpirationDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-10);
            }
            public static void SetOriginalExpirationDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-10, value);
            }

            public static DateTime? GetFinalPayDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-12);
            }
            public static void SetFinalPayDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-12, value);
            }


            /// <summary>
            /// The variable-field accessors pass the numbered property with subfield 0. Unlike the
            /// fixed-field accessors above, they follow a change to the property automatically.
            /// </summary>
            public static string GetNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Number, 0);
            }
            public static void SetNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Number, 0, value);
            }

            public static string GetComments(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Comments, 0);
            }
            public static void SetComments(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Comments, 0, value);
            }

            public static string GetCertified(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Certified, 0);
            }
            public static void SetCertified(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Certified, 0, value);
            }

            public static string GetPercentOtherRyegrass(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PercentOtherRyegrass, 0);
            }
            public static void SetPercentOtherRyegrass(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PercentOtherRyegrass, 0, value);
            }

            /// <summary>
            /// The overload without an index hands the record and field number 5 to
            /// FieldView.Create. The indexed overload below reads one subfield instead.
            /// </summary>
            public static FieldView GetTotalAcres(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, TotalAcres);
            }
            /// <summary>
            /// subIndex is 0-based for callers and is shifted by one to reach the record's 1-based
            /// subfields: subIndex 0 reads subfield 1, and subIndex 2 reads subfield 3. A subIndex
            /// of -1 would reach subfield 0, the position that single-valued fields use.
            /// </summary>
            public static string GetTotalAcres(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(TotalAcres, subIndex + 1);
            }
            /// <summary>
            /// Asks SubfieldCount about field 5. This is the count that pairs with the 0-based
            /// indexed getter above.
            /// </summary>
            public static int TotalAcresCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(TotalAcres);
            }
            /// <summary>
            /// Writes values[i] to subfield i + 1 for each element, so values {"10", "20"} fill
            /// subfields 1 and 2. values must not be null, because values.Length is read first.
            /// Only the first values.Length subfields are written.
            /// </summary>
            public static void SetTotalAcres(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(TotalAcres, i + 1, values[i]);
            }
            /// <summary>
            /// Single-entry setter with the same 0-based to 1-based shift as the indexed getter:
            /// subIndex 0 writes subfield 1.
            /// </summary>
            public static void SetTotalAcres(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(TotalAcres, subIndex + 1, value);
            }

            /// <summary>
            /// TotalQuantity, field 6, repeats the TotalAcres accessor set: a view, an indexed get
            /// with a +1 shift, a count, and two setters.
            /// </summary>
            public static FieldView GetTotalQuantity(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, TotalQuantity);
            }
            public static string GetTotalQuantity(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(TotalQuantity, subIndex + 1);
            }
            public static int TotalQuantityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(TotalQuantity);
            }
            /// <summary>
            /// The array setter writes values[i] at subfield i + 1 and needs a non-null array.
            /// </summary>
            public static void SetTotalQuantity(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(TotalQuantity, i + 1, values[i]);
            }
            public static void SetTotalQuantity(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(TotalQuantity, subIndex + 1, value);
            }

            public static string GetPurity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Purity, 0);
            }
            public static void SetPurity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Purity, 0, value);
            }

            public static string GetOtherCrop(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(OtherCrop, 0);
            }
            public static void SetOtherCrop(IMMD recordMMD, string value)
            {
                recordMMD.PutField(OtherCrop, 0, value);
            }

            public static string GetInert(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Inert, 0);
            }
            public static void SetInert(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Inert, 0, value);
            }

            public static string GetWeed(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Weed, 0);
            }
            public static void SetWeed(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Weed, 0, value);
            }

            public static string GetGerm(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Germ, 0);
            }
            public static void SetGerm(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Germ, 0, value);
            }

            public static string GetEndophyte(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Endophyte, 0);
            }
            public static void SetEndophyte(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Endophyte, 0, value);
            }

            public static string GetRestrictions(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Restrictions, 0);
            }
            public static void SetRestrictions(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Restrictions, 0, value);
            }

            public static string GetPackaging(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Packaging, 0);
            }
            public static void SetPackaging(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Packaging, 0, value);
            }

            /// <summary>
            /// Price, field 15, has the same five accessors as TotalAcres, with the same +1
            /// subfield shift.
            /// </summary>
            public static FieldView GetPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Price);
            }
            public static string GetPrice(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Price, subIndex + 1);
            }
            public static int PriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Price);
            }
            /// <summary>
            /// This writes positions 1 through values.Length and needs a non-null array.
            /// </summary>
            public static void SetPrice(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(Price, i + 1, values[i]);
            }
            public static void SetPrice(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Price, subIndex + 1, value);
            }

            public static string GetTerms(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Terms, 0);
            }
            public static void SetTerms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Terms, 0, value);
            }

            public static string GetSharePct(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SharePct, 0);
            }
            public static void SetSharePct(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SharePct, 0, value);
            }

            public static string GetMemberFlag(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(MemberFlag, 0);
            }
            public static void SetMemberFlag(IMMD recordMMD, string value)
            {
                recordMMD.PutField(MemberFlag, 0, value);
            }

            /// <summary>
            /// UnitOfMeasure, field 19, has the same list accessor set, with the same 0-based to
            /// 1-based mapping.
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
            /// This writes values[i] at subfield i + 1 and needs a non-null array.
            /// </summary>
            public static void SetUnitOfMeasure(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(UnitOfMeasure, i + 1, values[i]);
            }
            public static void SetUnitOfMeasure(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitOfMeasure, subIndex + 1, value);
            }

            public static string GetCleanPct(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CleanPct, 0);
            }
            public static void SetCleanPct(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CleanPct, 0, value);
            }

            public static string GetLocation(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Location, 0);
            }
            public static void SetLocation(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Location, 0, value);
            }

            public static string GetCounty(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(County, 0);
            }
            public static void SetCounty(IMMD recordMMD, string value)
            {
                recordMMD.PutField(County, 0, value);
            }

            public static string GetFieldId(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(FieldId, 0);
            }
            public static void SetFieldId(IMMD recordMMD, string value)
            {
                recordMMD.PutField(FieldId, 0, value);
            }

            public static string GetShipVia(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ShipVia, 0);
            }
            public static void SetShipVia(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ShipVia, 0, value);
            }

            public static string GetFob(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Fob, 0);
            }
            public static void SetFob(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Fob, 0, value);
            }

            public static string GetCleaningFacility(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(CleaningFacility, 0);
            }
            public static void SetCleaningFacility(IMMD recordMMD, string value)
            {
                recordMMD.PutField(CleaningFacility, 0, value);
            }

            public static string GetHaulingZone(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(HaulingZone, 0);
            }
            public static void SetHaulingZone(IMMD recordMMD, string value)
            {
                recordMMD.PutField(HaulingZone, 0, value);
            }

            public static string GetSeedstockPrice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(SeedstockPrice, 0);
            }
            public static void SetSeedstockPrice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(SeedstockPrice, 0, value);
            }

            public static string GetGrowerAccountingNotes(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(GrowerAccountingNotes, 0);
            }
            public static void SetGrowerAccountingNotes(IMMD recordMMD, string value)
            {
                recordMMD.PutField(GrowerAccountingNotes, 0, value);
            }

            public static string GetProductionLotText(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ProductionLotText, 0);
            }
            public static void SetProductionLotText(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ProductionLotText, 0, value);
            }

            /// <summary>
            /// UnitPrice, field 31, has the same list accessor set, with the same 0-based to
            /// 1-based mapping.
            /// </summary>
            public static FieldView GetUnitPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitPrice);
            }
            public static string GetUnitPrice(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitPrice, subIndex + 1);
            }
            public static int UnitPriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitPrice);
            }
            /// <summary>
            /// This writes values[i] at subfield i + 1 and needs a non-null array.
            /// </summary>
            public static void SetUnitPrice(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(UnitPrice, i + 1, values[i]);
            }
            public static void SetUnitPrice(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitPrice, subIndex + 1, value);
            }

            public static string GetSeason(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Season, 0);
            }
            public static void SetSeason(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Season, 0, value);
            }

            /// <summary>
            /// CropYear, field 33, is the last list field, with the same accessor set and subfield
            /// shift.
            /// </summary>
            public static FieldView GetCropYear(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, CropYear);
            }
            public static string GetCropYear(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(CropYear, subIndex + 1);
            }
            public static int CropYearCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(CropYear);
            }
            /// <summary>
            /// This writes values[i] at subfield i + 1 and needs a non-null array.
            /// </summary>
            public static void SetCropYear(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(CropYear, i + 1, values[i]);
            }
            public static void SetCropYear(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(CropYear, subIndex + 1, value);
            }

            public static string GetYearsExtended(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(YearsExtended, 0);
            }
            public static void SetYearsExtended(IMMD recordMMD, string value)
            {
                recordMMD.PutField(YearsExtended, 0, value);
            }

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

            public static string GetOrigin(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Origin, 0);
            }
            public static void SetOrigin(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Origin, 0, value);
            }

            public static string GetCountry(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Country, 0);
            }
            public static void SetCountry(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Country, 0, value);
            }

            /// <summary>
            /// The accessors for field 40 close the variable fields, reading and writing subfield 0
            /// like the other single-valued ones.
            /// </summary>
            public static string GetAdditionalTestsRequired(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(AdditionalTestsRequired, 0);
            }
            public static void SetAdditionalTestsRequired(IMMD recordMMD, string value)
            {
                recordMMD.PutField(AdditionalTestsRequired, 0, value);
            }
        }
        /// <summary>
        /// Same layout as Fields, for the nine relations: an Id tested against requiredRelations, a
        /// number from 1 to 9 passed to GetRelation and PutRelation, and ulong accessors. Folio
        /// alone has view, indexed, count and array accessors.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Relation numbers run from 1 to 9 independently of field numbers. Variety = 1 and
            /// Fields.Number = 1 do not clash because they go to different record calls.
            /// </summary>
            public static string VarietyId { get { return "Variety"; } }
            public static short Variety { get { return 1; } }

            public static string GrowerId { get { return "Grower"; } }
            public static short Grower { get { return 2; } }

            public static string PoId { get { return "Po"; } }
            public static short Po { get { return 3; } }

            public static string CustomerContractId { get { return "CustomerContract"; } }
            public static short CustomerContract { get { return 4; } }

            public static string FieldmanId { get { return "Fieldman"; } }
            public static short Fieldman { get { return 5; } }

            public static string CropId { get { return "Crop"; } }
            public static short Crop { get { return 6; } }

            /// <summary>
            /// Relation 7 shares the Id text "Packaging" with field 14; Retrieve and Store route it
            /// through PackagingRel.
            /// </summary>
            public static string PackagingId { get { return "Packaging"; } }
            public static short Packaging { get { return 7; } }

            public static string CleanerId { get { return "Cleaner"; } }
            public static short Cleaner { get { return 8; } }

            public static string FolioId { get { return "Folio"; } }
            /// <summary>
            /// Folio, relation 9, is the only multi-valued relation.
            /// </summary>
            public static short Folio { get { return 9; } }

            /// <summary>
            /// Single relations read and write one ulong link by number, with no subfield argument.
            /// </summary>
            public static UInt64 GetVariety(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Variety);
            }
            public static void SetVariety(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Variety, value);
            }

            public static UInt64 GetGrower(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Grower);
            }
            public static void SetGrower(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Grower, value);
            }

            public static UInt64 GetPo(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Po);
            }
            public static void SetPo(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Po, value);
            }

            public static UInt64 GetCustomerContract(IMMD recordMMD)
            {
                return recordMMD.GetRelation(CustomerContract);
            }
            public static void SetCustomerContract(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(CustomerContract, value);
            }

            public static UInt64 GetFieldman(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Fieldman);
            }
            public static void SetFieldman(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Fieldman, value);
            }

            public static UInt64 GetCrop(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Crop);
            }
            public static void SetCrop(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Crop, value);
            }

            public static UInt64 GetPackaging(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Packaging);
            }
            public static void SetPackaging(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Packaging, value);
            }

            public static UInt64 GetCleaner(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Cleaner);
            }
            public static void SetCleaner(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(Cleaner, value);
            }

            /// <summary>
            /// Passes the record and relation 9 to RelationView.Create. The indexed overload below
            /// reads one link instead.
            /// </summary>
            public static RelationView GetFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Folio);
            }
            /// <summary>
            /// The 0-based subIndex maps to the 1-based position that Retrieve reads: subIndex 0
            /// reads position 1.
            /// </summary>
            public static UInt64 GetFolio(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Folio, subIndex + 1);
            }
            /// <summary>
            /// This is the same RelationCount call that Retrieve uses to bound its 1-to-count loop.
            /// </summary>
            public static int FolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Folio);
            }
            /// <summary>
            /// Writes values[i] at position i + 1, so three values fill positions 1, 2 and 3.
            /// values must not be null.
            /// </summary>
            public static void SetFolio(IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutRelation(Folio, i + 1, values[i]);
            }
            /// <summary>
            /// Same shift for a single entry: subIndex 4 writes position 5.
            /// </summary>
            public static void SetFolio(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(Folio, subIndex + 1, value);
            }
        }
    }
}
