/*
 * Moves data between a Belrelor.IMMD record and an SI object, one field or relation at a time.
 * Retrieve reads the record into the object and Store writes the object back. Both run the same
 * sequence of guarded blocks, and each block runs when includeAll is true or when its string key
 * is in requiredFields (for fields) or requiredRelations (for relations). The nested Fields and
 * Relations classes supply those keys and the short numbers passed to the record. They also
 * provide static accessors that read or write one entry on a record directly, with no SI object
 * and no selection sets. Multi-valued entries are 1-based on the record side and 0-based on the
 * accessor side, and every accessor adds one to its subIndex.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no instance state. Every method and property here and in the nested Fields and
    /// Relations classes is static, and both mapping methods take the record and the target object
    /// as arguments, so one call never depends on an earlier one.
    /// </summary>
    public class SIMapping {
        /// <summary>
        /// Fills item in place from recordMMD and returns nothing. Each block tests includeAll
        /// first, and because || short-circuits, the two sets are never read when includeAll is
        /// true; either may then be null, but both must be non-null when includeAll is false.
        /// Blocks that are not selected leave item's existing value alone, so a partial read into a
        /// reused object mixes old and new values. Example: includeAll false, requiredFields
        /// {"Terms","Invoice"} and an empty requiredRelations run only the Terms and Invoice blocks
        /// and no relation block.
        /// </summary>
        public static void Retrieve( Belrelor.IMMD recordMMD, SI item, bool includeAll, ISet<String> requiredFields, ISet<String> requiredRelations ) {
            // The key is Fields.TermsId, the string "Terms", tested with the comparer of the
            // caller's set. For a HashSet<string> built without a comparer that test is ordinal
            // and case-sensitive, so "terms" would not select this block.
            if( includeAll || requiredFields.Contains( Fields.TermsId ) ){
                // Fixed number -4 is read as an unsigned 32-bit value, so item.Terms can range
                // from 0 to 4294967295. Fields.TermsSize is 4, matching that width.
                item.Terms = recordMMD.GetFixedFieldU32(Fields.Terms);
            }
            // The fixed-field blocks come first, in the same order as their numbers in Fields,
            // from -4 down to -28.
            if( includeAll || requiredFields.Contains( Fields.PaidAmountId ) ){
                // The 64-bit read matches Fields.PaidAmountSize of 8. The number -12 is the Terms
                // number -4 minus this field's 8, the running subtraction that every fixed number
                // follows.
                item.PaidAmount = recordMMD.GetFixedFieldU64(Fields.PaidAmount);
            }
            if( includeAll || requiredFields.Contains( Fields.FlagId ) ){
                // Number -14 is -12 minus Size 2. The value is read as UInt16, so item.Flag ranges
                // from 0 to 65535, and no bits are masked or split here.
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            }
            if( includeAll || requiredFields.Contains( Fields.OrderDateId ) ){
                // GetFixedDate returns DateTime?, as the GetOrderDate accessor's signature shows,
                // so item.OrderDate can receive null. The slot is -16, with Size 2, like the
                // 16-bit fields.
                item.OrderDate = recordMMD.GetFixedDate(Fields.OrderDate);
            }
            if( includeAll || requiredFields.Contains( Fields.SalesTaxRateId ) ){
                // SalesTaxRate is a raw UInt16 at -18. No scaling happens here, so whatever unit
                // the record uses reaches item unchanged. The VatRate field further down is a
                // separate string field.
                item.SalesTaxRate = recordMMD.GetFixedFieldU16(Fields.SalesTaxRate);
            }
            if( includeAll || requiredFields.Contains( Fields.TimeOfDayId ) ){
                // TimeOfDay is a raw UInt16 at -20, not a DateTime. Turning it into a clock time
                // is left to whoever reads item.TimeOfDay.
                item.TimeOfDay = recordMMD.GetFixedFieldU16(Fields.TimeOfDay);
            }
            if( includeAll || requiredFields.Contains( Fields.ShipDateId ) ){
                // ShipDate uses the same nullable date read as OrderDate, at -22, and is
                // independent of it. Nothing compares the two dates.
                item.ShipDate = recordMMD.GetFixedDate(Fields.ShipDate);
            }
            if( includeAll || requiredFields.Contains( Fields.DeliveryDateId ) ){
                // DeliveryDate is at -24. Store writes it back through PutFixedFieldDate, the
                // counterpart of this GetFixedDate call.
                item.DeliveryDate = recordMMD.GetFixedDate(Fields.DeliveryDate);
            }
            if( includeAll || requiredFields.Contains( Fields.ExtendedFlagId ) ){
                // ExtendedFlag is a second 16-bit value at -26, read separately from Flag at -14.
                // Neither read combines the two.
                item.ExtendedFlag = recordMMD.GetFixedFieldU16(Fields.ExtendedFlag);
            }
            if( includeAll || requiredFields.Contains( Fields.DueDateId ) ){
                // DueDate is read as a UInt16 at -28, not through GetFixedDate, and its accessors
                // GetDueDate and SetDueDate are typed UInt16 as well. Code that needs a DateTime
                // must convert it itself. -28 is the last fixed number.
                item.DueDate = recordMMD.GetFixedFieldU16(Fields.DueDate);
            }
            // From here on the fields are variable-length and numbered from 1 upward. They are
            // either single strings or lists of strings, with no fixed width.
            if( includeAll || requiredFields.Contains( Fields.InvoiceId ) ){
                // Invoice is field 1, a single-valued field. It is read with the one-argument
                // GetFieldString, and Store and SetInvoice write it back at subindex 0.
                item.Invoice = recordMMD.GetFieldString(Fields.Invoice);
            }
            // OneOffName, field 2, is the first multi-valued field. Its value comes back as an
            // array of subfield strings instead of one string.
            if( includeAll || requiredFields.Contains( Fields.OneOffNameId ) ){
                // Each multi-valued block assigns a new list, so any entries item.OneOffName held
                // before are dropped, not merged with the record's subfields.
                item.OneOffName = new List<String>();
                // AddRange keeps the array's order. Store maps list index i to subindex i + 1, so
                // the order built here is the order Store writes back.
                item.OneOffName.AddRange( recordMMD.GetSubfieldArray(Fields.OneOffName) );
            }
            // ShipVia is field 3 and is selected only by the exact key "ShipVia".
            if( includeAll || requiredFields.Contains( Fields.ShipViaId ) ){
                // If the record returns an empty array, item.ShipVia ends up as an empty list, not
                // null. Store then treats it as having nothing to write.
                item.ShipVia = new List<String>();
                item.ShipVia.AddRange( recordMMD.GetSubfieldArray(Fields.ShipVia) );
            }
            // OrderedBy is field 4, kept as plain strings. Nothing here parses them into names or
            // identifiers.
            if( includeAll || requiredFields.Contains( Fields.OrderedById ) ){
                item.OrderedBy = new List<String>();
                // The subfields are copied into a new list, so later changes to item.OrderedBy do
                // not alter the array the record returned.
                item.OrderedBy.AddRange( recordMMD.GetSubfieldArray(Fields.OrderedBy) );
            }
            // QuantityOrdered is field 5. The quantities stay as strings, so their numeric
            // formatting passes to the caller unchanged.
            if( includeAll || requiredFields.Contains( Fields.QuantityOrderedId ) ){
                item.QuantityOrdered = new List<String>();
                item.QuantityOrdered.AddRange( recordMMD.GetSubfieldArray(Fields.QuantityOrdered) );
            }
            // QuantityShipped is field 6 and is read separately from QuantityOrdered. Nothing
            // checks that the two lists have the same length or line up by index.
            if( includeAll || requiredFields.Contains( Fields.QuantityShippedId ) ){
                item.QuantityShipped = new List<String>();
                item.QuantityShipped.AddRange( recordMMD.GetSubfieldArray(Fields.QuantityShipped) );
            }
            // Description is field 7, one string per subfield.
            if( includeAll || requiredFields.Contains( Fields.DescriptionId ) ){
                item.Description = new List<String>();
                item.Description.AddRange( recordMMD.GetSubfieldArray(Fields.Description) );
            }
            // PriceCode is field 8. It is single-valued even though it sits between the
            // multi-valued Description and UnitPrice, so it becomes one string, not a list.
            if( includeAll || requiredFields.Contains( Fields.PriceCodeId ) ){
                item.PriceCode = recordMMD.GetFieldString(Fields.PriceCode);
            }
            // UnitPrice is field 9. The prices stay as strings, so this mapping does no numeric
            // conversion and no rounding.
            if( includeAll || requiredFields.Contains( Fields.UnitPriceId ) ){
                item.UnitPrice = new List<String>();
                item.UnitPrice.AddRange( recordMMD.GetSubfieldArray(Fields.UnitPrice) );
            }
            // Taxable is field 10, a list of strings, not booleans. Whatever markers the record
            // holds are passed through as text.
            if( includeAll || requiredFields.Contains( Fields.TaxableId ) ){
                item.Taxable = new List<String>();
                item.Taxable.AddRange( recordMMD.GetSubfieldArray(Fields.Taxable) );
            }
            // LineTransNum (11), CostTransNum (12) and InventoryTransNum (13) are three separate
            // lists. Each has its own key and its own block, with no length check between them.
            if( includeAll || requiredFields.Contains( Fields.LineTransNumId ) ){
                item.LineTransNum = new List<String>();
                item.LineTransNum.AddRange( recordMMD.GetSubfieldArray(Fields.LineTransNum) );
            }
            // CostTransNum, field 12, is selected only by "CostTransNum". Asking for LineTransNum
            // does not bring it along.
            if( includeAll || requiredFields.Contains( Fields.CostTransNumId ) ){
                item.CostTransNum = new List<String>();
                item.CostTransNum.AddRange( recordMMD.GetSubfieldArray(Fields.CostTransNum) );
            }
            // InventoryTransNum, field 13, is a field. The relations named Inventory and
            // InventoryAux further down are separate entries with separate keys in
            // requiredRelations.
            if( includeAll || requiredFields.Contains( Fields.InventoryTransNumId ) ){
                item.InventoryTransNum = new List<String>();
                item.InventoryTransNum.AddRange( recordMMD.GetSubfieldArray(Fields.InventoryTransNum) );
            }
            // TaxTransNum, TotalTransNum and CashPaidTransNum (fields 14 to 16) are single
            // strings, unlike the three list-valued TransNum fields just above.
            if( includeAll || requiredFields.Contains( Fields.TaxTransNumId ) ){
                item.TaxTransNum = recordMMD.GetFieldString(Fields.TaxTransNum);
            }
            // TotalTransNum, field 15, is read as one string at the field level. No line-level
            // list feeds into it here.
            if( includeAll || requiredFields.Contains( Fields.TotalTransNumId ) ){
                item.TotalTransNum = recordMMD.GetFieldString(Fields.TotalTransNum);
            }
            // CashPaidTransNum, field 16, is a single string.
            if( includeAll || requiredFields.Contains( Fields.CashPaidTransNumId ) ){
                item.CashPaidTransNum = recordMMD.GetFieldString(Fields.CashPaidTransNum);
            }
            // CustomerPo, field 17, is multi-valued, so one record can carry several entries and
            // all of them are copied.
            if( includeAll || requiredFields.Contains( Fields.CustomerPoId ) ){
                item.CustomerPo = new List<String>();
                item.CustomerPo.AddRange( recordMMD.GetSubfieldArray(Fields.CustomerPo) );
            }
            // The key "Newterms" selects only variable field 18. It does not touch the fixed Terms
            // value at -4, which has its own key, "Terms".
            if( includeAll || requiredFields.Contains( Fields.NewtermsId ) ){
                item.Newterms = recordMMD.GetFieldString(Fields.Newterms);
            }
            // Discount, field 19, is a single string, while UnitDiscount, field 21, is a list.
            // They are separate blocks with separate keys.
            if( includeAll || requiredFields.Contains( Fields.DiscountId ) ){
                item.Discount = recordMMD.GetFieldString(Fields.Discount);
            }
            // LineDepartment, field 20, is read as one string despite the "Line" prefix that
            // several list fields share.
            if( includeAll || requiredFields.Contains( Fields.LineDepartmentId ) ){
                item.LineDepartment = recordMMD.GetFieldString(Fields.LineDepartment);
            }
            // UnitDiscount, field 21, is copied subfield by subfield into a new list. Nothing
            // relates it to Discount.
            if( includeAll || requiredFields.Contains( Fields.UnitDiscountId ) ){
                item.UnitDiscount = new List<String>();
                item.UnitDiscount.AddRange( recordMMD.GetSubfieldArray(Fields.UnitDiscount) );
            }
            // PaidBy (22) and ByNumber (23) are single strings.
            if( includeAll || requiredFields.Contains( Fields.PaidById ) ){
                item.PaidBy = recordMMD.GetFieldString(Fields.PaidBy);
            }
            // ByNumber is field 23, a single string. It can be requested on its own, without
            // PaidBy.
            if( includeAll || requiredFields.Contains( Fields.ByNumberId ) ){
                item.ByNumber = recordMMD.GetFieldString(Fields.ByNumber);
            }
            // CashTendered (24) and ChangeDue (25) are read as independent strings. No arithmetic
            // links them, or links either one to PaidAmount.
            if( includeAll || requiredFields.Contains( Fields.CashTenderedId ) ){
                item.CashTendered = recordMMD.GetFieldString(Fields.CashTendered);
            }
            // ChangeDue is field 25, a single string.
            if( includeAll || requiredFields.Contains( Fields.ChangeDueId ) ){
                item.ChangeDue = recordMMD.GetFieldString(Fields.ChangeDue);
            }
            // Germ (26) and Purity (27) are both multi-valued and read separately. Any pairing by
            // index is left to the caller.
            if( includeAll || requiredFields.Contains( Fields.GermId ) ){
                item.Germ = new List<String>();
                item.Germ.AddRange( recordMMD.GetSubfieldArray(Fields.Germ) );
            }
            // Purity is field 27, one string per subfield.
            if( includeAll || requiredFields.Contains( Fields.PurityId ) ){
                item.Purity = new List<String>();
                item.Purity.AddRange( recordMMD.GetSubfieldArray(Fields.Purity) );
            }
            // TestDate is field 28, a list of strings. It does not go through GetFixedDate like
            // the fixed dates, so no DateTime parsing happens.
            if( includeAll || requiredFields.Contains( Fields.TestDateId ) ){
                item.TestDate = new List<String>();
                item.TestDate.AddRange( recordMMD.GetSubfieldArray(Fields.TestDate) );
            }
            // Treat is field 29, a list. TreatPblTransNum and TreatExpTransNum further down are
            // separate single-string fields with their own keys.
            if( includeAll || requiredFields.Contains( Fields.TreatId ) ){
                item.Treat = new List<String>();
                item.Treat.AddRange( recordMMD.GetSubfieldArray(Fields.Treat) );
            }
            // Comments is field 30. Each subfield becomes one list entry, so multi-line text split
            // across subfields arrives as several strings.
            if( includeAll || requiredFields.Contains( Fields.CommentsId ) ){
                item.Comments = new List<String>();
                item.Comments.AddRange( recordMMD.GetSubfieldArray(Fields.Comments) );
            }
            // UnitCost is field 31, a list of strings with no numeric conversion.
            if( includeAll || requiredFields.Contains( Fields.UnitCostId ) ){
                item.UnitCost = new List<String>();
                item.UnitCost.AddRange( recordMMD.GetSubfieldArray(Fields.UnitCost) );
            }
            // UnitOfMeasure is field 32, one string per subfield.
            if( includeAll || requiredFields.Contains( Fields.UnitOfMeasureId ) ){
                item.UnitOfMeasure = new List<String>();
                item.UnitOfMeasure.AddRange( recordMMD.GetSubfieldArray(Fields.UnitOfMeasure) );
            }
            // SeedCount is field 33, a list. TotalSeeds, field 113, is read on its own and is not
            // computed from these entries.
            if( includeAll || requiredFields.Contains( Fields.SeedCountId ) ){
                item.SeedCount = new List<String>();
                item.SeedCount.AddRange( recordMMD.GetSubfieldArray(Fields.SeedCount) );
            }
            // Packaging is field 34, a list. ExportPackaging, field 83's neighbour at 77, is a
            // separate single string.
            if( includeAll || requiredFields.Contains( Fields.PackagingId ) ){
                item.Packaging = new List<String>();
                item.Packaging.AddRange( recordMMD.GetSubfieldArray(Fields.Packaging) );
            }
            // Acres is field 35, a single string. NonComboAcres and ComboAcres1 to 3 further down
            // are read by their own blocks, and nothing sums or compares them.
            if( includeAll || requiredFields.Contains( Fields.AcresId ) ){
                item.Acres = recordMMD.GetFieldString(Fields.Acres);
            }
            // Fob (36), ExportFob (83) and FobPrice (86) have distinct keys. Selecting one of them
            // does not select the others.
            if( includeAll || requiredFields.Contains( Fields.FobId ) ){
                item.Fob = recordMMD.GetFieldString(Fields.Fob);
            }
            // PortOfEntry is field 37, multi-valued, copied whole into a new list.
            if( includeAll || requiredFields.Contains( Fields.PortOfEntryId ) ){
                item.PortOfEntry = new List<String>();
                item.PortOfEntry.AddRange( recordMMD.GetSubfieldArray(Fields.PortOfEntry) );
            }
            // DeliveryReceiptNum is field 38, a list. Several receipt numbers can be present on
            // one record.
            if( includeAll || requiredFields.Contains( Fields.DeliveryReceiptNumId ) ){
                item.DeliveryReceiptNum = new List<String>();
                item.DeliveryReceiptNum.AddRange( recordMMD.GetSubfieldArray(Fields.DeliveryReceiptNum) );
            }
            // DiscountTransNum is field 39, a single string. It is the only TransNum field placed
            // this far from the others.
            if( includeAll || requiredFields.Contains( Fields.DiscountTransNumId ) ){
                item.DiscountTransNum = recordMMD.GetFieldString(Fields.DiscountTransNum);
            }
            // ObsPhoto is field 40, a list of strings. ObsPdf, field 137, follows the same pattern
            // with its own key.
            if( includeAll || requiredFields.Contains( Fields.ObsPhotoId ) ){
                item.ObsPhoto = new List<String>();
                item.ObsPhoto.AddRange( recordMMD.GetSubfieldArray(Fields.ObsPhoto) );
            }
            // ContainerNum is field 41, a single string. ItemLineContainerNum, field 117, is
            // another single string with its own key.
            if( includeAll || requiredFields.Contains( Fields.ContainerNumId ) ){
                item.ContainerNum = recordMMD.GetFieldString(Fields.ContainerNum);
            }
            // SealNum is field 42 and is multi-valued, while ItemLineSealNum, field 118, is
            // single-valued. The two take different paths in both Retrieve and Store.
            if( includeAll || requiredFields.Contains( Fields.SealNumId ) ){
                item.SealNum = new List<String>();
                item.SealNum.AddRange( recordMMD.GetSubfieldArray(Fields.SealNum) );
            }
            // BillOfLadingNum is field 43, a list.
            if( includeAll || requiredFields.Contains( Fields.BillOfLadingNumId ) ){
                item.BillOfLadingNum = new List<String>();
                item.BillOfLadingNum.AddRange( recordMMD.GetSubfieldArray(Fields.BillOfLadingNum) );
            }
            // TrackingNum (44), PalletTagNum (45) and ShippingPoint (46) are single strings.
            if( includeAll || requiredFields.Contains( Fields.TrackingNumId ) ){
                item.TrackingNum = recordMMD.GetFieldString(Fields.TrackingNum);
            }
            // PalletTagNum is field 45, one string. PalletCount, field 90, is a separate list.
            if( includeAll || requiredFields.Contains( Fields.PalletTagNumId ) ){
                item.PalletTagNum = recordMMD.GetFieldString(Fields.PalletTagNum);
            }
            // ShippingPoint is field 46, a single string.
            if( includeAll || requiredFields.Contains( Fields.ShippingPointId ) ){
                item.ShippingPoint = recordMMD.GetFieldString(Fields.ShippingPoint);
            }
            // Pls is field 47 and PlsPercent is field 49, both multi-valued. They are read
            // separately, with WhereAllocated, field 48, between them.
            if( includeAll || requiredFields.Contains( Fields.PlsId ) ){
                item.Pls = new List<String>();
                item.Pls.AddRange( recordMMD.GetSubfieldArray(Fields.Pls) );
            }
            // WhereAllocated is field 48, a single string.
            if( includeAll || requiredFields.Contains( Fields.WhereAllocatedId ) ){
                item.WhereAllocated = recordMMD.GetFieldString(Fields.WhereAllocated);
            }
            // PlsPercent is field 49. Percentages are kept as strings, so no numeric range is
            // enforced here.
            if( includeAll || requiredFields.Contains( Fields.PlsPercentId ) ){
                item.PlsPercent = new List<String>();
                item.PlsPercent.AddRange( recordMMD.GetSubfieldArray(Fields.PlsPercent) );
            }
            // WhichVarietyLine is field 50, a list of strings.
            if( includeAll || requiredFields.Contains( Fields.WhichVarietyLineId ) ){
                item.WhichVarietyLine = new List<String>();
                item.WhichVarietyLine.AddRange( recordMMD.GetSubfieldArray(Fields.WhichVarietyLine) );
            }
            // VarVar0 to VarVar8 (fields 51 to 59) are single strings, while VarVar9 (field 60) is
            // multi-valued. Each needs its own key; there is no group key.
            if( includeAll || requiredFields.Contains( Fields.VarVar0Id ) ){
                item.VarVar0 = recordMMD.GetFieldString(Fields.VarVar0);
            }
            // VarVar1 is field 52.
            if( includeAll || requiredFields.Contains( Fields.VarVar1Id ) ){
                item.VarVar1 = recordMMD.GetFieldString(Fields.VarVar1);
            }
            // VarVar2 is field 53.
            if( includeAll || requiredFields.Contains( Fields.VarVar2Id ) ){
                item.VarVar2 = recordMMD.GetFieldString(Fields.VarVar2);
            }
            // VarVar3 is field 54.
            if( includeAll || requiredFields.Contains( Fields.VarVar3Id ) ){
                item.VarVar3 = recordMMD.GetFieldString(Fields.VarVar3);
            }
            // VarVar4 is field 55.
            if( includeAll || requiredFields.Contains( Fields.VarVar4Id ) ){
                item.VarVar4 = recordMMD.GetFieldString(Fields.VarVar4);
            }
            // VarVar5 is field 56.
            if( includeAll || requiredFields.Contains( Fields.VarVar5Id ) ){
                item.VarVar5 = recordMMD.GetFieldString(Fields.VarVar5);
            }
            // VarVar6 is field 57.
            if( includeAll || requiredFields.Contains( Fields.VarVar6Id ) ){
                item.VarVar6 = recordMMD.GetFieldString(Fields.VarVar6);
            }
            // VarVar7 is field 58.
            if( includeAll || requiredFields.Contains( Fields.VarVar7Id ) ){
                item.VarVar7 = recordMMD.GetFieldString(Fields.VarVar7);
            }
            // VarVar8 is field 59, the last single-string member of the VarVar run.
            if( includeAll || requiredFields.Contains( Fields.VarVar8Id ) ){
                item.VarVar8 = recordMMD.GetFieldString(Fields.VarVar8);
            }
            // VarVar9 is field 60. Unlike VarVar0 to VarVar8 it is read as a subfield array into a
            // new list.
            if( includeAll || requiredFields.Contains( Fields.VarVar9Id ) ){
                item.VarVar9 = new List<String>();
                item.VarVar9.AddRange( recordMMD.GetSubfieldArray(Fields.VarVar9) );
            }
            // CardAuthorizationNumber (61), CardTransactionNumber (62) and CardMaskedNumber (63)
            // are single strings, copied exactly as stored.
            if( includeAll || requiredFields.Contains( Fields.CardAuthorizationNumberId ) ){
                item.CardAuthorizationNumber = recordMMD.GetFieldString(Fields.CardAuthorizationNumber);
            }
            // CardTransactionNumber is field 62.
            if( includeAll || requiredFields.Contains( Fields.CardTransactionNumberId ) ){
                item.CardTransactionNumber = recordMMD.GetFieldString(Fields.CardTransactionNumber);
            }
            // CardMaskedNumber is field 63. It is copied as stored, and no masking is applied
            // here.
            if( includeAll || requiredFields.Contains( Fields.CardMaskedNumberId ) ){
                item.CardMaskedNumber = recordMMD.GetFieldString(Fields.CardMaskedNumber);
            }
            // CardType is field 64, the only multi-valued field in the card group that runs from
            // 61 to 67.
            if( includeAll || requiredFields.Contains( Fields.CardTypeId ) ){
                item.CardType = new List<String>();
                item.CardType.AddRange( recordMMD.GetSubfieldArray(Fields.CardType) );
            }
            // CardName (65), CardAddress (66) and CardZip (67) are single strings.
            if( includeAll || requiredFields.Contains( Fields.CardNameId ) ){
                item.CardName = recordMMD.GetFieldString(Fields.CardName);
            }
            // CardAddress is field 66.
            if( includeAll || requiredFields.Contains( Fields.CardAddressId ) ){
                item.CardAddress = recordMMD.GetFieldString(Fields.CardAddress);
            }
            // CardZip is field 67.
            if( includeAll || requiredFields.Contains( Fields.CardZipId ) ){
                item.CardZip = recordMMD.GetFieldString(Fields.CardZip);
            }
            // Dummy8 (68) and Dummy9 (69) are mapped like any other single string field. Nothing
            // here treats them differently.
            if( includeAll || requiredFields.Contains( Fields.Dummy8Id ) ){
                item.Dummy8 = recordMMD.GetFieldString(Fields.Dummy8);
            }
            // Dummy9 is field 69.
            if( includeAll || requiredFields.Contains( Fields.Dummy9Id ) ){
                item.Dummy9 = recordMMD.GetFieldString(Fields.Dummy9);
            }
            // HowPaid is field 70, a single string. It is read apart from PaidBy and the card
            // fields.
            if( includeAll || requiredFields.Contains( Fields.HowPaidId ) ){
                item.HowPaid = recordMMD.GetFieldString(Fields.HowPaid);
            }
            // ReferenceNum (71) and LetterOfCreditNum (72) are single strings.
            if( includeAll || requiredFields.Contains( Fields.ReferenceNumId ) ){
                item.ReferenceNum = recordMMD.GetFieldString(Fields.ReferenceNum);
            }
            // LetterOfCreditNum is field 72.
            if( includeAll || requiredFields.Contains( Fields.LetterOfCreditNumId ) ){
                item.LetterOfCreditNum = recordMMD.GetFieldString(Fields.LetterOfCreditNum);
            }
            // VesselNum (73) and Markings (74) are single strings.
            if( includeAll || requiredFields.Contains( Fields.VesselNumId ) ){
                item.VesselNum = recordMMD.GetFieldString(Fields.VesselNum);
            }
            // Markings is field 74.
            if( includeAll || requiredFields.Contains( Fields.MarkingsId ) ){
                item.Markings = recordMMD.GetFieldString(Fields.Markings);
            }
            // From SalesBasis (75) to ExportFob (83) every field is a single string read with
            // GetFieldString.
            if( includeAll || requiredFields.Contains( Fields.SalesBasisId ) ){
                item.SalesBasis = recordMMD.GetFieldString(Fields.SalesBasis);
            }
            // DescriptionCovering is field 76. It is a single string, unlike the multi-valued
            // Description at field 7.
            if( includeAll || requiredFields.Contains( Fields.DescriptionCoveringId ) ){
                item.DescriptionCovering = recordMMD.GetFieldString(Fields.DescriptionCovering);
            }
            // ExportPackaging is field 77.
            if( includeAll || requiredFields.Contains( Fields.ExportPackagingId ) ){
                item.ExportPackaging = recordMMD.GetFieldString(Fields.ExportPackaging);
            }
            // PointOfOrigin is field 78.
            if( includeAll || requiredFields.Contains( Fields.PointOfOriginId ) ){
                item.PointOfOrigin = recordMMD.GetFieldString(Fields.PointOfOrigin);
            }
            // CustomerNameBlock (79) and CompanyNameBlock (80) each come back as one string.
            if( includeAll || requiredFields.Contains( Fields.CustomerNameBlockId ) ){
                item.CustomerNameBlock = recordMMD.GetFieldString(Fields.CustomerNameBlock);
            }
            // CompanyNameBlock is field 80.
            if( includeAll || requiredFields.Contains( Fields.CompanyNameBlockId ) ){
                item.CompanyNameBlock = recordMMD.GetFieldString(Fields.CompanyNameBlock);
            }
            // ExportTerms is field 81. It is separate from both Terms and Newterms.
            if( includeAll || requiredFields.Contains( Fields.ExportTermsId ) ){
                item.ExportTerms = recordMMD.GetFieldString(Fields.ExportTerms);
            }
            // ExportAgent is field 82.
            if( includeAll || requiredFields.Contains( Fields.ExportAgentId ) ){
                item.ExportAgent = recordMMD.GetFieldString(Fields.ExportAgent);
            }
            // ExportFob is field 83, the last member of the single-string export group.
            if( includeAll || requiredFields.Contains( Fields.ExportFobId ) ){
                item.ExportFob = recordMMD.GetFieldString(Fields.ExportFob);
            }
            // Coat is field 84, multi-valued. CoatPblTransNum and CoatExpTransNum further down are
            // separate single strings.
            if( includeAll || requiredFields.Contains( Fields.CoatId ) ){
                item.Coat = new List<String>();
                item.Coat.AddRange( recordMMD.GetSubfieldArray(Fields.Coat) );
            }
            // SoLineNumber is field 85, a list of strings.
            if( includeAll || requiredFields.Contains( Fields.SoLineNumberId ) ){
                item.SoLineNumber = new List<String>();
                item.SoLineNumber.AddRange( recordMMD.GetSubfieldArray(Fields.SoLineNumber) );
            }
            // FobPrice (86), VatRate (87) and VatTax (88) are single strings. VatRate is text
            // here, unlike the UInt16 SalesTaxRate at -18.
            if( includeAll || requiredFields.Contains( Fields.FobPriceId ) ){
                item.FobPrice = recordMMD.GetFieldString(Fields.FobPrice);
            }
            // VatRate is field 87.
            if( includeAll || requiredFields.Contains( Fields.VatRateId ) ){
                item.VatRate = recordMMD.GetFieldString(Fields.VatRate);
            }
            // VatTax is field 88. It is not computed from VatRate.
            if( includeAll || requiredFields.Contains( Fields.VatTaxId ) ){
                item.VatTax = recordMMD.GetFieldString(Fields.VatTax);
            }
            // LineCode is field 89, a list.
            if( includeAll || requiredFields.Contains( Fields.LineCodeId ) ){
                item.LineCode = new List<String>();
                item.LineCode.AddRange( recordMMD.GetSubfieldArray(Fields.LineCode) );
            }
            // PalletCount is field 90, a list of strings, not numbers.
            if( includeAll || requiredFields.Contains( Fields.PalletCountId ) ){
                item.PalletCount = new List<String>();
                item.PalletCount.AddRange( recordMMD.GetSubfieldArray(Fields.PalletCount) );
            }
            // Every field from Ranch (91) through Program (139) is a single string, except ObsPdf
            // (137).
            if( includeAll || requiredFields.Contains( Fields.RanchId ) ){
                item.Ranch = recordMMD.GetFieldString(Fields.Ranch);
            }
            // Lot is field 92.
            if( includeAll || requiredFields.Contains( Fields.LotId ) ){
                item.Lot = recordMMD.GetFieldString(Fields.Lot);
            }
            // PlantingDirection is field 93.
            if( includeAll || requiredFields.Contains( Fields.PlantingDirectionId ) ){
                item.PlantingDirection = recordMMD.GetFieldString(Fields.PlantingDirection);
            }
            // VarietyDirection is field 94.
            if( includeAll || requiredFields.Contains( Fields.VarietyDirectionId ) ){
                item.VarietyDirection = recordMMD.GetFieldString(Fields.VarietyDirection);
            }
            // PlantingNum is field 95.
            if( includeAll || requiredFields.Contains( Fields.PlantingNumId ) ){
                item.PlantingNum = recordMMD.GetFieldString(Fields.PlantingNum);
            }
            // Commodity (96) and CommodityGroup (97) are read separately. No grouping is derived
            // here.
            if( includeAll || requiredFields.Contains( Fields.CommodityId ) ){
                item.Commodity = recordMMD.GetFieldString(Fields.Commodity);
            }
            // CommodityGroup is field 97.
            if( includeAll || requiredFields.Contains( Fields.CommodityGroupId ) ){
                item.CommodityGroup = recordMMD.GetFieldString(Fields.CommodityGroup);
            }
            // ClientUse is field 98.
            if( includeAll || requiredFields.Contains( Fields.ClientUseId ) ){
                item.ClientUse = recordMMD.GetFieldString(Fields.ClientUse);
            }
            // PlantDate is field 99. It is a string field, not a fixed date like OrderDate, so it
            // is not parsed.
            if( includeAll || requiredFields.Contains( Fields.PlantDateId ) ){
                item.PlantDate = recordMMD.GetFieldString(Fields.PlantDate);
            }
            // BedWidth is field 100, a string.
            if( includeAll || requiredFields.Contains( Fields.BedWidthId ) ){
                item.BedWidth = recordMMD.GetFieldString(Fields.BedWidth);
            }
            // Services is field 101.
            if( includeAll || requiredFields.Contains( Fields.ServicesId ) ){
                item.Services = recordMMD.GetFieldString(Fields.Services);
            }
            // Combos is field 102.
            if( includeAll || requiredFields.Contains( Fields.CombosId ) ){
                item.Combos = recordMMD.GetFieldString(Fields.Combos);
            }
            // Beds is field 103.
            if( includeAll || requiredFields.Contains( Fields.BedsId ) ){
                item.Beds = recordMMD.GetFieldString(Fields.Beds);
            }
            // NonComboAcres is field 104.
            if( includeAll || requiredFields.Contains( Fields.NonComboAcresId ) ){
                item.NonComboAcres = recordMMD.GetFieldString(Fields.NonComboAcres);
            }
            // ComboAcres1 to ComboAcres3 are fields 105 to 107. Each is its own string, and
            // nothing sums them.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres1Id ) ){
                item.ComboAcres1 = recordMMD.GetFieldString(Fields.ComboAcres1);
            }
            // ComboAcres2 is field 106.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres2Id ) ){
                item.ComboAcres2 = recordMMD.GetFieldString(Fields.ComboAcres2);
            }
            // ComboAcres3 is field 107.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres3Id ) ){
                item.ComboAcres3 = recordMMD.GetFieldString(Fields.ComboAcres3);
            }
            // QuantityDelivered (108) and QuantityReturned (109) are single strings, unlike the
            // list-valued QuantityOrdered and QuantityShipped.
            if( includeAll || requiredFields.Contains( Fields.QuantityDeliveredId ) ){
                item.QuantityDelivered = recordMMD.GetFieldString(Fields.QuantityDelivered);
            }
            // QuantityReturned is field 109.
            if( includeAll || requiredFields.Contains( Fields.QuantityReturnedId ) ){
                item.QuantityReturned = recordMMD.GetFieldString(Fields.QuantityReturned);
            }
            // EquipmentCost (110) and TotalEquipmentCost (111) are both read as stored. The total
            // is not derived from the cost.
            if( includeAll || requiredFields.Contains( Fields.EquipmentCostId ) ){
                item.EquipmentCost = recordMMD.GetFieldString(Fields.EquipmentCost);
            }
            // TotalEquipmentCost is field 111.
            if( includeAll || requiredFields.Contains( Fields.TotalEquipmentCostId ) ){
                item.TotalEquipmentCost = recordMMD.GetFieldString(Fields.TotalEquipmentCost);
            }
            // Spacing is field 112.
            if( includeAll || requiredFields.Contains( Fields.SpacingId ) ){
                item.Spacing = recordMMD.GetFieldString(Fields.Spacing);
            }
            // TotalSeeds is field 113, a single string.
            if( includeAll || requiredFields.Contains( Fields.TotalSeedsId ) ){
                item.TotalSeeds = recordMMD.GetFieldString(Fields.TotalSeeds);
            }
            // CropType is field 114.
            if( includeAll || requiredFields.Contains( Fields.CropTypeId ) ){
                item.CropType = recordMMD.GetFieldString(Fields.CropType);
            }
            // VatTaxable (115) and VatTransNum (116) are single strings.
            if( includeAll || requiredFields.Contains( Fields.VatTaxableId ) ){
                item.VatTaxable = recordMMD.GetFieldString(Fields.VatTaxable);
            }
            // VatTransNum is field 116.
            if( includeAll || requiredFields.Contains( Fields.VatTransNumId ) ){
                item.VatTransNum = recordMMD.GetFieldString(Fields.VatTransNum);
            }
            // ItemLineContainerNum is field 117, a single string.
            if( includeAll || requiredFields.Contains( Fields.ItemLineContainerNumId ) ){
                item.ItemLineContainerNum = recordMMD.GetFieldString(Fields.ItemLineContainerNum);
            }
            // ItemLineSealNum is field 118, one string. Compare SealNum, field 42, which is a
            // list.
            if( includeAll || requiredFields.Contains( Fields.ItemLineSealNumId ) ){
                item.ItemLineSealNum = recordMMD.GetFieldString(Fields.ItemLineSealNum);
            }
            // BookingNum is field 119.
            if( includeAll || requiredFields.Contains( Fields.BookingNumId ) ){
                item.BookingNum = recordMMD.GetFieldString(Fields.BookingNum);
            }
            // ShippingComments is field 120. It is one string, unlike the multi-valued Comments at
            // field 30.
            if( includeAll || requiredFields.Contains( Fields.ShippingCommentsId ) ){
                item.ShippingComments = recordMMD.GetFieldString(Fields.ShippingComments);
            }
            // Quality is field 121.
            if( includeAll || requiredFields.Contains( Fields.QualityId ) ){
                item.Quality = recordMMD.GetFieldString(Fields.Quality);
            }
            // SalesTaxDistrictCode is field 122.
            if( includeAll || requiredFields.Contains( Fields.SalesTaxDistrictCodeId ) ){
                item.SalesTaxDistrictCode = recordMMD.GetFieldString(Fields.SalesTaxDistrictCode);
            }
            // PlantingLocation is field 123.
            if( includeAll || requiredFields.Contains( Fields.PlantingLocationId ) ){
                item.PlantingLocation = recordMMD.GetFieldString(Fields.PlantingLocation);
            }
            // Trait is field 124. It is the only Trait field that is not a TransNum.
            if( includeAll || requiredFields.Contains( Fields.TraitId ) ){
                item.Trait = recordMMD.GetFieldString(Fields.Trait);
            }
            // Fields 125 to 130 come as pairs of Pbl and Exp TransNum strings for Trait, Treat and
            // Coat. Each of the six has its own key.
            if( includeAll || requiredFields.Contains( Fields.TraitPblTransNumId ) ){
                item.TraitPblTransNum = recordMMD.GetFieldString(Fields.TraitPblTransNum);
            }
            // TraitExpTransNum is field 126.
            if( includeAll || requiredFields.Contains( Fields.TraitExpTransNumId ) ){
                item.TraitExpTransNum = recordMMD.GetFieldString(Fields.TraitExpTransNum);
            }
            // TreatPblTransNum is field 127.
            if( includeAll || requiredFields.Contains( Fields.TreatPblTransNumId ) ){
                item.TreatPblTransNum = recordMMD.GetFieldString(Fields.TreatPblTransNum);
            }
            // TreatExpTransNum is field 128.
            if( includeAll || requiredFields.Contains( Fields.TreatExpTransNumId ) ){
                item.TreatExpTransNum = recordMMD.GetFieldString(Fields.TreatExpTransNum);
            }
            // CoatPblTransNum is field 129.
            if( includeAll || requiredFields.Contains( Fields.CoatPblTransNumId ) ){
                item.CoatPblTransNum = recordMMD.GetFieldString(Fields.CoatPblTransNum);
            }
            // CoatExpTransNum is field 130.
            if( includeAll || requiredFields.Contains( Fields.CoatExpTransNumId ) ){
                item.CoatExpTransNum = recordMMD.GetFieldString(Fields.CoatExpTransNum);
            }
            // The selecting key is GroupIdId, which returns "GroupId". The doubled suffix comes
            // from adding Id to a name that already ends in Id.
            if( includeAll || requiredFields.Contains( Fields.GroupIdId ) ){
                item.GroupId = recordMMD.GetFieldString(Fields.GroupId);
            }
            // CheckNum is field 132.
            if( includeAll || requiredFields.Contains( Fields.CheckNumId ) ){
                item.CheckNum = recordMMD.GetFieldString(Fields.CheckNum);
            }
            // StationIdId follows the same pattern as GroupIdId: its key is "StationId" and its
            // number is 133.
            if( includeAll || requiredFields.Contains( Fields.StationIdId ) ){
                item.StationId = recordMMD.GetFieldString(Fields.StationId);
            }
            // BrandName is field 134.
            if( includeAll || requiredFields.Contains( Fields.BrandNameId ) ){
                item.BrandName = recordMMD.GetFieldString(Fields.BrandName);
            }
            // HandlingUnitQuantity (135) and HandlingUnitType (136) are single strings.
            if( includeAll || requiredFields.Contains( Fields.HandlingUnitQuantityId ) ){
                item.HandlingUnitQuantity = recordMMD.GetFieldString(Fields.HandlingUnitQuantity);
            }
            // HandlingUnitType is field 136.
            if( includeAll || requiredFields.Contains( Fields.HandlingUnitTypeId ) ){
                item.HandlingUnitType = recordMMD.GetFieldString(Fields.HandlingUnitType);
            }
            // ObsPdf, field 137, is multi-valued like ObsPhoto.
            if( includeAll || requiredFields.Contains( Fields.ObsPdfId ) ){
                item.ObsPdf = new List<String>();
                item.ObsPdf.AddRange( recordMMD.GetSubfieldArray(Fields.ObsPdf) );
            }
            // Channel (138) and Program (139) are single strings.
            if( includeAll || requiredFields.Contains( Fields.ChannelId ) ){
                item.Channel = recordMMD.GetFieldString(Fields.Channel);
            }
            // Program is field 139.
            if( includeAll || requiredFields.Contains( Fields.ProgramId ) ){
                item.Program = recordMMD.GetFieldString(Fields.Program);
            }
            // Misshipped, field 140, is the highest field number and the last field block before
            // the relations.
            if( includeAll || requiredFields.Contains( Fields.MisshippedId ) ){
                item.Misshipped = new List<String>();
                item.Misshipped.AddRange( recordMMD.GetSubfieldArray(Fields.Misshipped) );
            }

            // Relation blocks are gated by requiredRelations, not requiredFields. A relation key
            // placed in requiredFields therefore selects nothing, and the reverse holds as well.
            if( includeAll || requiredRelations.Contains( Relations.TjId ) ){
                // Each list-valued relation gets a new list, so entries item.Tj held before are
                // dropped.
                item.Tj = new List<UInt64>();
                // RelationCount gives the number of entries. A count of 0 skips the loop and
                // leaves an empty list, never null.
                var size =  recordMMD.RelationCount(Relations.Tj);
                // The loop is 1-based and inclusive. With size 3 it calls
                // GetRelation(Relations.Tj, 1), then 2, then 3, so item.Tj[0] holds position 1,
                // the same mapping Store uses when it writes back.
                for( int idx = 1; idx <= size; idx++ ){
                    item.Tj.Add( recordMMD.GetRelation( Relations.Tj, idx ) );
                }
            }
            // Inventory is relation 2.
            if( includeAll || requiredRelations.Contains( Relations.InventoryId ) ){
                item.Inventory = new List<UInt64>();
                // RelationCount is evaluated once, before the loop, so the loop runs exactly that
                // many reads.
                var size =  recordMMD.RelationCount(Relations.Inventory);
                for( int idx = 1; idx <= size; idx++ ){
                    item.Inventory.Add( recordMMD.GetRelation( Relations.Inventory, idx ) );
                }
            }
            // So is relation 3, also list-valued.
            if( includeAll || requiredRelations.Contains( Relations.SoId ) ){
                item.So = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.So);
                for( int idx = 1; idx <= size; idx++ ){
                    item.So.Add( recordMMD.GetRelation( Relations.So, idx ) );
                }
            }
            // Salesman, relation 4, is single-valued.
            if( includeAll || requiredRelations.Contains( Relations.SalesmanId ) ){
                // The one-argument GetRelation overload takes no position and returns a single
                // UInt64. Store writes it back with the two-argument PutRelation overload.
                item.Salesman =  recordMMD.GetRelation(Relations.Salesman);
            }
            // ReceiptPaidBy is relation 5, list-valued. Despite the similar name it is unrelated
            // to the PaidBy field, which has the key "PaidBy".
            if( includeAll || requiredRelations.Contains( Relations.ReceiptPaidById ) ){
                item.ReceiptPaidBy = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.ReceiptPaidBy);
                for( int idx = 1; idx <= size; idx++ ){
                    item.ReceiptPaidBy.Add( recordMMD.GetRelation( Relations.ReceiptPaidBy, idx ) );
                }
            }
            // ShipTo (6) and ToOtherSi (7) are single-valued relations.
            if( includeAll || requiredRelations.Contains( Relations.ShipToId ) ){
                item.ShipTo =  recordMMD.GetRelation(Relations.ShipTo);
            }
            // ToOtherSi is relation 7.
            if( includeAll || requiredRelations.Contains( Relations.ToOtherSiId ) ){
                item.ToOtherSi =  recordMMD.GetRelation(Relations.ToOtherSi);
            }
            // InventoryAux is relation 8. Contains matches whole keys only, so asking for
            // "Inventory" does not select it.
            if( includeAll || requiredRelations.Contains( Relations.InventoryAuxId ) ){
                item.InventoryAux = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.InventoryAux);
                // The same 1-to-size loop fills the list in position order.
                for( int idx = 1; idx <= size; idx++ ){
                    item.InventoryAux.Add( recordMMD.GetRelation( Relations.InventoryAux, idx ) );
                }
            }
            // Cashier (9), DefaultPc (10) and Broker (11) are single-valued. Each one is a single
            // UInt64 read.
            if( includeAll || requiredRelations.Contains( Relations.CashierId ) ){
                item.Cashier =  recordMMD.GetRelation(Relations.Cashier);
            }
            // DefaultPc is relation 10.
            if( includeAll || requiredRelations.Contains( Relations.DefaultPcId ) ){
                item.DefaultPc =  recordMMD.GetRelation(Relations.DefaultPc);
            }
            // Broker is relation 11.
            if( includeAll || requiredRelations.Contains( Relations.BrokerId ) ){
                item.Broker =  recordMMD.GetRelation(Relations.Broker);
            }
            // Pi is relation 12, list-valued.
            if( includeAll || requiredRelations.Contains( Relations.PiId ) ){
                item.Pi = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.Pi);
                for( int idx = 1; idx <= size; idx++ ){
                    item.Pi.Add( recordMMD.GetRelation( Relations.Pi, idx ) );
                }
            }
            // Po (13), EndUser (14), Process (15) and Memorize (16) are single-valued relations.
            if( includeAll || requiredRelations.Contains( Relations.PoId ) ){
                item.Po =  recordMMD.GetRelation(Relations.Po);
            }
            // EndUser is relation 14.
            if( includeAll || requiredRelations.Contains( Relations.EndUserId ) ){
                item.EndUser =  recordMMD.GetRelation(Relations.EndUser);
            }
            // Process is relation 15.
            if( includeAll || requiredRelations.Contains( Relations.ProcessId ) ){
                item.Process =  recordMMD.GetRelation(Relations.Process);
            }
            // Memorize is relation 16.
            if( includeAll || requiredRelations.Contains( Relations.MemorizeId ) ){
                item.Memorize =  recordMMD.GetRelation(Relations.Memorize);
            }
            // Folio (17) and LineFolio (18) are both list-valued and read independently of each
            // other.
            if( includeAll || requiredRelations.Contains( Relations.FolioId ) ){
                item.Folio = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.Folio);
                for( int idx = 1; idx <= size; idx++ ){
                    item.Folio.Add( recordMMD.GetRelation( Relations.Folio, idx ) );
                }
            }
            // LineFolio is relation 18, the last one. A relation added only to the Relations class
            // is never read or written by Retrieve or Store, because each mapping method lists its
            // blocks explicitly.
            if( includeAll || requiredRelations.Contains( Relations.LineFolioId ) ){
                item.LineFolio = new List<UInt64>();
                var size =  recordMMD.RelationCount(Relations.LineFolio);
                for( int idx = 1; idx <= size; idx++ ){
                    item.LineFolio.Add( recordMMD.GetRelation( Relations.LineFolio, idx ) );
                }
            }
        }

        /// <summary>
        /// Writes the selected values of item into recordMMD and returns nothing. It uses the same
        /// selection rule as Retrieve and has the same requirement that the sets be non-null when
        /// includeAll is false. Fixed fields, single strings and single relations are passed
        /// exactly as item holds them, null or default included, and what the record does with such
        /// a value is decided there. List-valued string fields are skipped when their list is null.
        /// List-valued relations are instead replaced on item with empty lists, so Store also
        /// changes item.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, SI item, bool includeAll, ISet<String> requiredFields, ISet<String> requiredRelations) {

            // The U32 put mirrors Retrieve's GetFixedFieldU32 at the same number, -4, so the value
            // goes back at the same width.
            if( includeAll || requiredFields.Contains( Fields.TermsId ) ){
                recordMMD.PutFixedFieldU32( Fields.Terms, item.Terms );
            }
            // The 64-bit put at -12 matches Fields.PaidAmountSize of 8.
            if( includeAll || requiredFields.Contains( Fields.PaidAmountId ) ){
                recordMMD.PutFixedFieldU64( Fields.PaidAmount, item.PaidAmount );
            }
            // The UInt16 put at -14 mirrors the read in Retrieve.
            if( includeAll || requiredFields.Contains( Fields.FlagId ) ){
                recordMMD.PutFixedFieldU16( Fields.Flag, item.Flag );
            }
            // PutFixedFieldDate accepts DateTime?, as SetOrderDate shows, so a null item.OrderDate
            // is passed straight through.
            if( includeAll || requiredFields.Contains( Fields.OrderDateId ) ){
                recordMMD.PutFixedFieldDate( Fields.OrderDate, item.OrderDate );
            }
            // SalesTaxRate is written back as a raw UInt16 at -18, with no conversion.
            if( includeAll || requiredFields.Contains( Fields.SalesTaxRateId ) ){
                recordMMD.PutFixedFieldU16( Fields.SalesTaxRate, item.SalesTaxRate );
            }
            // TimeOfDay is written as a UInt16 at -20.
            if( includeAll || requiredFields.Contains( Fields.TimeOfDayId ) ){
                recordMMD.PutFixedFieldU16( Fields.TimeOfDay, item.TimeOfDay );
            }
            // ShipDate is written through the same nullable date put as OrderDate, at -22.
            if( includeAll || requiredFields.Contains( Fields.ShipDateId ) ){
                recordMMD.PutFixedFieldDate( Fields.ShipDate, item.ShipDate );
            }
            // DeliveryDate is written at -24 through PutFixedFieldDate.
            if( includeAll || requiredFields.Contains( Fields.DeliveryDateId ) ){
                recordMMD.PutFixedFieldDate( Fields.DeliveryDate, item.DeliveryDate );
            }
            // ExtendedFlag is written at -26 separately from Flag. No bits are merged.
            if( includeAll || requiredFields.Contains( Fields.ExtendedFlagId ) ){
                recordMMD.PutFixedFieldU16( Fields.ExtendedFlag, item.ExtendedFlag );
            }
            // DueDate goes back through the 16-bit put, not the date put, matching how Retrieve
            // reads it.
            if( includeAll || requiredFields.Contains( Fields.DueDateId ) ){
                recordMMD.PutFixedFieldU16( Fields.DueDate, item.DueDate );
            }
            // Single-valued string fields are always written at subindex 0. List blocks start at
            // 1, so position 0 never holds a list element.
            if( includeAll || requiredFields.Contains( Fields.InvoiceId ) ){
                recordMMD.PutField( Fields.Invoice, 0, item.Invoice );
            }
            // Both the selection and a non-null list are required. A null item.OneOffName is
            // skipped without touching the record, while an empty list passes the check and makes
            // no call.
            if( ( includeAll || requiredFields.Contains( Fields.OneOffNameId ) ) && item.OneOffName != null ){
                // Example: ["A","B"] issues PutField(Fields.OneOffName, 1, "A") and then
                // PutField(Fields.OneOffName, 2, "B"). A record that already held a third subfield
                // gets no call for position 3.
                for( int idx = 0; idx < item.OneOffName.Count; idx++ ){
                    recordMMD.PutField( Fields.OneOffName, idx + 1, item.OneOffName[idx]);
                }
            }
            // ShipVia is field 3. A three-entry list writes positions 1, 2 and 3.
            if( ( includeAll || requiredFields.Contains( Fields.ShipViaId ) ) && item.ShipVia != null ){
                for( int idx = 0; idx < item.ShipVia.Count; idx++ ){
                    recordMMD.PutField( Fields.ShipVia, idx + 1, item.ShipVia[idx]);
                }
            }
            // OrderedBy is field 4. Entries are written in list order, so item.OrderedBy[0] lands
            // at position 1.
            if( ( includeAll || requiredFields.Contains( Fields.OrderedById ) ) && item.OrderedBy != null ){
                for( int idx = 0; idx < item.OrderedBy.Count; idx++ ){
                    recordMMD.PutField( Fields.OrderedBy, idx + 1, item.OrderedBy[idx]);
                }
            }
            // QuantityOrdered is field 5. Its strings are written as they are, with no numeric
            // check.
            if( ( includeAll || requiredFields.Contains( Fields.QuantityOrderedId ) ) && item.QuantityOrdered != null ){
                for( int idx = 0; idx < item.QuantityOrdered.Count; idx++ ){
                    recordMMD.PutField( Fields.QuantityOrdered, idx + 1, item.QuantityOrdered[idx]);
                }
            }
            // QuantityShipped is field 6 and is written independently of QuantityOrdered. Lists of
            // different lengths are accepted.
            if( ( includeAll || requiredFields.Contains( Fields.QuantityShippedId ) ) && item.QuantityShipped != null ){
                for( int idx = 0; idx < item.QuantityShipped.Count; idx++ ){
                    recordMMD.PutField( Fields.QuantityShipped, idx + 1, item.QuantityShipped[idx]);
                }
            }
            // Description is field 7. Each list entry becomes one subfield.
            if( ( includeAll || requiredFields.Contains( Fields.DescriptionId ) ) && item.Description != null ){
                for( int idx = 0; idx < item.Description.Count; idx++ ){
                    recordMMD.PutField( Fields.Description, idx + 1, item.Description[idx]);
                }
            }
            // PriceCode, field 8, is single-valued and is written at subindex 0 even when
            // item.PriceCode is null.
            if( includeAll || requiredFields.Contains( Fields.PriceCodeId ) ){
                recordMMD.PutField( Fields.PriceCode, 0, item.PriceCode );
            }
            // UnitPrice is field 9. The strings are written back unparsed.
            if( ( includeAll || requiredFields.Contains( Fields.UnitPriceId ) ) && item.UnitPrice != null ){
                for( int idx = 0; idx < item.UnitPrice.Count; idx++ ){
                    recordMMD.PutField( Fields.UnitPrice, idx + 1, item.UnitPrice[idx]);
                }
            }
            // Taxable is field 10. Its text markers go back exactly as held.
            if( ( includeAll || requiredFields.Contains( Fields.TaxableId ) ) && item.Taxable != null ){
                for( int idx = 0; idx < item.Taxable.Count; idx++ ){
                    recordMMD.PutField( Fields.Taxable, idx + 1, item.Taxable[idx]);
                }
            }
            // LineTransNum is field 11. The null check keeps an unset list from producing any
            // write.
            if( ( includeAll || requiredFields.Contains( Fields.LineTransNumId ) ) && item.LineTransNum != null ){
                for( int idx = 0; idx < item.LineTransNum.Count; idx++ ){
                    recordMMD.PutField( Fields.LineTransNum, idx + 1, item.LineTransNum[idx]);
                }
            }
            // CostTransNum is field 12, positions 1 to Count.
            if( ( includeAll || requiredFields.Contains( Fields.CostTransNumId ) ) && item.CostTransNum != null ){
                for( int idx = 0; idx < item.CostTransNum.Count; idx++ ){
                    recordMMD.PutField( Fields.CostTransNum, idx + 1, item.CostTransNum[idx]);
                }
            }
            // InventoryTransNum is field 13. An empty list makes no call, which differs from the
            // relation blocks, where an empty list is first assigned when null.
            if( ( includeAll || requiredFields.Contains( Fields.InventoryTransNumId ) ) && item.InventoryTransNum != null ){
                for( int idx = 0; idx < item.InventoryTransNum.Count; idx++ ){
                    recordMMD.PutField( Fields.InventoryTransNum, idx + 1, item.InventoryTransNum[idx]);
                }
            }
            // TaxTransNum (14), TotalTransNum (15) and CashPaidTransNum (16) are each written once
            // at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.TaxTransNumId ) ){
                recordMMD.PutField( Fields.TaxTransNum, 0, item.TaxTransNum );
            }
            // TotalTransNum is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.TotalTransNumId ) ){
                recordMMD.PutField( Fields.TotalTransNum, 0, item.TotalTransNum );
            }
            // CashPaidTransNum is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.CashPaidTransNumId ) ){
                recordMMD.PutField( Fields.CashPaidTransNum, 0, item.CashPaidTransNum );
            }
            // CustomerPo is field 17. A two-entry list writes positions 1 and 2.
            if( ( includeAll || requiredFields.Contains( Fields.CustomerPoId ) ) && item.CustomerPo != null ){
                for( int idx = 0; idx < item.CustomerPo.Count; idx++ ){
                    recordMMD.PutField( Fields.CustomerPo, idx + 1, item.CustomerPo[idx]);
                }
            }
            // Newterms is field 18, a single string at subindex 0, separate from the fixed Terms
            // at -4.
            if( includeAll || requiredFields.Contains( Fields.NewtermsId ) ){
                recordMMD.PutField( Fields.Newterms, 0, item.Newterms );
            }
            // Discount is field 19, written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.DiscountId ) ){
                recordMMD.PutField( Fields.Discount, 0, item.Discount );
            }
            // LineDepartment is field 20, written as one string.
            if( includeAll || requiredFields.Contains( Fields.LineDepartmentId ) ){
                recordMMD.PutField( Fields.LineDepartment, 0, item.LineDepartment );
            }
            // UnitDiscount is field 21, positions 1 to Count. Discount is not touched.
            if( ( includeAll || requiredFields.Contains( Fields.UnitDiscountId ) ) && item.UnitDiscount != null ){
                for( int idx = 0; idx < item.UnitDiscount.Count; idx++ ){
                    recordMMD.PutField( Fields.UnitDiscount, idx + 1, item.UnitDiscount[idx]);
                }
            }
            // PaidBy (22) and ByNumber (23) are written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.PaidById ) ){
                recordMMD.PutField( Fields.PaidBy, 0, item.PaidBy );
            }
            // ByNumber is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.ByNumberId ) ){
                recordMMD.PutField( Fields.ByNumber, 0, item.ByNumber );
            }
            // CashTendered (24) and ChangeDue (25) are written as given. No arithmetic is checked
            // between them.
            if( includeAll || requiredFields.Contains( Fields.CashTenderedId ) ){
                recordMMD.PutField( Fields.CashTendered, 0, item.CashTendered );
            }
            // ChangeDue is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.ChangeDueId ) ){
                recordMMD.PutField( Fields.ChangeDue, 0, item.ChangeDue );
            }
            // Germ is field 26, and each entry idx goes to idx + 1.
            if( ( includeAll || requiredFields.Contains( Fields.GermId ) ) && item.Germ != null ){
                for( int idx = 0; idx < item.Germ.Count; idx++ ){
                    recordMMD.PutField( Fields.Germ, idx + 1, item.Germ[idx]);
                }
            }
            // Purity is field 27. It is written independently of Germ.
            if( ( includeAll || requiredFields.Contains( Fields.PurityId ) ) && item.Purity != null ){
                for( int idx = 0; idx < item.Purity.Count; idx++ ){
                    recordMMD.PutField( Fields.Purity, idx + 1, item.Purity[idx]);
                }
            }
            // TestDate is field 28. Its strings are written back as text, not as fixed dates.
            if( ( includeAll || requiredFields.Contains( Fields.TestDateId ) ) && item.TestDate != null ){
                for( int idx = 0; idx < item.TestDate.Count; idx++ ){
                    recordMMD.PutField( Fields.TestDate, idx + 1, item.TestDate[idx]);
                }
            }
            // Treat is field 29, list-valued.
            if( ( includeAll || requiredFields.Contains( Fields.TreatId ) ) && item.Treat != null ){
                for( int idx = 0; idx < item.Treat.Count; idx++ ){
                    recordMMD.PutField( Fields.Treat, idx + 1, item.Treat[idx]);
                }
            }
            // Comments is field 30. Each list entry becomes one subfield.
            if( ( includeAll || requiredFields.Contains( Fields.CommentsId ) ) && item.Comments != null ){
                for( int idx = 0; idx < item.Comments.Count; idx++ ){
                    recordMMD.PutField( Fields.Comments, idx + 1, item.Comments[idx]);
                }
            }
            // UnitCost is field 31.
            if( ( includeAll || requiredFields.Contains( Fields.UnitCostId ) ) && item.UnitCost != null ){
                for( int idx = 0; idx < item.UnitCost.Count; idx++ ){
                    recordMMD.PutField( Fields.UnitCost, idx + 1, item.UnitCost[idx]);
                }
            }
            // UnitOfMeasure is field 32.
            if( ( includeAll || requiredFields.Contains( Fields.UnitOfMeasureId ) ) && item.UnitOfMeasure != null ){
                for( int idx = 0; idx < item.UnitOfMeasure.Count; idx++ ){
                    recordMMD.PutField( Fields.UnitOfMeasure, idx + 1, item.UnitOfMeasure[idx]);
                }
            }
            // SeedCount is field 33. TotalSeeds is written by its own block further down.
            if( ( includeAll || requiredFields.Contains( Fields.SeedCountId ) ) && item.SeedCount != null ){
                for( int idx = 0; idx < item.SeedCount.Count; idx++ ){
                    recordMMD.PutField( Fields.SeedCount, idx + 1, item.SeedCount[idx]);
                }
            }
            // Packaging is field 34.
            if( ( includeAll || requiredFields.Contains( Fields.PackagingId ) ) && item.Packaging != null ){
                for( int idx = 0; idx < item.Packaging.Count; idx++ ){
                    recordMMD.PutField( Fields.Packaging, idx + 1, item.Packaging[idx]);
                }
            }
            // Acres (35) and Fob (36) are written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.AcresId ) ){
                recordMMD.PutField( Fields.Acres, 0, item.Acres );
            }
            // Fob is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.FobId ) ){
                recordMMD.PutField( Fields.Fob, 0, item.Fob );
            }
            // PortOfEntry is field 37. A single-entry list writes only position 1.
            if( ( includeAll || requiredFields.Contains( Fields.PortOfEntryId ) ) && item.PortOfEntry != null ){
                for( int idx = 0; idx < item.PortOfEntry.Count; idx++ ){
                    recordMMD.PutField( Fields.PortOfEntry, idx + 1, item.PortOfEntry[idx]);
                }
            }
            // DeliveryReceiptNum is field 38.
            if( ( includeAll || requiredFields.Contains( Fields.DeliveryReceiptNumId ) ) && item.DeliveryReceiptNum != null ){
                for( int idx = 0; idx < item.DeliveryReceiptNum.Count; idx++ ){
                    recordMMD.PutField( Fields.DeliveryReceiptNum, idx + 1, item.DeliveryReceiptNum[idx]);
                }
            }
            // DiscountTransNum is field 39, subindex 0.
            if( includeAll || requiredFields.Contains( Fields.DiscountTransNumId ) ){
                recordMMD.PutField( Fields.DiscountTransNum, 0, item.DiscountTransNum );
            }
            // ObsPhoto is field 40, positions 1 to Count.
            if( ( includeAll || requiredFields.Contains( Fields.ObsPhotoId ) ) && item.ObsPhoto != null ){
                for( int idx = 0; idx < item.ObsPhoto.Count; idx++ ){
                    recordMMD.PutField( Fields.ObsPhoto, idx + 1, item.ObsPhoto[idx]);
                }
            }
            // ContainerNum is field 41, a single string.
            if( includeAll || requiredFields.Contains( Fields.ContainerNumId ) ){
                recordMMD.PutField( Fields.ContainerNum, 0, item.ContainerNum );
            }
            // SealNum is field 42, a list. ItemLineSealNum, field 118, is written separately at
            // subindex 0.
            if( ( includeAll || requiredFields.Contains( Fields.SealNumId ) ) && item.SealNum != null ){
                for( int idx = 0; idx < item.SealNum.Count; idx++ ){
                    recordMMD.PutField( Fields.SealNum, idx + 1, item.SealNum[idx]);
                }
            }
            // BillOfLadingNum is field 43.
            if( ( includeAll || requiredFields.Contains( Fields.BillOfLadingNumId ) ) && item.BillOfLadingNum != null ){
                for( int idx = 0; idx < item.BillOfLadingNum.Count; idx++ ){
                    recordMMD.PutField( Fields.BillOfLadingNum, idx + 1, item.BillOfLadingNum[idx]);
                }
            }
            // TrackingNum (44), PalletTagNum (45) and ShippingPoint (46) are single writes at
            // subindex 0.
            if( includeAll || requiredFields.Contains( Fields.TrackingNumId ) ){
                recordMMD.PutField( Fields.TrackingNum, 0, item.TrackingNum );
            }
            // PalletTagNum is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.PalletTagNumId ) ){
                recordMMD.PutField( Fields.PalletTagNum, 0, item.PalletTagNum );
            }
            // ShippingPoint is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.ShippingPointId ) ){
                recordMMD.PutField( Fields.ShippingPoint, 0, item.ShippingPoint );
            }
            // Pls is field 47, a list.
            if( ( includeAll || requiredFields.Contains( Fields.PlsId ) ) && item.Pls != null ){
                for( int idx = 0; idx < item.Pls.Count; idx++ ){
                    recordMMD.PutField( Fields.Pls, idx + 1, item.Pls[idx]);
                }
            }
            // WhereAllocated is field 48, subindex 0.
            if( includeAll || requiredFields.Contains( Fields.WhereAllocatedId ) ){
                recordMMD.PutField( Fields.WhereAllocated, 0, item.WhereAllocated );
            }
            // PlsPercent is field 49. Its length is not compared with Pls.
            if( ( includeAll || requiredFields.Contains( Fields.PlsPercentId ) ) && item.PlsPercent != null ){
                for( int idx = 0; idx < item.PlsPercent.Count; idx++ ){
                    recordMMD.PutField( Fields.PlsPercent, idx + 1, item.PlsPercent[idx]);
                }
            }
            // WhichVarietyLine is field 50.
            if( ( includeAll || requiredFields.Contains( Fields.WhichVarietyLineId ) ) && item.WhichVarietyLine != null ){
                for( int idx = 0; idx < item.WhichVarietyLine.Count; idx++ ){
                    recordMMD.PutField( Fields.WhichVarietyLine, idx + 1, item.WhichVarietyLine[idx]);
                }
            }
            // VarVar0 to VarVar8 (fields 51 to 59) are each written once at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar0Id ) ){
                recordMMD.PutField( Fields.VarVar0, 0, item.VarVar0 );
            }
            // VarVar1 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar1Id ) ){
                recordMMD.PutField( Fields.VarVar1, 0, item.VarVar1 );
            }
            // VarVar2 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar2Id ) ){
                recordMMD.PutField( Fields.VarVar2, 0, item.VarVar2 );
            }
            // VarVar3 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar3Id ) ){
                recordMMD.PutField( Fields.VarVar3, 0, item.VarVar3 );
            }
            // VarVar4 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar4Id ) ){
                recordMMD.PutField( Fields.VarVar4, 0, item.VarVar4 );
            }
            // VarVar5 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar5Id ) ){
                recordMMD.PutField( Fields.VarVar5, 0, item.VarVar5 );
            }
            // VarVar6 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar6Id ) ){
                recordMMD.PutField( Fields.VarVar6, 0, item.VarVar6 );
            }
            // VarVar7 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar7Id ) ){
                recordMMD.PutField( Fields.VarVar7, 0, item.VarVar7 );
            }
            // VarVar8 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.VarVar8Id ) ){
                recordMMD.PutField( Fields.VarVar8, 0, item.VarVar8 );
            }
            // VarVar9 is field 60, the list-valued member of the VarVar run, so it is skipped when
            // null.
            if( ( includeAll || requiredFields.Contains( Fields.VarVar9Id ) ) && item.VarVar9 != null ){
                for( int idx = 0; idx < item.VarVar9.Count; idx++ ){
                    recordMMD.PutField( Fields.VarVar9, idx + 1, item.VarVar9[idx]);
                }
            }
            // CardAuthorizationNumber (61), CardTransactionNumber (62) and CardMaskedNumber (63)
            // are written as held.
            if( includeAll || requiredFields.Contains( Fields.CardAuthorizationNumberId ) ){
                recordMMD.PutField( Fields.CardAuthorizationNumber, 0, item.CardAuthorizationNumber );
            }
            // CardTransactionNumber is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.CardTransactionNumberId ) ){
                recordMMD.PutField( Fields.CardTransactionNumber, 0, item.CardTransactionNumber );
            }
            // CardMaskedNumber is written as given. Nothing in Store masks or alters it.
            if( includeAll || requiredFields.Contains( Fields.CardMaskedNumberId ) ){
                recordMMD.PutField( Fields.CardMaskedNumber, 0, item.CardMaskedNumber );
            }
            // CardType is field 64, the only list-valued card field.
            if( ( includeAll || requiredFields.Contains( Fields.CardTypeId ) ) && item.CardType != null ){
                for( int idx = 0; idx < item.CardType.Count; idx++ ){
                    recordMMD.PutField( Fields.CardType, idx + 1, item.CardType[idx]);
                }
            }
            // CardName (65), CardAddress (66) and CardZip (67) are single strings at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.CardNameId ) ){
                recordMMD.PutField( Fields.CardName, 0, item.CardName );
            }
            // CardAddress is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.CardAddressId ) ){
                recordMMD.PutField( Fields.CardAddress, 0, item.CardAddress );
            }
            // CardZip is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.CardZipId ) ){
                recordMMD.PutField( Fields.CardZip, 0, item.CardZip );
            }
            // Dummy8 (68) and Dummy9 (69) are written like any other single string.
            if( includeAll || requiredFields.Contains( Fields.Dummy8Id ) ){
                recordMMD.PutField( Fields.Dummy8, 0, item.Dummy8 );
            }
            // Dummy9 is written at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.Dummy9Id ) ){
                recordMMD.PutField( Fields.Dummy9, 0, item.Dummy9 );
            }
            // HowPaid is field 70.
            if( includeAll || requiredFields.Contains( Fields.HowPaidId ) ){
                recordMMD.PutField( Fields.HowPaid, 0, item.HowPaid );
            }
            // ReferenceNum is field 71.
            if( includeAll || requiredFields.Contains( Fields.ReferenceNumId ) ){
                recordMMD.PutField( Fields.ReferenceNum, 0, item.ReferenceNum );
            }
            // LetterOfCreditNum is field 72.
            if( includeAll || requiredFields.Contains( Fields.LetterOfCreditNumId ) ){
                recordMMD.PutField( Fields.LetterOfCreditNum, 0, item.LetterOfCreditNum );
            }
            // VesselNum is field 73.
            if( includeAll || requiredFields.Contains( Fields.VesselNumId ) ){
                recordMMD.PutField( Fields.VesselNum, 0, item.VesselNum );
            }
            // Markings is field 74.
            if( includeAll || requiredFields.Contains( Fields.MarkingsId ) ){
                recordMMD.PutField( Fields.Markings, 0, item.Markings );
            }
            // SalesBasis to ExportFob (fields 75 to 83) are each written once at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.SalesBasisId ) ){
                recordMMD.PutField( Fields.SalesBasis, 0, item.SalesBasis );
            }
            // DescriptionCovering is a single string, unlike the Description list.
            if( includeAll || requiredFields.Contains( Fields.DescriptionCoveringId ) ){
                recordMMD.PutField( Fields.DescriptionCovering, 0, item.DescriptionCovering );
            }
            // ExportPackaging is field 77.
            if( includeAll || requiredFields.Contains( Fields.ExportPackagingId ) ){
                recordMMD.PutField( Fields.ExportPackaging, 0, item.ExportPackaging );
            }
            // PointOfOrigin is field 78.
            if( includeAll || requiredFields.Contains( Fields.PointOfOriginId ) ){
                recordMMD.PutField( Fields.PointOfOrigin, 0, item.PointOfOrigin );
            }
            // CustomerNameBlock is field 79.
            if( includeAll || requiredFields.Contains( Fields.CustomerNameBlockId ) ){
                recordMMD.PutField( Fields.CustomerNameBlock, 0, item.CustomerNameBlock );
            }
            // CompanyNameBlock is field 80.
            if( includeAll || requiredFields.Contains( Fields.CompanyNameBlockId ) ){
                recordMMD.PutField( Fields.CompanyNameBlock, 0, item.CompanyNameBlock );
            }
            // ExportTerms is field 81.
            if( includeAll || requiredFields.Contains( Fields.ExportTermsId ) ){
                recordMMD.PutField( Fields.ExportTerms, 0, item.ExportTerms );
            }
            // ExportAgent is field 82.
            if( includeAll || requiredFields.Contains( Fields.ExportAgentId ) ){
                recordMMD.PutField( Fields.ExportAgent, 0, item.ExportAgent );
            }
            // ExportFob is field 83.
            if( includeAll || requiredFields.Contains( Fields.ExportFobId ) ){
                recordMMD.PutField( Fields.ExportFob, 0, item.ExportFob );
            }
            // Coat is field 84, a list.
            if( ( includeAll || requiredFields.Contains( Fields.CoatId ) ) && item.Coat != null ){
                for( int idx = 0; idx < item.Coat.Count; idx++ ){
                    recordMMD.PutField( Fields.Coat, idx + 1, item.Coat[idx]);
                }
            }
            // SoLineNumber is field 85. Each line number is written at its list position plus one.
            if( ( includeAll || requiredFields.Contains( Fields.SoLineNumberId ) ) && item.SoLineNumber != null ){
                for( int idx = 0; idx < item.SoLineNumber.Count; idx++ ){
                    recordMMD.PutField( Fields.SoLineNumber, idx + 1, item.SoLineNumber[idx]);
                }
            }
            // FobPrice (86), VatRate (87) and VatTax (88) are written as strings at subindex 0.
            if( includeAll || requiredFields.Contains( Fields.FobPriceId ) ){
                recordMMD.PutField( Fields.FobPrice, 0, item.FobPrice );
            }
            // VatRate is written as text. It has no connection to the 16-bit SalesTaxRate.
            if( includeAll || requiredFields.Contains( Fields.VatRateId ) ){
                recordMMD.PutField( Fields.VatRate, 0, item.VatRate );
            }
            // VatTax is written as held, not computed.
            if( includeAll || requiredFields.Contains( Fields.VatTaxId ) ){
                recordMMD.PutField( Fields.VatTax, 0, item.VatTax );
            }
            // LineCode is field 89.
            if( ( includeAll || requiredFields.Contains( Fields.LineCodeId ) ) && item.LineCode != null ){
                for( int idx = 0; idx < item.LineCode.Count; idx++ ){
                    recordMMD.PutField( Fields.LineCode, idx + 1, item.LineCode[idx]);
                }
            }
            // PalletCount is field 90, a list of strings.
            if( ( includeAll || requiredFields.Contains( Fields.PalletCountId ) ) && item.PalletCount != null ){
                for( int idx = 0; idx < item.PalletCount.Count; idx++ ){
                    recordMMD.PutField( Fields.PalletCount, idx + 1, item.PalletCount[idx]);
                }
            }
            // From Ranch (91) to Program (139) every block except ObsPdf writes one string at
            // subindex 0.
            if( includeAll || requiredFields.Contains( Fields.RanchId ) ){
                recordMMD.PutField( Fields.Ranch, 0, item.Ranch );
            }
            // Lot is field 92.
            if( includeAll || requiredFields.Contains( Fields.LotId ) ){
                recordMMD.PutField( Fields.Lot, 0, item.Lot );
            }
            // PlantingDirection is field 93.
            if( includeAll || requiredFields.Contains( Fields.PlantingDirectionId ) ){
                recordMMD.PutField( Fields.PlantingDirection, 0, item.PlantingDirection );
            }
            // VarietyDirection is field 94.
            if( includeAll || requiredFields.Contains( Fields.VarietyDirectionId ) ){
                recordMMD.PutField( Fields.VarietyDirection, 0, item.VarietyDirection );
            }
            // PlantingNum is field 95.
            if( includeAll || requiredFields.Contains( Fields.PlantingNumId ) ){
                recordMMD.PutField( Fields.PlantingNum, 0, item.PlantingNum );
            }
            // Commodity is field 96.
            if( includeAll || requiredFields.Contains( Fields.CommodityId ) ){
                recordMMD.PutField( Fields.Commodity, 0, item.Commodity );
            }
            // CommodityGroup is field 97.
            if( includeAll || requiredFields.Contains( Fields.CommodityGroupId ) ){
                recordMMD.PutField( Fields.CommodityGroup, 0, item.CommodityGroup );
            }
            // ClientUse is field 98.
            if( includeAll || requiredFields.Contains( Fields.ClientUseId ) ){
                recordMMD.PutField( Fields.ClientUse, 0, item.ClientUse );
            }
            // PlantDate is written as a string, not through the fixed date put.
            if( includeAll || requiredFields.Contains( Fields.PlantDateId ) ){
                recordMMD.PutField( Fields.PlantDate, 0, item.PlantDate );
            }
            // BedWidth is field 100.
            if( includeAll || requiredFields.Contains( Fields.BedWidthId ) ){
                recordMMD.PutField( Fields.BedWidth, 0, item.BedWidth );
            }
            // Services is field 101.
            if( includeAll || requiredFields.Contains( Fields.ServicesId ) ){
                recordMMD.PutField( Fields.Services, 0, item.Services );
            }
            // Combos is field 102.
            if( includeAll || requiredFields.Contains( Fields.CombosId ) ){
                recordMMD.PutField( Fields.Combos, 0, item.Combos );
            }
            // Beds is field 103.
            if( includeAll || requiredFields.Contains( Fields.BedsId ) ){
                recordMMD.PutField( Fields.Beds, 0, item.Beds );
            }
            // NonComboAcres is field 104.
            if( includeAll || requiredFields.Contains( Fields.NonComboAcresId ) ){
                recordMMD.PutField( Fields.NonComboAcres, 0, item.NonComboAcres );
            }
            // ComboAcres1 to 3 (fields 105 to 107) are written independently, and their sum is not
            // checked against Acres.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres1Id ) ){
                recordMMD.PutField( Fields.ComboAcres1, 0, item.ComboAcres1 );
            }
            // ComboAcres2 is field 106.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres2Id ) ){
                recordMMD.PutField( Fields.ComboAcres2, 0, item.ComboAcres2 );
            }
            // ComboAcres3 is field 107.
            if( includeAll || requiredFields.Contains( Fields.ComboAcres3Id ) ){
                recordMMD.PutField( Fields.ComboAcres3, 0, item.ComboAcres3 );
            }
            // QuantityDelivered is a single string, unlike the list-valued QuantityShipped.
            if( includeAll || requiredFields.Contains( Fields.QuantityDeliveredId ) ){
                recordMMD.PutField( Fields.QuantityDelivered, 0, item.QuantityDelivered );
            }
            // QuantityReturned is field 109.
            if( includeAll || requiredFields.Contains( Fields.QuantityReturnedId ) ){
                recordMMD.PutField( Fields.QuantityReturned, 0, item.QuantityReturned );
            }
            // EquipmentCost is field 110.
            if( includeAll || requiredFields.Contains( Fields.EquipmentCostId ) ){
                recordMMD.PutField( Fields.EquipmentCost, 0, item.EquipmentCost );
            }
            // TotalEquipmentCost is written as held, not derived from EquipmentCost.
            if( includeAll || requiredFields.Contains( Fields.TotalEquipmentCostId ) ){
                recordMMD.PutField( Fields.TotalEquipmentCost, 0, item.TotalEquipmentCost );
            }
            // Spacing is field 112.
            if( includeAll || requiredFields.Contains( Fields.SpacingId ) ){
                recordMMD.PutField( Fields.Spacing, 0, item.Spacing );
            }
            // TotalSeeds is field 113.
            if( includeAll || requiredFields.Contains( Fields.TotalSeedsId ) ){
                recordMMD.PutField( Fields.TotalSeeds, 0, item.TotalSeeds );
            }
            // CropType is field 114.
            if( includeAll || requiredFields.Contains( Fields.CropTypeId ) ){
                recordMMD.PutField( Fields.CropType, 0, item.CropType );
            }
            // VatTaxable is field 115.
            if( includeAll || requiredFields.Contains( Fields.VatTaxableId ) ){
                recordMMD.PutField( Fields.VatTaxable, 0, item.VatTaxable );
            }
            // VatTransNum is field 116.
            if( includeAll || requiredFields.Contains( Fields.VatTransNumId ) ){
                recordMMD.PutField( Fields.VatTransNum, 0, item.VatTransNum );
            }
            // ItemLineContainerNum is field 117.
            if( includeAll || requiredFields.Contains( Fields.ItemLineContainerNumId ) ){
                recordMMD.PutField( Fields.ItemLineContainerNum, 0, item.ItemLineContainerNum );
            }
            // ItemLineSealNum is field 118, subindex 0.
            if( includeAll || requiredFields.Contains( Fields.ItemLineSealNumId ) ){
                recordMMD.PutField( Fields.ItemLineSealNum, 0, item.ItemLineSealNum );
            }
            // BookingNum is field 119.
            if( includeAll || requiredFields.Contains( Fields.BookingNumId ) ){
                recordMMD.PutField( Fields.BookingNum, 0, item.BookingNum );
            }
            // ShippingComments is field 120.
            if( includeAll || requiredFields.Contains( Fields.ShippingCommentsId ) ){
                recordMMD.PutField( Fields.ShippingComments, 0, item.ShippingComments );
            }
            // Quality is field 121.
            if( includeAll || requiredFields.Contains( Fields.QualityId ) ){
                recordMMD.PutField( Fields.Quality, 0, item.Quality );
            }
            // SalesTaxDistrictCode is field 122.
            if( includeAll || requiredFields.Contains( Fields.SalesTaxDistrictCodeId ) ){
                recordMMD.PutField( Fields.SalesTaxDistrictCode, 0, item.SalesTaxDistrictCode );
            }
            // PlantingLocation is field 123.
            if( includeAll || requiredFields.Contains( Fields.PlantingLocationId ) ){
                recordMMD.PutField( Fields.PlantingLocation, 0, item.PlantingLocation );
            }
            // Trait is field 124.
            if( includeAll || requiredFields.Contains( Fields.TraitId ) ){
                recordMMD.PutField( Fields.Trait, 0, item.Trait );
            }
            // The six Pbl/Exp TransNum fields, 125 to 130, are each a separate write at subindex
            // 0.
            if( includeAll || requiredFields.Contains( Fields.TraitPblTransNumId ) ){
                recordMMD.PutField( Fields.TraitPblTransNum, 0, item.TraitPblTransNum );
            }
            // TraitExpTransNum is field 126.
            if( includeAll || requiredFields.Contains( Fields.TraitExpTransNumId ) ){
                recordMMD.PutField( Fields.TraitExpTransNum, 0, item.TraitExpTransNum );
            }
            // TreatPblTransNum is field 127.
            if( includeAll || requiredFields.Contains( Fields.TreatPblTransNumId ) ){
                recordMMD.PutField( Fields.TreatPblTransNum, 0, item.TreatPblTransNum );
            }
            // TreatExpTransNum is field 128.
            if( includeAll || requiredFields.Contains( Fields.TreatExpTransNumId ) ){
                recordMMD.PutField( Fields.TreatExpTransNum, 0, item.TreatExpTransNum );
            }
            // CoatPblTransNum is field 129.
            if( includeAll || requiredFields.Contains( Fields.CoatPblTransNumId ) ){
                recordMMD.PutField( Fields.CoatPblTransNum, 0, item.CoatPblTransNum );
            }
            // CoatExpTransNum is field 130.
            if( includeAll || requiredFields.Contains( Fields.CoatExpTransNumId ) ){
                recordMMD.PutField( Fields.CoatExpTransNum, 0, item.CoatExpTransNum );
            }
            // Selected by the key "GroupId", which is the value of GroupIdId.
            if( includeAll || requiredFields.Contains( Fields.GroupIdId ) ){
                recordMMD.PutField( Fields.GroupId, 0, item.GroupId );
            }
            // CheckNum is field 132.
            if( includeAll || requiredFields.Contains( Fields.CheckNumId ) ){
                recordMMD.PutField( Fields.CheckNum, 0, item.CheckNum );
            }
            // Selected by "StationId", from StationIdId.
            if( includeAll || requiredFields.Contains( Fields.StationIdId ) ){
                recordMMD.PutField( Fields.StationId, 0, item.StationId );
            }
            // BrandName is field 134.
            if( includeAll || requiredFields.Contains( Fields.BrandNameId ) ){
                recordMMD.PutField( Fields.BrandName, 0, item.BrandName );
            }
            // HandlingUnitQuantity is field 135.
            if( includeAll || requiredFields.Contains( Fields.HandlingUnitQuantityId ) ){
                recordMMD.PutField( Fields.HandlingUnitQuantity, 0, item.HandlingUnitQuantity );
            }
            // HandlingUnitType is field 136.
            if( includeAll || requiredFields.Contains( Fields.HandlingUnitTypeId ) ){
                recordMMD.PutField( Fields.HandlingUnitType, 0, item.HandlingUnitType );
            }
            // ObsPdf is field 137, the only list-valued field between Ranch and Program.
            if( ( includeAll || requiredFields.Contains( Fields.ObsPdfId ) ) && item.ObsPdf != null ){
                for( int idx = 0; idx < item.ObsPdf.Count; idx++ ){
                    recordMMD.PutField( Fields.ObsPdf, idx + 1, item.ObsPdf[idx]);
                }
            }
            // Channel is field 138.
            if( includeAll || requiredFields.Contains( Fields.ChannelId ) ){
                recordMMD.PutField( Fields.Channel, 0, item.Channel );
            }
            // Program is field 139.
            if( includeAll || requiredFields.Contains( Fields.ProgramId ) ){
                recordMMD.PutField( Fields.Program, 0, item.Program );
            }
            // Misshipped is field 140, the last field write before the relations.
            if( ( includeAll || requiredFields.Contains( Fields.MisshippedId ) ) && item.Misshipped != null ){
                for( int idx = 0; idx < item.Misshipped.Count; idx++ ){
                    recordMMD.PutField( Fields.Misshipped, idx + 1, item.Misshipped[idx]);
                }
            }

            // A null relation list is not skipped, unlike the string lists. It is replaced with an
            // empty list on item itself, which the caller sees after Store returns, and the loop
            // then runs zero times.
            if( includeAll || requiredRelations.Contains( Relations.TjId ) ){
                // ?? assigns only when item.Tj is null. An existing list, even an empty one, is
                // kept as the same instance.
                item.Tj = item.Tj ?? new List<UInt64>();
                for( int idx = 0; idx < item.Tj.Count; idx++ ){
                    // Position idx + 1 mirrors Retrieve's 1-based loop. Example: [7, 9] writes 7
                    // at position 1 and 9 at position 2, and a record that held three entries gets
                    // no call for position 3.
                    recordMMD.PutRelation( Relations.Tj, idx + 1, item.Tj[idx]);
                }
            }
            // Inventory is relation 2. It is replaced with an empty list when null, then written
            // at positions 1 to Count.
            if( includeAll || requiredRelations.Contains( Relations.InventoryId ) ){
                item.Inventory = item.Inventory ?? new List<UInt64>();
                for( int idx = 0; idx < item.Inventory.Count; idx++ ){
                    recordMMD.PutRelation( Relations.Inventory, idx + 1, item.Inventory[idx]);
                }
            }
            // So is relation 3.
            if( includeAll || requiredRelations.Contains( Relations.SoId ) ){
                item.So = item.So ?? new List<UInt64>();
                for( int idx = 0; idx < item.So.Count; idx++ ){
                    recordMMD.PutRelation( Relations.So, idx + 1, item.So[idx]);
                }
            }
            // Single relations use the two-argument PutRelation with no position. Whatever
            // item.Salesman holds is passed, with no check for an unset value.
            if( includeAll || requiredRelations.Contains( Relations.SalesmanId ) ){
                recordMMD.PutRelation( Relations.Salesman, item.Salesman );
            }
            // ReceiptPaidBy is relation 5, list-valued, so null becomes an empty list on item.
            if( includeAll || requiredRelations.Contains( Relations.ReceiptPaidById ) ){
                item.ReceiptPaidBy = item.ReceiptPaidBy ?? new List<UInt64>();
                for( int idx = 0; idx < item.ReceiptPaidBy.Count; idx++ ){
                    recordMMD.PutRelation( Relations.ReceiptPaidBy, idx + 1, item.ReceiptPaidBy[idx]);
                }
            }
            // ShipTo is relation 6 and is written as a single value.
            if( includeAll || requiredRelations.Contains( Relations.ShipToId ) ){
                recordMMD.PutRelation( Relations.ShipTo, item.ShipTo );
            }
            // ToOtherSi is relation 7, a single value.
            if( includeAll || requiredRelations.Contains( Relations.ToOtherSiId ) ){
                recordMMD.PutRelation( Relations.ToOtherSi, item.ToOtherSi );
            }
            // InventoryAux is relation 8. It is handled independently of Inventory, relation 2.
            if( includeAll || requiredRelations.Contains( Relations.InventoryAuxId ) ){
                item.InventoryAux = item.InventoryAux ?? new List<UInt64>();
                for( int idx = 0; idx < item.InventoryAux.Count; idx++ ){
                    recordMMD.PutRelation( Relations.InventoryAux, idx + 1, item.InventoryAux[idx]);
                }
            }
            // Cashier (9), DefaultPc (10) and Broker (11) are single values written as held.
            if( includeAll || requiredRelations.Contains( Relations.CashierId ) ){
                recordMMD.PutRelation( Relations.Cashier, item.Cashier );
            }
            // DefaultPc is written as a single value.
            if( includeAll || requiredRelations.Contains( Relations.DefaultPcId ) ){
                recordMMD.PutRelation( Relations.DefaultPc, item.DefaultPc );
            }
            // Broker is written as a single value.
            if( includeAll || requiredRelations.Contains( Relations.BrokerId ) ){
                recordMMD.PutRelation( Relations.Broker, item.Broker );
            }
            // Pi is relation 12, list-valued.
            if( includeAll || requiredRelations.Contains( Relations.PiId ) ){
                item.Pi = item.Pi ?? new List<UInt64>();
                for( int idx = 0; idx < item.Pi.Count; idx++ ){
                    recordMMD.PutRelation( Relations.Pi, idx + 1, item.Pi[idx]);
                }
            }
            // Po (13), EndUser (14), Process (15) and Memorize (16) are single values.
            if( includeAll || requiredRelations.Contains( Relations.PoId ) ){
                recordMMD.PutRelation( Relations.Po, item.Po );
            }
            // EndUser is relation 14.
            if( includeAll || requiredRelations.Contains( Relations.EndUserId ) ){
                recordMMD.PutRelation( Relations.EndUser, item.EndUser );
            }
            // Process is relation 15.
            if( includeAll || requiredRelations.Contains( Relations.ProcessId ) ){
                recordMMD.PutRelation( Relations.Process, item.Process );
            }
            // Memorize is relation 16.
            if( includeAll || requiredRelations.Contains( Relations.MemorizeId ) ){
                recordMMD.PutRelation( Relations.Memorize, item.Memorize );
            }
            // Folio is relation 17, list-valued.
            if( includeAll || requiredRelations.Contains( Relations.FolioId ) ){
                item.Folio = item.Folio ?? new List<UInt64>();
                for( int idx = 0; idx < item.Folio.Count; idx++ ){
                    recordMMD.PutRelation( Relations.Folio, idx + 1, item.Folio[idx]);
                }
            }
            // LineFolio is relation 18, the last relation block Store writes.
            if( includeAll || requiredRelations.Contains( Relations.LineFolioId ) ){
                item.LineFolio = item.LineFolio ?? new List<UInt64>();
                for( int idx = 0; idx < item.LineFolio.Count; idx++ ){
                    recordMMD.PutRelation( Relations.LineFolio, idx + 1, item.LineFolio[idx]);
                }
            }
        }

        /// <summary>
        /// A table of every field. Each field has an Id string used as the selection key, a short
        /// number passed to the record, and, for fixed fields only, a Size; static accessors that
        /// work on a record directly follow the table. The properties are getters that return
        /// constants, so each call returns the same value.
        /// </summary>
        public class Fields {
            /// <summary>
            /// Each Id string equals the property name without the Id suffix. These exact spellings
            /// are the only keys that select a block in Retrieve and Store.
            /// </summary>
            public static String TermsId { get{ return "Terms"; } }
            /// <summary>
            /// Fixed fields use negative numbers and variable fields positive ones, so the sign
            /// alone separates the two kinds in this table. Starting from 0, each fixed number is
            /// the previous number minus this field's Size: 0 - 4 = -4.
            /// </summary>
            public static short Terms{ get{ return -4; } }
            /// <summary>
            /// Only fixed fields have a Size property. A Size of 4 matches the 32-bit get and put
            /// used for Terms.
            /// </summary>
            public static short TermsSize { get{ return 4; } }
            
            public static String PaidAmountId { get{ return "PaidAmount"; } }
            /// <summary>
            /// -4 - 8 = -12. Size 8 matches the 64-bit width of PaidAmount.
            /// </summary>
            public static short PaidAmount{ get{ return -12; } }
            /// <summary>
            /// The largest Size in the table, matching the only U64 field.
            /// </summary>
            public static short PaidAmountSize { get{ return 8; } }
            
            public static String FlagId { get{ return "Flag"; } }
            /// <summary>
            /// -12 - 2 = -14.
            /// </summary>
            public static short Flag{ get{ return -14; } }
            public static short FlagSize { get{ return 2; } }
            
            public static String OrderDateId { get{ return "OrderDate"; } }
            /// <summary>
            /// -14 - 2 = -16. The date fields carry Size 2, the same as the 16-bit fields.
            /// </summary>
            public static short OrderDate{ get{ return -16; } }
            public static short OrderDateSize { get{ return 2; } }
            
            public static String SalesTaxRateId { get{ return "SalesTaxRate"; } }
            /// <summary>
            /// -16 - 2 = -18.
            /// </summary>
            public static short SalesTaxRate{ get{ return -18; } }
            public static short SalesTaxRateSize { get{ return 2; } }
            
            public static String TimeOfDayId { get{ return "TimeOfDay"; } }
            /// <summary>
            /// -18 - 2 = -20.
            /// </summary>
            public static short TimeOfDay{ get{ return -20; } }
            public static short TimeOfDaySize { get{ return 2; } }
            
            public static String ShipDateId { get{ return "ShipDate"; } }
            /// <summary>
            /// -20 - 2 = -22.
            /// </summary>
            public static short ShipDate{ get{ return -22; } }
            public static short ShipDateSize { get{ return 2; } }
            
            public static String DeliveryDateId { get{ return "DeliveryDate"; } }
            /// <summary>
            /// -22 - 2 = -24.
            /// </summary>
            public static short DeliveryDate{ get{ return -24; } }
            public static short DeliveryDateSize { get{ return 2; } }
            
            public static String ExtendedFlagId { get{ return "ExtendedFlag"; } }
            /// <summary>
            /// -24 - 2 = -26.
            /// </summary>
            public static short ExtendedFlag{ get{ return -26; } }
            public static short ExtendedFlagSize { get{ return 2; } }
            
            public static String DueDateId { get{ return "DueDate"; } }
            /// <summary>
            /// -26 - 2 = -28, the last fixed number. Changing any Size above without shifting every
            /// number after it would break the running subtraction that all current entries follow.
            /// </summary>
            public static short DueDate{ get{ return -28; } }
            public static short DueDateSize { get{ return 2; } }
            
            public static String InvoiceId { get{ return "Invoice"; } }
            /// <summary>
            /// Variable fields are numbered from 1 with no gaps through Misshipped at 140. They
            /// follow the same order as the blocks in Retrieve and Store, and no number is
            /// negative.
            /// </summary>
            public static short Invoice{ get{ return 1; } }
            
            public static String OneOffNameId { get{ return "OneOffName"; } }
            /// <summary>
            /// Field 2 is multi-valued. Its accessors come as a set of five: a view, an indexed
            /// get, a count, an array setter and an indexed setter.
            /// </summary>
            public static short OneOffName{ get{ return 2; } }
            
            public static String ShipViaId { get{ return "ShipVia"; } }
            public static short ShipVia{ get{ return 3; } }
            
            public static String OrderedById { get{ return "OrderedBy"; } }
            public static short OrderedBy{ get{ return 4; } }
            
            public static String QuantityOrderedId { get{ return "QuantityOrdered"; } }
            public static short QuantityOrdered{ get{ return 5; } }
            
            public static String QuantityShippedId { get{ return "QuantityShipped"; } }
            public static short QuantityShipped{ get{ return 6; } }
            
            public static String DescriptionId { get{ return "Description"; } }
            public static short Description{ get{ return 7; } }
            
            public static String PriceCodeId { get{ return "PriceCode"; } }
            public static short PriceCode{ get{ return 8; } }
            
            public static String UnitPriceId { get{ return "UnitPrice"; } }
            public static short UnitPrice{ get{ return 9; } }
            
            public static String TaxableId { get{ return "Taxable"; } }
            public static short Taxable{ get{ return 10; } }
            
            public static String LineTransNumId { get{ return "LineTransNum"; } }
            public static short LineTransNum{ get{ return 11; } }
            
            public static String CostTransNumId { get{ return "CostTransNum"; } }
            public static short CostTransNum{ get{ return 12; } }
            
            public static String InventoryTransNumId { get{ return "InventoryTransNum"; } }
            public static short InventoryTransNum{ get{ return 13; } }
            
            public static String TaxTransNumId { get{ return "TaxTransNum"; } }
            public static short TaxTransNum{ get{ return 14; } }
            
            public static String TotalTransNumId { get{ return "TotalTransNum"; } }
            public static short TotalTransNum{ get{ return 15; } }
            
            public static String CashPaidTransNumId { get{ return "CashPaidTransNum"; } }
            public static short CashPaidTransNum{ get{ return 16; } }
            
            public static String CustomerPoId { get{ return "CustomerPo"; } }
            public static short CustomerPo{ get{ return 17; } }
            
            public static String NewtermsId { get{ return "Newterms"; } }
            /// <summary>
            /// The key "Newterms" selects only field 18. It is distinct from "Terms", which selects
            /// the fixed value at -4.
            /// </summary>
            public static short Newterms{ get{ return 18; } }
            
            public static String DiscountId { get{ return "Discount"; } }
            public static short Discount{ get{ return 19; } }
            
            public static String LineDepartmentId { get{ return "LineDepartment"; } }
            public static short LineDepartment{ get{ return 20; } }
            
            public static String UnitDiscountId { get{ return "UnitDiscount"; } }
            public static short UnitDiscount{ get{ return 21; } }
            
            public static String PaidById { get{ return "PaidBy"; } }
            public static short PaidBy{ get{ return 22; } }
            
            public static String ByNumberId { get{ return "ByNumber"; } }
            public static short ByNumber{ get{ return 23; } }
            
            public static String CashTenderedId { get{ return "CashTendered"; } }
            public static short CashTendered{ get{ return 24; } }
            
            public static String ChangeDueId { get{ return "ChangeDue"; } }
            public static short ChangeDue{ get{ return 25; } }
            
            public static String GermId { get{ return "Germ"; } }
            public static short Germ{ get{ return 26; } }
            
            public static String PurityId { get{ return "Purity"; } }
            public static short Purity{ get{ return 27; } }
            
            public static String TestDateId { get{ return "TestDate"; } }
            public static short TestDate{ get{ return 28; } }
            
            public static String TreatId { get{ return "Treat"; } }
            public static short Treat{ get{ return 29; } }
            
            public static String CommentsId { get{ return "Comments"; } }
            public static short Comments{ get{ return 30; } }
            
            public static String UnitCostId { get{ return "UnitCost"; } }
            public static short UnitCost{ get{ return 31; } }
            
            public static String UnitOfMeasureId { get{ return "UnitOfMeasure"; } }
            public static short UnitOfMeasure{ get{ return 32; } }
            
            public static String SeedCountId { get{ return "SeedCount"; } }
            public static short SeedCount{ get{ return 33; } }
            
            public static String PackagingId { get{ return "Packaging"; } }
            public static short Packaging{ get{ return 34; } }
            
            public static String AcresId { get{ return "Acres"; } }
            public static short Acres{ get{ return 35; } }
            
            public static String FobId { get{ return "Fob"; } }
            public static short Fob{ get{ return 36; } }
            
            public static String PortOfEntryId { get{ return "PortOfEntry"; } }
            public static short PortOfEntry{ get{ return 37; } }
            
            public static String DeliveryReceiptNumId { get{ return "DeliveryReceiptNum"; } }
            public static short DeliveryReceiptNum{ get{ return 38; } }
            
            public static String DiscountTransNumId { get{ return "DiscountTransNum"; } }
            public static short DiscountTransNum{ get{ return 39; } }
            
            public static String ObsPhotoId { get{ return "ObsPhoto"; } }
            public static short ObsPhoto{ get{ return 40; } }
            
            public static String ContainerNumId { get{ return "ContainerNum"; } }
            public static short ContainerNum{ get{ return 41; } }
            
            public static String SealNumId { get{ return "SealNum"; } }
            public static short SealNum{ get{ return 42; } }
            
            public static String BillOfLadingNumId { get{ return "BillOfLadingNum"; } }
            public static short BillOfLadingNum{ get{ return 43; } }
            
            public static String TrackingNumId { get{ return "TrackingNum"; } }
            public static short TrackingNum{ get{ return 44; } }
            
            public static String PalletTagNumId { get{ return "PalletTagNum"; } }
            public static short PalletTagNum{ get{ return 45; } }
            
            public static String ShippingPointId { get{ return "ShippingPoint"; } }
            public static short ShippingPoint{ get{ return 46; } }
            
            public static String PlsId { get{ return "Pls"; } }
            public static short Pls{ get{ return 47; } }
            
            public static String WhereAllocatedId { get{ return "WhereAllocated"; } }
            public static short WhereAllocated{ get{ return 48; } }
            
            public static String PlsPercentId { get{ return "PlsPercent"; } }
            public static short PlsPercent{ get{ return 49; } }
            
            public static String WhichVarietyLineId { get{ return "WhichVarietyLine"; } }
            public static short WhichVarietyLine{ get{ return 50; } }
            
            public static String VarVar0Id { get{ return "VarVar0"; } }
            /// <summary>
            /// VarVar0 to VarVar8 are numbered 51 to 59. VarVar9 at 60 is the only one with list
            /// accessors.
            /// </summary>
            public static short VarVar0{ get{ return 51; } }
            
            public static String VarVar1Id { get{ return "VarVar1"; } }
            public static short VarVar1{ get{ return 52; } }
            
            public static String VarVar2Id { get{ return "VarVar2"; } }
            public static short VarVar2{ get{ return 53; } }
            
            public static String VarVar3Id { get{ return "VarVar3"; } }
            public static short VarVar3{ get{ return 54; } }
            
            public static String VarVar4Id { get{ return "VarVar4"; } }
            public static short VarVar4{ get{ return 55; } }
            
            public static String VarVar5Id { get{ return "VarVar5"; } }
            public static short VarVar5{ get{ return 56; } }
            
            public static String VarVar6Id { get{ return "VarVar6"; } }
            public static short VarVar6{ get{ return 57; } }
            
            public static String VarVar7Id { get{ return "VarVar7"; } }
            public static short VarVar7{ get{ return 58; } }
            
            public static String VarVar8Id { get{ return "VarVar8"; } }
            public static short VarVar8{ get{ return 59; } }
            
            public static String VarVar9Id { get{ return "VarVar9"; } }
            public static short VarVar9{ get{ return 60; } }
            
            public static String CardAuthorizationNumberId { get{ return "CardAuthorizationNumber"; } }
            public static short CardAuthorizationNumber{ get{ return 61; } }
            
            public static String CardTransactionNumberId { get{ return "CardTransactionNumber"; } }
            public static short CardTransactionNumber{ get{ return 62; } }
            
            public static String CardMaskedNumberId { get{ return "CardMaskedNumber"; } }
            public static short CardMaskedNumber{ get{ return 63; } }
            
            public static String CardTypeId { get{ return "CardType"; } }
            public static short CardType{ get{ return 64; } }
            
            public static String CardNameId { get{ return "CardName"; } }
            public static short CardName{ get{ return 65; } }
            
            public static String CardAddressId { get{ return "CardAddress"; } }
            public static short CardAddress{ get{ return 66; } }
            
            public static String CardZipId { get{ return "CardZip"; } }
            public static short CardZip{ get{ return 67; } }
            
            public static String Dummy8Id { get{ return "Dummy8"; } }
            /// <summary>
            /// Dummy8 and Dummy9 have keys and numbers like every other field, so they take part in
            /// includeAll reads and writes.
            /// </summary>
            public static short Dummy8{ get{ return 68; } }
            
            public static String Dummy9Id { get{ return "Dummy9"; } }
            public static short Dummy9{ get{ return 69; } }
            
            public static String HowPaidId { get{ return "HowPaid"; } }
            public static short HowPaid{ get{ return 70; } }
            
            public static String ReferenceNumId { get{ return "ReferenceNum"; } }
            public static short ReferenceNum{ get{ return 71; } }
            
            public static String LetterOfCreditNumId { get{ return "LetterOfCreditNum"; } }
            public static short LetterOfCreditNum{ get{ return 72; } }
            
            public static String VesselNumId { get{ return "VesselNum"; } }
            public static short VesselNum{ get{ return 73; } }
            
            public static String MarkingsId { get{ return "Markings"; } }
            public static short Markings{ get{ return 74; } }
            
            public static String SalesBasisId { get{ return "SalesBasis"; } }
            public static short SalesBasis{ get{ return 75; } }
            
            public static String DescriptionCoveringId { get{ return "DescriptionCovering"; } }
            public static short DescriptionCovering{ get{ return 76; } }
            
            public static String ExportPackagingId { get{ return "ExportPackaging"; } }
            public static short ExportPackaging{ get{ return 77; } }
            
            public static String PointOfOriginId { get{ return "PointOfOrigin"; } }
            public static short PointOfOrigin{ get{ return 78; } }
            
            public static String CustomerNameBlockId { get{ return "CustomerNameBlock"; } }
            public static short CustomerNameBlock{ get{ return 79; } }
            
            public static String CompanyNameBlockId { get{ return "CompanyNameBlock"; } }
            public static short CompanyNameBlock{ get{ return 80; } }
            
            public static String ExportTermsId { get{ return "ExportTerms"; } }
            public static short ExportTerms{ get{ return 81; } }
            
            public static String ExportAgentId { get{ return "ExportAgent"; } }
            public static short ExportAgent{ get{ return 82; } }
            
            public static String ExportFobId { get{ return "ExportFob"; } }
            public static short ExportFob{ get{ return 83; } }
            
            public static String CoatId { get{ return "Coat"; } }
            public static short Coat{ get{ return 84; } }
            
            public static String SoLineNumberId { get{ return "SoLineNumber"; } }
            public static short SoLineNumber{ get{ return 85; } }
            
            public static String FobPriceId { get{ return "FobPrice"; } }
            public static short FobPrice{ get{ return 86; } }
            
            public static String VatRateId { get{ return "VatRate"; } }
            public static short VatRate{ get{ return 87; } }
            
            public static String VatTaxId { get{ return "VatTax"; } }
            public static short VatTax{ get{ return 88; } }
            
            public static String LineCodeId { get{ return "LineCode"; } }
            public static short LineCode{ get{ return 89; } }
            
            public static String PalletCountId { get{ return "PalletCount"; } }
            public static short PalletCount{ get{ return 90; } }
            
            public static String RanchId { get{ return "Ranch"; } }
            public static short Ranch{ get{ return 91; } }
            
            public static String LotId { get{ return "Lot"; } }
            public static short Lot{ get{ return 92; } }
            
            public static String PlantingDirectionId { get{ return "PlantingDirection"; } }
            public static short PlantingDirection{ get{ return 93; } }
            
            public static String VarietyDirectionId { get{ return "VarietyDirection"; } }
            public static short VarietyDirection{ get{ return 94; } }
            
            public static String PlantingNumId { get{ return "PlantingNum"; } }
            public static short PlantingNum{ get{ return 95; } }
            
            public static String CommodityId { get{ return "Commodity"; } }
            public static short Commodity{ get{ return 96; } }
            
            public static String CommodityGroupId { get{ return "CommodityGroup"; } }
            public static short CommodityGroup{ get{ return 97; } }
            
            public static String ClientUseId { get{ return "ClientUse"; } }
            public static short ClientUse{ get{ return 98; } }
            
            public static String PlantDateId { get{ return "PlantDate"; } }
            public static short PlantDate{ get{ return 99; } }
            
            public static String BedWidthId { get{ return "BedWidth"; } }
            public static short BedWidth{ get{ return 100; } }
            
            public static String ServicesId { get{ return "Services"; } }
            public static short Services{ get{ return 101; } }
            
            public static String CombosId { get{ return "Combos"; } }
            public static short Combos{ get{ return 102; } }
            
            public static String BedsId { get{ return "Beds"; } }
            public static short Beds{ get{ return 103; } }
            
            public static String NonComboAcresId { get{ return "NonComboAcres"; } }
            public static short NonComboAcres{ get{ return 104; } }
            
            public static String ComboAcres1Id { get{ return "ComboAcres1"; } }
            public static short ComboAcres1{ get{ return 105; } }
            
            public static String ComboAcres2Id { get{ return "ComboAcres2"; } }
            public static short ComboAcres2{ get{ return 106; } }
            
            public static String ComboAcres3Id { get{ return "ComboAcres3"; } }
            public static short ComboAcres3{ get{ return 107; } }
            
            public static String QuantityDeliveredId { get{ return "QuantityDelivered"; } }
            public static short QuantityDelivered{ get{ return 108; } }
            
            public static String QuantityReturnedId { get{ return "QuantityReturned"; } }
            public static short QuantityReturned{ get{ return 109; } }
            
            public static String EquipmentCostId { get{ return "EquipmentCost"; } }
            public static short EquipmentCost{ get{ return 110; } }
            
            public static String TotalEquipmentCostId { get{ return "TotalEquipmentCost"; } }
            public static short TotalEquipmentCost{ get{ return 111; } }
            
            public static String SpacingId { get{ return "Spacing"; } }
            public static short Spacing{ get{ return 112; } }
            
            public static String TotalSeedsId { get{ return "TotalSeeds"; } }
            public static short TotalSeeds{ get{ return 113; } }
            
            public static String CropTypeId { get{ return "CropType"; } }
            public static short CropType{ get{ return 114; } }
            
            public static String VatTaxableId { get{ return "VatTaxable"; } }
            public static short VatTaxable{ get{ return 115; } }
            
            public static String VatTransNumId { get{ return "VatTransNum"; } }
            public static short VatTransNum{ get{ return 116; } }
            
            public static String ItemLineContainerNumId { get{ return "ItemLineContainerNum"; } }
            public static short ItemLineContainerNum{ get{ return 117; } }
            
            public static String ItemLineSealNumId { get{ return "ItemLineSealNum"; } }
            public static short ItemLineSealNum{ get{ return 118; } }
            
            public static String BookingNumId { get{ return "BookingNum"; } }
            public static short BookingNum{ get{ return 119; } }
            
            public static String ShippingCommentsId { get{ return "ShippingComments"; } }
            public static short ShippingComments{ get{ return 120; } }
            
            public static String QualityId { get{ return "Quality"; } }
            public static short Quality{ get{ return 121; } }
            
            public static String SalesTaxDistrictCodeId { get{ return "SalesTaxDistrictCode"; } }
            public static short SalesTaxDistrictCode{ get{ return 122; } }
            
            public static String PlantingLocationId { get{ return "PlantingLocation"; } }
            public static short PlantingLocation{ get{ return 123; } }
            
            public static String TraitId { get{ return "Trait"; } }
            public static short Trait{ get{ return 124; } }
            
            public static String TraitPblTransNumId { get{ return "TraitPblTransNum"; } }
            public static short TraitPblTransNum{ get{ return 125; } }
            
            public static String TraitExpTransNumId { get{ return "TraitExpTransNum"; } }
            public static short TraitExpTransNum{ get{ return 126; } }
            
            public static String TreatPblTransNumId { get{ return "TreatPblTransNum"; } }
            public static short TreatPblTransNum{ get{ return 127; } }
            
            public static String TreatExpTransNumId { get{ return "TreatExpTransNum"; } }
            public static short TreatExpTransNum{ get{ return 128; } }
            
            public static String CoatPblTransNumId { get{ return "CoatPblTransNum"; } }
            public static short CoatPblTransNum{ get{ return 129; } }
            
            public static String CoatExpTransNumId { get{ return "CoatExpTransNum"; } }
            public static short CoatExpTransNum{ get{ return 130; } }
            
            public static String GroupIdId { get{ return "GroupId"; } }
            /// <summary>
            /// GroupIdId returns "GroupId"; the doubled suffix appears only in the C# property
            /// name, not in the key.
            /// </summary>
            public static short GroupId{ get{ return 131; } }
            
            public static String CheckNumId { get{ return "CheckNum"; } }
            public static short CheckNum{ get{ return 132; } }
            
            public static String StationIdId { get{ return "StationId"; } }
            /// <summary>
            /// StationIdId returns "StationId", following the same naming rule as GroupIdId.
            /// </summary>
            public static short StationId{ get{ return 133; } }
            
            public static String BrandNameId { get{ return "BrandName"; } }
            public static short BrandName{ get{ return 134; } }
            
            public static String HandlingUnitQuantityId { get{ return "HandlingUnitQuantity"; } }
            public static short HandlingUnitQuantity{ get{ return 135; } }
            
            public static String HandlingUnitTypeId { get{ return "HandlingUnitType"; } }
            public static short HandlingUnitType{ get{ return 136; } }
            
            public static String ObsPdfId { get{ return "ObsPdf"; } }
            public static short ObsPdf{ get{ return 137; } }
            
            public static String ChannelId { get{ return "Channel"; } }
            public static short Channel{ get{ return 138; } }
            
            public static String ProgramId { get{ return "Program"; } }
            public static short Program{ get{ return 139; } }
            
            public static String MisshippedId { get{ return "Misshipped"; } }
            /// <summary>
            /// 140 is the highest field number. A new field needs a number here and its own block
            /// in both Retrieve and Store to be mapped.
            /// </summary>
            public static short Misshipped{ get{ return 140; } }
            

            /// <summary>
            /// Each per-field accessor forwards to the same record call and number the mapping
            /// methods use. Each takes no selection sets and no SI object, and makes exactly one
            /// record call.
            /// </summary>
            public static UInt32 GetTerms( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU32(Fields.Terms);
            }
            /// <summary>
            /// Writes at once with a single PutFixedFieldU32 call. The value is always within
            /// UInt32 range because of the parameter type.
            /// </summary>
            public static void SetTerms( Belrelor.IMMD recordMMD, UInt32 value ){
                recordMMD.PutFixedFieldU32( Fields.Terms, value );
            }

            /// <summary>
            /// Reads the 64-bit value at -12.
            /// </summary>
            public static UInt64 GetPaidAmount( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU64(Fields.PaidAmount);
            }
            /// <summary>
            /// Writes the full 64-bit value at -12.
            /// </summary>
            public static void SetPaidAmount( Belrelor.IMMD recordMMD, UInt64 value ){
                recordMMD.PutFixedFieldU64( Fields.PaidAmount, value );
            }

            /// <summary>
            /// Reads the 16-bit value at -14.
            /// </summary>
            public static UInt16 GetFlag( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU16(Fields.Flag);
            }
            /// <summary>
            /// Accepts any UInt16, 0 to 65535.
            /// </summary>
            public static void SetFlag( Belrelor.IMMD recordMMD, UInt16 value ){
                recordMMD.PutFixedFieldU16( Fields.Flag, value );
            }

            /// <summary>
            /// The return type DateTime? shows that GetFixedDate can yield null.
            /// </summary>
            public static DateTime? GetOrderDate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedDate(Fields.OrderDate);
            }
            /// <summary>
            /// Accepts null and passes it straight to PutFixedFieldDate.
            /// </summary>
            public static void SetOrderDate( Belrelor.IMMD recordMMD, DateTime? value ){
                recordMMD.PutFixedFieldDate( Fields.OrderDate, value );
            }

            /// <summary>
            /// Reads the UInt16 at -18 with no scaling.
            /// </summary>
            public static UInt16 GetSalesTaxRate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU16(Fields.SalesTaxRate);
            }
            public static void SetSalesTaxRate( Belrelor.IMMD recordMMD, UInt16 value ){
                recordMMD.PutFixedFieldU16( Fields.SalesTaxRate, value );
            }

            /// <summary>
            /// Reads the UInt16 at -20.
            /// </summary>
            public static UInt16 GetTimeOfDay( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU16(Fields.TimeOfDay);
            }
            public static void SetTimeOfDay( Belrelor.IMMD recordMMD, UInt16 value ){
                recordMMD.PutFixedFieldU16( Fields.TimeOfDay, value );
            }

            /// <summary>
            /// Reads ShipDate as DateTime? from -22.
            /// </summary>
            public static DateTime? GetShipDate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedDate(Fields.ShipDate);
            }
            public static void SetShipDate( Belrelor.IMMD recordMMD, DateTime? value ){
                recordMMD.PutFixedFieldDate( Fields.ShipDate, value );
            }

            /// <summary>
            /// Reads DeliveryDate as DateTime? from -24.
            /// </summary>
            public static DateTime? GetDeliveryDate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedDate(Fields.DeliveryDate);
            }
            public static void SetDeliveryDate( Belrelor.IMMD recordMMD, DateTime? value ){
                recordMMD.PutFixedFieldDate( Fields.DeliveryDate, value );
            }

            /// <summary>
            /// Reads ExtendedFlag at -26, separate from GetFlag.
            /// </summary>
            public static UInt16 GetExtendedFlag( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU16(Fields.ExtendedFlag);
            }
            public static void SetExtendedFlag( Belrelor.IMMD recordMMD, UInt16 value ){
                recordMMD.PutFixedFieldU16( Fields.ExtendedFlag, value );
            }

            /// <summary>
            /// Typed UInt16 like the flag accessors, not DateTime? like the three date accessors
            /// above.
            /// </summary>
            public static UInt16 GetDueDate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFixedFieldU16(Fields.DueDate);
            }
            public static void SetDueDate( Belrelor.IMMD recordMMD, UInt16 value ){
                recordMMD.PutFixedFieldU16( Fields.DueDate, value );
            }

            /// <summary>
            /// Single strings are read without a subindex and written at subindex 0, as SetInvoice
            /// shows.
            /// </summary>
            public static String GetInvoice( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Invoice);
            }
            /// <summary>
            /// Subindex 0 is the position Store also uses for Invoice.
            /// </summary>
            public static void SetInvoice( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Invoice, 0, value );
            }

            /// <summary>
            /// Returns a FieldView built over the record and field 2. Its behaviour is defined by
            /// FieldView; the overloads below address one subfield at a time.
            /// </summary>
            public static FieldView GetOneOffName( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.OneOffName );
            }
            /// <summary>
            /// Turns the caller's 0-based subIndex into the record's 1-based one: subIndex 0 reads
            /// subfield 1, and subIndex 2 reads subfield 3.
            /// </summary>
            public static String GetOneOffName( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.OneOffName, subIndex + 1);
            }
            /// <summary>
            /// The count comes from SubfieldCount. Calling the indexed get with 0 to count - 1
            /// covers subfields 1 to count.
            /// </summary>
            public static int OneOffNameCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.OneOffName);
            }
            /// <summary>
            /// Writes values[0] at position 1 through values[Length - 1] at position Length, making
            /// no call for positions past Length. values must be non-null, since values.Length is
            /// read first.
            /// </summary>
            public static void SetOneOffName( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.OneOffName, idx + 1, values[idx]);
                }
            }
            /// <summary>
            /// Writes one subfield. subIndex 4 lands at position 5.
            /// </summary>
            public static void SetOneOffName( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.OneOffName, subIndex + 1, value);
            }
            /// <summary>
            /// View over field 3, on the same pattern as the OneOffName view.
            /// </summary>
            public static FieldView GetShipVia( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.ShipVia );
            }
            /// <summary>
            /// subIndex 1 reads ShipVia subfield 2.
            /// </summary>
            public static String GetShipVia( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.ShipVia, subIndex + 1);
            }
            /// <summary>
            /// Pairs with GetShipVia(recordMMD, i) for i from 0 to count - 1.
            /// </summary>
            public static int ShipViaCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.ShipVia);
            }
            /// <summary>
            /// Two values write positions 1 and 2 of field 3.
            /// </summary>
            public static void SetShipVia( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.ShipVia, idx + 1, values[idx]);
                }
            }
            /// <summary>
            /// subIndex 0 overwrites position 1 only.
            /// </summary>
            public static void SetShipVia( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.ShipVia, subIndex + 1, value);
            }
            public static FieldView GetOrderedBy( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.OrderedBy );
            }
            /// <summary>
            /// subIndex 0 reads OrderedBy subfield 1.
            /// </summary>
            public static String GetOrderedBy( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.OrderedBy, subIndex + 1);
            }
            public static int OrderedByCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.OrderedBy);
            }
            /// <summary>
            /// An empty array makes no call.
            /// </summary>
            public static void SetOrderedBy( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.OrderedBy, idx + 1, values[idx]);
                }
            }
            public static void SetOrderedBy( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.OrderedBy, subIndex + 1, value);
            }
            public static FieldView GetQuantityOrdered( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.QuantityOrdered );
            }
            /// <summary>
            /// Returns the QuantityOrdered string at subIndex + 1, unparsed.
            /// </summary>
            public static String GetQuantityOrdered( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.QuantityOrdered, subIndex + 1);
            }
            public static int QuantityOrderedCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.QuantityOrdered);
            }
            /// <summary>
            /// Writes QuantityOrdered entries in array order, starting at position 1.
            /// </summary>
            public static void SetQuantityOrdered( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.QuantityOrdered, idx + 1, values[idx]);
                }
            }
            public static void SetQuantityOrdered( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.QuantityOrdered, subIndex + 1, value);
            }
            public static FieldView GetQuantityShipped( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.QuantityShipped );
            }
            /// <summary>
            /// subIndex 3 reads QuantityShipped subfield 4.
            /// </summary>
            public static String GetQuantityShipped( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.QuantityShipped, subIndex + 1);
            }
            public static int QuantityShippedCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.QuantityShipped);
            }
            public static void SetQuantityShipped( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.QuantityShipped, idx + 1, values[idx]);
                }
            }
            public static void SetQuantityShipped( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.QuantityShipped, subIndex + 1, value);
            }
            public static FieldView GetDescription( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Description );
            }
            /// <summary>
            /// Description subfield subIndex + 1.
            /// </summary>
            public static String GetDescription( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Description, subIndex + 1);
            }
            public static int DescriptionCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Description);
            }
            /// <summary>
            /// Three values fill Description positions 1, 2 and 3.
            /// </summary>
            public static void SetDescription( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Description, idx + 1, values[idx]);
                }
            }
            public static void SetDescription( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Description, subIndex + 1, value);
            }
            /// <summary>
            /// PriceCode is single-valued, so it has one get and one set and no count or view.
            /// </summary>
            public static String GetPriceCode( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PriceCode);
            }
            /// <summary>
            /// Writes at subindex 0, the same position Store uses.
            /// </summary>
            public static void SetPriceCode( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PriceCode, 0, value );
            }

            public static FieldView GetUnitPrice( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.UnitPrice );
            }
            /// <summary>
            /// UnitPrice at subIndex + 1, returned as text.
            /// </summary>
            public static String GetUnitPrice( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.UnitPrice, subIndex + 1);
            }
            public static int UnitPriceCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.UnitPrice);
            }
            /// <summary>
            /// Writes prices as strings, position 1 onward.
            /// </summary>
            public static void SetUnitPrice( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.UnitPrice, idx + 1, values[idx]);
                }
            }
            public static void SetUnitPrice( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.UnitPrice, subIndex + 1, value);
            }
            public static FieldView GetTaxable( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Taxable );
            }
            /// <summary>
            /// Taxable at subIndex + 1.
            /// </summary>
            public static String GetTaxable( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Taxable, subIndex + 1);
            }
            public static int TaxableCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Taxable);
            }
            public static void SetTaxable( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Taxable, idx + 1, values[idx]);
                }
            }
            public static void SetTaxable( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Taxable, subIndex + 1, value);
            }
            public static FieldView GetLineTransNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.LineTransNum );
            }
            /// <summary>
            /// LineTransNum at subIndex + 1.
            /// </summary>
            public static String GetLineTransNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.LineTransNum, subIndex + 1);
            }
            public static int LineTransNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.LineTransNum);
            }
            public static void SetLineTransNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.LineTransNum, idx + 1, values[idx]);
                }
            }
            public static void SetLineTransNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.LineTransNum, subIndex + 1, value);
            }
            public static FieldView GetCostTransNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.CostTransNum );
            }
            /// <summary>
            /// CostTransNum at subIndex + 1.
            /// </summary>
            public static String GetCostTransNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.CostTransNum, subIndex + 1);
            }
            public static int CostTransNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.CostTransNum);
            }
            public static void SetCostTransNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.CostTransNum, idx + 1, values[idx]);
                }
            }
            public static void SetCostTransNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.CostTransNum, subIndex + 1, value);
            }
            public static FieldView GetInventoryTransNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.InventoryTransNum );
            }
            /// <summary>
            /// InventoryTransNum at subIndex + 1.
            /// </summary>
            public static String GetInventoryTransNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.InventoryTransNum, subIndex + 1);
            }
            public static int InventoryTransNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.InventoryTransNum);
            }
            public static void SetInventoryTransNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.InventoryTransNum, idx + 1, values[idx]);
                }
            }
            public static void SetInventoryTransNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.InventoryTransNum, subIndex + 1, value);
            }
            /// <summary>
            /// Single-string get for field 14.
            /// </summary>
            public static String GetTaxTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TaxTransNum);
            }
            public static void SetTaxTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TaxTransNum, 0, value );
            }

            /// <summary>
            /// Single-string get for field 15.
            /// </summary>
            public static String GetTotalTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TotalTransNum);
            }
            public static void SetTotalTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TotalTransNum, 0, value );
            }

            /// <summary>
            /// Single-string get for field 16.
            /// </summary>
            public static String GetCashPaidTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CashPaidTransNum);
            }
            public static void SetCashPaidTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CashPaidTransNum, 0, value );
            }

            public static FieldView GetCustomerPo( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.CustomerPo );
            }
            /// <summary>
            /// CustomerPo at subIndex + 1.
            /// </summary>
            public static String GetCustomerPo( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.CustomerPo, subIndex + 1);
            }
            public static int CustomerPoCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.CustomerPo);
            }
            /// <summary>
            /// Writes CustomerPo values from position 1 upward.
            /// </summary>
            public static void SetCustomerPo( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.CustomerPo, idx + 1, values[idx]);
                }
            }
            public static void SetCustomerPo( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.CustomerPo, subIndex + 1, value);
            }
            /// <summary>
            /// Newterms, field 18. This is unrelated to GetTerms, which reads the fixed value at
            /// -4.
            /// </summary>
            public static String GetNewterms( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Newterms);
            }
            public static void SetNewterms( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Newterms, 0, value );
            }

            /// <summary>
            /// Discount, field 19, single string.
            /// </summary>
            public static String GetDiscount( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Discount);
            }
            public static void SetDiscount( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Discount, 0, value );
            }

            /// <summary>
            /// LineDepartment, field 20.
            /// </summary>
            public static String GetLineDepartment( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.LineDepartment);
            }
            public static void SetLineDepartment( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.LineDepartment, 0, value );
            }

            public static FieldView GetUnitDiscount( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.UnitDiscount );
            }
            /// <summary>
            /// UnitDiscount at subIndex + 1.
            /// </summary>
            public static String GetUnitDiscount( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.UnitDiscount, subIndex + 1);
            }
            public static int UnitDiscountCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.UnitDiscount);
            }
            public static void SetUnitDiscount( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.UnitDiscount, idx + 1, values[idx]);
                }
            }
            public static void SetUnitDiscount( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.UnitDiscount, subIndex + 1, value);
            }
            /// <summary>
            /// PaidBy, field 22.
            /// </summary>
            public static String GetPaidBy( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PaidBy);
            }
            public static void SetPaidBy( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PaidBy, 0, value );
            }

            /// <summary>
            /// ByNumber, field 23.
            /// </summary>
            public static String GetByNumber( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ByNumber);
            }
            public static void SetByNumber( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ByNumber, 0, value );
            }

            /// <summary>
            /// CashTendered, field 24.
            /// </summary>
            public static String GetCashTendered( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CashTendered);
            }
            public static void SetCashTendered( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CashTendered, 0, value );
            }

            /// <summary>
            /// ChangeDue, field 25.
            /// </summary>
            public static String GetChangeDue( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ChangeDue);
            }
            public static void SetChangeDue( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ChangeDue, 0, value );
            }

            public static FieldView GetGerm( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Germ );
            }
            /// <summary>
            /// Germ at subIndex + 1.
            /// </summary>
            public static String GetGerm( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Germ, subIndex + 1);
            }
            public static int GermCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Germ);
            }
            public static void SetGerm( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Germ, idx + 1, values[idx]);
                }
            }
            public static void SetGerm( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Germ, subIndex + 1, value);
            }
            public static FieldView GetPurity( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Purity );
            }
            /// <summary>
            /// Purity at subIndex + 1.
            /// </summary>
            public static String GetPurity( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Purity, subIndex + 1);
            }
            public static int PurityCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Purity);
            }
            public static void SetPurity( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Purity, idx + 1, values[idx]);
                }
            }
            public static void SetPurity( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Purity, subIndex + 1, value);
            }
            public static FieldView GetTestDate( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.TestDate );
            }
            /// <summary>
            /// TestDate at subIndex + 1, returned as a string.
            /// </summary>
            public static String GetTestDate( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.TestDate, subIndex + 1);
            }
            public static int TestDateCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.TestDate);
            }
            public static void SetTestDate( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.TestDate, idx + 1, values[idx]);
                }
            }
            public static void SetTestDate( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.TestDate, subIndex + 1, value);
            }
            public static FieldView GetTreat( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Treat );
            }
            /// <summary>
            /// Treat at subIndex + 1.
            /// </summary>
            public static String GetTreat( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Treat, subIndex + 1);
            }
            public static int TreatCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Treat);
            }
            public static void SetTreat( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Treat, idx + 1, values[idx]);
                }
            }
            public static void SetTreat( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Treat, subIndex + 1, value);
            }
            public static FieldView GetComments( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Comments );
            }
            /// <summary>
            /// Comments at subIndex + 1.
            /// </summary>
            public static String GetComments( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Comments, subIndex + 1);
            }
            /// <summary>
            /// The number of Comments subfields.
            /// </summary>
            public static int CommentsCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Comments);
            }
            public static void SetComments( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Comments, idx + 1, values[idx]);
                }
            }
            public static void SetComments( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Comments, subIndex + 1, value);
            }
            public static FieldView GetUnitCost( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.UnitCost );
            }
            /// <summary>
            /// UnitCost at subIndex + 1.
            /// </summary>
            public static String GetUnitCost( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.UnitCost, subIndex + 1);
            }
            public static int UnitCostCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.UnitCost);
            }
            public static void SetUnitCost( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.UnitCost, idx + 1, values[idx]);
                }
            }
            public static void SetUnitCost( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.UnitCost, subIndex + 1, value);
            }
            public static FieldView GetUnitOfMeasure( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.UnitOfMeasure );
            }
            /// <summary>
            /// UnitOfMeasure at subIndex + 1.
            /// </summary>
            public static String GetUnitOfMeasure( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.UnitOfMeasure, subIndex + 1);
            }
            public static int UnitOfMeasureCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.UnitOfMeasure);
            }
            public static void SetUnitOfMeasure( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.UnitOfMeasure, idx + 1, values[idx]);
                }
            }
            public static void SetUnitOfMeasure( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.UnitOfMeasure, subIndex + 1, value);
            }
            public static FieldView GetSeedCount( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.SeedCount );
            }
            /// <summary>
            /// SeedCount at subIndex + 1.
            /// </summary>
            public static String GetSeedCount( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.SeedCount, subIndex + 1);
            }
            /// <summary>
            /// The doubled name SeedCountCount comes from adding Count to SeedCount; it returns the
            /// number of SeedCount subfields.
            /// </summary>
            public static int SeedCountCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.SeedCount);
            }
            public static void SetSeedCount( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.SeedCount, idx + 1, values[idx]);
                }
            }
            public static void SetSeedCount( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.SeedCount, subIndex + 1, value);
            }
            public static FieldView GetPackaging( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Packaging );
            }
            /// <summary>
            /// Packaging at subIndex + 1.
            /// </summary>
            public static String GetPackaging( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Packaging, subIndex + 1);
            }
            public static int PackagingCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Packaging);
            }
            public static void SetPackaging( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Packaging, idx + 1, values[idx]);
                }
            }
            public static void SetPackaging( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Packaging, subIndex + 1, value);
            }
            /// <summary>
            /// Acres, field 35, single string.
            /// </summary>
            public static String GetAcres( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Acres);
            }
            public static void SetAcres( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Acres, 0, value );
            }

            /// <summary>
            /// Fob, field 36.
            /// </summary>
            public static String GetFob( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Fob);
            }
            public static void SetFob( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Fob, 0, value );
            }

            public static FieldView GetPortOfEntry( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.PortOfEntry );
            }
            /// <summary>
            /// PortOfEntry at subIndex + 1.
            /// </summary>
            public static String GetPortOfEntry( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.PortOfEntry, subIndex + 1);
            }
            public static int PortOfEntryCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.PortOfEntry);
            }
            public static void SetPortOfEntry( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.PortOfEntry, idx + 1, values[idx]);
                }
            }
            public static void SetPortOfEntry( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.PortOfEntry, subIndex + 1, value);
            }
            public static FieldView GetDeliveryReceiptNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.DeliveryReceiptNum );
            }
            /// <summary>
            /// DeliveryReceiptNum at subIndex + 1.
            /// </summary>
            public static String GetDeliveryReceiptNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.DeliveryReceiptNum, subIndex + 1);
            }
            public static int DeliveryReceiptNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.DeliveryReceiptNum);
            }
            public static void SetDeliveryReceiptNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.DeliveryReceiptNum, idx + 1, values[idx]);
                }
            }
            public static void SetDeliveryReceiptNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.DeliveryReceiptNum, subIndex + 1, value);
            }
            /// <summary>
            /// DiscountTransNum, field 39.
            /// </summary>
            public static String GetDiscountTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.DiscountTransNum);
            }
            public static void SetDiscountTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.DiscountTransNum, 0, value );
            }

            public static FieldView GetObsPhoto( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.ObsPhoto );
            }
            /// <summary>
            /// ObsPhoto at subIndex + 1.
            /// </summary>
            public static String GetObsPhoto( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.ObsPhoto, subIndex + 1);
            }
            public static int ObsPhotoCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.ObsPhoto);
            }
            public static void SetObsPhoto( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.ObsPhoto, idx + 1, values[idx]);
                }
            }
            public static void SetObsPhoto( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.ObsPhoto, subIndex + 1, value);
            }
            /// <summary>
            /// ContainerNum, field 41.
            /// </summary>
            public static String GetContainerNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ContainerNum);
            }
            public static void SetContainerNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ContainerNum, 0, value );
            }

            public static FieldView GetSealNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.SealNum );
            }
            /// <summary>
            /// SealNum at subIndex + 1. It is list-valued, unlike ItemLineSealNum.
            /// </summary>
            public static String GetSealNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.SealNum, subIndex + 1);
            }
            public static int SealNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.SealNum);
            }
            public static void SetSealNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.SealNum, idx + 1, values[idx]);
                }
            }
            public static void SetSealNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.SealNum, subIndex + 1, value);
            }
            public static FieldView GetBillOfLadingNum( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.BillOfLadingNum );
            }
            /// <summary>
            /// BillOfLadingNum at subIndex + 1.
            /// </summary>
            public static String GetBillOfLadingNum( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.BillOfLadingNum, subIndex + 1);
            }
            public static int BillOfLadingNumCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.BillOfLadingNum);
            }
            public static void SetBillOfLadingNum( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.BillOfLadingNum, idx + 1, values[idx]);
                }
            }
            public static void SetBillOfLadingNum( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.BillOfLadingNum, subIndex + 1, value);
            }
            /// <summary>
            /// TrackingNum, field 44.
            /// </summary>
            public static String GetTrackingNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TrackingNum);
            }
            public static void SetTrackingNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TrackingNum, 0, value );
            }

            /// <summary>
            /// PalletTagNum, field 45.
            /// </summary>
            public static String GetPalletTagNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PalletTagNum);
            }
            public static void SetPalletTagNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PalletTagNum, 0, value );
            }

            /// <summary>
            /// ShippingPoint, field 46.
            /// </summary>
            public static String GetShippingPoint( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ShippingPoint);
            }
            public static void SetShippingPoint( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ShippingPoint, 0, value );
            }

            public static FieldView GetPls( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Pls );
            }
            /// <summary>
            /// Pls at subIndex + 1.
            /// </summary>
            public static String GetPls( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Pls, subIndex + 1);
            }
            public static int PlsCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Pls);
            }
            public static void SetPls( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Pls, idx + 1, values[idx]);
                }
            }
            public static void SetPls( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Pls, subIndex + 1, value);
            }
            /// <summary>
            /// WhereAllocated, field 48.
            /// </summary>
            public static String GetWhereAllocated( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.WhereAllocated);
            }
            public static void SetWhereAllocated( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.WhereAllocated, 0, value );
            }

            public static FieldView GetPlsPercent( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.PlsPercent );
            }
            /// <summary>
            /// PlsPercent at subIndex + 1.
            /// </summary>
            public static String GetPlsPercent( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.PlsPercent, subIndex + 1);
            }
            public static int PlsPercentCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.PlsPercent);
            }
            public static void SetPlsPercent( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.PlsPercent, idx + 1, values[idx]);
                }
            }
            public static void SetPlsPercent( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.PlsPercent, subIndex + 1, value);
            }
            public static FieldView GetWhichVarietyLine( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.WhichVarietyLine );
            }
            /// <summary>
            /// WhichVarietyLine at subIndex + 1.
            /// </summary>
            public static String GetWhichVarietyLine( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.WhichVarietyLine, subIndex + 1);
            }
            public static int WhichVarietyLineCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.WhichVarietyLine);
            }
            public static void SetWhichVarietyLine( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.WhichVarietyLine, idx + 1, values[idx]);
                }
            }
            public static void SetWhichVarietyLine( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.WhichVarietyLine, subIndex + 1, value);
            }
            /// <summary>
            /// VarVar0 to VarVar8 each have only a single-string get and set.
            /// </summary>
            public static String GetVarVar0( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar0);
            }
            public static void SetVarVar0( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar0, 0, value );
            }

            public static String GetVarVar1( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar1);
            }
            public static void SetVarVar1( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar1, 0, value );
            }

            public static String GetVarVar2( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar2);
            }
            public static void SetVarVar2( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar2, 0, value );
            }

            public static String GetVarVar3( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar3);
            }
            public static void SetVarVar3( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar3, 0, value );
            }

            public static String GetVarVar4( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar4);
            }
            public static void SetVarVar4( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar4, 0, value );
            }

            public static String GetVarVar5( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar5);
            }
            public static void SetVarVar5( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar5, 0, value );
            }

            public static String GetVarVar6( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar6);
            }
            public static void SetVarVar6( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar6, 0, value );
            }

            public static String GetVarVar7( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar7);
            }
            public static void SetVarVar7( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar7, 0, value );
            }

            public static String GetVarVar8( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarVar8);
            }
            public static void SetVarVar8( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarVar8, 0, value );
            }

            /// <summary>
            /// VarVar9 is the only VarVar with a view, an indexed get and a count.
            /// </summary>
            public static FieldView GetVarVar9( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.VarVar9 );
            }
            public static String GetVarVar9( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.VarVar9, subIndex + 1);
            }
            /// <summary>
            /// The number of VarVar9 subfields.
            /// </summary>
            public static int VarVar9Count( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.VarVar9);
            }
            public static void SetVarVar9( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.VarVar9, idx + 1, values[idx]);
                }
            }
            public static void SetVarVar9( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.VarVar9, subIndex + 1, value);
            }
            /// <summary>
            /// CardAuthorizationNumber, field 61.
            /// </summary>
            public static String GetCardAuthorizationNumber( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardAuthorizationNumber);
            }
            public static void SetCardAuthorizationNumber( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardAuthorizationNumber, 0, value );
            }

            public static String GetCardTransactionNumber( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardTransactionNumber);
            }
            public static void SetCardTransactionNumber( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardTransactionNumber, 0, value );
            }

            /// <summary>
            /// Returns the stored CardMaskedNumber text unchanged.
            /// </summary>
            public static String GetCardMaskedNumber( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardMaskedNumber);
            }
            public static void SetCardMaskedNumber( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardMaskedNumber, 0, value );
            }

            public static FieldView GetCardType( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.CardType );
            }
            /// <summary>
            /// CardType at subIndex + 1.
            /// </summary>
            public static String GetCardType( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.CardType, subIndex + 1);
            }
            public static int CardTypeCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.CardType);
            }
            public static void SetCardType( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.CardType, idx + 1, values[idx]);
                }
            }
            public static void SetCardType( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.CardType, subIndex + 1, value);
            }
            /// <summary>
            /// CardName, field 65.
            /// </summary>
            public static String GetCardName( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardName);
            }
            public static void SetCardName( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardName, 0, value );
            }

            public static String GetCardAddress( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardAddress);
            }
            public static void SetCardAddress( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardAddress, 0, value );
            }

            public static String GetCardZip( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CardZip);
            }
            public static void SetCardZip( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CardZip, 0, value );
            }

            /// <summary>
            /// Dummy8, field 68, read like any other single string.
            /// </summary>
            public static String GetDummy8( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Dummy8);
            }
            public static void SetDummy8( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Dummy8, 0, value );
            }

            public static String GetDummy9( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Dummy9);
            }
            public static void SetDummy9( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Dummy9, 0, value );
            }

            /// <summary>
            /// HowPaid, field 70.
            /// </summary>
            public static String GetHowPaid( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.HowPaid);
            }
            public static void SetHowPaid( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.HowPaid, 0, value );
            }

            public static String GetReferenceNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ReferenceNum);
            }
            public static void SetReferenceNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ReferenceNum, 0, value );
            }

            public static String GetLetterOfCreditNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.LetterOfCreditNum);
            }
            public static void SetLetterOfCreditNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.LetterOfCreditNum, 0, value );
            }

            public static String GetVesselNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VesselNum);
            }
            public static void SetVesselNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VesselNum, 0, value );
            }

            public static String GetMarkings( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Markings);
            }
            public static void SetMarkings( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Markings, 0, value );
            }

            /// <summary>
            /// SalesBasis, field 75.
            /// </summary>
            public static String GetSalesBasis( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.SalesBasis);
            }
            public static void SetSalesBasis( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.SalesBasis, 0, value );
            }

            public static String GetDescriptionCovering( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.DescriptionCovering);
            }
            public static void SetDescriptionCovering( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.DescriptionCovering, 0, value );
            }

            public static String GetExportPackaging( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ExportPackaging);
            }
            public static void SetExportPackaging( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ExportPackaging, 0, value );
            }

            public static String GetPointOfOrigin( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PointOfOrigin);
            }
            public static void SetPointOfOrigin( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PointOfOrigin, 0, value );
            }

            public static String GetCustomerNameBlock( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CustomerNameBlock);
            }
            public static void SetCustomerNameBlock( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CustomerNameBlock, 0, value );
            }

            public static String GetCompanyNameBlock( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CompanyNameBlock);
            }
            public static void SetCompanyNameBlock( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CompanyNameBlock, 0, value );
            }

            /// <summary>
            /// ExportTerms, field 81.
            /// </summary>
            public static String GetExportTerms( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ExportTerms);
            }
            public static void SetExportTerms( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ExportTerms, 0, value );
            }

            public static String GetExportAgent( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ExportAgent);
            }
            public static void SetExportAgent( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ExportAgent, 0, value );
            }

            public static String GetExportFob( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ExportFob);
            }
            public static void SetExportFob( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ExportFob, 0, value );
            }

            public static FieldView GetCoat( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Coat );
            }
            /// <summary>
            /// Coat at subIndex + 1.
            /// </summary>
            public static String GetCoat( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Coat, subIndex + 1);
            }
            public static int CoatCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Coat);
            }
            public static void SetCoat( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Coat, idx + 1, values[idx]);
                }
            }
            public static void SetCoat( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Coat, subIndex + 1, value);
            }
            public static FieldView GetSoLineNumber( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.SoLineNumber );
            }
            /// <summary>
            /// SoLineNumber at subIndex + 1.
            /// </summary>
            public static String GetSoLineNumber( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.SoLineNumber, subIndex + 1);
            }
            public static int SoLineNumberCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.SoLineNumber);
            }
            public static void SetSoLineNumber( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.SoLineNumber, idx + 1, values[idx]);
                }
            }
            public static void SetSoLineNumber( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.SoLineNumber, subIndex + 1, value);
            }
            /// <summary>
            /// FobPrice, field 86, returned as a string.
            /// </summary>
            public static String GetFobPrice( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.FobPrice);
            }
            public static void SetFobPrice( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.FobPrice, 0, value );
            }

            /// <summary>
            /// VatRate as a string, separate from the UInt16 GetSalesTaxRate.
            /// </summary>
            public static String GetVatRate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VatRate);
            }
            public static void SetVatRate( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VatRate, 0, value );
            }

            public static String GetVatTax( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VatTax);
            }
            public static void SetVatTax( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VatTax, 0, value );
            }

            public static FieldView GetLineCode( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.LineCode );
            }
            /// <summary>
            /// LineCode at subIndex + 1.
            /// </summary>
            public static String GetLineCode( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.LineCode, subIndex + 1);
            }
            public static int LineCodeCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.LineCode);
            }
            public static void SetLineCode( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.LineCode, idx + 1, values[idx]);
                }
            }
            public static void SetLineCode( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.LineCode, subIndex + 1, value);
            }
            public static FieldView GetPalletCount( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.PalletCount );
            }
            /// <summary>
            /// PalletCount at subIndex + 1.
            /// </summary>
            public static String GetPalletCount( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.PalletCount, subIndex + 1);
            }
            /// <summary>
            /// The doubled name PalletCountCount returns the number of PalletCount subfields.
            /// </summary>
            public static int PalletCountCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.PalletCount);
            }
            public static void SetPalletCount( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.PalletCount, idx + 1, values[idx]);
                }
            }
            public static void SetPalletCount( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.PalletCount, subIndex + 1, value);
            }
            /// <summary>
            /// Ranch, field 91.
            /// </summary>
            public static String GetRanch( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Ranch);
            }
            public static void SetRanch( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Ranch, 0, value );
            }

            public static String GetLot( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Lot);
            }
            public static void SetLot( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Lot, 0, value );
            }

            public static String GetPlantingDirection( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PlantingDirection);
            }
            public static void SetPlantingDirection( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PlantingDirection, 0, value );
            }

            public static String GetVarietyDirection( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VarietyDirection);
            }
            public static void SetVarietyDirection( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VarietyDirection, 0, value );
            }

            public static String GetPlantingNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PlantingNum);
            }
            public static void SetPlantingNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PlantingNum, 0, value );
            }

            public static String GetCommodity( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Commodity);
            }
            public static void SetCommodity( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Commodity, 0, value );
            }

            public static String GetCommodityGroup( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CommodityGroup);
            }
            public static void SetCommodityGroup( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CommodityGroup, 0, value );
            }

            public static String GetClientUse( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ClientUse);
            }
            public static void SetClientUse( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ClientUse, 0, value );
            }

            /// <summary>
            /// PlantDate as a string, not a DateTime?.
            /// </summary>
            public static String GetPlantDate( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PlantDate);
            }
            public static void SetPlantDate( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PlantDate, 0, value );
            }

            public static String GetBedWidth( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.BedWidth);
            }
            public static void SetBedWidth( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.BedWidth, 0, value );
            }

            public static String GetServices( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Services);
            }
            public static void SetServices( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Services, 0, value );
            }

            public static String GetCombos( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Combos);
            }
            public static void SetCombos( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Combos, 0, value );
            }

            public static String GetBeds( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Beds);
            }
            public static void SetBeds( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Beds, 0, value );
            }

            public static String GetNonComboAcres( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.NonComboAcres);
            }
            public static void SetNonComboAcres( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.NonComboAcres, 0, value );
            }

            /// <summary>
            /// ComboAcres1, field 105.
            /// </summary>
            public static String GetComboAcres1( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ComboAcres1);
            }
            public static void SetComboAcres1( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ComboAcres1, 0, value );
            }

            public static String GetComboAcres2( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ComboAcres2);
            }
            public static void SetComboAcres2( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ComboAcres2, 0, value );
            }

            public static String GetComboAcres3( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ComboAcres3);
            }
            public static void SetComboAcres3( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ComboAcres3, 0, value );
            }

            /// <summary>
            /// QuantityDelivered, field 108, single string.
            /// </summary>
            public static String GetQuantityDelivered( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.QuantityDelivered);
            }
            public static void SetQuantityDelivered( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.QuantityDelivered, 0, value );
            }

            public static String GetQuantityReturned( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.QuantityReturned);
            }
            public static void SetQuantityReturned( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.QuantityReturned, 0, value );
            }

            public static String GetEquipmentCost( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.EquipmentCost);
            }
            public static void SetEquipmentCost( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.EquipmentCost, 0, value );
            }

            public static String GetTotalEquipmentCost( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TotalEquipmentCost);
            }
            public static void SetTotalEquipmentCost( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TotalEquipmentCost, 0, value );
            }

            public static String GetSpacing( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Spacing);
            }
            public static void SetSpacing( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Spacing, 0, value );
            }

            /// <summary>
            /// TotalSeeds, field 113. It is not computed from the SeedCount subfields.
            /// </summary>
            public static String GetTotalSeeds( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TotalSeeds);
            }
            public static void SetTotalSeeds( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TotalSeeds, 0, value );
            }

            public static String GetCropType( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CropType);
            }
            public static void SetCropType( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CropType, 0, value );
            }

            public static String GetVatTaxable( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VatTaxable);
            }
            public static void SetVatTaxable( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VatTaxable, 0, value );
            }

            public static String GetVatTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.VatTransNum);
            }
            public static void SetVatTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.VatTransNum, 0, value );
            }

            public static String GetItemLineContainerNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ItemLineContainerNum);
            }
            public static void SetItemLineContainerNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ItemLineContainerNum, 0, value );
            }

            /// <summary>
            /// ItemLineSealNum, field 118, single string.
            /// </summary>
            public static String GetItemLineSealNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ItemLineSealNum);
            }
            public static void SetItemLineSealNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ItemLineSealNum, 0, value );
            }

            public static String GetBookingNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.BookingNum);
            }
            public static void SetBookingNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.BookingNum, 0, value );
            }

            public static String GetShippingComments( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.ShippingComments);
            }
            public static void SetShippingComments( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.ShippingComments, 0, value );
            }

            public static String GetQuality( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Quality);
            }
            public static void SetQuality( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Quality, 0, value );
            }

            public static String GetSalesTaxDistrictCode( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.SalesTaxDistrictCode);
            }
            public static void SetSalesTaxDistrictCode( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.SalesTaxDistrictCode, 0, value );
            }

            public static String GetPlantingLocation( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.PlantingLocation);
            }
            public static void SetPlantingLocation( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.PlantingLocation, 0, value );
            }

            public static String GetTrait( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Trait);
            }
            public static void SetTrait( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Trait, 0, value );
            }

            /// <summary>
            /// TraitPblTransNum, field 125.
            /// </summary>
            public static String GetTraitPblTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TraitPblTransNum);
            }
            public static void SetTraitPblTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TraitPblTransNum, 0, value );
            }

            public static String GetTraitExpTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TraitExpTransNum);
            }
            public static void SetTraitExpTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TraitExpTransNum, 0, value );
            }

            public static String GetTreatPblTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TreatPblTransNum);
            }
            public static void SetTreatPblTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TreatPblTransNum, 0, value );
            }

            public static String GetTreatExpTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.TreatExpTransNum);
            }
            public static void SetTreatExpTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.TreatExpTransNum, 0, value );
            }

            public static String GetCoatPblTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CoatPblTransNum);
            }
            public static void SetCoatPblTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CoatPblTransNum, 0, value );
            }

            public static String GetCoatExpTransNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CoatExpTransNum);
            }
            public static void SetCoatExpTransNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CoatExpTransNum, 0, value );
            }

            /// <summary>
            /// The GroupId get, reading field 131.
            /// </summary>
            public static String GetGroupId( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.GroupId);
            }
            public static void SetGroupId( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.GroupId, 0, value );
            }

            public static String GetCheckNum( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.CheckNum);
            }
            public static void SetCheckNum( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.CheckNum, 0, value );
            }

            /// <summary>
            /// The StationId get, reading field 133.
            /// </summary>
            public static String GetStationId( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.StationId);
            }
            public static void SetStationId( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.StationId, 0, value );
            }

            public static String GetBrandName( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.BrandName);
            }
            public static void SetBrandName( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.BrandName, 0, value );
            }

            public static String GetHandlingUnitQuantity( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.HandlingUnitQuantity);
            }
            public static void SetHandlingUnitQuantity( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.HandlingUnitQuantity, 0, value );
            }

            public static String GetHandlingUnitType( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.HandlingUnitType);
            }
            public static void SetHandlingUnitType( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.HandlingUnitType, 0, value );
            }

            public static FieldView GetObsPdf( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.ObsPdf );
            }
            /// <summary>
            /// ObsPdf at subIndex + 1.
            /// </summary>
            public static String GetObsPdf( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.ObsPdf, subIndex + 1);
            }
            public static int ObsPdfCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.ObsPdf);
            }
            public static void SetObsPdf( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.ObsPdf, idx + 1, values[idx]);
                }
            }
            public static void SetObsPdf( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.ObsPdf, subIndex + 1, value);
            }
            /// <summary>
            /// Channel, field 138.
            /// </summary>
            public static String GetChannel( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Channel);
            }
            public static void SetChannel( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Channel, 0, value );
            }

            /// <summary>
            /// Program, field 139.
            /// </summary>
            public static String GetProgram( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetFieldString(Fields.Program);
            }
            public static void SetProgram( Belrelor.IMMD recordMMD, string value ){
                recordMMD.PutField( Fields.Program, 0, value );
            }

            public static FieldView GetMisshipped( Belrelor.IMMD recordMMD ){
                return FieldView.Create( recordMMD, Fields.Misshipped );
            }
            /// <summary>
            /// Misshipped at subIndex + 1.
            /// </summary>
            public static String GetMisshipped( Belrelor.IMMD recordMMD, int subIndex ){
                return recordMMD.GetFieldString(Fields.Misshipped, subIndex + 1);
            }
            public static int MisshippedCount( Belrelor.IMMD recordMMD  ){
                return recordMMD.SubfieldCount(Fields.Misshipped);
            }
            /// <summary>
            /// Writes Misshipped from position 1, one call per array element.
            /// </summary>
            public static void SetMisshipped( Belrelor.IMMD recordMMD, string[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutField( Fields.Misshipped, idx + 1, values[idx]);
                }
            }
            /// <summary>
            /// subIndex 0 writes position 1 of field 140.
            /// </summary>
            public static void SetMisshipped( Belrelor.IMMD recordMMD, int subIndex, string value ){
                recordMMD.PutField( Fields.Misshipped, subIndex + 1, value);
            }
        }

        /// <summary>
        /// A table of relations in parallel to Fields, with Id keys checked against
        /// requiredRelations and numbers 1 to 18. Relations.Tj and Fields.Invoice are both 1, but
        /// they go to different record methods, GetRelation and PutRelation against GetFieldString
        /// and PutField.
        /// </summary>
        public class Relations {
            /// <summary>
            /// Relation Id strings equal the property names, and only requiredRelations is searched
            /// for them.
            /// </summary>
            public static String TjId { get{ return "Tj"; } }
            /// <summary>
            /// Relation numbers run 1 to 18 with no gaps, in the same order as the relation blocks
            /// in Retrieve and Store.
            /// </summary>
            public static short Tj{ get{ return 1; } }
            
            public static String InventoryId { get{ return "Inventory"; } }
            public static short Inventory{ get{ return 2; } }
            
            public static String SoId { get{ return "So"; } }
            public static short So{ get{ return 3; } }
            
            public static String SalesmanId { get{ return "Salesman"; } }
            public static short Salesman{ get{ return 4; } }
            
            public static String ReceiptPaidById { get{ return "ReceiptPaidBy"; } }
            public static short ReceiptPaidBy{ get{ return 5; } }
            
            public static String ShipToId { get{ return "ShipTo"; } }
            public static short ShipTo{ get{ return 6; } }
            
            public static String ToOtherSiId { get{ return "ToOtherSi"; } }
            public static short ToOtherSi{ get{ return 7; } }
            
            public static String InventoryAuxId { get{ return "InventoryAux"; } }
            public static short InventoryAux{ get{ return 8; } }
            
            public static String CashierId { get{ return "Cashier"; } }
            public static short Cashier{ get{ return 9; } }
            
            public static String DefaultPcId { get{ return "DefaultPc"; } }
            public static short DefaultPc{ get{ return 10; } }
            
            public static String BrokerId { get{ return "Broker"; } }
            public static short Broker{ get{ return 11; } }
            
            public static String PiId { get{ return "Pi"; } }
            public static short Pi{ get{ return 12; } }
            
            public static String PoId { get{ return "Po"; } }
            public static short Po{ get{ return 13; } }
            
            public static String EndUserId { get{ return "EndUser"; } }
            public static short EndUser{ get{ return 14; } }
            
            public static String ProcessId { get{ return "Process"; } }
            public static short Process{ get{ return 15; } }
            
            public static String MemorizeId { get{ return "Memorize"; } }
            public static short Memorize{ get{ return 16; } }
            
            public static String FolioId { get{ return "Folio"; } }
            public static short Folio{ get{ return 17; } }
            
            public static String LineFolioId { get{ return "LineFolio"; } }
            public static short LineFolio{ get{ return 18; } }
            

            /// <summary>
            /// A RelationView over relation 1, the relation counterpart of the FieldView getters.
            /// </summary>
            public static RelationView GetTj( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.Tj );
            }
            /// <summary>
            /// 0-based subIndex becomes 1-based: subIndex 0 reads position 1, the entry Retrieve
            /// stores at list index 0.
            /// </summary>
            public static UInt64 GetTj( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.Tj, subIndex + 1);
            }
            /// <summary>
            /// RelationCount is the same call Retrieve uses to size its loop.
            /// </summary>
            public static int TjCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.Tj);
            }
            /// <summary>
            /// Three values write positions 1, 2 and 3, with no call for later positions. values
            /// must be non-null.
            /// </summary>
            public static void SetTj( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.Tj, idx + 1, values[idx]);
                }
            }
            /// <summary>
            /// subIndex 2 writes position 3.
            /// </summary>
            public static void SetTj( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.Tj, subIndex + 1, value);
            }

            public static RelationView GetInventory( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.Inventory );
            }
            /// <summary>
            /// Inventory position subIndex + 1.
            /// </summary>
            public static UInt64 GetInventory( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.Inventory, subIndex + 1);
            }
            public static int InventoryCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.Inventory);
            }
            /// <summary>
            /// Writes Inventory positions 1 to Length.
            /// </summary>
            public static void SetInventory( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.Inventory, idx + 1, values[idx]);
                }
            }
            public static void SetInventory( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.Inventory, subIndex + 1, value);
            }

            public static RelationView GetSo( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.So );
            }
            /// <summary>
            /// Position subIndex + 1 of relation 3.
            /// </summary>
            public static UInt64 GetSo( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.So, subIndex + 1);
            }
            public static int SoCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.So);
            }
            public static void SetSo( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.So, idx + 1, values[idx]);
                }
            }
            public static void SetSo( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.So, subIndex + 1, value);
            }

            /// <summary>
            /// A single relation has only a get and a set, with no view, no count and no subIndex
            /// overloads.
            /// </summary>
            public static UInt64 GetSalesman( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Salesman);
            }
            /// <summary>
            /// Uses the two-argument PutRelation, as Store does for Salesman.
            /// </summary>
            public static void SetSalesman( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Salesman, value);
            }
            public static RelationView GetReceiptPaidBy( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.ReceiptPaidBy );
            }
            /// <summary>
            /// ReceiptPaidBy position subIndex + 1.
            /// </summary>
            public static UInt64 GetReceiptPaidBy( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.ReceiptPaidBy, subIndex + 1);
            }
            public static int ReceiptPaidByCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.ReceiptPaidBy);
            }
            public static void SetReceiptPaidBy( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.ReceiptPaidBy, idx + 1, values[idx]);
                }
            }
            public static void SetReceiptPaidBy( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.ReceiptPaidBy, subIndex + 1, value);
            }

            /// <summary>
            /// ShipTo, relation 6, single value.
            /// </summary>
            public static UInt64 GetShipTo( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.ShipTo);
            }
            public static void SetShipTo( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.ShipTo, value);
            }
            /// <summary>
            /// ToOtherSi, relation 7, single value.
            /// </summary>
            public static UInt64 GetToOtherSi( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.ToOtherSi);
            }
            public static void SetToOtherSi( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.ToOtherSi, value);
            }
            public static RelationView GetInventoryAux( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.InventoryAux );
            }
            /// <summary>
            /// InventoryAux position subIndex + 1. It is separate from Inventory.
            /// </summary>
            public static UInt64 GetInventoryAux( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.InventoryAux, subIndex + 1);
            }
            public static int InventoryAuxCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.InventoryAux);
            }
            public static void SetInventoryAux( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.InventoryAux, idx + 1, values[idx]);
                }
            }
            public static void SetInventoryAux( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.InventoryAux, subIndex + 1, value);
            }

            /// <summary>
            /// Cashier, relation 9.
            /// </summary>
            public static UInt64 GetCashier( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Cashier);
            }
            public static void SetCashier( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Cashier, value);
            }
            /// <summary>
            /// DefaultPc, relation 10.
            /// </summary>
            public static UInt64 GetDefaultPc( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.DefaultPc);
            }
            public static void SetDefaultPc( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.DefaultPc, value);
            }
            /// <summary>
            /// Broker, relation 11.
            /// </summary>
            public static UInt64 GetBroker( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Broker);
            }
            public static void SetBroker( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Broker, value);
            }
            public static RelationView GetPi( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.Pi );
            }
            /// <summary>
            /// Position subIndex + 1 of relation 12.
            /// </summary>
            public static UInt64 GetPi( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.Pi, subIndex + 1);
            }
            public static int PiCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.Pi);
            }
            public static void SetPi( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.Pi, idx + 1, values[idx]);
                }
            }
            public static void SetPi( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.Pi, subIndex + 1, value);
            }

            /// <summary>
            /// Single value for relation 13.
            /// </summary>
            public static UInt64 GetPo( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Po);
            }
            public static void SetPo( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Po, value);
            }
            /// <summary>
            /// EndUser, relation 14.
            /// </summary>
            public static UInt64 GetEndUser( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.EndUser);
            }
            public static void SetEndUser( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.EndUser, value);
            }
            /// <summary>
            /// Process, relation 15.
            /// </summary>
            public static UInt64 GetProcess( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Process);
            }
            public static void SetProcess( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Process, value);
            }
            /// <summary>
            /// Memorize, relation 16.
            /// </summary>
            public static UInt64 GetMemorize( Belrelor.IMMD recordMMD ) {
                return recordMMD.GetRelation(Relations.Memorize);
            }
            public static void SetMemorize( Belrelor.IMMD recordMMD, UInt64 value){
                recordMMD.PutRelation(Relations.Memorize, value);
            }
            public static RelationView GetFolio( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.Folio );
            }
            /// <summary>
            /// Folio position subIndex + 1.
            /// </summary>
            public static UInt64 GetFolio( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.Folio, subIndex + 1);
            }
            public static int FolioCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.Folio);
            }
            /// <summary>
            /// Writes Folio positions 1 to Length.
            /// </summary>
            public static void SetFolio( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.Folio, idx + 1, values[idx]);
                }
            }
            public static void SetFolio( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.Folio, subIndex + 1, value);
            }

            public static RelationView GetLineFolio( Belrelor.IMMD recordMMD ){
                return RelationView.Create( recordMMD, Relations.LineFolio );
            }
            /// <summary>
            /// LineFolio position subIndex + 1.
            /// </summary>
            public static UInt64 GetLineFolio( Belrelor.IMMD recordMMD, int subIndex ) {
                return recordMMD.GetRelation(Relations.LineFolio, subIndex + 1);
            }
            /// <summary>
            /// The number of LineFolio entries, from RelationCount.
            /// </summary>
            public static int LineFolioCount( Belrelor.IMMD recordMMD ){
                return recordMMD.RelationCount(Relations.LineFolio);
            }
            /// <summary>
            /// Writes LineFolio from position 1; an empty array makes no call.
            /// </summary>
            public static void SetLineFolio( Belrelor.IMMD recordMMD, UInt64[] values ){
                for( int idx = 0; idx < values.Length; idx++ ){
                    recordMMD.PutRelation(Relations.LineFolio, idx + 1, values[idx]);
                }
            }
            /// <summary>
            /// subIndex 0 writes LineFolio position 1, the last relation accessor in the table.
            /// </summary>
            public static void SetLineFolio( Belrelor.IMMD recordMMD, int subIndex, UInt64 value){
                recordMMD.PutRelation(Relations.LineFolio, subIndex + 1, value);
            }
        }
    }
}
