/*
 * Copies a sales-order record between a Belrelor.IMMD record and an SO object, in both directions,
 * for a chosen subset of its fields and relations. Retrieve reads from the record into the object
 * and Store writes from the object back to the record. Both walk the same ordered list: fixed
 * fields first, then string fields 1 to 99, then relations 1 to 27. A block runs when includeAll
 * is true or when its Fields or Relations ...Id string is in requiredFields or requiredRelations.
 * The numbers come partly from the Fields and Relations tables and partly from matching literals,
 * so both must agree for a field to be read and written in the same place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models.Mapping
{
    using System.Collections.Generic;

    using Belrelor;

    public partial class SOMapping
    {
        /// <summary>
        /// Assigns only the selected properties of item; unselected ones keep whatever they held
        /// before, so a reused SO keeps older values for them. Because || short-circuits,
        /// requiredFields and requiredRelations are never touched when includeAll is true and may
        /// then be null. With includeAll false, a null set throws NullReferenceException at its
        /// first Contains call.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, SO item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Lookups go by the exact ...Id strings. With a default HashSet, "orderdate" would not
            // match "OrderDate", and the block would be skipped.
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OrderDateId))
            {
                // Fixed dates are assigned directly as DateTime? using the literal -2, which
                // matches Fields.OrderDate.
                item.OrderDate = recordMMD.GetFixedDate(-2);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShipDateId))
            {
                // Reads ShipDate from -4, the same call GetShipDate makes.
                item.ShipDate = recordMMD.GetFixedDate(-4);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DeliveryDateId))
            {
                // Reads DeliveryDate from -6.
                item.DeliveryDate = recordMMD.GetFixedDate(-6);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsFlagId))
            {
                // ObsFlag is copied as the raw UInt16, with no bits decoded.
                item.ObsFlag = recordMMD.GetFixedFieldU16(-8);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsExtendedFlagId))
            {
                // ObsExtendedFlag is copied as the raw UInt16 from -10.
                item.ObsExtendedFlag = recordMMD.GetFixedFieldU16(-10);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DueDateId))
            {
                // Reads DueDate from -12.
                item.DueDate = recordMMD.GetFixedDate(-12);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SalesTaxRateId))
            {
                // SalesTaxRate is read as a float from -16.
                item.SalesTaxRate = recordMMD.GetFixedFieldSingle(-16);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OrderNumberId))
            {
                // Single-valued strings are read from subfield 0 with literal numbers, here 1.
                item.OrderNumber = recordMMD.GetFieldString(1, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CustomerPoId))
            {
                // A new list is made for each selected repeating field, replacing any list already
                // on item, so item.CustomerPo is non-null after this block. AddRange throws
                // ArgumentNullException if GetSubfieldArray returns null.
                item.CustomerPo = new List<string>();
                // The list follows GetSubfieldArray's order. Store writes entry i back to subfield
                // i + 1, so the order is expected to run from subfield 1 upward.
                item.CustomerPo.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.CustomerPo));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OrderedById))
            {
                item.OrderedBy = new List<string>();
                // OrderedBy is filled the same way, from field 3.
                item.OrderedBy.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.OrderedBy));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShipViaId))
            {
                // Reads the single ShipVia string at field 4, subfield 0.
                item.ShipVia = recordMMD.GetFieldString(4, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PackagingId))
            {
                item.Packaging = new List<string>();
                // Packaging becomes a fresh list from field 5.
                item.Packaging.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Packaging));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ImportPermitId))
            {
                // Reads ImportPermit from field 6.
                item.ImportPermit = recordMMD.GetFieldString(6, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FobId))
            {
                // Reads Fob from field 7.
                item.Fob = recordMMD.GetFieldString(7, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PortOfEntryId))
            {
                item.PortOfEntry = new List<string>();
                // PortOfEntry is rebuilt from field 8.
                item.PortOfEntry.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.PortOfEntry));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuantityOrderedId))
            {
                item.QuantityOrdered = new List<string>();
                // QuantityOrdered is rebuilt as strings from field 9, with no number parsing.
                item.QuantityOrdered.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.QuantityOrdered));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DescriptionId))
            {
                item.Description = new List<string>();
                // Description is rebuilt from field 10.
                item.Description.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Description));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PlantingLocationId))
            {
                // Reads PlantingLocation from field 11.
                item.PlantingLocation = recordMMD.GetFieldString(11, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.GermId))
            {
                item.Germ = new List<string>();
                // Germ is rebuilt from field 12.
                item.Germ.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Germ));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PurityId))
            {
                item.Purity = new List<string>();
                // Purity is rebuilt from field 13.
                item.Purity.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Purity));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TestDateId))
            {
                item.TestDate = new List<string>();
                // TestDate entries stay strings, so no date conversion happens here.
                item.TestDate.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.TestDate));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TreatId))
            {
                item.Treat = new List<string>();
                // Treat is rebuilt from field 15.
                item.Treat.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Treat));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsPhotoId))
            {
                item.ObsPhoto = new List<string>();
                // ObsPhoto is rebuilt from field 16.
                item.ObsPhoto.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ObsPhoto));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.UnitPriceId))
            {
                item.UnitPrice = new List<string>();
                // UnitPrice entries are copied as text from field 17.
                item.UnitPrice.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.UnitPrice));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TaxableId))
            {
                item.Taxable = new List<string>();
                // Taxable is rebuilt from field 18.
                item.Taxable.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Taxable));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CommentsId))
            {
                // Comments is read as one string from all subfields of field 19. Store's
                // PutMultilineString is its counterpart.
                item.Comments = recordMMD.GetAllSubfieldsString(19);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TermsId))
            {
                // Reads Terms from field 20.
                item.Terms = recordMMD.GetFieldString(20, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OneOffShipToId))
            {
                item.OneOffShipTo = new List<string>();
                // OneOffShipTo is rebuilt from field 21.
                item.OneOffShipTo.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.OneOffShipTo));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.UnitOfMeasureId))
            {
                item.UnitOfMeasure = new List<string>();
                // UnitOfMeasure is rebuilt from field 22.
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.UnitOfMeasure));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SeedCountId))
            {
                item.SeedCount = new List<string>();
                // SeedCount is rebuilt from field 23.
                item.SeedCount.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.SeedCount));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LabelId))
            {
                // Label through ForLot, fields 24 to 28, are single strings read at subfield 0.
                item.Label = recordMMD.GetFieldString(24, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CompanyOfLabelId))
            {
                item.CompanyOfLabel = recordMMD.GetFieldString(25, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForRanchId))
            {
                item.ForRanch = recordMMD.GetFieldString(26, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForBlockId))
            {
                item.ForBlock = recordMMD.GetFieldString(27, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForLotId))
            {
                item.ForLot = recordMMD.GetFieldString(28, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OriginalQuantityId))
            {
                item.OriginalQuantity = new List<string>();
                // OriginalQuantity is rebuilt from field 29.
                item.OriginalQuantity.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.OriginalQuantity));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ContainerNumId))
            {
                // ContainerNum through FreightPaidBy, fields 30 to 34, are single strings.
                item.ContainerNum = recordMMD.GetFieldString(30, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SealNumId))
            {
                item.SealNum = recordMMD.GetFieldString(31, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BillOfLadingNumId))
            {
                item.BillOfLadingNum = recordMMD.GetFieldString(32, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShippingPointId))
            {
                item.ShippingPoint = recordMMD.GetFieldString(33, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FreightPaidById))
            {
                item.FreightPaidBy = recordMMD.GetFieldString(34, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PlsId))
            {
                item.Pls = new List<string>();
                // Pls is rebuilt from field 35.
                item.Pls.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Pls));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ItemShipDateId))
            {
                item.ItemShipDate = new List<string>();
                // ItemShipDate entries stay strings, read from field 36.
                item.ItemShipDate.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ItemShipDate));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.AcresId))
            {
                // Reads Acres from field 37.
                item.Acres = recordMMD.GetFieldString(37, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar0Id))
            {
                // VarVar0 to VarVar9 read fields 38 to 47 in order, one block each.
                item.VarVar0 = recordMMD.GetFieldString(38, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(39, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(40, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(41, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(42, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(43, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(44, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(45, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(46, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar9Id))
            {
                item.VarVar9 = recordMMD.GetFieldString(47, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PalletTagId))
            {
                // Reads PalletTag from field 48.
                item.PalletTag = recordMMD.GetFieldString(48, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuoteExpirationDateId))
            {
                // QuoteExpirationDate is kept as text from field 49.
                item.QuoteExpirationDate = recordMMD.GetFieldString(49, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QualityId))
            {
                item.Quality = new List<string>();
                // Quality is rebuilt from field 50.
                item.Quality.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Quality));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.WhereAllocatedId))
            {
                // Reads WhereAllocated from field 51.
                item.WhereAllocated = recordMMD.GetFieldString(51, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SalesYearId))
            {
                // Reads SalesYear from field 52.
                item.SalesYear = recordMMD.GetFieldString(52, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CoatId))
            {
                item.Coat = new List<string>();
                // Coat is rebuilt from field 53.
                item.Coat.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Coat));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PlsPercentId))
            {
                item.PlsPercent = new List<string>();
                // PlsPercent is rebuilt from field 54.
                item.PlsPercent.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.PlsPercent));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CustomerItemNumberId))
            {
                // Reads CustomerItemNumber with the literal 55. Store uses
                // Fields.CustomerItemNumber for the same field.
                item.CustomerItemNumber = recordMMD.GetFieldString(55, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.WhichVarietyLineId))
            {
                item.WhichVarietyLine = new List<string>();
                // WhichVarietyLine through LineCode, fields 56 to 62, are each rebuilt as fresh
                // lists in the blocks that follow.
                item.WhichVarietyLine.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.WhichVarietyLine));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.InertId))
            {
                item.Inert = new List<string>();
                item.Inert.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Inert));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CropId))
            {
                item.Crop = new List<string>();
                item.Crop.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Crop));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.WeedId))
            {
                item.Weed = new List<string>();
                item.Weed.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Weed));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineDiscountId))
            {
                item.LineDiscount = new List<string>();
                item.LineDiscount.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.LineDiscount));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SoLineNumberId))
            {
                item.SoLineNumber = new List<string>();
                item.SoLineNumber.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.SoLineNumber));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineCodeId))
            {
                item.LineCode = new List<string>();
                item.LineCode.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.LineCode));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TypeId))
            {
                // Reads Type from field 63 into the Type property of SO.
                item.Type = recordMMD.GetFieldString(63, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BrandNameId))
            {
                // Reads BrandName from field 64.
                item.BrandName = recordMMD.GetFieldString(64, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.UnitCostId))
            {
                item.UnitCost = new List<string>();
                // UnitCost is rebuilt from field 65.
                item.UnitCost.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.UnitCost));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatRateId))
            {
                // The VAT values, fields 66 to 68, are copied as strings.
                item.VatRate = recordMMD.GetFieldString(66, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatAmountId))
            {
                item.VatAmount = recordMMD.GetFieldString(67, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatYnId))
            {
                item.VatYn = recordMMD.GetFieldString(68, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.RawSizeId))
            {
                item.RawSize = new List<string>();
                // RawSize is rebuilt from field 69.
                item.RawSize.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.RawSize));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BeltSizeId))
            {
                // Reads BeltSize from field 70.
                item.BeltSize = recordMMD.GetFieldString(70, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuantityProratedId))
            {
                // Reads QuantityProrated from field 71.
                item.QuantityProrated = recordMMD.GetFieldString(71, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsPdfId))
            {
                item.ObsPdf = new List<string>();
                // ObsPdf is rebuilt from field 72.
                item.ObsPdf.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ObsPdf));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TraitId))
            {
                // Reads Trait with the literal 73. Store writes through Fields.Trait.
                item.Trait = recordMMD.GetFieldString(73, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TraitCostId))
            {
                // TraitCost through Channel, fields 74 to 80, are single strings read one per
                // block.
                item.TraitCost = recordMMD.GetFieldString(74, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TreatCostId))
            {
                item.TreatCost = recordMMD.GetFieldString(75, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CoatCostId))
            {
                item.CoatCost = recordMMD.GetFieldString(76, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.HandlingUnitQuantityId))
            {
                item.HandlingUnitQuantity = recordMMD.GetFieldString(77, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.HandlingUnitTypeId))
            {
                item.HandlingUnitType = recordMMD.GetFieldString(78, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VesselVoyageId))
            {
                item.VesselVoyage = recordMMD.GetFieldString(79, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ChannelId))
            {
                item.Channel = recordMMD.GetFieldString(80, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ProgramId))
            {
                item.Program = new List<string>();
                // Program is rebuilt from field 81.
                item.Program.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Program));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PalletNumberId))
            {
                // PalletNumber through UserIdStamp, fields 82 to 92, are single strings.
                item.PalletNumber = recordMMD.GetFieldString(82, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FlagStringId))
            {
                item.FlagString = recordMMD.GetFieldString(83, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LinePackingInstructionsId))
            {
                item.LinePackingInstructions = recordMMD.GetFieldString(84, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineCommentsId))
            {
                // LineComments is a plain subfield-0 read, unlike the multi-line Comments read
                // above.
                item.LineComments = recordMMD.GetFieldString(85, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineBrandId))
            {
                item.LineBrand = recordMMD.GetFieldString(86, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PriceCodeId))
            {
                item.PriceCode = recordMMD.GetFieldString(87, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuotePhoneId))
            {
                item.QuotePhone = recordMMD.GetFieldString(88, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PaidAmountId))
            {
                item.PaidAmount = recordMMD.GetFieldString(89, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.AmountDueId))
            {
                item.AmountDue = recordMMD.GetFieldString(90, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TrackingNumId))
            {
                item.TrackingNum = recordMMD.GetFieldString(91, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.UserIdStampId))
            {
                item.UserIdStamp = recordMMD.GetFieldString(92, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DriverId))
            {
                item.Driver = new List<string>();
                // Driver is rebuilt from field 93.
                item.Driver.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.Driver));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShipInstructionsId))
            {
                item.ShipInstructions = new List<string>();
                // ShipInstructions is rebuilt as a list, one entry per subfield of field 94.
                item.ShipInstructions.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ShipInstructions));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ItemPickQuantityId))
            {
                item.ItemPickQuantity = new List<string>();
                // ItemPickQuantity is rebuilt from field 95.
                item.ItemPickQuantity.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ItemPickQuantity));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PickedById))
            {
                // Reads PickedBy from field 96.
                item.PickedBy = recordMMD.GetFieldString(96, 0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ItemScannedQuantityId))
            {
                item.ItemScannedQuantity = new List<string>();
                // ItemScannedQuantity is rebuilt from field 97.
                item.ItemScannedQuantity.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ItemScannedQuantity));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ScannedDateId))
            {
                item.ScannedDate = new List<string>();
                // ScannedDate entries stay strings, read from field 98.
                item.ScannedDate.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ScannedDate));
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ScannedTimeId))
            {
                item.ScannedTime = new List<string>();
                // ScannedTime is rebuilt from field 99, the last field.
                item.ScannedTime.AddRange(recordMMD.GetSubfieldArray(SOMapping.Fields.ScannedTime));
            }
            // Relation blocks test requiredRelations instead of requiredFields, so a relation name
            // placed in requiredFields selects nothing here.
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.NameId))
            {
                // Single relations are read as one UInt64 through the one-argument GetRelation.
                item.Name = recordMMD.GetRelation(SOMapping.Relations.Name);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipToId))
            {
                // Reads ShipTo, relation 2.
                item.ShipTo = recordMMD.GetRelation(SOMapping.Relations.ShipTo);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SalesmanId))
            {
                // Reads Salesman, relation 3.
                item.Salesman = recordMMD.GetRelation(SOMapping.Relations.Salesman);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ArGlJobId))
            {
                // Repeating relations are rebuilt from scratch, like repeating fields, so an
                // earlier list on item is dropped.
                item.ArGlJob = new List<UInt64>();
                // Each block declares its own count variable. This is legal because each
                // declaration sits inside its own if braces.
                var count = recordMMD.RelationCount(SOMapping.Relations.ArGlJob);
                // Slots are one-based and the bound is inclusive: a count of 3 reads slots 1, 2
                // and 3, and a count of 0 leaves an empty, non-null list.
                for (var i = 1; i <= count; i++)
                {
                    item.ArGlJob.Add(recordMMD.GetRelation(SOMapping.Relations.ArGlJob, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.InventoryId))
            {
                // Inventory, relation 5, is read the same way.
                item.Inventory = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Inventory);
                for (var i = 1; i <= count; i++)
                {
                    item.Inventory.Add(recordMMD.GetRelation(SOMapping.Relations.Inventory, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LotId))
            {
                // Lot, relation 6, is read the same way.
                item.Lot = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Lot);
                for (var i = 1; i <= count; i++)
                {
                    item.Lot.Add(recordMMD.GetRelation(SOMapping.Relations.Lot, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineGlId))
            {
                // LineGl, relation 7, is read the same way.
                item.LineGl = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.LineGl);
                for (var i = 1; i <= count; i++)
                {
                    item.LineGl.Add(recordMMD.GetRelation(SOMapping.Relations.LineGl, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePcId))
            {
                // LinePc, relation 8, is rebuilt as a list, while LinePc2 to LinePc4 below are
                // single values.
                item.LinePc = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.LinePc);
                for (var i = 1; i <= count; i++)
                {
                    item.LinePc.Add(recordMMD.GetRelation(SOMapping.Relations.LinePc, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc2Id))
            {
                // LinePc2, relation 9, is read as one UInt64.
                item.LinePc2 = recordMMD.GetRelation(SOMapping.Relations.LinePc2);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc3Id))
            {
                // LinePc3, relation 10, is read as one UInt64.
                item.LinePc3 = recordMMD.GetRelation(SOMapping.Relations.LinePc3);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc4Id))
            {
                // LinePc4, relation 11, is read as one UInt64.
                item.LinePc4 = recordMMD.GetRelation(SOMapping.Relations.LinePc4);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineJobId))
            {
                // LineJob, relation 12, is read as one UInt64.
                item.LineJob = recordMMD.GetRelation(SOMapping.Relations.LineJob);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SiId))
            {
                // Si, relation 13, is rebuilt as a list.
                item.Si = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Si);
                for (var i = 1; i <= count; i++)
                {
                    item.Si.Add(recordMMD.GetRelation(SOMapping.Relations.Si, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.BrokerId))
            {
                // Broker, relation 14, is a single value.
                item.Broker = recordMMD.GetRelation(SOMapping.Relations.Broker);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SoId))
            {
                // So, relation 15, is rebuilt as a list.
                item.So = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.So);
                for (var i = 1; i <= count; i++)
                {
                    item.So.Add(recordMMD.GetRelation(SOMapping.Relations.So, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipperId))
            {
                // Shipper, relation 16, is a single value.
                item.Shipper = recordMMD.GetRelation(SOMapping.Relations.Shipper);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.PoId))
            {
                // Po, relation 17, is rebuilt as a list.
                item.Po = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Po);
                for (var i = 1; i <= count; i++)
                {
                    item.Po.Add(recordMMD.GetRelation(SOMapping.Relations.Po, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.CustomerContractId))
            {
                // CustomerContract, relation 18, is a single value.
                item.CustomerContract = recordMMD.GetRelation(SOMapping.Relations.CustomerContract);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ProducerId))
            {
                // Producer, relation 19, is rebuilt as a list.
                item.Producer = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Producer);
                for (var i = 1; i <= count; i++)
                {
                    item.Producer.Add(recordMMD.GetRelation(SOMapping.Relations.Producer, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.FreightBilledToId))
            {
                // FreightBilledTo, relation 20, is a single value.
                item.FreightBilledTo = recordMMD.GetRelation(SOMapping.Relations.FreightBilledTo);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.EndUserId))
            {
                // EndUser, relation 21, is rebuilt as a list.
                item.EndUser = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.EndUser);
                for (var i = 1; i <= count; i++)
                {
                    item.EndUser.Add(recordMMD.GetRelation(SOMapping.Relations.EndUser, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.MemorizeId))
            {
                // Memorize, relation 22, is a single value.
                item.Memorize = recordMMD.GetRelation(SOMapping.Relations.Memorize);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.CrId))
            {
                // Cr, relation 23, is a single value.
                item.Cr = recordMMD.GetRelation(SOMapping.Relations.Cr);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.FolioId))
            {
                // Folio, relation 24, is rebuilt as a list.
                item.Folio = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Folio);
                for (var i = 1; i <= count; i++)
                {
                    item.Folio.Add(recordMMD.GetRelation(SOMapping.Relations.Folio, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineFolioId))
            {
                // LineFolio, relation 25, is rebuilt as a list.
                item.LineFolio = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.LineFolio);
                for (var i = 1; i <= count; i++)
                {
                    item.LineFolio.Add(recordMMD.GetRelation(SOMapping.Relations.LineFolio, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.PalletId))
            {
                // Pallet, relation 26, is rebuilt as a list.
                item.Pallet = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Pallet);
                for (var i = 1; i <= count; i++)
                {
                    item.Pallet.Add(recordMMD.GetRelation(SOMapping.Relations.Pallet, i));
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipmentId))
            {
                // Shipment, relation 27, is rebuilt as a list and is the last block.
                item.Shipment = new List<UInt64>();
                var count = recordMMD.RelationCount(SOMapping.Relations.Shipment);
                for (var i = 1; i <= count; i++)
                {
                    item.Shipment.Add(recordMMD.GetRelation(SOMapping.Relations.Shipment, i));
                }
            }
        }

        /// <summary>
        /// Writes the selected properties of item into recordMMD, using the same selection and the
        /// same null-set rule as Retrieve. Selected scalar fields are always written, even when
        /// null. A repeating field is skipped entirely when its list is null. A null repeating
        /// relation list is replaced on item by an empty one, so Store also changes item. For every
        /// list, only slots 1 to Count are written.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, SO item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OrderDateId))
            {
                // The nullable date is passed through, so a null OrderDate is still sent to
                // PutFixedFieldDate when the field is selected.
                recordMMD.PutFixedFieldDate(-2, item.OrderDate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShipDateId))
            {
                // Writes ShipDate at -4.
                recordMMD.PutFixedFieldDate(-4, item.ShipDate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DeliveryDateId))
            {
                // Writes DeliveryDate at -6.
                recordMMD.PutFixedFieldDate(-6, item.DeliveryDate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsFlagId))
            {
                // Writes the whole ObsFlag word at -8.
                recordMMD.PutFixedFieldU16(-8, item.ObsFlag);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ObsExtendedFlagId))
            {
                // Writes the whole ObsExtendedFlag word at -10.
                recordMMD.PutFixedFieldU16(-10, item.ObsExtendedFlag);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.DueDateId))
            {
                // Writes DueDate at -12.
                recordMMD.PutFixedFieldDate(-12, item.DueDate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SalesTaxRateId))
            {
                // Writes SalesTaxRate as a float at -16.
                recordMMD.PutFixedFieldSingle(-16, item.SalesTaxRate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.OrderNumberId))
            {
                // Single strings go to subfield 0, and a null string reaches PutField unfiltered.
                recordMMD.PutField(1, 0, item.OrderNumber);
            }
            // The null test sits outside the selection test, so a selected but null CustomerPo
            // causes no write, and nothing in the record is cleared by this block.
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.CustomerPoId)) && item.CustomerPo != null)
            {
                for (var i = 0; i < item.CustomerPo.Count; i++)
                {
                    // Uses the literal 2 for CustomerPo where the neighbouring blocks use the
                    // Fields property. Both refer to field 2 only while Fields.CustomerPo stays 2.
                    recordMMD.PutField(2, i + 1, item.CustomerPo[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.OrderedById)) && item.OrderedBy != null)
            {
                for (var i = 0; i < item.OrderedBy.Count; i++)
                {
                    // Entry i goes to subfield i + 1, so a list of two fills subfields 1 and 2.
                    recordMMD.PutField(SOMapping.Fields.OrderedBy, i + 1, item.OrderedBy[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShipViaId))
            {
                // Writes ShipVia at field 4, subfield 0.
                recordMMD.PutField(4, 0, item.ShipVia);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.PackagingId)) && item.Packaging != null)
            {
                for (var i = 0; i < item.Packaging.Count; i++)
                {
                    // Packaging entries go to subfields 1 to Count of field 5.
                    recordMMD.PutField(SOMapping.Fields.Packaging, i + 1, item.Packaging[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ImportPermitId))
            {
                // Writes ImportPermit at field 6.
                recordMMD.PutField(6, 0, item.ImportPermit);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FobId))
            {
                // Writes Fob at field 7.
                recordMMD.PutField(7, 0, item.Fob);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.PortOfEntryId)) && item.PortOfEntry != null)
            {
                for (var i = 0; i < item.PortOfEntry.Count; i++)
                {
                    // PortOfEntry entries go to field 8 from subfield 1.
                    recordMMD.PutField(SOMapping.Fields.PortOfEntry, i + 1, item.PortOfEntry[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.QuantityOrderedId)) && item.QuantityOrdered != null)
            {
                for (var i = 0; i < item.QuantityOrdered.Count; i++)
                {
                    // QuantityOrdered strings go to field 9 unchanged.
                    recordMMD.PutField(SOMapping.Fields.QuantityOrdered, i + 1, item.QuantityOrdered[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.DescriptionId)) && item.Description != null)
            {
                for (var i = 0; i < item.Description.Count; i++)
                {
                    // Description entries go to field 10.
                    recordMMD.PutField(SOMapping.Fields.Description, i + 1, item.Description[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PlantingLocationId))
            {
                // Writes PlantingLocation at field 11.
                recordMMD.PutField(11, 0, item.PlantingLocation);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.GermId)) && item.Germ != null)
            {
                for (var i = 0; i < item.Germ.Count; i++)
                {
                    // Germ entries go to field 12.
                    recordMMD.PutField(SOMapping.Fields.Germ, i + 1, item.Germ[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.PurityId)) && item.Purity != null)
            {
                for (var i = 0; i < item.Purity.Count; i++)
                {
                    // Purity entries go to field 13.
                    recordMMD.PutField(SOMapping.Fields.Purity, i + 1, item.Purity[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.TestDateId)) && item.TestDate != null)
            {
                for (var i = 0; i < item.TestDate.Count; i++)
                {
                    // TestDate strings go to field 14 as given.
                    recordMMD.PutField(SOMapping.Fields.TestDate, i + 1, item.TestDate[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.TreatId)) && item.Treat != null)
            {
                for (var i = 0; i < item.Treat.Count; i++)
                {
                    // Treat entries go to field 15.
                    recordMMD.PutField(SOMapping.Fields.Treat, i + 1, item.Treat[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ObsPhotoId)) && item.ObsPhoto != null)
            {
                for (var i = 0; i < item.ObsPhoto.Count; i++)
                {
                    // ObsPhoto entries go to field 16.
                    recordMMD.PutField(SOMapping.Fields.ObsPhoto, i + 1, item.ObsPhoto[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.UnitPriceId)) && item.UnitPrice != null)
            {
                for (var i = 0; i < item.UnitPrice.Count; i++)
                {
                    // UnitPrice strings go to field 17.
                    recordMMD.PutField(SOMapping.Fields.UnitPrice, i + 1, item.UnitPrice[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.TaxableId)) && item.Taxable != null)
            {
                for (var i = 0; i < item.Taxable.Count; i++)
                {
                    // Taxable entries go to field 18.
                    recordMMD.PutField(SOMapping.Fields.Taxable, i + 1, item.Taxable[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CommentsId))
            {
                // Comments is written as one multi-line value. It is not skipped when null, unlike
                // the list fields.
                recordMMD.PutMultilineString(19, item.Comments);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TermsId))
            {
                // Writes Terms at field 20.
                recordMMD.PutField(20, 0, item.Terms);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.OneOffShipToId)) && item.OneOffShipTo != null)
            {
                for (var i = 0; i < item.OneOffShipTo.Count; i++)
                {
                    // OneOffShipTo entries go to field 21.
                    recordMMD.PutField(SOMapping.Fields.OneOffShipTo, i + 1, item.OneOffShipTo[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
            {
                for (var i = 0; i < item.UnitOfMeasure.Count; i++)
                {
                    // UnitOfMeasure entries go to field 22.
                    recordMMD.PutField(SOMapping.Fields.UnitOfMeasure, i + 1, item.UnitOfMeasure[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.SeedCountId)) && item.SeedCount != null)
            {
                for (var i = 0; i < item.SeedCount.Count; i++)
                {
                    // SeedCount entries go to field 23.
                    recordMMD.PutField(SOMapping.Fields.SeedCount, i + 1, item.SeedCount[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LabelId))
            {
                // Label through ForLot, fields 24 to 28, are written at subfield 0.
                recordMMD.PutField(24, 0, item.Label);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CompanyOfLabelId))
            {
                recordMMD.PutField(25, 0, item.CompanyOfLabel);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForRanchId))
            {
                recordMMD.PutField(26, 0, item.ForRanch);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForBlockId))
            {
                recordMMD.PutField(27, 0, item.ForBlock);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ForLotId))
            {
                recordMMD.PutField(28, 0, item.ForLot);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.OriginalQuantityId)) && item.OriginalQuantity != null)
            {
                for (var i = 0; i < item.OriginalQuantity.Count; i++)
                {
                    // OriginalQuantity entries go to field 29.
                    recordMMD.PutField(SOMapping.Fields.OriginalQuantity, i + 1, item.OriginalQuantity[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ContainerNumId))
            {
                // ContainerNum through FreightPaidBy, fields 30 to 34, are written at subfield 0.
                recordMMD.PutField(30, 0, item.ContainerNum);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SealNumId))
            {
                recordMMD.PutField(31, 0, item.SealNum);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BillOfLadingNumId))
            {
                recordMMD.PutField(32, 0, item.BillOfLadingNum);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ShippingPointId))
            {
                recordMMD.PutField(33, 0, item.ShippingPoint);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FreightPaidById))
            {
                recordMMD.PutField(34, 0, item.FreightPaidBy);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.PlsId)) && item.Pls != null)
            {
                for (var i = 0; i < item.Pls.Count; i++)
                {
                    // Pls entries go to field 35.
                    recordMMD.PutField(SOMapping.Fields.Pls, i + 1, item.Pls[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ItemShipDateId)) && item.ItemShipDate != null)
            {
                for (var i = 0; i < item.ItemShipDate.Count; i++)
                {
                    // ItemShipDate strings go to field 36.
                    recordMMD.PutField(SOMapping.Fields.ItemShipDate, i + 1, item.ItemShipDate[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.AcresId))
            {
                // Writes Acres at field 37.
                recordMMD.PutField(37, 0, item.Acres);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar0Id))
            {
                // VarVar0 to VarVar9 are written to fields 38 to 47 in order.
                recordMMD.PutField(38, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar1Id))
            {
                recordMMD.PutField(39, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar2Id))
            {
                recordMMD.PutField(40, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar3Id))
            {
                recordMMD.PutField(41, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar4Id))
            {
                recordMMD.PutField(42, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar5Id))
            {
                recordMMD.PutField(43, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar6Id))
            {
                recordMMD.PutField(44, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar7Id))
            {
                recordMMD.PutField(45, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar8Id))
            {
                recordMMD.PutField(46, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VarVar9Id))
            {
                recordMMD.PutField(47, 0, item.VarVar9);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PalletTagId))
            {
                // Writes PalletTag at field 48.
                recordMMD.PutField(48, 0, item.PalletTag);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuoteExpirationDateId))
            {
                // Writes QuoteExpirationDate text at field 49.
                recordMMD.PutField(49, 0, item.QuoteExpirationDate);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.QualityId)) && item.Quality != null)
            {
                for (var i = 0; i < item.Quality.Count; i++)
                {
                    // Quality entries go to field 50.
                    recordMMD.PutField(SOMapping.Fields.Quality, i + 1, item.Quality[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.WhereAllocatedId))
            {
                // Writes WhereAllocated at field 51.
                recordMMD.PutField(51, 0, item.WhereAllocated);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.SalesYearId))
            {
                // Writes SalesYear at field 52.
                recordMMD.PutField(52, 0, item.SalesYear);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.CoatId)) && item.Coat != null)
            {
                for (var i = 0; i < item.Coat.Count; i++)
                {
                    // Coat entries go to field 53.
                    recordMMD.PutField(SOMapping.Fields.Coat, i + 1, item.Coat[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.PlsPercentId)) && item.PlsPercent != null)
            {
                for (var i = 0; i < item.PlsPercent.Count; i++)
                {
                    // PlsPercent entries go to field 54.
                    recordMMD.PutField(SOMapping.Fields.PlsPercent, i + 1, item.PlsPercent[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CustomerItemNumberId))
            {
                // Uses Fields.CustomerItemNumber with subfield 0, while Retrieve and
                // GetCustomerItemNumber use the literal 55 for the same field.
                recordMMD.PutField(SOMapping.Fields.CustomerItemNumber, 0, item.CustomerItemNumber);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.WhichVarietyLineId)) && item.WhichVarietyLine != null)
            {
                for (var i = 0; i < item.WhichVarietyLine.Count; i++)
                {
                    // WhichVarietyLine entries go to field 56.
                    recordMMD.PutField(SOMapping.Fields.WhichVarietyLine, i + 1, item.WhichVarietyLine[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.InertId)) && item.Inert != null)
            {
                for (var i = 0; i < item.Inert.Count; i++)
                {
                    // Inert entries go to field 57.
                    recordMMD.PutField(SOMapping.Fields.Inert, i + 1, item.Inert[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.CropId)) && item.Crop != null)
            {
                for (var i = 0; i < item.Crop.Count; i++)
                {
                    // Crop entries go to field 58.
                    recordMMD.PutField(SOMapping.Fields.Crop, i + 1, item.Crop[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.WeedId)) && item.Weed != null)
            {
                for (var i = 0; i < item.Weed.Count; i++)
                {
                    // Weed entries go to field 59.
                    recordMMD.PutField(SOMapping.Fields.Weed, i + 1, item.Weed[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.LineDiscountId)) && item.LineDiscount != null)
            {
                for (var i = 0; i < item.LineDiscount.Count; i++)
                {
                    // LineDiscount strings go to field 60.
                    recordMMD.PutField(SOMapping.Fields.LineDiscount, i + 1, item.LineDiscount[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.SoLineNumberId)) && item.SoLineNumber != null)
            {
                for (var i = 0; i < item.SoLineNumber.Count; i++)
                {
                    // SoLineNumber strings go to field 61.
                    recordMMD.PutField(SOMapping.Fields.SoLineNumber, i + 1, item.SoLineNumber[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.LineCodeId)) && item.LineCode != null)
            {
                for (var i = 0; i < item.LineCode.Count; i++)
                {
                    // LineCode entries go to field 62.
                    recordMMD.PutField(SOMapping.Fields.LineCode, i + 1, item.LineCode[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TypeId))
            {
                // Writes Type at field 63.
                recordMMD.PutField(63, 0, item.Type);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BrandNameId))
            {
                // Writes BrandName at field 64.
                recordMMD.PutField(64, 0, item.BrandName);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.UnitCostId)) && item.UnitCost != null)
            {
                for (var i = 0; i < item.UnitCost.Count; i++)
                {
                    // UnitCost strings go to field 65.
                    recordMMD.PutField(SOMapping.Fields.UnitCost, i + 1, item.UnitCost[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatRateId))
            {
                // VatRate, VatAmount and VatYn are written to fields 66 to 68.
                recordMMD.PutField(66, 0, item.VatRate);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatAmountId))
            {
                recordMMD.PutField(67, 0, item.VatAmount);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VatYnId))
            {
                recordMMD.PutField(68, 0, item.VatYn);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.RawSizeId)) && item.RawSize != null)
            {
                for (var i = 0; i < item.RawSize.Count; i++)
                {
                    // RawSize entries go to field 69.
                    recordMMD.PutField(SOMapping.Fields.RawSize, i + 1, item.RawSize[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.BeltSizeId))
            {
                // Writes BeltSize at field 70.
                recordMMD.PutField(70, 0, item.BeltSize);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuantityProratedId))
            {
                // Writes QuantityProrated at field 71.
                recordMMD.PutField(71, 0, item.QuantityProrated);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ObsPdfId)) && item.ObsPdf != null)
            {
                for (var i = 0; i < item.ObsPdf.Count; i++)
                {
                    // ObsPdf entries go to field 72.
                    recordMMD.PutField(SOMapping.Fields.ObsPdf, i + 1, item.ObsPdf[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TraitId))
            {
                // Uses Fields.Trait with subfield 0, while Retrieve reads the same field with the
                // literal 73.
                recordMMD.PutField(SOMapping.Fields.Trait, 0, item.Trait);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TraitCostId))
            {
                // TraitCost through Channel, fields 74 to 80, are written at subfield 0.
                recordMMD.PutField(74, 0, item.TraitCost);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TreatCostId))
            {
                recordMMD.PutField(75, 0, item.TreatCost);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.CoatCostId))
            {
                recordMMD.PutField(76, 0, item.CoatCost);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.HandlingUnitQuantityId))
            {
                recordMMD.PutField(77, 0, item.HandlingUnitQuantity);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.HandlingUnitTypeId))
            {
                recordMMD.PutField(78, 0, item.HandlingUnitType);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.VesselVoyageId))
            {
                recordMMD.PutField(79, 0, item.VesselVoyage);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.ChannelId))
            {
                recordMMD.PutField(80, 0, item.Channel);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ProgramId)) && item.Program != null)
            {
                for (var i = 0; i < item.Program.Count; i++)
                {
                    // Program entries go to field 81.
                    recordMMD.PutField(SOMapping.Fields.Program, i + 1, item.Program[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PalletNumberId))
            {
                // PalletNumber through UserIdStamp, fields 82 to 92, are written at subfield 0.
                recordMMD.PutField(82, 0, item.PalletNumber);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.FlagStringId))
            {
                recordMMD.PutField(83, 0, item.FlagString);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LinePackingInstructionsId))
            {
                recordMMD.PutField(84, 0, item.LinePackingInstructions);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineCommentsId))
            {
                // LineComments is written with PutField, not the multi-line call used for
                // Comments.
                recordMMD.PutField(85, 0, item.LineComments);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.LineBrandId))
            {
                recordMMD.PutField(86, 0, item.LineBrand);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PriceCodeId))
            {
                recordMMD.PutField(87, 0, item.PriceCode);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.QuotePhoneId))
            {
                recordMMD.PutField(88, 0, item.QuotePhone);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PaidAmountId))
            {
                recordMMD.PutField(89, 0, item.PaidAmount);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.AmountDueId))
            {
                recordMMD.PutField(90, 0, item.AmountDue);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.TrackingNumId))
            {
                recordMMD.PutField(91, 0, item.TrackingNum);
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.UserIdStampId))
            {
                recordMMD.PutField(92, 0, item.UserIdStamp);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.DriverId)) && item.Driver != null)
            {
                for (var i = 0; i < item.Driver.Count; i++)
                {
                    // Driver entries go to field 93.
                    recordMMD.PutField(SOMapping.Fields.Driver, i + 1, item.Driver[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ShipInstructionsId)) && item.ShipInstructions != null)
            {
                for (var i = 0; i < item.ShipInstructions.Count; i++)
                {
                    // ShipInstructions entries go to field 94, one per subfield.
                    recordMMD.PutField(SOMapping.Fields.ShipInstructions, i + 1, item.ShipInstructions[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ItemPickQuantityId)) && item.ItemPickQuantity != null)
            {
                for (var i = 0; i < item.ItemPickQuantity.Count; i++)
                {
                    // ItemPickQuantity entries go to field 95.
                    recordMMD.PutField(SOMapping.Fields.ItemPickQuantity, i + 1, item.ItemPickQuantity[i]);
                }
            }
            if (includeAll || requiredFields.Contains(SOMapping.Fields.PickedById))
            {
                // Writes PickedBy at field 96.
                recordMMD.PutField(96, 0, item.PickedBy);
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ItemScannedQuantityId)) && item.ItemScannedQuantity != null)
            {
                for (var i = 0; i < item.ItemScannedQuantity.Count; i++)
                {
                    // ItemScannedQuantity entries go to field 97.
                    recordMMD.PutField(SOMapping.Fields.ItemScannedQuantity, i + 1, item.ItemScannedQuantity[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ScannedDateId)) && item.ScannedDate != null)
            {
                for (var i = 0; i < item.ScannedDate.Count; i++)
                {
                    // ScannedDate strings go to field 98.
                    recordMMD.PutField(SOMapping.Fields.ScannedDate, i + 1, item.ScannedDate[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(SOMapping.Fields.ScannedTimeId)) && item.ScannedTime != null)
            {
                for (var i = 0; i < item.ScannedTime.Count; i++)
                {
                    // ScannedTime strings go to field 99.
                    recordMMD.PutField(SOMapping.Fields.ScannedTime, i + 1, item.ScannedTime[i]);
                }
            }
            // Relation blocks test requiredRelations, and their string names come from the
            // Relations table.
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.NameId))
            {
                // Single relations write one UInt64 with no slot index.
                recordMMD.PutRelation(SOMapping.Relations.Name, item.Name);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipToId))
            {
                // Writes ShipTo, relation 2.
                recordMMD.PutRelation(SOMapping.Relations.ShipTo, item.ShipTo);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SalesmanId))
            {
                // Writes Salesman, relation 3.
                recordMMD.PutRelation(SOMapping.Relations.Salesman, item.Salesman);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ArGlJobId))
            {
                // Unlike field lists, a null relation list is replaced on item by an empty list.
                // The loop then runs zero times, so after Store the caller's item no longer holds
                // null for this relation.
                item.ArGlJob = item.ArGlJob ?? new List<UInt64>();
                for (var i = 0; i < item.ArGlJob.Count; i++)
                {
                    // Entry i goes to slot i + 1, matching the 1-to-count loop in Retrieve.
                    recordMMD.PutRelation(SOMapping.Relations.ArGlJob, i + 1, item.ArGlJob[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.InventoryId))
            {
                // Inventory, relation 5, gets the same null replacement and write.
                item.Inventory = item.Inventory ?? new List<UInt64>();
                for (var i = 0; i < item.Inventory.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Inventory, i + 1, item.Inventory[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LotId))
            {
                // Lot, relation 6, gets the same null replacement and write.
                item.Lot = item.Lot ?? new List<UInt64>();
                for (var i = 0; i < item.Lot.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Lot, i + 1, item.Lot[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineGlId))
            {
                // LineGl, relation 7, gets the same null replacement and write.
                item.LineGl = item.LineGl ?? new List<UInt64>();
                for (var i = 0; i < item.LineGl.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LineGl, i + 1, item.LineGl[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePcId))
            {
                // LinePc, relation 8, gets the same null replacement and write.
                item.LinePc = item.LinePc ?? new List<UInt64>();
                for (var i = 0; i < item.LinePc.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LinePc, i + 1, item.LinePc[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc2Id))
            {
                // LinePc2 is written with the literal 9, where Retrieve reads Relations.LinePc2.
                recordMMD.PutRelation(9, item.LinePc2);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc3Id))
            {
                // LinePc3 is written with the literal 10.
                recordMMD.PutRelation(10, item.LinePc3);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LinePc4Id))
            {
                // LinePc4 is written with the literal 11.
                recordMMD.PutRelation(11, item.LinePc4);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineJobId))
            {
                // LineJob is written with the literal 12.
                recordMMD.PutRelation(12, item.LineJob);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SiId))
            {
                // Si gets the same null replacement as the other repeating relations.
                item.Si = item.Si ?? new List<UInt64>();
                for (var i = 0; i < item.Si.Count; i++)
                {
                    // Writes Si with the literal 13, which must equal Relations.Si, the number
                    // Retrieve reads.
                    recordMMD.PutRelation(13, i + 1, item.Si[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.BrokerId))
            {
                // Writes Broker with the literal 14.
                recordMMD.PutRelation(14, item.Broker);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.SoId))
            {
                // So gets the same null replacement.
                item.So = item.So ?? new List<UInt64>();
                for (var i = 0; i < item.So.Count; i++)
                {
                    // Writes So with the literal 15, which must equal Relations.So.
                    recordMMD.PutRelation(15, i + 1, item.So[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipperId))
            {
                // Writes Shipper with the literal 16.
                recordMMD.PutRelation(16, item.Shipper);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.PoId))
            {
                // Po gets the same null replacement.
                item.Po = item.Po ?? new List<UInt64>();
                for (var i = 0; i < item.Po.Count; i++)
                {
                    // Writes Po with the literal 17, which must equal Relations.Po.
                    recordMMD.PutRelation(17, i + 1, item.Po[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.CustomerContractId))
            {
                // Writes CustomerContract with the literal 18.
                recordMMD.PutRelation(18, item.CustomerContract);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ProducerId))
            {
                // Producer gets the same null replacement.
                item.Producer = item.Producer ?? new List<UInt64>();
                for (var i = 0; i < item.Producer.Count; i++)
                {
                    // Writes Producer with the literal 19, which must equal Relations.Producer.
                    recordMMD.PutRelation(19, i + 1, item.Producer[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.FreightBilledToId))
            {
                // Writes FreightBilledTo with the literal 20.
                recordMMD.PutRelation(20, item.FreightBilledTo);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.EndUserId))
            {
                // EndUser gets the same null replacement and is written through Relations.EndUser.
                item.EndUser = item.EndUser ?? new List<UInt64>();
                for (var i = 0; i < item.EndUser.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.EndUser, i + 1, item.EndUser[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.MemorizeId))
            {
                // Writes Memorize with the literal 22.
                recordMMD.PutRelation(22, item.Memorize);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.CrId))
            {
                // Writes Cr with the literal 23.
                recordMMD.PutRelation(23, item.Cr);
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.FolioId))
            {
                // Folio gets the same null replacement, relation 24.
                item.Folio = item.Folio ?? new List<UInt64>();
                for (var i = 0; i < item.Folio.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Folio, i + 1, item.Folio[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.LineFolioId))
            {
                // LineFolio gets the same null replacement, relation 25.
                item.LineFolio = item.LineFolio ?? new List<UInt64>();
                for (var i = 0; i < item.LineFolio.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.LineFolio, i + 1, item.LineFolio[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.PalletId))
            {
                // Pallet gets the same null replacement, relation 26.
                item.Pallet = item.Pallet ?? new List<UInt64>();
                for (var i = 0; i < item.Pallet.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Pallet, i + 1, item.Pallet[i]);
                }
            }
            if (includeAll || requiredRelations.Contains(SOMapping.Relations.ShipmentId))
            {
                // Shipment gets the same null replacement, relation 27, and is the last write in
                // Store.
                item.Shipment = item.Shipment ?? new List<UInt64>();
                for (var i = 0; i < item.Shipment.Count; i++)
                {
                    recordMMD.PutRelation(SOMapping.Relations.Shipment, i + 1, item.Shipment[i]);
                }
            }
        }
    }
}
