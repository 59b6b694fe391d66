/*
 * Maps an INVENTORY object to and from an IMMD record, moving each value between a property of the
 * object and a numbered slot of the record. Retrieve copies record values into the object and
 * Store copies object values into the record. Both take an includeAll flag and two sets of key
 * strings, and move a value only when includeAll is true or its key is in requiredFields (plain
 * and fixed fields) or requiredRelations (links). The record has three kinds of slot: fixed binary
 * fields at negative offsets, string fields tagged 1 to 89 that may carry numbered subfields, and
 * ulong relations tagged 1 to 72, held singly or as a 1-based list. The nested Fields and
 * Relations classes publish the keys and slot numbers and add get and set helpers that work on a
 * record without an INVENTORY object; Retrieve, Store and these helpers each write the slot
 * numbers as literals, so all of them must agree for a value to round-trip.
 */
using Belrelor;
using System.Collections.Generic;

namespace WebServices.Models.Mapping {
  /// <summary>
  /// Holds no instance state: Retrieve, Store and every member of the nested Fields and Relations
  /// classes are static, so the only data they share is the record and the INVENTORY object a
  /// caller passes in. Retrieve and Store visit slots in the same order: fixed fields first, then
  /// string fields by rising tag, then relations by rising tag. Because of this the two bodies can
  /// be compared step by step when a slot is added or renumbered.
  /// </summary>
  public class INVENTORYMapping {
    /// <summary>
    /// Fills item from recordMMD, one guarded step per slot. The guard is includeAll ||
    /// set.Contains(key), and C# short-circuiting means neither set is read when includeAll is
    /// true, so both may then be null. When includeAll is false both must be non-null, or the first
    /// Contains call throws NullReferenceException. A property whose key is not selected keeps
    /// whatever value item already held, so a partial retrieve into a reused object leaves the
    /// earlier values of unselected properties in place.
    /// </summary>
    public static void Retrieve(IMMD recordMMD, INVENTORY item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
      // The first six slots are fixed binary fields at negative offsets whose magnitudes are
      // running totals of the widths listed in Fields. UnitOfMeasure has width 2, which gives -2;
      // adding 2 for CommissionRate gives -4; adding 4 for TaxRate gives -8; three 8-wide values
      // then give -16, -24 and -32. The last offset, -32, equals the total width of all six:
      // 2+2+4+8+8+8.
      if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) {
        // Reads a 16-bit unsigned value at offset -2. Store and Fields.GetUnitOfMeasure use the
        // same offset and width, and Fields.UnitOfMeasure and Fields.UnitOfMeasureSize publish
        // them, so any change must be made in all of these places.
        item.UnitOfMeasure = recordMMD.GetFixedFieldU16(-2);
      }
      if (includeAll || requiredFields.Contains(Fields.CommissionRateId)) {
        // CommissionRate is the second 16-bit slot. Its offset is -2 minus its own width of 2,
        // giving -4, the value Fields.CommissionRate also returns.
        item.CommissionRate = recordMMD.GetFixedFieldU16(-4);
      }
      if (includeAll || requiredFields.Contains(Fields.TaxRateId)) {
        // TaxRate is the only 32-bit fixed slot. Its offset, -8, lies 4 beyond -4, matching its
        // width. For each fixed slot the offset's magnitude is a multiple of the slot's own width:
        // 2, 4, 8, 16, 24 and 32 against widths 2, 2, 4, 8, 8 and 8.
        item.TaxRate = recordMMD.GetFixedFieldU32(-8);
      }
      if (includeAll || requiredFields.Contains(Fields.OnhandId)) {
        // Onhand, Expected and Bookings are 64-bit slots at -16, -24 and -32, each 8 beyond the
        // one before. By the same running-total rule, another 8-wide slot would take -40.
        item.Onhand = recordMMD.GetFixedFieldU64(-16);
      }
      if (includeAll || requiredFields.Contains(Fields.ExpectedId)) {
        // Expected is read with the same 64-bit getter as its neighbours; its offset is -16 - 8 =
        // -24.
        item.Expected = recordMMD.GetFixedFieldU64(-24);
      }
      if (includeAll || requiredFields.Contains(Fields.BookingsId)) {
        // This Bookings value is the fixed 64-bit slot keyed by Fields.BookingsId. It is separate
        // from the BookingsSo relation list read later under Relations.BookingsSoId, and the two
        // keys are looked up in different sets.
        item.Bookings = recordMMD.GetFixedFieldU64(-32);
      }
      if (includeAll || requiredFields.Contains(Fields.NumberId)) {
        // String fields start at tag 1. Each single-valued field is read with the one-argument
        // GetFieldString. Store writes the same field with PutField(tag, 0, value), so the tag
        // must match in both methods for the value to come back.
        item.Number = recordMMD.GetFieldString(1);
      }
      if (includeAll || requiredFields.Contains(Fields.SpecieId)) {
        // Specie is tag 2, a plain string copied across with no conversion.
        item.Specie = recordMMD.GetFieldString(2);
      }
      if (includeAll || requiredFields.Contains(Fields.VarietyId)) {
        // The Variety field at tag 3 is a string. The MasterVariety, AliasVariety, MaleVariety and
        // FemaleVariety relations further down are separate ulong slots with their own keys, so
        // selecting this key does not bring them along.
        item.Variety = recordMMD.GetFieldString(3);
      }
      // Comments (tag 4) is the first multi-valued field. A new List<string> is created each time
      // this branch runs, so any list item held before is dropped rather than appended to. The new
      // list's contents are the array GetSubfieldArray(4) returns, in that array's order.
      if (includeAll || requiredFields.Contains(Fields.CommentsId)) {
        item.Comments = new List<string>();
        item.Comments.AddRange(recordMMD.GetSubfieldArray(4));
      }
      if (includeAll || requiredFields.Contains(Fields.UnitCostId)) {
        // UnitCost is read as text, as are the other price, cost and quantity fields below.
        // Nothing here parses them to numbers, so whatever the record holds is passed through as
        // is.
        item.UnitCost = recordMMD.GetFieldString(5);
      }
      if (includeAll || requiredFields.Contains(Fields.SeedCountId)) {
        item.SeedCount = recordMMD.GetFieldString(6);
      }
      if (includeAll || requiredFields.Contains(Fields.PvpNumberId)) {
        // PvpNumber is tag 7, the last single string before the run of three list fields.
        item.PvpNumber = recordMMD.GetFieldString(7);
      }
      if (includeAll || requiredFields.Contains(Fields.UnitPriceId)) {
        // UnitPrice, PriceLevel and QuantityBreak use the consecutive tags 8, 9 and 10, and each
        // is filled from its own subfield array. Nothing in this method pairs element k of one
        // list with element k of another, so each list's length is whatever the record holds for
        // that tag.
        item.UnitPrice = new List<string>();
        item.UnitPrice.AddRange(recordMMD.GetSubfieldArray(8));
      }
      if (includeAll || requiredFields.Contains(Fields.PriceLevelId)) {
        item.PriceLevel = new List<string>();
        item.PriceLevel.AddRange(recordMMD.GetSubfieldArray(9));
      }
      if (includeAll || requiredFields.Contains(Fields.QuantityBreakId)) {
        item.QuantityBreak = new List<string>();
        item.QuantityBreak.AddRange(recordMMD.GetSubfieldArray(10));
      }
      if (includeAll || requiredFields.Contains(Fields.PercentageMarkdownId)) {
        // Tags 11 through 14 are single strings again, each read whole with GetFieldString.
        item.PercentageMarkdown = recordMMD.GetFieldString(11);
      }
      if (includeAll || requiredFields.Contains(Fields.PurelivePriceId)) {
        item.PurelivePrice = recordMMD.GetFieldString(12);
      }
      if (includeAll || requiredFields.Contains(Fields.BotanicalNameId)) {
        // BotanicalName is tag 13 and is kept apart from the Family string at tag 72 and the
        // Specie string at tag 2.
        item.BotanicalName = recordMMD.GetFieldString(13);
      }
      if (includeAll || requiredFields.Contains(Fields.UnitsPerAcreId)) {
        item.UnitsPerAcre = recordMMD.GetFieldString(14);
      }
      if (includeAll || requiredFields.Contains(Fields.ObsPhotoId)) {
        // Tags 15, 16 and 17 are the second run of multi-valued fields. Like tag 4, each replaces
        // its property with a new list built from the record's subfield array for that tag.
        item.ObsPhoto = new List<string>();
        item.ObsPhoto.AddRange(recordMMD.GetSubfieldArray(15));
      }
      if (includeAll || requiredFields.Contains(Fields.LabelId)) {
        item.Label = new List<string>();
        item.Label.AddRange(recordMMD.GetSubfieldArray(16));
      }
      if (includeAll || requiredFields.Contains(Fields.PriceUnitOfMeasureId)) {
        item.PriceUnitOfMeasure = new List<string>();
        item.PriceUnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(17));
      }
      if (includeAll || requiredFields.Contains(Fields.HowPurchasedId)) {
        // From tag 18 up to tag 85 every field is single-valued and read with GetFieldString, 68
        // fields in all, so each guard in this stretch sets exactly one string property.
        item.HowPurchased = recordMMD.GetFieldString(18);
      }
      if (includeAll || requiredFields.Contains(Fields.CommissionTaxId)) {
        // CommissionTax here is a string field at tag 19. The CommissionTaxGl through
        // CommissionTaxJob relations at tags 10-15 are different slots selected through
        // requiredRelations.
        item.CommissionTax = recordMMD.GetFieldString(19);
      }
      if (includeAll || requiredFields.Contains(Fields.InsuranceValueId)) {
        item.InsuranceValue = recordMMD.GetFieldString(20);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountTypeId)) {
        // DiscountType, DiscountPercent and DiscountAmount are string fields at tags 21-23. Their
        // keys differ from the Discount relation keys, so asking for one group never returns the
        // other.
        item.DiscountType = recordMMD.GetFieldString(21);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountPercentId)) {
        item.DiscountPercent = recordMMD.GetFieldString(22);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountAmountId)) {
        item.DiscountAmount = recordMMD.GetFieldString(23);
      }
      if (includeAll || requiredFields.Contains(Fields.CategoryId)) {
        // Category is tag 24. Field tags rise by one per field in the same order as the constants
        // in Fields, with no gaps from 1 to 89.
        item.Category = recordMMD.GetFieldString(24);
      }
      if (includeAll || requiredFields.Contains(Fields.OrdinalId)) {
        item.Ordinal = recordMMD.GetFieldString(25);
      }
      if (includeAll || requiredFields.Contains(Fields.MaturityDaysId)) {
        item.MaturityDays = recordMMD.GetFieldString(26);
      }
      if (includeAll || requiredFields.Contains(Fields.CatalogNumberId)) {
        // CatalogNumber is tag 27; like every plain field here it is copied without any check on
        // its format or length.
        item.CatalogNumber = recordMMD.GetFieldString(27);
      }
      if (includeAll || requiredFields.Contains(Fields.HowSoldId)) {
        item.HowSold = recordMMD.GetFieldString(28);
      }
      if (includeAll || requiredFields.Contains(Fields.RegionId)) {
        item.Region = recordMMD.GetFieldString(29);
      }
      if (includeAll || requiredFields.Contains(Fields.ProductionCodeId)) {
        item.ProductionCode = recordMMD.GetFieldString(30);
      }
      if (includeAll || requiredFields.Contains(Fields.ExperimentalCodeId)) {
        // ExperimentalCode follows ProductionCode at consecutive tags 30 and 31.
        item.ExperimentalCode = recordMMD.GetFieldString(31);
      }
      if (includeAll || requiredFields.Contains(Fields.PackageCapacityId)) {
        item.PackageCapacity = recordMMD.GetFieldString(32);
      }
      if (includeAll || requiredFields.Contains(Fields.RoyaltyRateId)) {
        item.RoyaltyRate = recordMMD.GetFieldString(33);
      }
      if (includeAll || requiredFields.Contains(Fields.UnitsPerBushelId)) {
        item.UnitsPerBushel = recordMMD.GetFieldString(34);
      }
      if (includeAll || requiredFields.Contains(Fields.ParentalOriginId)) {
        item.ParentalOrigin = recordMMD.GetFieldString(35);
      }
      if (includeAll || requiredFields.Contains(Fields.FlagStringId)) {
        // FlagString is an ordinary string at tag 36; no flags are separated or decoded from it
        // here.
        item.FlagString = recordMMD.GetFieldString(36);
      }
      if (includeAll || requiredFields.Contains(Fields.MinimumQuantityId)) {
        item.MinimumQuantity = recordMMD.GetFieldString(37);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearId)) {
        // PlannedYear (38), PlannedQuantity (39) and the PlannedYearPerSalesman, PlannedYearSector
        // and PlannedYearQuantities strings at 44-46 are independent slots. Each has its own key,
        // so a caller must list every one it wants.
        item.PlannedYear = recordMMD.GetFieldString(38);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedQuantityId)) {
        item.PlannedQuantity = recordMMD.GetFieldString(39);
      }
      if (includeAll || requiredFields.Contains(Fields.CarryinQuantityId)) {
        item.CarryinQuantity = recordMMD.GetFieldString(40);
      }
      if (includeAll || requiredFields.Contains(Fields.SalesBudgetSpringQtyId)) {
        // SalesBudgetSpringQty is tag 41 and SalesBudgetFallQty is tag 53; the two are not
        // adjacent, so code that walks a range of tags would not find them together.
        item.SalesBudgetSpringQty = recordMMD.GetFieldString(41);
      }
      if (includeAll || requiredFields.Contains(Fields.CostFixId)) {
        item.CostFix = recordMMD.GetFieldString(42);
      }
      if (includeAll || requiredFields.Contains(Fields.CostFixDateId)) {
        // CostFixDate is read as text at tag 43; no date parsing happens in this method.
        item.CostFixDate = recordMMD.GetFieldString(43);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearPerSalesmanId)) {
        item.PlannedYearPerSalesman = recordMMD.GetFieldString(44);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearSectorId)) {
        item.PlannedYearSector = recordMMD.GetFieldString(45);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearQuantitiesId)) {
        item.PlannedYearQuantities = recordMMD.GetFieldString(46);
      }
      if (includeAll || requiredFields.Contains(Fields.ImportTariffNumberId)) {
        item.ImportTariffNumber = recordMMD.GetFieldString(47);
      }
      if (includeAll || requiredFields.Contains(Fields.ExportTariffNumberId)) {
        item.ExportTariffNumber = recordMMD.GetFieldString(48);
      }
      if (includeAll || requiredFields.Contains(Fields.PedigreeId)) {
        // Pedigree is tag 49, a string kept separate from the ParentalOrigin string at 35 and from
        // the male and female variety and lot relations.
        item.Pedigree = recordMMD.GetFieldString(49);
      }
      if (includeAll || requiredFields.Contains(Fields.StandardCostId)) {
        item.StandardCost = recordMMD.GetFieldString(50);
      }
      if (includeAll || requiredFields.Contains(Fields.StandardCostStatusId)) {
        item.StandardCostStatus = recordMMD.GetFieldString(51);
      }
      if (includeAll || requiredFields.Contains(Fields.LocationId)) {
        // Location is tag 52, a single string.
        item.Location = recordMMD.GetFieldString(52);
      }
      if (includeAll || requiredFields.Contains(Fields.SalesBudgetFallQtyId)) {
        item.SalesBudgetFallQty = recordMMD.GetFieldString(53);
      }
      if (includeAll || requiredFields.Contains(Fields.TechnologyNumberId)) {
        item.TechnologyNumber = recordMMD.GetFieldString(54);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitProviderId)) {
        item.TraitProvider = recordMMD.GetFieldString(55);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitId)) {
        // The Trait field at tag 56 sits between TraitProvider at 55 and TraitProviderAgreement at
        // 57; TraitZoneCost follows at 58.
        item.Trait = recordMMD.GetFieldString(56);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitProviderAgreementId)) {
        item.TraitProviderAgreement = recordMMD.GetFieldString(57);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitZoneCostId)) {
        item.TraitZoneCost = recordMMD.GetFieldString(58);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatListId)) {
        // TreatList, TreatPbl and TreatExp (59-61) and CoatList, CoatPbl and CoatExp (62-64) are
        // two parallel triples of strings. The Relations section has matching Treatment and Coat
        // groups at tags 40-51 and 52-63.
        item.TreatList = recordMMD.GetFieldString(59);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatPblId)) {
        item.TreatPbl = recordMMD.GetFieldString(60);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatExpId)) {
        item.TreatExp = recordMMD.GetFieldString(61);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatListId)) {
        item.CoatList = recordMMD.GetFieldString(62);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatPblId)) {
        item.CoatPbl = recordMMD.GetFieldString(63);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatExpId)) {
        item.CoatExp = recordMMD.GetFieldString(64);
      }
      if (includeAll || requiredFields.Contains(Fields.UpcNumberId)) {
        // UpcNumber is tag 65 and is stored as a string, so leading zeros in the record text are
        // kept as they are.
        item.UpcNumber = recordMMD.GetFieldString(65);
      }
      if (includeAll || requiredFields.Contains(Fields.HeightRangeId)) {
        item.HeightRange = recordMMD.GetFieldString(66);
      }
      if (includeAll || requiredFields.Contains(Fields.BloomSeasonId)) {
        item.BloomSeason = recordMMD.GetFieldString(67);
      }
      if (includeAll || requiredFields.Contains(Fields.ColorId)) {
        // Tags 66 through 70 (HeightRange, BloomSeason, Color, Sun, Moisture) are consecutive
        // plain strings.
        item.Color = recordMMD.GetFieldString(68);
      }
      if (includeAll || requiredFields.Contains(Fields.SunId)) {
        item.Sun = recordMMD.GetFieldString(69);
      }
      if (includeAll || requiredFields.Contains(Fields.MoistureId)) {
        item.Moisture = recordMMD.GetFieldString(70);
      }
      if (includeAll || requiredFields.Contains(Fields.StringUomId)) {
        // StringUom is a string at tag 71. It does not touch the fixed 16-bit UnitOfMeasure slot
        // at -2; the two are read and written separately.
        item.StringUom = recordMMD.GetFieldString(71);
      }
      if (includeAll || requiredFields.Contains(Fields.FamilyId)) {
        item.Family = recordMMD.GetFieldString(72);
      }
      if (includeAll || requiredFields.Contains(Fields.AudibleCommentsId)) {
        item.AudibleComments = recordMMD.GetFieldString(73);
      }
      if (includeAll || requiredFields.Contains(Fields.AllocatedYearId)) {
        // AllocatedYear and AllocatedQuantity are tags 74 and 75, the last named fields before the
        // numbered VarVar run.
        item.AllocatedYear = recordMMD.GetFieldString(74);
      }
      if (includeAll || requiredFields.Contains(Fields.AllocatedQuantityId)) {
        item.AllocatedQuantity = recordMMD.GetFieldString(75);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
        // VarVar0 through VarVar9 take tags 76 through 85, so VarVarN is tag 76 + N; VarVar7, for
        // example, is 76 + 7 = 83. The same arithmetic holds in Store and in the Fields accessors.
        item.VarVar0 = recordMMD.GetFieldString(76);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
        item.VarVar1 = recordMMD.GetFieldString(77);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
        item.VarVar2 = recordMMD.GetFieldString(78);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
        item.VarVar3 = recordMMD.GetFieldString(79);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
        item.VarVar4 = recordMMD.GetFieldString(80);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
        item.VarVar5 = recordMMD.GetFieldString(81);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
        item.VarVar6 = recordMMD.GetFieldString(82);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
        item.VarVar7 = recordMMD.GetFieldString(83);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
        item.VarVar8 = recordMMD.GetFieldString(84);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
        item.VarVar9 = recordMMD.GetFieldString(85);
      }
      if (includeAll || requiredFields.Contains(Fields.BreederFeeId)) {
        // The last four fields, tags 86 through 89, are multi-valued again. With tags 4, 8, 9, 10,
        // 15, 16 and 17 that makes 11 list fields, and the other 78 of the 89 tags are single
        // strings.
        item.BreederFee = new List<string>();
        item.BreederFee.AddRange(recordMMD.GetSubfieldArray(86));
      }
      if (includeAll || requiredFields.Contains(Fields.MarketingFeeId)) {
        item.MarketingFee = new List<string>();
        item.MarketingFee.AddRange(recordMMD.GetSubfieldArray(87));
      }
      if (includeAll || requiredFields.Contains(Fields.WhoCanAccessId)) {
        // WhoCanAccess (tag 88) is filled like the other list fields; nothing in this method
        // checks or filters the strings it receives.
        item.WhoCanAccess = new List<string>();
        item.WhoCanAccess.AddRange(recordMMD.GetSubfieldArray(88));
      }
      if (includeAll || requiredFields.Contains(Fields.TraitUnitOfMeasureId)) {
        item.TraitUnitOfMeasure = new List<string>();
        item.TraitUnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(89));
      }
      // Relations are selected by requiredRelations, not requiredFields, so a caller who passes
      // only field keys gets no relation values. Lot (tag 1) is a list relation, and each selected
      // list property is rebuilt from scratch as a List<ulong>.
      if (includeAll || requiredRelations.Contains(Relations.LotId)) {
        item.Lot = new List<ulong>();
        // RelationCount gives how many entries the relation has. The loop runs i from 1 up to and
        // including count because relation indices are 1-based here. With count 3 it reads indices
        // 1, 2 and 3 into list positions 0, 1 and 2. With count 0 or less the body never runs and
        // the property becomes an empty list, not null.
        int count = recordMMD.RelationCount(1);
        for (int i = 1; i <= count; i++) {
          item.Lot.Add(recordMMD.GetRelation(1, i));
        }
      }
      // BookingsSo, ReceiptsPo, Gl and Pc (tags 2-5) repeat the Lot pattern, each passing its own
      // tag to both RelationCount and GetRelation. The two numbers must be changed together, or
      // the loop would take its bound from one relation while reading entries of another.
      if (includeAll || requiredRelations.Contains(Relations.BookingsSoId)) {
        item.BookingsSo = new List<ulong>();
        int count = recordMMD.RelationCount(2);
        for (int i = 1; i <= count; i++) {
          item.BookingsSo.Add(recordMMD.GetRelation(2, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.ReceiptsPoId)) {
        item.ReceiptsPo = new List<ulong>();
        int count = recordMMD.RelationCount(3);
        for (int i = 1; i <= count; i++) {
          item.ReceiptsPo.Add(recordMMD.GetRelation(3, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.GlId)) {
        item.Gl = new List<ulong>();
        int count = recordMMD.RelationCount(4);
        for (int i = 1; i <= count; i++) {
          item.Gl.Add(recordMMD.GetRelation(4, i));
        }
      }
      // Pc at tag 5 is a list, while Pc2, Pc3 and Pc4 just after it hold one value each.
      if (includeAll || requiredRelations.Contains(Relations.PcId)) {
        item.Pc = new List<ulong>();
        int count = recordMMD.RelationCount(5);
        for (int i = 1; i <= count; i++) {
          item.Pc.Add(recordMMD.GetRelation(5, i));
        }
      }
      // Tags 6 through 67 are single-valued relations read with the one-argument GetRelation, one
      // ulong each, 62 slots in all. After them, tags 68-72 return to lists.
      if (includeAll || requiredRelations.Contains(Relations.Pc2Id)) {
        item.Pc2 = recordMMD.GetRelation(6);
      }
      if (includeAll || requiredRelations.Contains(Relations.Pc3Id)) {
        item.Pc3 = recordMMD.GetRelation(7);
      }
      if (includeAll || requiredRelations.Contains(Relations.Pc4Id)) {
        item.Pc4 = recordMMD.GetRelation(8);
      }
      if (includeAll || requiredRelations.Contains(Relations.JobId)) {
        // Job is tag 9 and closes the Pc2, Pc3, Pc4, Job run that starts right after the
        // list-valued Pc.
        item.Job = recordMMD.GetRelation(9);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxGlId)) {
        // The CommissionTax relations take tags 10-15 in the order Gl, Pc, Pc2, Pc3, Pc4, Job. The
        // Discount group at 16-21 uses the same order, so DiscountPc3 is 16 + 3 = 19.
        item.CommissionTaxGl = recordMMD.GetRelation(10);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPcId)) {
        item.CommissionTaxPc = recordMMD.GetRelation(11);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc2Id)) {
        item.CommissionTaxPc2 = recordMMD.GetRelation(12);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc3Id)) {
        item.CommissionTaxPc3 = recordMMD.GetRelation(13);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc4Id)) {
        item.CommissionTaxPc4 = recordMMD.GetRelation(14);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxJobId)) {
        item.CommissionTaxJob = recordMMD.GetRelation(15);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountGlId)) {
        // DiscountGl opens the second six-member group at 16 = 10 + 6.
        item.DiscountGl = recordMMD.GetRelation(16);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPcId)) {
        item.DiscountPc = recordMMD.GetRelation(17);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc2Id)) {
        item.DiscountPc2 = recordMMD.GetRelation(18);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc3Id)) {
        item.DiscountPc3 = recordMMD.GetRelation(19);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc4Id)) {
        item.DiscountPc4 = recordMMD.GetRelation(20);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountJobId)) {
        item.DiscountJob = recordMMD.GetRelation(21);
      }
      if (includeAll || requiredRelations.Contains(Relations.MasterVarietyId)) {
        // MasterVariety, AliasVariety, MaleVariety and FemaleVariety are tags 22-25, read like the
        // rest of this single-valued run.
        item.MasterVariety = recordMMD.GetRelation(22);
      }
      if (includeAll || requiredRelations.Contains(Relations.AliasVarietyId)) {
        item.AliasVariety = recordMMD.GetRelation(23);
      }
      if (includeAll || requiredRelations.Contains(Relations.MaleVarietyId)) {
        item.MaleVariety = recordMMD.GetRelation(24);
      }
      if (includeAll || requiredRelations.Contains(Relations.FemaleVarietyId)) {
        item.FemaleVariety = recordMMD.GetRelation(25);
      }
      if (includeAll || requiredRelations.Contains(Relations.BagsId)) {
        // Bags (26) and PlannedYearSalesman (27) sit between the variety links and the six-member
        // groups that start at 28.
        item.Bags = recordMMD.GetRelation(26);
      }
      if (includeAll || requiredRelations.Contains(Relations.PlannedYearSalesmanId)) {
        item.PlannedYearSalesman = recordMMD.GetRelation(27);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblGlId)) {
        // From tag 28 the relations come in groups of six, ordered Gl, Pc1, Pc2, Pc3, Pc4, Job.
        // TechFeePbl starts at 28, TechFeeExp at 34, TreatmentPbl at 40, TreatmentExp at 46,
        // CoatPbl at 52 and CoatExp at 58. A member's tag is its group start plus its place in
        // that order, counted from 0, so TreatmentExpPc3 is 46 + 4 = 49 and CoatExpJob is 58 + 5 =
        // 63.
        item.TechFeePblGl = recordMMD.GetRelation(28);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc1Id)) {
        item.TechFeePblPc1 = recordMMD.GetRelation(29);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc2Id)) {
        item.TechFeePblPc2 = recordMMD.GetRelation(30);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc3Id)) {
        item.TechFeePblPc3 = recordMMD.GetRelation(31);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc4Id)) {
        item.TechFeePblPc4 = recordMMD.GetRelation(32);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblJobId)) {
        item.TechFeePblJob = recordMMD.GetRelation(33);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpGlId)) {
        // The TechFeeExp group begins here at 34 = 28 + 6.
        item.TechFeeExpGl = recordMMD.GetRelation(34);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc1Id)) {
        item.TechFeeExpPc1 = recordMMD.GetRelation(35);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc2Id)) {
        item.TechFeeExpPc2 = recordMMD.GetRelation(36);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc3Id)) {
        item.TechFeeExpPc3 = recordMMD.GetRelation(37);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc4Id)) {
        item.TechFeeExpPc4 = recordMMD.GetRelation(38);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpJobId)) {
        item.TechFeeExpJob = recordMMD.GetRelation(39);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblGlId)) {
        // The TreatmentPbl group starts at 40; its Job member is 40 + 5 = 45.
        item.TreatmentPblGl = recordMMD.GetRelation(40);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc1Id)) {
        item.TreatmentPblPc1 = recordMMD.GetRelation(41);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc2Id)) {
        item.TreatmentPblPc2 = recordMMD.GetRelation(42);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc3Id)) {
        item.TreatmentPblPc3 = recordMMD.GetRelation(43);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc4Id)) {
        item.TreatmentPblPc4 = recordMMD.GetRelation(44);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblJobId)) {
        item.TreatmentPblJob = recordMMD.GetRelation(45);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpGlId)) {
        // TreatmentExpGl is 46, the start of the fourth six-member group.
        item.TreatmentExpGl = recordMMD.GetRelation(46);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc1Id)) {
        item.TreatmentExpPc1 = recordMMD.GetRelation(47);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc2Id)) {
        item.TreatmentExpPc2 = recordMMD.GetRelation(48);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc3Id)) {
        item.TreatmentExpPc3 = recordMMD.GetRelation(49);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc4Id)) {
        item.TreatmentExpPc4 = recordMMD.GetRelation(50);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpJobId)) {
        item.TreatmentExpJob = recordMMD.GetRelation(51);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblGlId)) {
        // The CoatPbl group starts at 52 and runs through CoatPblJob at 57.
        item.CoatPblGl = recordMMD.GetRelation(52);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc1Id)) {
        item.CoatPblPc1 = recordMMD.GetRelation(53);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc2Id)) {
        item.CoatPblPc2 = recordMMD.GetRelation(54);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc3Id)) {
        item.CoatPblPc3 = recordMMD.GetRelation(55);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc4Id)) {
        item.CoatPblPc4 = recordMMD.GetRelation(56);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblJobId)) {
        item.CoatPblJob = recordMMD.GetRelation(57);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpGlId)) {
        // The CoatExp group at 58-63 is the last of the six-member groups.
        item.CoatExpGl = recordMMD.GetRelation(58);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc1Id)) {
        item.CoatExpPc1 = recordMMD.GetRelation(59);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc2Id)) {
        item.CoatExpPc2 = recordMMD.GetRelation(60);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc3Id)) {
        item.CoatExpPc3 = recordMMD.GetRelation(61);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc4Id)) {
        item.CoatExpPc4 = recordMMD.GetRelation(62);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpJobId)) {
        item.CoatExpJob = recordMMD.GetRelation(63);
      }
      if (includeAll || requiredRelations.Contains(Relations.MaleLotId)) {
        // MaleLot, FemaleLot, Vendor and WebCategory, tags 64-67, are the last single-valued
        // relations; 67 is the highest tag read with the one-argument GetRelation.
        item.MaleLot = recordMMD.GetRelation(64);
      }
      if (includeAll || requiredRelations.Contains(Relations.FemaleLotId)) {
        item.FemaleLot = recordMMD.GetRelation(65);
      }
      if (includeAll || requiredRelations.Contains(Relations.VendorId)) {
        item.Vendor = recordMMD.GetRelation(66);
      }
      if (includeAll || requiredRelations.Contains(Relations.WebCategoryId)) {
        item.WebCategory = recordMMD.GetRelation(67);
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyOwnerId)) {
        // Tags 68 through 72 are list relations again, read exactly like Lot. With tags 1-5 that
        // makes 10 list relations out of the 72.
        item.VarietyOwner = new List<ulong>();
        int count = recordMMD.RelationCount(68);
        for (int i = 1; i <= count; i++) {
          item.VarietyOwner.Add(recordMMD.GetRelation(68, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyBreederId)) {
        item.VarietyBreeder = new List<ulong>();
        int count = recordMMD.RelationCount(69);
        for (int i = 1; i <= count; i++) {
          item.VarietyBreeder.Add(recordMMD.GetRelation(69, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyMarketerId)) {
        item.VarietyMarketer = new List<ulong>();
        int count = recordMMD.RelationCount(70);
        for (int i = 1; i <= count; i++) {
          item.VarietyMarketer.Add(recordMMD.GetRelation(70, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.PhotoImageId)) {
        item.PhotoImage = new List<ulong>();
        int count = recordMMD.RelationCount(71);
        for (int i = 1; i <= count; i++) {
          item.PhotoImage.Add(recordMMD.GetRelation(71, i));
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.AlsoRequiresId)) {
        item.AlsoRequires = new List<ulong>();
        int count = recordMMD.RelationCount(72);
        for (int i = 1; i <= count; i++) {
          // AlsoRequires at tag 72 is the last slot. After it, every selected property holds the
          // record's value and every unselected one is as item had it.
          item.AlsoRequires.Add(recordMMD.GetRelation(72, i));
        }
      }
    }

    /// <summary>
    /// Writes values from item into recordMMD under the same selection rule and the same
    /// short-circuit as Retrieve, so the sets may be null only when includeAll is true. Each
    /// selected slot is written with whatever item holds, including the defaults of properties
    /// never set. Store makes no call that removes subfields or relations, so for list slots it
    /// writes only indices 1 through the list's Count. It can also change item: a selected list
    /// relation that is null is replaced on item by an empty list.
    /// </summary>
    public static void Store(IMMD recordMMD, INVENTORY item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
      if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) {
        // Uses the same offset and 16-bit width as Retrieve. The setter and getter for a slot must
        // keep the same width, or a value written at one width would be read back at another.
        recordMMD.PutFixedFieldU16(-2, item.UnitOfMeasure);
      }
      if (includeAll || requiredFields.Contains(Fields.CommissionRateId)) {
        recordMMD.PutFixedFieldU16(-4, item.CommissionRate);
      }
      if (includeAll || requiredFields.Contains(Fields.TaxRateId)) {
        // TaxRate goes through the 32-bit setter at -8, and the three counts after it through the
        // 64-bit setter at -16, -24 and -32, mirroring the reads step for step.
        recordMMD.PutFixedFieldU32(-8, item.TaxRate);
      }
      if (includeAll || requiredFields.Contains(Fields.OnhandId)) {
        recordMMD.PutFixedFieldU64(-16, item.Onhand);
      }
      if (includeAll || requiredFields.Contains(Fields.ExpectedId)) {
        recordMMD.PutFixedFieldU64(-24, item.Expected);
      }
      if (includeAll || requiredFields.Contains(Fields.BookingsId)) {
        recordMMD.PutFixedFieldU64(-32, item.Bookings);
      }
      if (includeAll || requiredFields.Contains(Fields.NumberId)) {
        // Each single-valued string is written at subfield index 0, here and in the Fields
        // setters, while list elements below use indices starting at 1.
        recordMMD.PutField(1, 0, item.Number);
      }
      if (includeAll || requiredFields.Contains(Fields.SpecieId)) {
        recordMMD.PutField(2, 0, item.Specie);
      }
      if (includeAll || requiredFields.Contains(Fields.VarietyId)) {
        recordMMD.PutField(3, 0, item.Variety);
      }
      // List fields have an extra null test. When item.Comments is null, nothing is written for
      // tag 4 and item is left unchanged, unlike the list relations further down. Element i goes
      // to subfield i + 1, so a two-element list writes subfields 1 and 2, and an empty list
      // writes nothing.
      if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null) {
        for (int i = 0; i < item.Comments.Count; ++i) {
          recordMMD.PutField(4, i + 1, item.Comments[i]);
        }
      }
      if (includeAll || requiredFields.Contains(Fields.UnitCostId)) {
        recordMMD.PutField(5, 0, item.UnitCost);
      }
      if (includeAll || requiredFields.Contains(Fields.SeedCountId)) {
        recordMMD.PutField(6, 0, item.SeedCount);
      }
      if (includeAll || requiredFields.Contains(Fields.PvpNumberId)) {
        recordMMD.PutField(7, 0, item.PvpNumber);
      }
      // Tags 8, 9 and 10 each write their own list on its own. Lists of different lengths give
      // each tag a different number of written subfields, and nothing here checks that they match.
      if ((includeAll || requiredFields.Contains(Fields.UnitPriceId)) && item.UnitPrice != null) {
        for (int i = 0; i < item.UnitPrice.Count; ++i) {
          recordMMD.PutField(8, i + 1, item.UnitPrice[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.PriceLevelId)) && item.PriceLevel != null) {
        for (int i = 0; i < item.PriceLevel.Count; ++i) {
          recordMMD.PutField(9, i + 1, item.PriceLevel[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.QuantityBreakId)) && item.QuantityBreak != null) {
        for (int i = 0; i < item.QuantityBreak.Count; ++i) {
          recordMMD.PutField(10, i + 1, item.QuantityBreak[i]);
        }
      }
      // Tags 11-14 go back to one write at subfield 0 per field.
      if (includeAll || requiredFields.Contains(Fields.PercentageMarkdownId)) {
        recordMMD.PutField(11, 0, item.PercentageMarkdown);
      }
      if (includeAll || requiredFields.Contains(Fields.PurelivePriceId)) {
        recordMMD.PutField(12, 0, item.PurelivePrice);
      }
      if (includeAll || requiredFields.Contains(Fields.BotanicalNameId)) {
        recordMMD.PutField(13, 0, item.BotanicalName);
      }
      if (includeAll || requiredFields.Contains(Fields.UnitsPerAcreId)) {
        recordMMD.PutField(14, 0, item.UnitsPerAcre);
      }
      // ObsPhoto, Label and PriceUnitOfMeasure (15-17) use the same null guard and 1-based
      // numbering as Comments.
      if ((includeAll || requiredFields.Contains(Fields.ObsPhotoId)) && item.ObsPhoto != null) {
        for (int i = 0; i < item.ObsPhoto.Count; ++i) {
          recordMMD.PutField(15, i + 1, item.ObsPhoto[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.LabelId)) && item.Label != null) {
        for (int i = 0; i < item.Label.Count; ++i) {
          recordMMD.PutField(16, i + 1, item.Label[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.PriceUnitOfMeasureId)) && item.PriceUnitOfMeasure != null) {
        for (int i = 0; i < item.PriceUnitOfMeasure.Count; ++i) {
          recordMMD.PutField(17, i + 1, item.PriceUnitOfMeasure[i]);
        }
      }
      // Tags 18 through 85 are all single strings. Each is passed to PutField with no test on the
      // value itself, so a null or empty property is handed to the record like any other.
      if (includeAll || requiredFields.Contains(Fields.HowPurchasedId)) {
        recordMMD.PutField(18, 0, item.HowPurchased);
      }
      if (includeAll || requiredFields.Contains(Fields.CommissionTaxId)) {
        // CommissionTax at tag 19 is the string field; the CommissionTax relations are written
        // later from their own properties under requiredRelations.
        recordMMD.PutField(19, 0, item.CommissionTax);
      }
      if (includeAll || requiredFields.Contains(Fields.InsuranceValueId)) {
        recordMMD.PutField(20, 0, item.InsuranceValue);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountTypeId)) {
        recordMMD.PutField(21, 0, item.DiscountType);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountPercentId)) {
        recordMMD.PutField(22, 0, item.DiscountPercent);
      }
      if (includeAll || requiredFields.Contains(Fields.DiscountAmountId)) {
        recordMMD.PutField(23, 0, item.DiscountAmount);
      }
      if (includeAll || requiredFields.Contains(Fields.CategoryId)) {
        recordMMD.PutField(24, 0, item.Category);
      }
      if (includeAll || requiredFields.Contains(Fields.OrdinalId)) {
        recordMMD.PutField(25, 0, item.Ordinal);
      }
      if (includeAll || requiredFields.Contains(Fields.MaturityDaysId)) {
        recordMMD.PutField(26, 0, item.MaturityDays);
      }
      if (includeAll || requiredFields.Contains(Fields.CatalogNumberId)) {
        recordMMD.PutField(27, 0, item.CatalogNumber);
      }
      if (includeAll || requiredFields.Contains(Fields.HowSoldId)) {
        recordMMD.PutField(28, 0, item.HowSold);
      }
      if (includeAll || requiredFields.Contains(Fields.RegionId)) {
        recordMMD.PutField(29, 0, item.Region);
      }
      if (includeAll || requiredFields.Contains(Fields.ProductionCodeId)) {
        recordMMD.PutField(30, 0, item.ProductionCode);
      }
      if (includeAll || requiredFields.Contains(Fields.ExperimentalCodeId)) {
        recordMMD.PutField(31, 0, item.ExperimentalCode);
      }
      if (includeAll || requiredFields.Contains(Fields.PackageCapacityId)) {
        recordMMD.PutField(32, 0, item.PackageCapacity);
      }
      if (includeAll || requiredFields.Contains(Fields.RoyaltyRateId)) {
        recordMMD.PutField(33, 0, item.RoyaltyRate);
      }
      if (includeAll || requiredFields.Contains(Fields.UnitsPerBushelId)) {
        recordMMD.PutField(34, 0, item.UnitsPerBushel);
      }
      if (includeAll || requiredFields.Contains(Fields.ParentalOriginId)) {
        recordMMD.PutField(35, 0, item.ParentalOrigin);
      }
      if (includeAll || requiredFields.Contains(Fields.FlagStringId)) {
        // FlagString is written back as the text item holds; no flag values are assembled here.
        recordMMD.PutField(36, 0, item.FlagString);
      }
      if (includeAll || requiredFields.Contains(Fields.MinimumQuantityId)) {
        recordMMD.PutField(37, 0, item.MinimumQuantity);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearId)) {
        recordMMD.PutField(38, 0, item.PlannedYear);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedQuantityId)) {
        recordMMD.PutField(39, 0, item.PlannedQuantity);
      }
      if (includeAll || requiredFields.Contains(Fields.CarryinQuantityId)) {
        recordMMD.PutField(40, 0, item.CarryinQuantity);
      }
      if (includeAll || requiredFields.Contains(Fields.SalesBudgetSpringQtyId)) {
        recordMMD.PutField(41, 0, item.SalesBudgetSpringQty);
      }
      if (includeAll || requiredFields.Contains(Fields.CostFixId)) {
        recordMMD.PutField(42, 0, item.CostFix);
      }
      if (includeAll || requiredFields.Contains(Fields.CostFixDateId)) {
        // CostFixDate is written as a string; any date formatting has to be done before Store is
        // called.
        recordMMD.PutField(43, 0, item.CostFixDate);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearPerSalesmanId)) {
        recordMMD.PutField(44, 0, item.PlannedYearPerSalesman);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearSectorId)) {
        recordMMD.PutField(45, 0, item.PlannedYearSector);
      }
      if (includeAll || requiredFields.Contains(Fields.PlannedYearQuantitiesId)) {
        recordMMD.PutField(46, 0, item.PlannedYearQuantities);
      }
      if (includeAll || requiredFields.Contains(Fields.ImportTariffNumberId)) {
        recordMMD.PutField(47, 0, item.ImportTariffNumber);
      }
      if (includeAll || requiredFields.Contains(Fields.ExportTariffNumberId)) {
        recordMMD.PutField(48, 0, item.ExportTariffNumber);
      }
      if (includeAll || requiredFields.Contains(Fields.PedigreeId)) {
        recordMMD.PutField(49, 0, item.Pedigree);
      }
      if (includeAll || requiredFields.Contains(Fields.StandardCostId)) {
        recordMMD.PutField(50, 0, item.StandardCost);
      }
      if (includeAll || requiredFields.Contains(Fields.StandardCostStatusId)) {
        recordMMD.PutField(51, 0, item.StandardCostStatus);
      }
      if (includeAll || requiredFields.Contains(Fields.LocationId)) {
        recordMMD.PutField(52, 0, item.Location);
      }
      if (includeAll || requiredFields.Contains(Fields.SalesBudgetFallQtyId)) {
        // SalesBudgetFallQty goes to tag 53, not next to SalesBudgetSpringQty at 41.
        recordMMD.PutField(53, 0, item.SalesBudgetFallQty);
      }
      if (includeAll || requiredFields.Contains(Fields.TechnologyNumberId)) {
        recordMMD.PutField(54, 0, item.TechnologyNumber);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitProviderId)) {
        recordMMD.PutField(55, 0, item.TraitProvider);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitId)) {
        recordMMD.PutField(56, 0, item.Trait);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitProviderAgreementId)) {
        recordMMD.PutField(57, 0, item.TraitProviderAgreement);
      }
      if (includeAll || requiredFields.Contains(Fields.TraitZoneCostId)) {
        recordMMD.PutField(58, 0, item.TraitZoneCost);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatListId)) {
        recordMMD.PutField(59, 0, item.TreatList);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatPblId)) {
        recordMMD.PutField(60, 0, item.TreatPbl);
      }
      if (includeAll || requiredFields.Contains(Fields.TreatExpId)) {
        recordMMD.PutField(61, 0, item.TreatExp);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatListId)) {
        recordMMD.PutField(62, 0, item.CoatList);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatPblId)) {
        recordMMD.PutField(63, 0, item.CoatPbl);
      }
      if (includeAll || requiredFields.Contains(Fields.CoatExpId)) {
        recordMMD.PutField(64, 0, item.CoatExp);
      }
      if (includeAll || requiredFields.Contains(Fields.UpcNumberId)) {
        recordMMD.PutField(65, 0, item.UpcNumber);
      }
      if (includeAll || requiredFields.Contains(Fields.HeightRangeId)) {
        recordMMD.PutField(66, 0, item.HeightRange);
      }
      if (includeAll || requiredFields.Contains(Fields.BloomSeasonId)) {
        recordMMD.PutField(67, 0, item.BloomSeason);
      }
      if (includeAll || requiredFields.Contains(Fields.ColorId)) {
        recordMMD.PutField(68, 0, item.Color);
      }
      if (includeAll || requiredFields.Contains(Fields.SunId)) {
        recordMMD.PutField(69, 0, item.Sun);
      }
      if (includeAll || requiredFields.Contains(Fields.MoistureId)) {
        recordMMD.PutField(70, 0, item.Moisture);
      }
      if (includeAll || requiredFields.Contains(Fields.StringUomId)) {
        // StringUom writes tag 71 and does not touch the fixed UnitOfMeasure slot written at -2.
        recordMMD.PutField(71, 0, item.StringUom);
      }
      if (includeAll || requiredFields.Contains(Fields.FamilyId)) {
        recordMMD.PutField(72, 0, item.Family);
      }
      if (includeAll || requiredFields.Contains(Fields.AudibleCommentsId)) {
        recordMMD.PutField(73, 0, item.AudibleComments);
      }
      if (includeAll || requiredFields.Contains(Fields.AllocatedYearId)) {
        recordMMD.PutField(74, 0, item.AllocatedYear);
      }
      if (includeAll || requiredFields.Contains(Fields.AllocatedQuantityId)) {
        recordMMD.PutField(75, 0, item.AllocatedQuantity);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
        // VarVarN goes to tag 76 + N here, as in Retrieve, so VarVar0 is 76 and VarVar9 is 85.
        recordMMD.PutField(76, 0, item.VarVar0);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
        recordMMD.PutField(77, 0, item.VarVar1);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
        recordMMD.PutField(78, 0, item.VarVar2);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
        recordMMD.PutField(79, 0, item.VarVar3);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
        recordMMD.PutField(80, 0, item.VarVar4);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
        recordMMD.PutField(81, 0, item.VarVar5);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
        recordMMD.PutField(82, 0, item.VarVar6);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
        recordMMD.PutField(83, 0, item.VarVar7);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
        recordMMD.PutField(84, 0, item.VarVar8);
      }
      if (includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
        recordMMD.PutField(85, 0, item.VarVar9);
      }
      // Tags 86-89 are the final list fields and use the same null guard and i + 1 numbering as
      // tag 4.
      if ((includeAll || requiredFields.Contains(Fields.BreederFeeId)) && item.BreederFee != null) {
        for (int i = 0; i < item.BreederFee.Count; ++i) {
          recordMMD.PutField(86, i + 1, item.BreederFee[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.MarketingFeeId)) && item.MarketingFee != null) {
        for (int i = 0; i < item.MarketingFee.Count; ++i) {
          recordMMD.PutField(87, i + 1, item.MarketingFee[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.WhoCanAccessId)) && item.WhoCanAccess != null) {
        for (int i = 0; i < item.WhoCanAccess.Count; ++i) {
          recordMMD.PutField(88, i + 1, item.WhoCanAccess[i]);
        }
      }
      if ((includeAll || requiredFields.Contains(Fields.TraitUnitOfMeasureId)) && item.TraitUnitOfMeasure != null) {
        for (int i = 0; i < item.TraitUnitOfMeasure.Count; ++i) {
          recordMMD.PutField(89, i + 1, item.TraitUnitOfMeasure[i]);
        }
      }
      // List relations are handled differently from list fields. Instead of skipping a null list,
      // the ?? assignment stores an empty List<ulong> back on item, so the property is non-null
      // after Store even though nothing was written. Element i goes to relation index i + 1, the
      // numbering Retrieve reads with its loop from 1 to count, so list position 0 round-trips
      // through index 1.
      if (includeAll || requiredRelations.Contains(Relations.LotId)) {
        item.Lot = item.Lot ?? new List<ulong>();
        for (int i = 0; i < item.Lot.Count; i++) {
          recordMMD.PutRelation(1, i + 1, item.Lot[i]);
        }
      }
      // BookingsSo, ReceiptsPo, Gl and Pc (2-5) follow the Lot steps, each with its own tag.
      if (includeAll || requiredRelations.Contains(Relations.BookingsSoId)) {
        item.BookingsSo = item.BookingsSo ?? new List<ulong>();
        for (int i = 0; i < item.BookingsSo.Count; i++) {
          recordMMD.PutRelation(2, i + 1, item.BookingsSo[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.ReceiptsPoId)) {
        item.ReceiptsPo = item.ReceiptsPo ?? new List<ulong>();
        for (int i = 0; i < item.ReceiptsPo.Count; i++) {
          recordMMD.PutRelation(3, i + 1, item.ReceiptsPo[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.GlId)) {
        item.Gl = item.Gl ?? new List<ulong>();
        for (int i = 0; i < item.Gl.Count; i++) {
          recordMMD.PutRelation(4, i + 1, item.Gl[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.PcId)) {
        item.Pc = item.Pc ?? new List<ulong>();
        for (int i = 0; i < item.Pc.Count; i++) {
          recordMMD.PutRelation(5, i + 1, item.Pc[i]);
        }
      }
      // Tags 6 to 67 use the two-argument PutRelation(tag, value), which pairs with the
      // one-argument GetRelation in Retrieve. Each selected slot is written with no test on its
      // value.
      if (includeAll || requiredRelations.Contains(Relations.Pc2Id)) {
        recordMMD.PutRelation(6, item.Pc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.Pc3Id)) {
        recordMMD.PutRelation(7, item.Pc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.Pc4Id)) {
        recordMMD.PutRelation(8, item.Pc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.JobId)) {
        recordMMD.PutRelation(9, item.Job);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxGlId)) {
        // The CommissionTax group is written at 10-15 in the same Gl, Pc, Pc2, Pc3, Pc4, Job order
        // as Retrieve reads it.
        recordMMD.PutRelation(10, item.CommissionTaxGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPcId)) {
        recordMMD.PutRelation(11, item.CommissionTaxPc);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc2Id)) {
        recordMMD.PutRelation(12, item.CommissionTaxPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc3Id)) {
        recordMMD.PutRelation(13, item.CommissionTaxPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxPc4Id)) {
        recordMMD.PutRelation(14, item.CommissionTaxPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.CommissionTaxJobId)) {
        recordMMD.PutRelation(15, item.CommissionTaxJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountGlId)) {
        // The Discount group goes to 16-21; DiscountJob is 16 + 5 = 21.
        recordMMD.PutRelation(16, item.DiscountGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPcId)) {
        recordMMD.PutRelation(17, item.DiscountPc);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc2Id)) {
        recordMMD.PutRelation(18, item.DiscountPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc3Id)) {
        recordMMD.PutRelation(19, item.DiscountPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountPc4Id)) {
        recordMMD.PutRelation(20, item.DiscountPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.DiscountJobId)) {
        recordMMD.PutRelation(21, item.DiscountJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.MasterVarietyId)) {
        // The four variety links go to 22-25 in the order master, alias, male, female.
        recordMMD.PutRelation(22, item.MasterVariety);
      }
      if (includeAll || requiredRelations.Contains(Relations.AliasVarietyId)) {
        recordMMD.PutRelation(23, item.AliasVariety);
      }
      if (includeAll || requiredRelations.Contains(Relations.MaleVarietyId)) {
        recordMMD.PutRelation(24, item.MaleVariety);
      }
      if (includeAll || requiredRelations.Contains(Relations.FemaleVarietyId)) {
        recordMMD.PutRelation(25, item.FemaleVariety);
      }
      if (includeAll || requiredRelations.Contains(Relations.BagsId)) {
        recordMMD.PutRelation(26, item.Bags);
      }
      if (includeAll || requiredRelations.Contains(Relations.PlannedYearSalesmanId)) {
        recordMMD.PutRelation(27, item.PlannedYearSalesman);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblGlId)) {
        // The six-member groups from tag 28 are written with the same start-plus-position
        // numbering as in Retrieve; TechFeePblPc4, for example, is 28 + 4 = 32.
        recordMMD.PutRelation(28, item.TechFeePblGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc1Id)) {
        recordMMD.PutRelation(29, item.TechFeePblPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc2Id)) {
        recordMMD.PutRelation(30, item.TechFeePblPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc3Id)) {
        recordMMD.PutRelation(31, item.TechFeePblPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblPc4Id)) {
        recordMMD.PutRelation(32, item.TechFeePblPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeePblJobId)) {
        recordMMD.PutRelation(33, item.TechFeePblJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpGlId)) {
        recordMMD.PutRelation(34, item.TechFeeExpGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc1Id)) {
        recordMMD.PutRelation(35, item.TechFeeExpPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc2Id)) {
        recordMMD.PutRelation(36, item.TechFeeExpPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc3Id)) {
        recordMMD.PutRelation(37, item.TechFeeExpPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpPc4Id)) {
        recordMMD.PutRelation(38, item.TechFeeExpPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.TechFeeExpJobId)) {
        recordMMD.PutRelation(39, item.TechFeeExpJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblGlId)) {
        // TreatmentPbl is written at 40-45 and TreatmentExp at 46-51.
        recordMMD.PutRelation(40, item.TreatmentPblGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc1Id)) {
        recordMMD.PutRelation(41, item.TreatmentPblPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc2Id)) {
        recordMMD.PutRelation(42, item.TreatmentPblPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc3Id)) {
        recordMMD.PutRelation(43, item.TreatmentPblPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblPc4Id)) {
        recordMMD.PutRelation(44, item.TreatmentPblPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentPblJobId)) {
        recordMMD.PutRelation(45, item.TreatmentPblJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpGlId)) {
        recordMMD.PutRelation(46, item.TreatmentExpGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc1Id)) {
        recordMMD.PutRelation(47, item.TreatmentExpPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc2Id)) {
        recordMMD.PutRelation(48, item.TreatmentExpPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc3Id)) {
        recordMMD.PutRelation(49, item.TreatmentExpPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpPc4Id)) {
        recordMMD.PutRelation(50, item.TreatmentExpPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.TreatmentExpJobId)) {
        recordMMD.PutRelation(51, item.TreatmentExpJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblGlId)) {
        // CoatPbl is written at 52-57 and CoatExp at 58-63.
        recordMMD.PutRelation(52, item.CoatPblGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc1Id)) {
        recordMMD.PutRelation(53, item.CoatPblPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc2Id)) {
        recordMMD.PutRelation(54, item.CoatPblPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc3Id)) {
        recordMMD.PutRelation(55, item.CoatPblPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblPc4Id)) {
        recordMMD.PutRelation(56, item.CoatPblPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatPblJobId)) {
        recordMMD.PutRelation(57, item.CoatPblJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpGlId)) {
        recordMMD.PutRelation(58, item.CoatExpGl);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc1Id)) {
        recordMMD.PutRelation(59, item.CoatExpPc1);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc2Id)) {
        recordMMD.PutRelation(60, item.CoatExpPc2);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc3Id)) {
        recordMMD.PutRelation(61, item.CoatExpPc3);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpPc4Id)) {
        recordMMD.PutRelation(62, item.CoatExpPc4);
      }
      if (includeAll || requiredRelations.Contains(Relations.CoatExpJobId)) {
        recordMMD.PutRelation(63, item.CoatExpJob);
      }
      if (includeAll || requiredRelations.Contains(Relations.MaleLotId)) {
        // MaleLot through WebCategory, 64-67, end the single-relation run in the same order as
        // Retrieve.
        recordMMD.PutRelation(64, item.MaleLot);
      }
      if (includeAll || requiredRelations.Contains(Relations.FemaleLotId)) {
        recordMMD.PutRelation(65, item.FemaleLot);
      }
      if (includeAll || requiredRelations.Contains(Relations.VendorId)) {
        recordMMD.PutRelation(66, item.Vendor);
      }
      if (includeAll || requiredRelations.Contains(Relations.WebCategoryId)) {
        recordMMD.PutRelation(67, item.WebCategory);
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyOwnerId)) {
        // Tags 68-72 repeat the Lot steps, including replacing a null list on item with an empty
        // one.
        item.VarietyOwner = item.VarietyOwner ?? new List<ulong>();
        for (int i = 0; i < item.VarietyOwner.Count; i++) {
          recordMMD.PutRelation(68, i + 1, item.VarietyOwner[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyBreederId)) {
        item.VarietyBreeder = item.VarietyBreeder ?? new List<ulong>();
        for (int i = 0; i < item.VarietyBreeder.Count; i++) {
          recordMMD.PutRelation(69, i + 1, item.VarietyBreeder[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.VarietyMarketerId)) {
        item.VarietyMarketer = item.VarietyMarketer ?? new List<ulong>();
        for (int i = 0; i < item.VarietyMarketer.Count; i++) {
          recordMMD.PutRelation(70, i + 1, item.VarietyMarketer[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.PhotoImageId)) {
        item.PhotoImage = item.PhotoImage ?? new List<ulong>();
        for (int i = 0; i < item.PhotoImage.Count; i++) {
          recordMMD.PutRelation(71, i + 1, item.PhotoImage[i]);
        }
      }
      if (includeAll || requiredRelations.Contains(Relations.AlsoRequiresId)) {
        item.AlsoRequires = item.AlsoRequires ?? new List<ulong>();
        for (int i = 0; i < item.AlsoRequires.Count; i++) {
          recordMMD.PutRelation(72, i + 1, item.AlsoRequires[i]);
        }
      }
    }

    /// <summary>
    /// For each field, publishes the key string matched against requiredFields (the ...Id members)
    /// and the slot number; fixed fields also get a width. It then adds accessors that read or
    /// write one slot of a record directly. Each key equals the member name without the Id suffix,
    /// so UnitOfMeasureId is "UnitOfMeasure" and a caller can build the set from field names. Every
    /// member is an expression-bodied getter or a static method, so nothing needs to be set up
    /// before use.
    /// </summary>
    public class Fields {
      public static string UnitOfMeasureId { get => "UnitOfMeasure"; }
      /// <summary>
      /// Offset -2 of the first fixed slot. Retrieve, Store and the accessors below pass this
      /// number as a literal rather than reading it from here, so changing it here alone moves
      /// nothing.
      /// </summary>
      public static short UnitOfMeasure { get => -2; }
      /// <summary>
      /// Widths are in the same units as the offsets: each offset's magnitude is the sum of this
      /// width and all earlier ones. For example, -4 = -(2 + 2) and -8 = -(2 + 2 + 4).
      /// </summary>
      public static short UnitOfMeasureSize { get => 2; }
      public static string CommissionRateId { get => "CommissionRate"; }
      public static short CommissionRate { get => -4; }
      public static short CommissionRateSize { get => 2; }
      public static string TaxRateId { get => "TaxRate"; }
      /// <summary>
      /// TaxRateSize 4 matches the 32-bit getter and setter used at offset -8.
      /// </summary>
      public static short TaxRate { get => -8; }
      public static short TaxRateSize { get => 4; }
      public static string OnhandId { get => "Onhand"; }
      public static short Onhand { get => -16; }
      /// <summary>
      /// Onhand, Expected and Bookings each have width 8, matching the 64-bit getter and setter
      /// used for them.
      /// </summary>
      public static short OnhandSize { get => 8; }
      public static string ExpectedId { get => "Expected"; }
      public static short Expected { get => -24; }
      public static short ExpectedSize { get => 8; }
      public static string BookingsId { get => "Bookings"; }
      /// <summary>
      /// Bookings at -32 ends the fixed area, whose total width is 32.
      /// </summary>
      public static short Bookings { get => -32; }
      public static short BookingsSize { get => 8; }

      /// <summary>
      /// From here the slot numbers are positive tags, not negative offsets, and no Size member is
      /// declared.
      /// </summary>
      public static string NumberId { get => "Number"; }
      public static short Number { get => 1; }

      public static string SpecieId { get => "Specie"; }
      public static short Specie { get => 2; }

      public static string VarietyId { get => "Variety"; }
      public static short Variety { get => 3; }

      public static string CommentsId { get => "Comments"; }
      /// <summary>
      /// Comments has the same two members as a single field. Whether a tag is multi-valued shows
      /// only in which accessors exist for it below and in how Retrieve and Store handle it.
      /// </summary>
      public static short Comments { get => 4; }

      public static string UnitCostId { get => "UnitCost"; }
      public static short UnitCost { get => 5; }

      public static string SeedCountId { get => "SeedCount"; }
      public static short SeedCount { get => 6; }

      public static string PvpNumberId { get => "PvpNumber"; }
      public static short PvpNumber { get => 7; }

      public static string UnitPriceId { get => "UnitPrice"; }
      /// <summary>
      /// UnitPrice is tag 8; with PriceLevel 9 and QuantityBreak 10 it forms the run of three
      /// consecutive list tags.
      /// </summary>
      public static short UnitPrice { get => 8; }

      public static string PriceLevelId { get => "PriceLevel"; }
      public static short PriceLevel { get => 9; }

      public static string QuantityBreakId { get => "QuantityBreak"; }
      public static short QuantityBreak { get => 10; }

      public static string PercentageMarkdownId { get => "PercentageMarkdown"; }
      public static short PercentageMarkdown { get => 11; }

      public static string PurelivePriceId { get => "PurelivePrice"; }
      public static short PurelivePrice { get => 12; }

      public static string BotanicalNameId { get => "BotanicalName"; }
      public static short BotanicalName { get => 13; }

      public static string UnitsPerAcreId { get => "UnitsPerAcre"; }
      public static short UnitsPerAcre { get => 14; }

      public static string ObsPhotoId { get => "ObsPhoto"; }
      public static short ObsPhoto { get => 15; }

      public static string LabelId { get => "Label"; }
      public static short Label { get => 16; }

      public static string PriceUnitOfMeasureId { get => "PriceUnitOfMeasure"; }
      public static short PriceUnitOfMeasure { get => 17; }

      public static string HowPurchasedId { get => "HowPurchased"; }
      /// <summary>
      /// HowPurchased at 18 begins the long run of single-valued tags that ends with VarVar9 at 85.
      /// </summary>
      public static short HowPurchased { get => 18; }

      public static string CommissionTaxId { get => "CommissionTax"; }
      public static short CommissionTax { get => 19; }

      public static string InsuranceValueId { get => "InsuranceValue"; }
      public static short InsuranceValue { get => 20; }

      public static string DiscountTypeId { get => "DiscountType"; }
      public static short DiscountType { get => 21; }

      public static string DiscountPercentId { get => "DiscountPercent"; }
      public static short DiscountPercent { get => 22; }

      public static string DiscountAmountId { get => "DiscountAmount"; }
      public static short DiscountAmount { get => 23; }

      public static string CategoryId { get => "Category"; }
      public static short Category { get => 24; }

      public static string OrdinalId { get => "Ordinal"; }
      public static short Ordinal { get => 25; }

      public static string MaturityDaysId { get => "MaturityDays"; }
      public static short MaturityDays { get => 26; }

      public static string CatalogNumberId { get => "CatalogNumber"; }
      public static short CatalogNumber { get => 27; }

      public static string HowSoldId { get => "HowSold"; }
      public static short HowSold { get => 28; }

      public static string RegionId { get => "Region"; }
      public static short Region { get => 29; }

      public static string ProductionCodeId { get => "ProductionCode"; }
      public static short ProductionCode { get => 30; }

      public static string ExperimentalCodeId { get => "ExperimentalCode"; }
      public static short ExperimentalCode { get => 31; }

      public static string PackageCapacityId { get => "PackageCapacity"; }
      public static short PackageCapacity { get => 32; }

      public static string RoyaltyRateId { get => "RoyaltyRate"; }
      public static short RoyaltyRate { get => 33; }

      public static string UnitsPerBushelId { get => "UnitsPerBushel"; }
      public static short UnitsPerBushel { get => 34; }

      public static string ParentalOriginId { get => "ParentalOrigin"; }
      public static short ParentalOrigin { get => 35; }

      public static string FlagStringId { get => "FlagString"; }
      public static short FlagString { get => 36; }

      public static string MinimumQuantityId { get => "MinimumQuantity"; }
      public static short MinimumQuantity { get => 37; }

      public static string PlannedYearId { get => "PlannedYear"; }
      public static short PlannedYear { get => 38; }

      public static string PlannedQuantityId { get => "PlannedQuantity"; }
      public static short PlannedQuantity { get => 39; }

      public static string CarryinQuantityId { get => "CarryinQuantity"; }
      public static short CarryinQuantity { get => 40; }

      public static string SalesBudgetSpringQtyId { get => "SalesBudgetSpringQty"; }
      public static short SalesBudgetSpringQty { get => 41; }

      public static string CostFixId { get => "CostFix"; }
      public static short CostFix { get => 42; }

      public static string CostFixDateId { get => "CostFixDate"; }
      public static short CostFixDate { get => 43; }

      public static string PlannedYearPerSalesmanId { get => "PlannedYearPerSalesman"; }
      public static short PlannedYearPerSalesman { get => 44; }

      public static string PlannedYearSectorId { get => "PlannedYearSector"; }
      public static short PlannedYearSector { get => 45; }

      public static string PlannedYearQuantitiesId { get => "PlannedYearQuantities"; }
      public static short PlannedYearQuantities { get => 46; }

      public static string ImportTariffNumberId { get => "ImportTariffNumber"; }
      public static short ImportTariffNumber { get => 47; }

      public static string ExportTariffNumberId { get => "ExportTariffNumber"; }
      public static short ExportTariffNumber { get => 48; }

      public static string PedigreeId { get => "Pedigree"; }
      public static short Pedigree { get => 49; }

      public static string StandardCostId { get => "StandardCost"; }
      public static short StandardCost { get => 50; }

      public static string StandardCostStatusId { get => "StandardCostStatus"; }
      public static short StandardCostStatus { get => 51; }

      public static string LocationId { get => "Location"; }
      public static short Location { get => 52; }

      public static string SalesBudgetFallQtyId { get => "SalesBudgetFallQty"; }
      public static short SalesBudgetFallQty { get => 53; }

      public static string TechnologyNumberId { get => "TechnologyNumber"; }
      public static short TechnologyNumber { get => 54; }

      public static string TraitProviderId { get => "TraitProvider"; }
      public static short TraitProvider { get => 55; }

      public static string TraitId { get => "Trait"; }
      /// <summary>
      /// TraitId follows the key convention, so it holds the key "Trait" for the field at tag 56.
      /// </summary>
      public static short Trait { get => 56; }

      public static string TraitProviderAgreementId { get => "TraitProviderAgreement"; }
      public static short TraitProviderAgreement { get => 57; }

      public static string TraitZoneCostId { get => "TraitZoneCost"; }
      public static short TraitZoneCost { get => 58; }

      public static string TreatListId { get => "TreatList"; }
      public static short TreatList { get => 59; }

      public static string TreatPblId { get => "TreatPbl"; }
      public static short TreatPbl { get => 60; }

      public static string TreatExpId { get => "TreatExp"; }
      public static short TreatExp { get => 61; }

      public static string CoatListId { get => "CoatList"; }
      public static short CoatList { get => 62; }

      public static string CoatPblId { get => "CoatPbl"; }
      public static short CoatPbl { get => 63; }

      public static string CoatExpId { get => "CoatExp"; }
      public static short CoatExp { get => 64; }

      public static string UpcNumberId { get => "UpcNumber"; }
      public static short UpcNumber { get => 65; }

      public static string HeightRangeId { get => "HeightRange"; }
      public static short HeightRange { get => 66; }

      public static string BloomSeasonId { get => "BloomSeason"; }
      public static short BloomSeason { get => 67; }

      public static string ColorId { get => "Color"; }
      public static short Color { get => 68; }

      public static string SunId { get => "Sun"; }
      public static short Sun { get => 69; }

      public static string MoistureId { get => "Moisture"; }
      public static short Moisture { get => 70; }

      public static string StringUomId { get => "StringUom"; }
      public static short StringUom { get => 71; }

      public static string FamilyId { get => "Family"; }
      public static short Family { get => 72; }

      public static string AudibleCommentsId { get => "AudibleComments"; }
      public static short AudibleComments { get => 73; }

      public static string AllocatedYearId { get => "AllocatedYear"; }
      public static short AllocatedYear { get => 74; }

      public static string AllocatedQuantityId { get => "AllocatedQuantity"; }
      public static short AllocatedQuantity { get => 75; }

      public static string VarVar0Id { get => "VarVar0"; }
      /// <summary>
      /// VarVar0 is tag 76, and each later VarVar adds one, up to VarVar9 at 85.
      /// </summary>
      public static short VarVar0 { get => 76; }

      public static string VarVar1Id { get => "VarVar1"; }
      public static short VarVar1 { get => 77; }

      public static string VarVar2Id { get => "VarVar2"; }
      public static short VarVar2 { get => 78; }

      public static string VarVar3Id { get => "VarVar3"; }
      public static short VarVar3 { get => 79; }

      public static string VarVar4Id { get => "VarVar4"; }
      public static short VarVar4 { get => 80; }

      public static string VarVar5Id { get => "VarVar5"; }
      public static short VarVar5 { get => 81; }

      public static string VarVar6Id { get => "VarVar6"; }
      public static short VarVar6 { get => 82; }

      public static string VarVar7Id { get => "VarVar7"; }
      public static short VarVar7 { get => 83; }

      public static string VarVar8Id { get => "VarVar8"; }
      public static short VarVar8 { get => 84; }

      public static string VarVar9Id { get => "VarVar9"; }
      public static short VarVar9 { get => 85; }

      public static string BreederFeeId { get => "BreederFee"; }
      /// <summary>
      /// BreederFee starts the final run of list fields, tags 86-89.
      /// </summary>
      public static short BreederFee { get => 86; }

      public static string MarketingFeeId { get => "MarketingFee"; }
      public static short MarketingFee { get => 87; }

      public static string WhoCanAccessId { get => "WhoCanAccess"; }
      public static short WhoCanAccess { get => 88; }

      public static string TraitUnitOfMeasureId { get => "TraitUnitOfMeasure"; }
      public static short TraitUnitOfMeasure { get => 89; }

      /// <summary>
      /// Each accessor reads or writes one slot of a record with no includeAll or set test, for
      /// callers that need a single value without an INVENTORY object. This pair uses the same
      /// offset and 16-bit width as Retrieve and Store. The ushort type limits the value to 0
      /// through 65535.
      /// </summary>
      public static ushort GetUnitOfMeasure(IMMD recordMMD) => recordMMD.GetFixedFieldU16(-2);
      public static void SetUnitOfMeasure(IMMD recordMMD, ushort value) => recordMMD.PutFixedFieldU16(-2, value);

      /// <summary>
      /// CommissionRate's accessors share the 16-bit width, with the same 0 to 65535 range, at
      /// offset -4.
      /// </summary>
      public static ushort GetCommissionRate(IMMD recordMMD) => recordMMD.GetFixedFieldU16(-4);
      public static void SetCommissionRate(IMMD recordMMD, ushort value) => recordMMD.PutFixedFieldU16(-4, value);

      /// <summary>
      /// uint matches the 32-bit slot, so the value must fit 0 through 4294967295 before the call;
      /// the parameter type enforces that range at compile time.
      /// </summary>
      public static uint GetTaxRate(IMMD recordMMD) => recordMMD.GetFixedFieldU32(-8);
      public static void SetTaxRate(IMMD recordMMD, uint value) => recordMMD.PutFixedFieldU32(-8, value);

      /// <summary>
      /// ulong gives Onhand, Expected and Bookings a range of 0 through 18446744073709551615.
      /// </summary>
      public static ulong GetOnhand(IMMD recordMMD) => recordMMD.GetFixedFieldU64(-16);
      public static void SetOnhand(IMMD recordMMD, ulong value) => recordMMD.PutFixedFieldU64(-16, value);

      public static ulong GetExpected(IMMD recordMMD) => recordMMD.GetFixedFieldU64(-24);
      public static void SetExpected(IMMD recordMMD, ulong value) => recordMMD.PutFixedFieldU64(-24, value);

      public static ulong GetBookings(IMMD recordMMD) => recordMMD.GetFixedFieldU64(-32);
      public static void SetBookings(IMMD recordMMD, ulong value) => recordMMD.PutFixedFieldU64(-32, value);

      /// <summary>
      /// Single-string accessors use the one-argument GetFieldString to read and write subfield 0,
      /// the same pair of calls Retrieve and Store make for tag 1.
      /// </summary>
      public static string GetNumber(IMMD recordMMD) => recordMMD.GetFieldString(1);
      public static void SetNumber(IMMD recordMMD, string value) => recordMMD.PutField(1, 0, value);

      public static string GetSpecie(IMMD recordMMD) => recordMMD.GetFieldString(2);
      public static void SetSpecie(IMMD recordMMD, string value) => recordMMD.PutField(2, 0, value);

      public static string GetVariety(IMMD recordMMD) => recordMMD.GetFieldString(3);
      public static void SetVariety(IMMD recordMMD, string value) => recordMMD.PutField(3, 0, value);

      /// <summary>
      /// Comments has five list accessors: a FieldView over tag 4, an indexed getter, a count, a
      /// whole-array setter and an indexed setter. The two GetComments overloads are told apart by
      /// the subIndex argument.
      /// </summary>
      public static FieldView GetComments(IMMD recordMMD) => FieldView.Create(recordMMD, 4);
      /// <summary>
      /// subIndex is 0-based for callers and shifted by one before the call, so subIndex 0 reads
      /// subfield 1, the slot Store fills from Comments[0].
      /// </summary>
      public static string GetComments(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(4, subIndex + 1);
      /// <summary>
      /// SubfieldCount(4) reports tag 4's subfield count. With the indexed getter, a loop over
      /// subIndex from 0 to that count minus 1 asks for subfields 1 through the count.
      /// </summary>
      public static int CommentsCount(IMMD recordMMD) => recordMMD.SubfieldCount(4);
      /// <summary>
      /// Writes values[0] to subfield 1, values[1] to subfield 2 and so on, the numbering Store
      /// uses. values must be non-null because values.Length is read before any write. An empty
      /// array writes nothing.
      /// </summary>
      public static void SetComments(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(4, i + 1, values[i]);
        }
      }
      /// <summary>
      /// Writes a single subfield at subIndex + 1, so subIndex 2 writes subfield 3. No call is made
      /// for any other subfield.
      /// </summary>
      public static void SetComments(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(4, subIndex + 1, value);

      public static string GetUnitCost(IMMD recordMMD) => recordMMD.GetFieldString(5);
      public static void SetUnitCost(IMMD recordMMD, string value) => recordMMD.PutField(5, 0, value);

      public static string GetSeedCount(IMMD recordMMD) => recordMMD.GetFieldString(6);
      public static void SetSeedCount(IMMD recordMMD, string value) => recordMMD.PutField(6, 0, value);

      public static string GetPvpNumber(IMMD recordMMD) => recordMMD.GetFieldString(7);
      public static void SetPvpNumber(IMMD recordMMD, string value) => recordMMD.PutField(7, 0, value);

      /// <summary>
      /// UnitPrice has the same five members for tag 8. One GetUnitPrice returns a FieldView and
      /// the other, with a subIndex, returns one string.
      /// </summary>
      public static FieldView GetUnitPrice(IMMD recordMMD) => FieldView.Create(recordMMD, 8);
      public static string GetUnitPrice(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(8, subIndex + 1);
      public static int UnitPriceCount(IMMD recordMMD) => recordMMD.SubfieldCount(8);
      /// <summary>
      /// values[i] goes to subfield i + 1 of tag 8; a three-element array writes subfields 1, 2 and
      /// 3.
      /// </summary>
      public static void SetUnitPrice(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(8, i + 1, values[i]);
        }
      }
      public static void SetUnitPrice(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(8, subIndex + 1, value);

      /// <summary>
      /// PriceLevel's helpers spell tag 9 as a literal in all five members, as Retrieve and Store
      /// do, instead of using Fields.PriceLevel. A renumbering has to touch every one of them.
      /// </summary>
      public static FieldView GetPriceLevel(IMMD recordMMD) => FieldView.Create(recordMMD, 9);
      public static string GetPriceLevel(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(9, subIndex + 1);
      public static int PriceLevelCount(IMMD recordMMD) => recordMMD.SubfieldCount(9);
      public static void SetPriceLevel(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(9, i + 1, values[i]);
        }
      }
      public static void SetPriceLevel(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(9, subIndex + 1, value);

      /// <summary>
      /// QuantityBreak's helpers work on tag 10; their subIndex shift is the same one Store uses
      /// for list positions.
      /// </summary>
      public static FieldView GetQuantityBreak(IMMD recordMMD) => FieldView.Create(recordMMD, 10);
      public static string GetQuantityBreak(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(10, subIndex + 1);
      public static int QuantityBreakCount(IMMD recordMMD) => recordMMD.SubfieldCount(10);
      public static void SetQuantityBreak(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(10, i + 1, values[i]);
        }
      }
      public static void SetQuantityBreak(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(10, subIndex + 1, value);

      public static string GetPercentageMarkdown(IMMD recordMMD) => recordMMD.GetFieldString(11);
      public static void SetPercentageMarkdown(IMMD recordMMD, string value) => recordMMD.PutField(11, 0, value);

      public static string GetPurelivePrice(IMMD recordMMD) => recordMMD.GetFieldString(12);
      public static void SetPurelivePrice(IMMD recordMMD, string value) => recordMMD.PutField(12, 0, value);

      public static string GetBotanicalName(IMMD recordMMD) => recordMMD.GetFieldString(13);
      public static void SetBotanicalName(IMMD recordMMD, string value) => recordMMD.PutField(13, 0, value);

      public static string GetUnitsPerAcre(IMMD recordMMD) => recordMMD.GetFieldString(14);
      public static void SetUnitsPerAcre(IMMD recordMMD, string value) => recordMMD.PutField(14, 0, value);

      /// <summary>
      /// ObsPhoto's helpers address tag 15; the count and indexed getter together cover subfields 1
      /// through the count.
      /// </summary>
      public static FieldView GetObsPhoto(IMMD recordMMD) => FieldView.Create(recordMMD, 15);
      public static string GetObsPhoto(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(15, subIndex + 1);
      public static int ObsPhotoCount(IMMD recordMMD) => recordMMD.SubfieldCount(15);
      public static void SetObsPhoto(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(15, i + 1, values[i]);
        }
      }
      public static void SetObsPhoto(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(15, subIndex + 1, value);

      /// <summary>
      /// Label's helpers address tag 16 with the same 0-based subIndex and +1 shift.
      /// </summary>
      public static FieldView GetLabel(IMMD recordMMD) => FieldView.Create(recordMMD, 16);
      public static string GetLabel(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(16, subIndex + 1);
      public static int LabelCount(IMMD recordMMD) => recordMMD.SubfieldCount(16);
      public static void SetLabel(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(16, i + 1, values[i]);
        }
      }
      public static void SetLabel(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(16, subIndex + 1, value);

      /// <summary>
      /// PriceUnitOfMeasure's helpers use tag 17, the last list tag before the single-string run.
      /// </summary>
      public static FieldView GetPriceUnitOfMeasure(IMMD recordMMD) => FieldView.Create(recordMMD, 17);
      public static string GetPriceUnitOfMeasure(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(17, subIndex + 1);
      public static int PriceUnitOfMeasureCount(IMMD recordMMD) => recordMMD.SubfieldCount(17);
      public static void SetPriceUnitOfMeasure(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(17, i + 1, values[i]);
        }
      }
      public static void SetPriceUnitOfMeasure(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(17, subIndex + 1, value);

      /// <summary>
      /// HowPurchased begins the single-string accessors for tags 18-85; each pair mirrors one
      /// guarded step of Retrieve and Store.
      /// </summary>
      public static string GetHowPurchased(IMMD recordMMD) => recordMMD.GetFieldString(18);
      public static void SetHowPurchased(IMMD recordMMD, string value) => recordMMD.PutField(18, 0, value);

      public static string GetCommissionTax(IMMD recordMMD) => recordMMD.GetFieldString(19);
      public static void SetCommissionTax(IMMD recordMMD, string value) => recordMMD.PutField(19, 0, value);

      public static string GetInsuranceValue(IMMD recordMMD) => recordMMD.GetFieldString(20);
      public static void SetInsuranceValue(IMMD recordMMD, string value) => recordMMD.PutField(20, 0, value);

      public static string GetDiscountType(IMMD recordMMD) => recordMMD.GetFieldString(21);
      public static void SetDiscountType(IMMD recordMMD, string value) => recordMMD.PutField(21, 0, value);

      public static string GetDiscountPercent(IMMD recordMMD) => recordMMD.GetFieldString(22);
      public static void SetDiscountPercent(IMMD recordMMD, string value) => recordMMD.PutField(22, 0, value);

      public static string GetDiscountAmount(IMMD recordMMD) => recordMMD.GetFieldString(23);
      public static void SetDiscountAmount(IMMD recordMMD, string value) => recordMMD.PutField(23, 0, value);

      public static string GetCategory(IMMD recordMMD) => recordMMD.GetFieldString(24);
      public static void SetCategory(IMMD recordMMD, string value) => recordMMD.PutField(24, 0, value);

      public static string GetOrdinal(IMMD recordMMD) => recordMMD.GetFieldString(25);
      public static void SetOrdinal(IMMD recordMMD, string value) => recordMMD.PutField(25, 0, value);

      public static string GetMaturityDays(IMMD recordMMD) => recordMMD.GetFieldString(26);
      public static void SetMaturityDays(IMMD recordMMD, string value) => recordMMD.PutField(26, 0, value);

      public static string GetCatalogNumber(IMMD recordMMD) => recordMMD.GetFieldString(27);
      public static void SetCatalogNumber(IMMD recordMMD, string value) => recordMMD.PutField(27, 0, value);

      public static string GetHowSold(IMMD recordMMD) => recordMMD.GetFieldString(28);
      public static void SetHowSold(IMMD recordMMD, string value) => recordMMD.PutField(28, 0, value);

      public static string GetRegion(IMMD recordMMD) => recordMMD.GetFieldString(29);
      public static void SetRegion(IMMD recordMMD, string value) => recordMMD.PutField(29, 0, value);

      public static string GetProductionCode(IMMD recordMMD) => recordMMD.GetFieldString(30);
      public static void SetProductionCode(IMMD recordMMD, string value) => recordMMD.PutField(30, 0, value);

      public static string GetExperimentalCode(IMMD recordMMD) => recordMMD.GetFieldString(31);
      public static void SetExperimentalCode(IMMD recordMMD, string value) => recordMMD.PutField(31, 0, value);

      public static string GetPackageCapacity(IMMD recordMMD) => recordMMD.GetFieldString(32);
      public static void SetPackageCapacity(IMMD recordMMD, string value) => recordMMD.PutField(32, 0, value);

      public static string GetRoyaltyRate(IMMD recordMMD) => recordMMD.GetFieldString(33);
      public static void SetRoyaltyRate(IMMD recordMMD, string value) => recordMMD.PutField(33, 0, value);

      public static string GetUnitsPerBushel(IMMD recordMMD) => recordMMD.GetFieldString(34);
      public static void SetUnitsPerBushel(IMMD recordMMD, string value) => recordMMD.PutField(34, 0, value);

      public static string GetParentalOrigin(IMMD recordMMD) => recordMMD.GetFieldString(35);
      public static void SetParentalOrigin(IMMD recordMMD, string value) => recordMMD.PutField(35, 0, value);

      public static string GetFlagString(IMMD recordMMD) => recordMMD.GetFieldString(36);
      public static void SetFlagString(IMMD recordMMD, string value) => recordMMD.PutField(36, 0, value);

      public static string GetMinimumQuantity(IMMD recordMMD) => recordMMD.GetFieldString(37);
      public static void SetMinimumQuantity(IMMD recordMMD, string value) => recordMMD.PutField(37, 0, value);

      public static string GetPlannedYear(IMMD recordMMD) => recordMMD.GetFieldString(38);
      public static void SetPlannedYear(IMMD recordMMD, string value) => recordMMD.PutField(38, 0, value);

      public static string GetPlannedQuantity(IMMD recordMMD) => recordMMD.GetFieldString(39);
      public static void SetPlannedQuantity(IMMD recordMMD, string value) => recordMMD.PutField(39, 0, value);

      public static string GetCarryinQuantity(IMMD recordMMD) => recordMMD.GetFieldString(40);
      public static void SetCarryinQuantity(IMMD recordMMD, string value) => recordMMD.PutField(40, 0, value);

      public static string GetSalesBudgetSpringQty(IMMD recordMMD) => recordMMD.GetFieldString(41);
      public static void SetSalesBudgetSpringQty(IMMD recordMMD, string value) => recordMMD.PutField(41, 0, value);

      public static string GetCostFix(IMMD recordMMD) => recordMMD.GetFieldString(42);
      public static void SetCostFix(IMMD recordMMD, string value) => recordMMD.PutField(42, 0, value);

      public static string GetCostFixDate(IMMD recordMMD) => recordMMD.GetFieldString(43);
      public static void SetCostFixDate(IMMD recordMMD, string value) => recordMMD.PutField(43, 0, value);

      public static string GetPlannedYearPerSalesman(IMMD recordMMD) => recordMMD.GetFieldString(44);
      public static void SetPlannedYearPerSalesman(IMMD recordMMD, string value) => recordMMD.PutField(44, 0, value);

      public static string GetPlannedYearSector(IMMD recordMMD) => recordMMD.GetFieldString(45);
      public static void SetPlannedYearSector(IMMD recordMMD, string value) => recordMMD.PutField(45, 0, value);

      public static string GetPlannedYearQuantities(IMMD recordMMD) => recordMMD.GetFieldString(46);
      public static void SetPlannedYearQuantities(IMMD recordMMD, string value) => recordMMD.PutField(46, 0, value);

      public static string GetImportTariffNumber(IMMD recordMMD) => recordMMD.GetFieldString(47);
      public static void SetImportTariffNumber(IMMD recordMMD, string value) => recordMMD.PutField(47, 0, value);

      public static string GetExportTariffNumber(IMMD recordMMD) => recordMMD.GetFieldString(48);
      public static void SetExportTariffNumber(IMMD recordMMD, string value) => recordMMD.PutField(48, 0, value);

      public static string GetPedigree(IMMD recordMMD) => recordMMD.GetFieldString(49);
      public static void SetPedigree(IMMD recordMMD, string value) => recordMMD.PutField(49, 0, value);

      public static string GetStandardCost(IMMD recordMMD) => recordMMD.GetFieldString(50);
      public static void SetStandardCost(IMMD recordMMD, string value) => recordMMD.PutField(50, 0, value);

      public static string GetStandardCostStatus(IMMD recordMMD) => recordMMD.GetFieldString(51);
      public static void SetStandardCostStatus(IMMD recordMMD, string value) => recordMMD.PutField(51, 0, value);

      public static string GetLocation(IMMD recordMMD) => recordMMD.GetFieldString(52);
      public static void SetLocation(IMMD recordMMD, string value) => recordMMD.PutField(52, 0, value);

      public static string GetSalesBudgetFallQty(IMMD recordMMD) => recordMMD.GetFieldString(53);
      public static void SetSalesBudgetFallQty(IMMD recordMMD, string value) => recordMMD.PutField(53, 0, value);

      public static string GetTechnologyNumber(IMMD recordMMD) => recordMMD.GetFieldString(54);
      public static void SetTechnologyNumber(IMMD recordMMD, string value) => recordMMD.PutField(54, 0, value);

      public static string GetTraitProvider(IMMD recordMMD) => recordMMD.GetFieldString(55);
      public static void SetTraitProvider(IMMD recordMMD, string value) => recordMMD.PutField(55, 0, value);

      public static string GetTrait(IMMD recordMMD) => recordMMD.GetFieldString(56);
      public static void SetTrait(IMMD recordMMD, string value) => recordMMD.PutField(56, 0, value);

      public static string GetTraitProviderAgreement(IMMD recordMMD) => recordMMD.GetFieldString(57);
      public static void SetTraitProviderAgreement(IMMD recordMMD, string value) => recordMMD.PutField(57, 0, value);

      public static string GetTraitZoneCost(IMMD recordMMD) => recordMMD.GetFieldString(58);
      public static void SetTraitZoneCost(IMMD recordMMD, string value) => recordMMD.PutField(58, 0, value);

      public static string GetTreatList(IMMD recordMMD) => recordMMD.GetFieldString(59);
      public static void SetTreatList(IMMD recordMMD, string value) => recordMMD.PutField(59, 0, value);

      public static string GetTreatPbl(IMMD recordMMD) => recordMMD.GetFieldString(60);
      public static void SetTreatPbl(IMMD recordMMD, string value) => recordMMD.PutField(60, 0, value);

      public static string GetTreatExp(IMMD recordMMD) => recordMMD.GetFieldString(61);
      public static void SetTreatExp(IMMD recordMMD, string value) => recordMMD.PutField(61, 0, value);

      public static string GetCoatList(IMMD recordMMD) => recordMMD.GetFieldString(62);
      public static void SetCoatList(IMMD recordMMD, string value) => recordMMD.PutField(62, 0, value);

      public static string GetCoatPbl(IMMD recordMMD) => recordMMD.GetFieldString(63);
      public static void SetCoatPbl(IMMD recordMMD, string value) => recordMMD.PutField(63, 0, value);

      public static string GetCoatExp(IMMD recordMMD) => recordMMD.GetFieldString(64);
      public static void SetCoatExp(IMMD recordMMD, string value) => recordMMD.PutField(64, 0, value);

      public static string GetUpcNumber(IMMD recordMMD) => recordMMD.GetFieldString(65);
      public static void SetUpcNumber(IMMD recordMMD, string value) => recordMMD.PutField(65, 0, value);

      public static string GetHeightRange(IMMD recordMMD) => recordMMD.GetFieldString(66);
      public static void SetHeightRange(IMMD recordMMD, string value) => recordMMD.PutField(66, 0, value);

      public static string GetBloomSeason(IMMD recordMMD) => recordMMD.GetFieldString(67);
      public static void SetBloomSeason(IMMD recordMMD, string value) => recordMMD.PutField(67, 0, value);

      public static string GetColor(IMMD recordMMD) => recordMMD.GetFieldString(68);
      public static void SetColor(IMMD recordMMD, string value) => recordMMD.PutField(68, 0, value);

      public static string GetSun(IMMD recordMMD) => recordMMD.GetFieldString(69);
      public static void SetSun(IMMD recordMMD, string value) => recordMMD.PutField(69, 0, value);

      public static string GetMoisture(IMMD recordMMD) => recordMMD.GetFieldString(70);
      public static void SetMoisture(IMMD recordMMD, string value) => recordMMD.PutField(70, 0, value);

      public static string GetStringUom(IMMD recordMMD) => recordMMD.GetFieldString(71);
      public static void SetStringUom(IMMD recordMMD, string value) => recordMMD.PutField(71, 0, value);

      public static string GetFamily(IMMD recordMMD) => recordMMD.GetFieldString(72);
      public static void SetFamily(IMMD recordMMD, string value) => recordMMD.PutField(72, 0, value);

      public static string GetAudibleComments(IMMD recordMMD) => recordMMD.GetFieldString(73);
      public static void SetAudibleComments(IMMD recordMMD, string value) => recordMMD.PutField(73, 0, value);

      public static string GetAllocatedYear(IMMD recordMMD) => recordMMD.GetFieldString(74);
      public static void SetAllocatedYear(IMMD recordMMD, string value) => recordMMD.PutField(74, 0, value);

      public static string GetAllocatedQuantity(IMMD recordMMD) => recordMMD.GetFieldString(75);
      public static void SetAllocatedQuantity(IMMD recordMMD, string value) => recordMMD.PutField(75, 0, value);

      /// <summary>
      /// VarVar accessors address 76 + N; GetVarVar0 reads tag 76.
      /// </summary>
      public static string GetVarVar0(IMMD recordMMD) => recordMMD.GetFieldString(76);
      public static void SetVarVar0(IMMD recordMMD, string value) => recordMMD.PutField(76, 0, value);

      public static string GetVarVar1(IMMD recordMMD) => recordMMD.GetFieldString(77);
      public static void SetVarVar1(IMMD recordMMD, string value) => recordMMD.PutField(77, 0, value);

      public static string GetVarVar2(IMMD recordMMD) => recordMMD.GetFieldString(78);
      public static void SetVarVar2(IMMD recordMMD, string value) => recordMMD.PutField(78, 0, value);

      public static string GetVarVar3(IMMD recordMMD) => recordMMD.GetFieldString(79);
      public static void SetVarVar3(IMMD recordMMD, string value) => recordMMD.PutField(79, 0, value);

      public static string GetVarVar4(IMMD recordMMD) => recordMMD.GetFieldString(80);
      public static void SetVarVar4(IMMD recordMMD, string value) => recordMMD.PutField(80, 0, value);

      public static string GetVarVar5(IMMD recordMMD) => recordMMD.GetFieldString(81);
      public static void SetVarVar5(IMMD recordMMD, string value) => recordMMD.PutField(81, 0, value);

      public static string GetVarVar6(IMMD recordMMD) => recordMMD.GetFieldString(82);
      public static void SetVarVar6(IMMD recordMMD, string value) => recordMMD.PutField(82, 0, value);

      public static string GetVarVar7(IMMD recordMMD) => recordMMD.GetFieldString(83);
      public static void SetVarVar7(IMMD recordMMD, string value) => recordMMD.PutField(83, 0, value);

      public static string GetVarVar8(IMMD recordMMD) => recordMMD.GetFieldString(84);
      public static void SetVarVar8(IMMD recordMMD, string value) => recordMMD.PutField(84, 0, value);

      public static string GetVarVar9(IMMD recordMMD) => recordMMD.GetFieldString(85);
      public static void SetVarVar9(IMMD recordMMD, string value) => recordMMD.PutField(85, 0, value);

      /// <summary>
      /// BreederFee opens the last four list accessors, tags 86-89, built like those for Comments.
      /// </summary>
      public static FieldView GetBreederFee(IMMD recordMMD) => FieldView.Create(recordMMD, 86);
      public static string GetBreederFee(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(86, subIndex + 1);
      public static int BreederFeeCount(IMMD recordMMD) => recordMMD.SubfieldCount(86);
      /// <summary>
      /// Like SetComments, writes from subfield 1 upward and needs a non-null array.
      /// </summary>
      public static void SetBreederFee(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(86, i + 1, values[i]);
        }
      }
      public static void SetBreederFee(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(86, subIndex + 1, value);

      public static FieldView GetMarketingFee(IMMD recordMMD) => FieldView.Create(recordMMD, 87);
      public static string GetMarketingFee(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(87, subIndex + 1);
      public static int MarketingFeeCount(IMMD recordMMD) => recordMMD.SubfieldCount(87);
      public static void SetMarketingFee(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(87, i + 1, values[i]);
        }
      }
      public static void SetMarketingFee(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(87, subIndex + 1, value);

      /// <summary>
      /// WhoCanAccess's accessors address tag 88. They pass strings through unchanged and apply no
      /// access rule of their own.
      /// </summary>
      public static FieldView GetWhoCanAccess(IMMD recordMMD) => FieldView.Create(recordMMD, 88);
      public static string GetWhoCanAccess(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(88, subIndex + 1);
      public static int WhoCanAccessCount(IMMD recordMMD) => recordMMD.SubfieldCount(88);
      public static void SetWhoCanAccess(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(88, i + 1, values[i]);
        }
      }
      public static void SetWhoCanAccess(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(88, subIndex + 1, value);

      /// <summary>
      /// TraitUnitOfMeasure at tag 89 is the highest field tag.
      /// </summary>
      public static FieldView GetTraitUnitOfMeasure(IMMD recordMMD) => FieldView.Create(recordMMD, 89);
      public static string GetTraitUnitOfMeasure(IMMD recordMMD, int subIndex) => recordMMD.GetFieldString(89, subIndex + 1);
      public static int TraitUnitOfMeasureCount(IMMD recordMMD) => recordMMD.SubfieldCount(89);
      public static void SetTraitUnitOfMeasure(IMMD recordMMD, string[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutField(89, i + 1, values[i]);
        }
      }
      public static void SetTraitUnitOfMeasure(IMMD recordMMD, int subIndex, string value) => recordMMD.PutField(89, subIndex + 1, value);
    }

    /// <summary>
    /// Uses the same layout as Fields, but for links: the ...Id keys are matched against
    /// requiredRelations, the short members give tags 1 to 72, and the accessors read or write
    /// relation values as ulong. List relations (tags 1-5 and 68-72) each get a RelationView, an
    /// indexed getter, a count and two setters. The single ones (6-67) each get one getter and one
    /// setter.
    /// </summary>
    public class Relations {
      public static string LotId { get => "Lot"; }
      /// <summary>
      /// Lot is tag 1, the number Retrieve passes to RelationCount and GetRelation and Store passes
      /// to PutRelation.
      /// </summary>
      public static short Lot { get => 1; }

      public static string BookingsSoId { get => "BookingsSo"; }
      public static short BookingsSo { get => 2; }

      public static string ReceiptsPoId { get => "ReceiptsPo"; }
      public static short ReceiptsPo { get => 3; }

      public static string GlId { get => "Gl"; }
      public static short Gl { get => 4; }

      public static string PcId { get => "Pc"; }
      /// <summary>
      /// Pc is tag 5, the last list relation before the single-valued run.
      /// </summary>
      public static short Pc { get => 5; }

      public static string Pc2Id { get => "Pc2"; }
      /// <summary>
      /// Pc2 at tag 6 is the first single-valued relation.
      /// </summary>
      public static short Pc2 { get => 6; }

      public static string Pc3Id { get => "Pc3"; }
      public static short Pc3 { get => 7; }

      public static string Pc4Id { get => "Pc4"; }
      public static short Pc4 { get => 8; }

      public static string JobId { get => "Job"; }
      public static short Job { get => 9; }

      public static string CommissionTaxGlId { get => "CommissionTaxGl"; }
      /// <summary>
      /// CommissionTaxGl at 10 starts a six-member group whose second member is named Pc, not Pc1.
      /// </summary>
      public static short CommissionTaxGl { get => 10; }

      public static string CommissionTaxPcId { get => "CommissionTaxPc"; }
      public static short CommissionTaxPc { get => 11; }

      public static string CommissionTaxPc2Id { get => "CommissionTaxPc2"; }
      public static short CommissionTaxPc2 { get => 12; }

      public static string CommissionTaxPc3Id { get => "CommissionTaxPc3"; }
      public static short CommissionTaxPc3 { get => 13; }

      public static string CommissionTaxPc4Id { get => "CommissionTaxPc4"; }
      public static short CommissionTaxPc4 { get => 14; }

      public static string CommissionTaxJobId { get => "CommissionTaxJob"; }
      public static short CommissionTaxJob { get => 15; }

      public static string DiscountGlId { get => "DiscountGl"; }
      public static short DiscountGl { get => 16; }

      public static string DiscountPcId { get => "DiscountPc"; }
      public static short DiscountPc { get => 17; }

      public static string DiscountPc2Id { get => "DiscountPc2"; }
      public static short DiscountPc2 { get => 18; }

      public static string DiscountPc3Id { get => "DiscountPc3"; }
      public static short DiscountPc3 { get => 19; }

      public static string DiscountPc4Id { get => "DiscountPc4"; }
      public static short DiscountPc4 { get => 20; }

      public static string DiscountJobId { get => "DiscountJob"; }
      public static short DiscountJob { get => 21; }

      public static string MasterVarietyId { get => "MasterVariety"; }
      public static short MasterVariety { get => 22; }

      public static string AliasVarietyId { get => "AliasVariety"; }
      public static short AliasVariety { get => 23; }

      public static string MaleVarietyId { get => "MaleVariety"; }
      public static short MaleVariety { get => 24; }

      public static string FemaleVarietyId { get => "FemaleVariety"; }
      public static short FemaleVariety { get => 25; }

      public static string BagsId { get => "Bags"; }
      public static short Bags { get => 26; }

      public static string PlannedYearSalesmanId { get => "PlannedYearSalesman"; }
      public static short PlannedYearSalesman { get => 27; }

      public static string TechFeePblGlId { get => "TechFeePblGl"; }
      /// <summary>
      /// TechFeePblGl at 28 starts the groups of six that use Pc1 through Pc4 and end with Job.
      /// </summary>
      public static short TechFeePblGl { get => 28; }

      public static string TechFeePblPc1Id { get => "TechFeePblPc1"; }
      public static short TechFeePblPc1 { get => 29; }

      public static string TechFeePblPc2Id { get => "TechFeePblPc2"; }
      public static short TechFeePblPc2 { get => 30; }

      public static string TechFeePblPc3Id { get => "TechFeePblPc3"; }
      public static short TechFeePblPc3 { get => 31; }

      public static string TechFeePblPc4Id { get => "TechFeePblPc4"; }
      public static short TechFeePblPc4 { get => 32; }

      public static string TechFeePblJobId { get => "TechFeePblJob"; }
      public static short TechFeePblJob { get => 33; }

      public static string TechFeeExpGlId { get => "TechFeeExpGl"; }
      public static short TechFeeExpGl { get => 34; }

      public static string TechFeeExpPc1Id { get => "TechFeeExpPc1"; }
      public static short TechFeeExpPc1 { get => 35; }

      public static string TechFeeExpPc2Id { get => "TechFeeExpPc2"; }
      public static short TechFeeExpPc2 { get => 36; }

      public static string TechFeeExpPc3Id { get => "TechFeeExpPc3"; }
      public static short TechFeeExpPc3 { get => 37; }

      public static string TechFeeExpPc4Id { get => "TechFeeExpPc4"; }
      public static short TechFeeExpPc4 { get => 38; }

      public static string TechFeeExpJobId { get => "TechFeeExpJob"; }
      public static short TechFeeExpJob { get => 39; }

      public static string TreatmentPblGlId { get => "TreatmentPblGl"; }
      public static short TreatmentPblGl { get => 40; }

      public static string TreatmentPblPc1Id { get => "TreatmentPblPc1"; }
      public static short TreatmentPblPc1 { get => 41; }

      public static string TreatmentPblPc2Id { get => "TreatmentPblPc2"; }
      public static short TreatmentPblPc2 { get => 42; }

      public static string TreatmentPblPc3Id { get => "TreatmentPblPc3"; }
      public static short TreatmentPblPc3 { get => 43; }

      public static string TreatmentPblPc4Id { get => "TreatmentPblPc4"; }
      public static short TreatmentPblPc4 { get => 44; }

      public static string TreatmentPblJobId { get => "TreatmentPblJob"; }
      public static short TreatmentPblJob { get => 45; }

      public static string TreatmentExpGlId { get => "TreatmentExpGl"; }
      public static short TreatmentExpGl { get => 46; }

      public static string TreatmentExpPc1Id { get => "TreatmentExpPc1"; }
      public static short TreatmentExpPc1 { get => 47; }

      public static string TreatmentExpPc2Id { get => "TreatmentExpPc2"; }
      public static short TreatmentExpPc2 { get => 48; }

      public static string TreatmentExpPc3Id { get => "TreatmentExpPc3"; }
      public static short TreatmentExpPc3 { get => 49; }

      public static string TreatmentExpPc4Id { get => "TreatmentExpPc4"; }
      public static short TreatmentExpPc4 { get => 50; }

      public static string TreatmentExpJobId { get => "TreatmentExpJob"; }
      public static short TreatmentExpJob { get => 51; }

      public static string CoatPblGlId { get => "CoatPblGl"; }
      public static short CoatPblGl { get => 52; }

      public static string CoatPblPc1Id { get => "CoatPblPc1"; }
      public static short CoatPblPc1 { get => 53; }

      public static string CoatPblPc2Id { get => "CoatPblPc2"; }
      public static short CoatPblPc2 { get => 54; }

      public static string CoatPblPc3Id { get => "CoatPblPc3"; }
      public static short CoatPblPc3 { get => 55; }

      public static string CoatPblPc4Id { get => "CoatPblPc4"; }
      public static short CoatPblPc4 { get => 56; }

      public static string CoatPblJobId { get => "CoatPblJob"; }
      public static short CoatPblJob { get => 57; }

      public static string CoatExpGlId { get => "CoatExpGl"; }
      public static short CoatExpGl { get => 58; }

      public static string CoatExpPc1Id { get => "CoatExpPc1"; }
      public static short CoatExpPc1 { get => 59; }

      public static string CoatExpPc2Id { get => "CoatExpPc2"; }
      public static short CoatExpPc2 { get => 60; }

      public static string CoatExpPc3Id { get => "CoatExpPc3"; }
      public static short CoatExpPc3 { get => 61; }

      public static string CoatExpPc4Id { get => "CoatExpPc4"; }
      public static short CoatExpPc4 { get => 62; }

      public static string CoatExpJobId { get => "CoatExpJob"; }
      public static short CoatExpJob { get => 63; }

      public static string MaleLotId { get => "MaleLot"; }
      public static short MaleLot { get => 64; }

      public static string FemaleLotId { get => "FemaleLot"; }
      public static short FemaleLot { get => 65; }

      public static string VendorId { get => "Vendor"; }
      public static short Vendor { get => 66; }

      public static string WebCategoryId { get => "WebCategory"; }
      public static short WebCategory { get => 67; }

      public static string VarietyOwnerId { get => "VarietyOwner"; }
      /// <summary>
      /// VarietyOwner at 68 starts the final five list relations.
      /// </summary>
      public static short VarietyOwner { get => 68; }

      public static string VarietyBreederId { get => "VarietyBreeder"; }
      public static short VarietyBreeder { get => 69; }

      public static string VarietyMarketerId { get => "VarietyMarketer"; }
      public static short VarietyMarketer { get => 70; }

      public static string PhotoImageId { get => "PhotoImage"; }
      public static short PhotoImage { get => 71; }

      public static string AlsoRequiresId { get => "AlsoRequires"; }
      public static short AlsoRequires { get => 72; }

      /// <summary>
      /// Returns a RelationView created for tag 1. The other list relations below have the same
      /// five members with their own tag.
      /// </summary>
      public static RelationView GetLot(IMMD recordMMD) => RelationView.Create(recordMMD, 1);
      /// <summary>
      /// subIndex 0 reads relation index 1, which is list position 0 as Retrieve fills it.
      /// </summary>
      public static ulong GetLot(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(1, subIndex + 1);
      /// <summary>
      /// RelationCount(1) is the same count Retrieve uses as the inclusive upper bound of its
      /// 1-based loop.
      /// </summary>
      public static int LotCount(IMMD recordMMD) => recordMMD.RelationCount(1);
      /// <summary>
      /// values[i] goes to index i + 1. values must be non-null, since Length is read first, and an
      /// empty array writes nothing.
      /// </summary>
      public static void SetLot(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(1, i + 1, values[i]);
        }
      }
      /// <summary>
      /// Writes one entry at subIndex + 1; subIndex 0 sets relation index 1.
      /// </summary>
      public static void SetLot(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(1, subIndex + 1, value);

      public static RelationView GetBookingsSo(IMMD recordMMD) => RelationView.Create(recordMMD, 2);
      public static ulong GetBookingsSo(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(2, subIndex + 1);
      public static int BookingsSoCount(IMMD recordMMD) => recordMMD.RelationCount(2);
      public static void SetBookingsSo(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(2, i + 1, values[i]);
        }
      }
      public static void SetBookingsSo(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(2, subIndex + 1, value);

      public static RelationView GetReceiptsPo(IMMD recordMMD) => RelationView.Create(recordMMD, 3);
      public static ulong GetReceiptsPo(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(3, subIndex + 1);
      public static int ReceiptsPoCount(IMMD recordMMD) => recordMMD.RelationCount(3);
      public static void SetReceiptsPo(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(3, i + 1, values[i]);
        }
      }
      public static void SetReceiptsPo(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(3, subIndex + 1, value);

      public static RelationView GetGl(IMMD recordMMD) => RelationView.Create(recordMMD, 4);
      public static ulong GetGl(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(4, subIndex + 1);
      public static int GlCount(IMMD recordMMD) => recordMMD.RelationCount(4);
      public static void SetGl(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(4, i + 1, values[i]);
        }
      }
      public static void SetGl(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(4, subIndex + 1, value);

      public static RelationView GetPc(IMMD recordMMD) => RelationView.Create(recordMMD, 5);
      public static ulong GetPc(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(5, subIndex + 1);
      public static int PcCount(IMMD recordMMD) => recordMMD.RelationCount(5);
      public static void SetPc(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(5, i + 1, values[i]);
        }
      }
      public static void SetPc(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(5, subIndex + 1, value);

      /// <summary>
      /// Single relations use the one-argument GetRelation and two-argument PutRelation with no
      /// index. Pc2 at tag 6 is the first of these.
      /// </summary>
      public static ulong GetPc2(IMMD recordMMD) => recordMMD.GetRelation(6);
      public static void SetPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(6, value);

      public static ulong GetPc3(IMMD recordMMD) => recordMMD.GetRelation(7);
      public static void SetPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(7, value);

      public static ulong GetPc4(IMMD recordMMD) => recordMMD.GetRelation(8);
      public static void SetPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(8, value);

      public static ulong GetJob(IMMD recordMMD) => recordMMD.GetRelation(9);
      public static void SetJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(9, value);

      /// <summary>
      /// The CommissionTax group accessors cover tags 10-15 in Gl, Pc, Pc2, Pc3, Pc4, Job order.
      /// </summary>
      public static ulong GetCommissionTaxGl(IMMD recordMMD) => recordMMD.GetRelation(10);
      public static void SetCommissionTaxGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(10, value);

      public static ulong GetCommissionTaxPc(IMMD recordMMD) => recordMMD.GetRelation(11);
      public static void SetCommissionTaxPc(IMMD recordMMD, ulong value) => recordMMD.PutRelation(11, value);

      public static ulong GetCommissionTaxPc2(IMMD recordMMD) => recordMMD.GetRelation(12);
      public static void SetCommissionTaxPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(12, value);

      public static ulong GetCommissionTaxPc3(IMMD recordMMD) => recordMMD.GetRelation(13);
      public static void SetCommissionTaxPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(13, value);

      public static ulong GetCommissionTaxPc4(IMMD recordMMD) => recordMMD.GetRelation(14);
      public static void SetCommissionTaxPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(14, value);

      public static ulong GetCommissionTaxJob(IMMD recordMMD) => recordMMD.GetRelation(15);
      public static void SetCommissionTaxJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(15, value);

      /// <summary>
      /// The Discount group accessors cover 16-21 in the same order.
      /// </summary>
      public static ulong GetDiscountGl(IMMD recordMMD) => recordMMD.GetRelation(16);
      public static void SetDiscountGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(16, value);

      public static ulong GetDiscountPc(IMMD recordMMD) => recordMMD.GetRelation(17);
      public static void SetDiscountPc(IMMD recordMMD, ulong value) => recordMMD.PutRelation(17, value);

      public static ulong GetDiscountPc2(IMMD recordMMD) => recordMMD.GetRelation(18);
      public static void SetDiscountPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(18, value);

      public static ulong GetDiscountPc3(IMMD recordMMD) => recordMMD.GetRelation(19);
      public static void SetDiscountPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(19, value);

      public static ulong GetDiscountPc4(IMMD recordMMD) => recordMMD.GetRelation(20);
      public static void SetDiscountPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(20, value);

      public static ulong GetDiscountJob(IMMD recordMMD) => recordMMD.GetRelation(21);
      public static void SetDiscountJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(21, value);

      public static ulong GetMasterVariety(IMMD recordMMD) => recordMMD.GetRelation(22);
      public static void SetMasterVariety(IMMD recordMMD, ulong value) => recordMMD.PutRelation(22, value);

      public static ulong GetAliasVariety(IMMD recordMMD) => recordMMD.GetRelation(23);
      public static void SetAliasVariety(IMMD recordMMD, ulong value) => recordMMD.PutRelation(23, value);

      public static ulong GetMaleVariety(IMMD recordMMD) => recordMMD.GetRelation(24);
      public static void SetMaleVariety(IMMD recordMMD, ulong value) => recordMMD.PutRelation(24, value);

      public static ulong GetFemaleVariety(IMMD recordMMD) => recordMMD.GetRelation(25);
      public static void SetFemaleVariety(IMMD recordMMD, ulong value) => recordMMD.PutRelation(25, value);

      public static ulong GetBags(IMMD recordMMD) => recordMMD.GetRelation(26);
      public static void SetBags(IMMD recordMMD, ulong value) => recordMMD.PutRelation(26, value);

      public static ulong GetPlannedYearSalesman(IMMD recordMMD) => recordMMD.GetRelation(27);
      public static void SetPlannedYearSalesman(IMMD recordMMD, ulong value) => recordMMD.PutRelation(27, value);

      /// <summary>
      /// TechFeePbl accessors start at 28; each later group's accessors add 6 to the start: 34, 40,
      /// 46, 52 and 58.
      /// </summary>
      public static ulong GetTechFeePblGl(IMMD recordMMD) => recordMMD.GetRelation(28);
      public static void SetTechFeePblGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(28, value);

      public static ulong GetTechFeePblPc1(IMMD recordMMD) => recordMMD.GetRelation(29);
      public static void SetTechFeePblPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(29, value);

      public static ulong GetTechFeePblPc2(IMMD recordMMD) => recordMMD.GetRelation(30);
      public static void SetTechFeePblPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(30, value);

      public static ulong GetTechFeePblPc3(IMMD recordMMD) => recordMMD.GetRelation(31);
      public static void SetTechFeePblPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(31, value);

      public static ulong GetTechFeePblPc4(IMMD recordMMD) => recordMMD.GetRelation(32);
      public static void SetTechFeePblPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(32, value);

      public static ulong GetTechFeePblJob(IMMD recordMMD) => recordMMD.GetRelation(33);
      public static void SetTechFeePblJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(33, value);

      public static ulong GetTechFeeExpGl(IMMD recordMMD) => recordMMD.GetRelation(34);
      public static void SetTechFeeExpGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(34, value);

      public static ulong GetTechFeeExpPc1(IMMD recordMMD) => recordMMD.GetRelation(35);
      public static void SetTechFeeExpPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(35, value);

      public static ulong GetTechFeeExpPc2(IMMD recordMMD) => recordMMD.GetRelation(36);
      public static void SetTechFeeExpPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(36, value);

      public static ulong GetTechFeeExpPc3(IMMD recordMMD) => recordMMD.GetRelation(37);
      public static void SetTechFeeExpPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(37, value);

      public static ulong GetTechFeeExpPc4(IMMD recordMMD) => recordMMD.GetRelation(38);
      public static void SetTechFeeExpPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(38, value);

      public static ulong GetTechFeeExpJob(IMMD recordMMD) => recordMMD.GetRelation(39);
      public static void SetTechFeeExpJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(39, value);

      public static ulong GetTreatmentPblGl(IMMD recordMMD) => recordMMD.GetRelation(40);
      public static void SetTreatmentPblGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(40, value);

      public static ulong GetTreatmentPblPc1(IMMD recordMMD) => recordMMD.GetRelation(41);
      public static void SetTreatmentPblPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(41, value);

      public static ulong GetTreatmentPblPc2(IMMD recordMMD) => recordMMD.GetRelation(42);
      public static void SetTreatmentPblPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(42, value);

      public static ulong GetTreatmentPblPc3(IMMD recordMMD) => recordMMD.GetRelation(43);
      public static void SetTreatmentPblPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(43, value);

      public static ulong GetTreatmentPblPc4(IMMD recordMMD) => recordMMD.GetRelation(44);
      public static void SetTreatmentPblPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(44, value);

      public static ulong GetTreatmentPblJob(IMMD recordMMD) => recordMMD.GetRelation(45);
      public static void SetTreatmentPblJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(45, value);

      public static ulong GetTreatmentExpGl(IMMD recordMMD) => recordMMD.GetRelation(46);
      public static void SetTreatmentExpGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(46, value);

      public static ulong GetTreatmentExpPc1(IMMD recordMMD) => recordMMD.GetRelation(47);
      public static void SetTreatmentExpPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(47, value);

      public static ulong GetTreatmentExpPc2(IMMD recordMMD) => recordMMD.GetRelation(48);
      public static void SetTreatmentExpPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(48, value);

      public static ulong GetTreatmentExpPc3(IMMD recordMMD) => recordMMD.GetRelation(49);
      public static void SetTreatmentExpPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(49, value);

      public static ulong GetTreatmentExpPc4(IMMD recordMMD) => recordMMD.GetRelation(50);
      public static void SetTreatmentExpPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(50, value);

      public static ulong GetTreatmentExpJob(IMMD recordMMD) => recordMMD.GetRelation(51);
      public static void SetTreatmentExpJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(51, value);

      public static ulong GetCoatPblGl(IMMD recordMMD) => recordMMD.GetRelation(52);
      public static void SetCoatPblGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(52, value);

      public static ulong GetCoatPblPc1(IMMD recordMMD) => recordMMD.GetRelation(53);
      public static void SetCoatPblPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(53, value);

      public static ulong GetCoatPblPc2(IMMD recordMMD) => recordMMD.GetRelation(54);
      public static void SetCoatPblPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(54, value);

      public static ulong GetCoatPblPc3(IMMD recordMMD) => recordMMD.GetRelation(55);
      public static void SetCoatPblPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(55, value);

      public static ulong GetCoatPblPc4(IMMD recordMMD) => recordMMD.GetRelation(56);
      public static void SetCoatPblPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(56, value);

      public static ulong GetCoatPblJob(IMMD recordMMD) => recordMMD.GetRelation(57);
      public static void SetCoatPblJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(57, value);

      public static ulong GetCoatExpGl(IMMD recordMMD) => recordMMD.GetRelation(58);
      public static void SetCoatExpGl(IMMD recordMMD, ulong value) => recordMMD.PutRelation(58, value);

      public static ulong GetCoatExpPc1(IMMD recordMMD) => recordMMD.GetRelation(59);
      public static void SetCoatExpPc1(IMMD recordMMD, ulong value) => recordMMD.PutRelation(59, value);

      public static ulong GetCoatExpPc2(IMMD recordMMD) => recordMMD.GetRelation(60);
      public static void SetCoatExpPc2(IMMD recordMMD, ulong value) => recordMMD.PutRelation(60, value);

      public static ulong GetCoatExpPc3(IMMD recordMMD) => recordMMD.GetRelation(61);
      public static void SetCoatExpPc3(IMMD recordMMD, ulong value) => recordMMD.PutRelation(61, value);

      public static ulong GetCoatExpPc4(IMMD recordMMD) => recordMMD.GetRelation(62);
      public static void SetCoatExpPc4(IMMD recordMMD, ulong value) => recordMMD.PutRelation(62, value);

      public static ulong GetCoatExpJob(IMMD recordMMD) => recordMMD.GetRelation(63);
      public static void SetCoatExpJob(IMMD recordMMD, ulong value) => recordMMD.PutRelation(63, value);

      /// <summary>
      /// MaleLot through WebCategory, 64-67, are the last single-relation accessors.
      /// </summary>
      public static ulong GetMaleLot(IMMD recordMMD) => recordMMD.GetRelation(64);
      public static void SetMaleLot(IMMD recordMMD, ulong value) => recordMMD.PutRelation(64, value);

      public static ulong GetFemaleLot(IMMD recordMMD) => recordMMD.GetRelation(65);
      public static void SetFemaleLot(IMMD recordMMD, ulong value) => recordMMD.PutRelation(65, value);

      public static ulong GetVendor(IMMD recordMMD) => recordMMD.GetRelation(66);
      public static void SetVendor(IMMD recordMMD, ulong value) => recordMMD.PutRelation(66, value);

      public static ulong GetWebCategory(IMMD recordMMD) => recordMMD.GetRelation(67);
      public static void SetWebCategory(IMMD recordMMD, ulong value) => recordMMD.PutRelation(67, value);

      /// <summary>
      /// VarietyOwner at 68 begins the last list relations and uses the same pattern as Lot.
      /// </summary>
      public static RelationView GetVarietyOwner(IMMD recordMMD) => RelationView.Create(recordMMD, 68);
      public static ulong GetVarietyOwner(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(68, subIndex + 1);
      public static int VarietyOwnerCount(IMMD recordMMD) => recordMMD.RelationCount(68);
      public static void SetVarietyOwner(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(68, i + 1, values[i]);
        }
      }
      public static void SetVarietyOwner(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(68, subIndex + 1, value);

      public static RelationView GetVarietyBreeder(IMMD recordMMD) => RelationView.Create(recordMMD, 69);
      public static ulong GetVarietyBreeder(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(69, subIndex + 1);
      public static int VarietyBreederCount(IMMD recordMMD) => recordMMD.RelationCount(69);
      public static void SetVarietyBreeder(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(69, i + 1, values[i]);
        }
      }
      public static void SetVarietyBreeder(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(69, subIndex + 1, value);

      public static RelationView GetVarietyMarketer(IMMD recordMMD) => RelationView.Create(recordMMD, 70);
      public static ulong GetVarietyMarketer(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(70, subIndex + 1);
      public static int VarietyMarketerCount(IMMD recordMMD) => recordMMD.RelationCount(70);
      public static void SetVarietyMarketer(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(70, i + 1, values[i]);
        }
      }
      public static void SetVarietyMarketer(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(70, subIndex + 1, value);

      public static RelationView GetPhotoImage(IMMD recordMMD) => RelationView.Create(recordMMD, 71);
      public static ulong GetPhotoImage(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(71, subIndex + 1);
      public static int PhotoImageCount(IMMD recordMMD) => recordMMD.RelationCount(71);
      public static void SetPhotoImage(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(71, i + 1, values[i]);
        }
      }
      public static void SetPhotoImage(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(71, subIndex + 1, value);

      /// <summary>
      /// AlsoRequires at 72 is the highest relation tag.
      /// </summary>
      public static RelationView GetAlsoRequires(IMMD recordMMD) => RelationView.Create(recordMMD, 72);
      public static ulong GetAlsoRequires(IMMD recordMMD, int subIndex) => recordMMD.GetRelation(72, subIndex + 1);
      public static int AlsoRequiresCount(IMMD recordMMD) => recordMMD.RelationCount(72);
      /// <summary>
      /// Writes values[i] at index i + 1 of tag 72, as Store does for the AlsoRequires list.
      /// </summary>
      public static void SetAlsoRequires(IMMD recordMMD, ulong[] values) {
        for (int i = 0; i < values.Length; ++i) {
          recordMMD.PutRelation(72, i + 1, values[i]);
        }
      }
      public static void SetAlsoRequires(IMMD recordMMD, int subIndex, ulong value) => recordMMD.PutRelation(72, subIndex + 1, value);
    }
  }
}
