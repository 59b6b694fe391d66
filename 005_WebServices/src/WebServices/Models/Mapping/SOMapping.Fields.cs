/*
 * Maps the sales-order record's fields to numeric field numbers and wraps each number in static
 * get and set helpers that work on a Belrelor.IMMD record. Every field has a string name, its
 * ...Id property, which SOMapping.Retrieve and SOMapping.Store look up in the caller's
 * requiredFields set. It also has a short number that is passed to the record. Negative numbers go
 * through the fixed-field calls (GetFixedDate, GetFixedFieldU16, GetFixedFieldSingle and their Put
 * counterparts), and positive numbers go through the string calls GetFieldString and PutField.
 * Single-valued string fields sit at subfield 0. Repeating fields take a zero-based subIndex that
 * the helpers shift by one, and they can also be counted or wrapped in a FieldView. The helpers
 * keep no state of their own, and every value lives in the record passed in.
 */
using System;

namespace WebServices.Models.Mapping
{
    using Belrelor;

    public partial class SOMapping
    {
        /// <summary>
        /// Every member is static and takes the record as its first argument, so one Fields table
        /// serves any number of records and nothing is cached between calls.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Each ...Id string is the key that SOMapping.Retrieve and Store test with
            /// requiredFields.Contains. Renaming one changes which request strings select the
            /// field, and a mismatch leaves the field unread and unwritten unless includeAll is
            /// true.
            /// </summary>
            public static string OrderDateId { get { return "OrderDate"; } }
            /// <summary>
            /// The number -2 is also written as the literal -2 in GetOrderDate, SetOrderDate,
            /// Retrieve and Store, and none of them read this property, so changing the value here
            /// alone moves none of those calls.
            /// </summary>
            public static short OrderDate { get { return -2; } }
            /// <summary>
            /// Each negative number equals minus the running sum of the Size values up to and
            /// including its own field. OrderDate is 2, ShipDate 2 + 2 = 4, then 6, 8, 10 and 12,
            /// and SalesTaxRate 12 + 4 = 16, the one field whose Size is 4.
            /// </summary>
            public static short OrderDateSize { get { return 2; } }

            public static string ShipDateId { get { return "ShipDate"; } }
            /// <summary>
            /// ShipDate at -4 and DeliveryDate at -6 use the same GetFixedDate and
            /// PutFixedFieldDate pair as OrderDate and surface as DateTime? values.
            /// </summary>
            public static short ShipDate { get { return -4; } }
            public static short ShipDateSize { get { return 2; } }

            public static string DeliveryDateId { get { return "DeliveryDate"; } }
            public static short DeliveryDate { get { return -6; } }
            public static short DeliveryDateSize { get { return 2; } }

            public static string ObsFlagId { get { return "ObsFlag"; } }
            /// <summary>
            /// ObsFlag at -8 and ObsExtendedFlag at -10 are typed UInt16 in their helpers and in
            /// Retrieve and Store. Each therefore holds 0 to 65535, and a negative value cannot be
            /// passed to them without a cast.
            /// </summary>
            public static short ObsFlag { get { return -8; } }
            public static short ObsFlagSize { get { return 2; } }

            public static string ObsExtendedFlagId { get { return "ObsExtendedFlag"; } }
            public static short ObsExtendedFlag { get { return -10; } }
            public static short ObsExtendedFlagSize { get { return 2; } }

            public static string DueDateId { get { return "DueDate"; } }
            /// <summary>
            /// DueDate goes back to the date calls after the two flag words, at -12, and is the
            /// last fixed date before the float at -16.
            /// </summary>
            public static short DueDate { get { return -12; } }
            public static short DueDateSize { get { return 2; } }

            public static string SalesTaxRateId { get { return "SalesTaxRate"; } }
            /// <summary>
            /// SalesTaxRate at -16 is the only fixed field handled as a float, through
            /// GetFixedFieldSingle and PutFixedFieldSingle.
            /// </summary>
            public static short SalesTaxRate { get { return -16; } }
            public static short SalesTaxRateSize { get { return 4; } }

            /// <summary>
            /// From here on the numbers are positive and run from 1 to 99 without a gap. Each field
            /// uses one of three access shapes: a single value at subfield 0, indexed subfields
            /// starting at 1, or the multi-line Comments field.
            /// </summary>
            public static string OrderNumberId { get { return "OrderNumber"; } }
            /// <summary>
            /// OrderNumber is single-valued, and GetOrderNumber, SetOrderNumber, Retrieve and Store
            /// all address it with the literal 1 at subfield 0 rather than through this property.
            /// </summary>
            public static short OrderNumber { get { return 1; } }

            public static string CustomerPoId { get { return "CustomerPo"; } }
            /// <summary>
            /// CustomerPo is repeating and its helpers reference this property. SOMapping.Store,
            /// however, writes it with the literal 2, so that call and this value must stay equal.
            /// </summary>
            public static short CustomerPo { get { return 2; } }

            public static string OrderedById { get { return "OrderedBy"; } }
            /// <summary>
            /// OrderedBy at 3 is repeating, and every shown use of it, Store included, goes through
            /// this property rather than a literal.
            /// </summary>
            public static short OrderedBy { get { return 3; } }

            public static string ShipViaId { get { return "ShipVia"; } }
            /// <summary>
            /// ShipVia at 4 is single-valued. Its accessors, Retrieve and Store use the literal 4,
            /// so this property only supplies the number for outside readers of the table.
            /// </summary>
            public static short ShipVia { get { return 4; } }

            public static string PackagingId { get { return "Packaging"; } }
            /// <summary>
            /// Packaging at 5 is repeating and is addressed through this property in its helpers
            /// and in Retrieve and Store.
            /// </summary>
            public static short Packaging { get { return 5; } }

            public static string ImportPermitId { get { return "ImportPermit"; } }
            /// <summary>
            /// ImportPermit at 6 and Fob at 7 are single-valued strings addressed by literal
            /// numbers at subfield 0.
            /// </summary>
            public static short ImportPermit { get { return 6; } }

            public static string FobId { get { return "Fob"; } }
            public static short Fob { get { return 7; } }

            public static string PortOfEntryId { get { return "PortOfEntry"; } }
            /// <summary>
            /// PortOfEntry at 8, QuantityOrdered at 9 and Description at 10 form a run of repeating
            /// string fields.
            /// </summary>
            public static short PortOfEntry { get { return 8; } }

            public static string QuantityOrderedId { get { return "QuantityOrdered"; } }
            public static short QuantityOrdered { get { return 9; } }

            public static string DescriptionId { get { return "Description"; } }
            public static short Description { get { return 10; } }

            public static string PlantingLocationId { get { return "PlantingLocation"; } }
            /// <summary>
            /// PlantingLocation at 11 is single-valued and sits between two runs of repeating
            /// fields.
            /// </summary>
            public static short PlantingLocation { get { return 11; } }

            public static string GermId { get { return "Germ"; } }
            /// <summary>
            /// Numbers 12 through 18, from Germ to Taxable, are all repeating fields whose helpers
            /// use these properties.
            /// </summary>
            public static short Germ { get { return 12; } }

            public static string PurityId { get { return "Purity"; } }
            public static short Purity { get { return 13; } }

            public static string TestDateId { get { return "TestDate"; } }
            /// <summary>
            /// TestDate is a date only by name. Like every positive field, its subfields are read
            /// and written as strings, with no date parsing anywhere in these helpers.
            /// </summary>
            public static short TestDate { get { return 14; } }

            public static string TreatId { get { return "Treat"; } }
            public static short Treat { get { return 15; } }

            public static string ObsPhotoId { get { return "ObsPhoto"; } }
            public static short ObsPhoto { get { return 16; } }

            public static string UnitPriceId { get { return "UnitPrice"; } }
            public static short UnitPrice { get { return 17; } }

            public static string TaxableId { get { return "Taxable"; } }
            public static short Taxable { get { return 18; } }

            public static string CommentsId { get { return "Comments"; } }
            /// <summary>
            /// Comments at 19 is the one field read with GetAllSubfieldsString and written with
            /// PutMultilineString, so it moves as one string rather than as indexed subfields.
            /// </summary>
            public static short Comments { get { return 19; } }

            public static string TermsId { get { return "Terms"; } }
            /// <summary>
            /// Terms at 20 is a single-valued string at subfield 0.
            /// </summary>
            public static short Terms { get { return 20; } }

            public static string OneOffShipToId { get { return "OneOffShipTo"; } }
            /// <summary>
            /// OneOffShipTo, UnitOfMeasure and SeedCount, at 21 to 23, are repeating.
            /// </summary>
            public static short OneOffShipTo { get { return 21; } }

            public static string UnitOfMeasureId { get { return "UnitOfMeasure"; } }
            public static short UnitOfMeasure { get { return 22; } }

            public static string SeedCountId { get { return "SeedCount"; } }
            public static short SeedCount { get { return 23; } }

            public static string LabelId { get { return "Label"; } }
            /// <summary>
            /// Label, CompanyOfLabel, ForRanch, ForBlock and ForLot, at 24 to 28, are single-valued
            /// strings addressed by literal numbers.
            /// </summary>
            public static short Label { get { return 24; } }

            public static string CompanyOfLabelId { get { return "CompanyOfLabel"; } }
            public static short CompanyOfLabel { get { return 25; } }

            public static string ForRanchId { get { return "ForRanch"; } }
            public static short ForRanch { get { return 26; } }

            public static string ForBlockId { get { return "ForBlock"; } }
            public static short ForBlock { get { return 27; } }

            public static string ForLotId { get { return "ForLot"; } }
            public static short ForLot { get { return 28; } }

            public static string OriginalQuantityId { get { return "OriginalQuantity"; } }
            /// <summary>
            /// OriginalQuantity at 29 is repeating, and its quantity text is kept as strings with
            /// no parsing.
            /// </summary>
            public static short OriginalQuantity { get { return 29; } }

            public static string ContainerNumId { get { return "ContainerNum"; } }
            /// <summary>
            /// ContainerNum through FreightPaidBy, at 30 to 34, are single-valued strings at
            /// subfield 0.
            /// </summary>
            public static short ContainerNum { get { return 30; } }

            public static string SealNumId { get { return "SealNum"; } }
            public static short SealNum { get { return 31; } }

            public static string BillOfLadingNumId { get { return "BillOfLadingNum"; } }
            public static short BillOfLadingNum { get { return 32; } }

            public static string ShippingPointId { get { return "ShippingPoint"; } }
            public static short ShippingPoint { get { return 33; } }

            public static string FreightPaidById { get { return "FreightPaidBy"; } }
            public static short FreightPaidBy { get { return 34; } }

            public static string PlsId { get { return "Pls"; } }
            /// <summary>
            /// Pls at 35 and ItemShipDate at 36 are repeating, and ItemShipDate, despite its name,
            /// holds strings rather than fixed dates.
            /// </summary>
            public static short Pls { get { return 35; } }

            public static string ItemShipDateId { get { return "ItemShipDate"; } }
            public static short ItemShipDate { get { return 36; } }

            public static string AcresId { get { return "Acres"; } }
            /// <summary>
            /// Acres at 37 is single-valued and stored as text.
            /// </summary>
            public static short Acres { get { return 37; } }

            public static string VarVar0Id { get { return "VarVar0"; } }
            /// <summary>
            /// VarVar0 through VarVar9 take the consecutive numbers 38 to 47, and each is a
            /// single-valued string at subfield 0.
            /// </summary>
            public static short VarVar0 { get { return 38; } }

            public static string VarVar1Id { get { return "VarVar1"; } }
            public static short VarVar1 { get { return 39; } }

            public static string VarVar2Id { get { return "VarVar2"; } }
            public static short VarVar2 { get { return 40; } }

            public static string VarVar3Id { get { return "VarVar3"; } }
            public static short VarVar3 { get { return 41; } }

            public static string VarVar4Id { get { return "VarVar4"; } }
            public static short VarVar4 { get { return 42; } }

            public static string VarVar5Id { get { return "VarVar5"; } }
            public static short VarVar5 { get { return 43; } }

            public static string VarVar6Id { get { return "VarVar6"; } }
            public static short VarVar6 { get { return 44; } }

            public static string VarVar7Id { get { return "VarVar7"; } }
            public static short VarVar7 { get { return 45; } }

            public static string VarVar8Id { get { return "VarVar8"; } }
            public static short VarVar8 { get { return 46; } }

            public static string VarVar9Id { get { return "VarVar9"; } }
            public static short VarVar9 { get { return 47; } }

            public static string PalletTagId { get { return "PalletTag"; } }
            /// <summary>
            /// PalletTag at 48 and QuoteExpirationDate at 49 are single strings, and the latter
            /// gets no date conversion, unlike the negative-numbered dates.
            /// </summary>
            public static short PalletTag { get { return 48; } }

            public static string QuoteExpirationDateId { get { return "QuoteExpirationDate"; } }
            public static short QuoteExpirationDate { get { return 49; } }

            public static string QualityId { get { return "Quality"; } }
            /// <summary>
            /// Quality at 50 is repeating.
            /// </summary>
            public static short Quality { get { return 50; } }

            public static string WhereAllocatedId { get { return "WhereAllocated"; } }
            /// <summary>
            /// WhereAllocated at 51 and SalesYear at 52 are single-valued strings.
            /// </summary>
            public static short WhereAllocated { get { return 51; } }

            public static string SalesYearId { get { return "SalesYear"; } }
            public static short SalesYear { get { return 52; } }

            public static string CoatId { get { return "Coat"; } }
            /// <summary>
            /// Coat at 53 and PlsPercent at 54 are repeating.
            /// </summary>
            public static short Coat { get { return 53; } }

            public static string PlsPercentId { get { return "PlsPercent"; } }
            public static short PlsPercent { get { return 54; } }

            public static string CustomerItemNumberId { get { return "CustomerItemNumber"; } }
            /// <summary>
            /// CustomerItemNumber at 55 is read with the literal 55 but written by Store through
            /// this property, so both paths reach the same field only while the two agree.
            /// </summary>
            public static short CustomerItemNumber { get { return 55; } }

            public static string WhichVarietyLineId { get { return "WhichVarietyLine"; } }
            /// <summary>
            /// WhichVarietyLine through LineCode, at 56 to 62, are a run of repeating fields.
            /// </summary>
            public static short WhichVarietyLine { get { return 56; } }

            public static string InertId { get { return "Inert"; } }
            public static short Inert { get { return 57; } }

            public static string CropId { get { return "Crop"; } }
            public static short Crop { get { return 58; } }

            public static string WeedId { get { return "Weed"; } }
            public static short Weed { get { return 59; } }

            public static string LineDiscountId { get { return "LineDiscount"; } }
            public static short LineDiscount { get { return 60; } }

            public static string SoLineNumberId { get { return "SoLineNumber"; } }
            public static short SoLineNumber { get { return 61; } }

            public static string LineCodeId { get { return "LineCode"; } }
            public static short LineCode { get { return 62; } }

            public static string TypeId { get { return "Type"; } }
            /// <summary>
            /// Type at 63 and BrandName at 64 are single-valued. The static property Type has no
            /// clash with System.Object, which has no member of that name.
            /// </summary>
            public static short Type { get { return 63; } }

            public static string BrandNameId { get { return "BrandName"; } }
            public static short BrandName { get { return 64; } }

            public static string UnitCostId { get { return "UnitCost"; } }
            /// <summary>
            /// UnitCost at 65 is repeating.
            /// </summary>
            public static short UnitCost { get { return 65; } }

            public static string VatRateId { get { return "VatRate"; } }
            /// <summary>
            /// VatRate, VatAmount and VatYn, at 66 to 68, are single-valued strings, so rates and
            /// amounts travel as text.
            /// </summary>
            public static short VatRate { get { return 66; } }

            public static string VatAmountId { get { return "VatAmount"; } }
            public static short VatAmount { get { return 67; } }

            public static string VatYnId { get { return "VatYn"; } }
            public static short VatYn { get { return 68; } }

            public static string RawSizeId { get { return "RawSize"; } }
            /// <summary>
            /// RawSize at 69 is repeating, while BeltSize at 70 and QuantityProrated at 71 that
            /// follow are single-valued.
            /// </summary>
            public static short RawSize { get { return 69; } }

            public static string BeltSizeId { get { return "BeltSize"; } }
            public static short BeltSize { get { return 70; } }

            public static string QuantityProratedId { get { return "QuantityProrated"; } }
            public static short QuantityProrated { get { return 71; } }

            public static string ObsPdfId { get { return "ObsPdf"; } }
            /// <summary>
            /// ObsPdf at 72 is repeating.
            /// </summary>
            public static short ObsPdf { get { return 72; } }

            public static string TraitId { get { return "Trait"; } }
            /// <summary>
            /// Trait at 73 is read with the literal 73 but written by Store through this property,
            /// so the two must stay equal.
            /// </summary>
            public static short Trait { get { return 73; } }

            public static string TraitCostId { get { return "TraitCost"; } }
            /// <summary>
            /// TraitCost through Channel, at 74 to 80, are single-valued strings.
            /// </summary>
            public static short TraitCost { get { return 74; } }

            public static string TreatCostId { get { return "TreatCost"; } }
            public static short TreatCost { get { return 75; } }

            public static string CoatCostId { get { return "CoatCost"; } }
            public static short CoatCost { get { return 76; } }

            public static string HandlingUnitQuantityId { get { return "HandlingUnitQuantity"; } }
            public static short HandlingUnitQuantity { get { return 77; } }

            public static string HandlingUnitTypeId { get { return "HandlingUnitType"; } }
            public static short HandlingUnitType { get { return 78; } }

            public static string VesselVoyageId { get { return "VesselVoyage"; } }
            public static short VesselVoyage { get { return 79; } }

            public static string ChannelId { get { return "Channel"; } }
            public static short Channel { get { return 80; } }

            public static string ProgramId { get { return "Program"; } }
            /// <summary>
            /// Program at 81 is repeating. The name has no effect on any application entry point,
            /// because it is only a static property here.
            /// </summary>
            public static short Program { get { return 81; } }

            public static string PalletNumberId { get { return "PalletNumber"; } }
            /// <summary>
            /// PalletNumber through UserIdStamp, at 82 to 92, are single-valued strings addressed
            /// by literal numbers.
            /// </summary>
            public static short PalletNumber { get { return 82; } }

            public static string FlagStringId { get { return "FlagString"; } }
            public static short FlagString { get { return 83; } }

            public static string LinePackingInstructionsId { get { return "LinePackingInstructions"; } }
            public static short LinePackingInstructions { get { return 84; } }

            public static string LineCommentsId { get { return "LineComments"; } }
            public static short LineComments { get { return 85; } }

            public static string LineBrandId { get { return "LineBrand"; } }
            public static short LineBrand { get { return 86; } }

            public static string PriceCodeId { get { return "PriceCode"; } }
            public static short PriceCode { get { return 87; } }

            public static string QuotePhoneId { get { return "QuotePhone"; } }
            public static short QuotePhone { get { return 88; } }

            public static string PaidAmountId { get { return "PaidAmount"; } }
            public static short PaidAmount { get { return 89; } }

            public static string AmountDueId { get { return "AmountDue"; } }
            public static short AmountDue { get { return 90; } }

            public static string TrackingNumId { get { return "TrackingNum"; } }
            public static short TrackingNum { get { return 91; } }

            public static string UserIdStampId { get { return "UserIdStamp"; } }
            public static short UserIdStamp { get { return 92; } }

            public static string DriverId { get { return "Driver"; } }
            /// <summary>
            /// Driver, ShipInstructions and ItemPickQuantity, at 93 to 95, are repeating.
            /// </summary>
            public static short Driver { get { return 93; } }

            public static string ShipInstructionsId { get { return "ShipInstructions"; } }
            public static short ShipInstructions { get { return 94; } }

            public static string ItemPickQuantityId { get { return "ItemPickQuantity"; } }
            public static short ItemPickQuantity { get { return 95; } }

            public static string PickedById { get { return "PickedBy"; } }
            /// <summary>
            /// PickedBy at 96 is single-valued.
            /// </summary>
            public static short PickedBy { get { return 96; } }

            public static string ItemScannedQuantityId { get { return "ItemScannedQuantity"; } }
            /// <summary>
            /// ItemScannedQuantity, ScannedDate and ScannedTime, at 97 to 99, are repeating, and
            /// the date and time are kept as strings.
            /// </summary>
            public static short ItemScannedQuantity { get { return 97; } }

            public static string ScannedDateId { get { return "ScannedDate"; } }
            public static short ScannedDate { get { return 98; } }

            public static string ScannedTimeId { get { return "ScannedTime"; } }
            public static short ScannedTime { get { return 99; } }

            /// <summary>
            /// Passes -2 to GetFixedDate and returns its DateTime? unchanged, adding no default
            /// value or conversion.
            /// </summary>
            public static DateTime? GetOrderDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-2);
            }

            /// <summary>
            /// Accepts null because the parameter is DateTime?. What a null value stores is decided
            /// by PutFixedFieldDate, not by this wrapper.
            /// </summary>
            public static void SetOrderDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }

            /// <summary>
            /// Reads the -4 date slot through the same call as GetOrderDate.
            /// </summary>
            public static DateTime? GetShipDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-4);
            }

            /// <summary>
            /// Writes the -4 date slot, the same call that Store makes when ShipDateId is selected.
            /// </summary>
            public static void SetShipDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-4, value);
            }

            /// <summary>
            /// Reads the -6 date slot as DateTime?.
            /// </summary>
            public static DateTime? GetDeliveryDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-6);
            }

            /// <summary>
            /// Writes the -6 date slot, and null is allowed by the parameter type.
            /// </summary>
            public static void SetDeliveryDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-6, value);
            }

            /// <summary>
            /// Returns the raw UInt16 at -8, and no bits are separated or tested here.
            /// </summary>
            public static UInt16 GetObsFlag(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-8);
            }

            /// <summary>
            /// Writes the full 16-bit value at -8 in one call, so changing a single bit needs a
            /// read through GetObsFlag first and the changed value passed back here.
            /// </summary>
            public static void SetObsFlag(Belrelor.IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-8, value);
            }

            /// <summary>
            /// Reads the second flag word at -10, also as an undecoded UInt16.
            /// </summary>
            public static UInt16 GetObsExtendedFlag(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-10);
            }

            /// <summary>
            /// Replaces the whole word at -10 with the given value.
            /// </summary>
            public static void SetObsExtendedFlag(Belrelor.IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-10, value);
            }

            /// <summary>
            /// Reads DueDate at -12 through the same date call as the other dates.
            /// </summary>
            public static DateTime? GetDueDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-12);
            }

            /// <summary>
            /// Writes DueDate at -12.
            /// </summary>
            public static void SetDueDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-12, value);
            }

            /// <summary>
            /// Reads -16 as a float, so a rate round-trips only to float precision of about seven
            /// significant digits.
            /// </summary>
            public static float GetSalesTaxRate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldSingle(-16);
            }

            /// <summary>
            /// Writes the float at -16. Converting a double to float before this call loses
            /// precision beyond that range.
            /// </summary>
            public static void SetSalesTaxRate(Belrelor.IMMD recordMMD, float value)
            {
                recordMMD.PutFixedFieldSingle(-16, value);
            }

            /// <summary>
            /// Single-valued fields live at subfield 0. The repeating helpers never address that
            /// slot, because they always add one to subIndex.
            /// </summary>
            public static string GetOrderNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(1, 0);
            }

            /// <summary>
            /// Writes subfield 0 of field 1, and a null value is passed on to PutField with no
            /// check here.
            /// </summary>
            public static void SetOrderNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(1, 0, value);
            }

            /// <summary>
            /// Wraps field 2 of this record in a FieldView. This overload and the indexed one below
            /// share a name and differ only by the subIndex parameter.
            /// </summary>
            public static FieldView GetCustomerPo(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.CustomerPo);
            }

            /// <summary>
            /// Maps the caller's zero-based subIndex to the record's subfield number by adding one,
            /// so subIndex 0 reads subfield 1 and subIndex 2 reads subfield 3.
            /// </summary>
            public static string GetCustomerPo(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.CustomerPo, subIndex + 1);
            }

            /// <summary>
            /// Returns the record's SubfieldCount for field 2, which callers can use as the bound
            /// of a loop over subIndex.
            /// </summary>
            public static int CustomerPoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.CustomerPo);
            }

            /// <summary>
            /// Writes values[i] to subfield i + 1, so a two-element array lands in subfields 1 and
            /// 2. An empty array makes no call, a null array throws NullReferenceException at
            /// values.Length, and no call is made for subfields above values.Length.
            /// </summary>
            public static void SetCustomerPo(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.CustomerPo, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one entry at subIndex + 1, so subIndex 4 lands in subfield 5.
            /// </summary>
            public static void SetCustomerPo(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.CustomerPo, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over field 3, built the same way as GetCustomerPo.
            /// </summary>
            public static FieldView GetOrderedBy(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.OrderedBy);
            }

            /// <summary>
            /// Reads OrderedBy subfield subIndex + 1, so subfield 0 of this repeating field stays
            /// out of reach.
            /// </summary>
            public static string GetOrderedBy(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.OrderedBy, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count of field 3 as reported by the record.
            /// </summary>
            public static int OrderedByCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.OrderedBy);
            }

            /// <summary>
            /// Writes OrderedBy values in array order, so three values fill subfields 1 to 3 with
            /// one PutField call each.
            /// </summary>
            public static void SetOrderedBy(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.OrderedBy, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one OrderedBy entry at subIndex + 1.
            /// </summary>
            public static void SetOrderedBy(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.OrderedBy, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 4 at subfield 0 using the literal 4, which must equal Fields.ShipVia for
            /// ShipViaId to describe this same field.
            /// </summary>
            public static string GetShipVia(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }

            /// <summary>
            /// Writes field 4 at subfield 0, and null reaches PutField unchanged.
            /// </summary>
            public static void SetShipVia(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Packaging, field 5.
            /// </summary>
            public static FieldView GetPackaging(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Packaging);
            }

            /// <summary>
            /// Reads Packaging subfield subIndex + 1, so subIndex 1 is the second packaging entry.
            /// </summary>
            public static string GetPackaging(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Packaging, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 5.
            /// </summary>
            public static int PackagingCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Packaging);
            }

            /// <summary>
            /// Writes each Packaging value at i + 1, and a null array throws before any write is
            /// made.
            /// </summary>
            public static void SetPackaging(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Packaging, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Packaging entry at subIndex + 1.
            /// </summary>
            public static void SetPackaging(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Packaging, subIndex + 1, value);
            }

            /// <summary>
            /// Reads the single string at field 6, subfield 0.
            /// </summary>
            public static string GetImportPermit(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(6, 0);
            }

            /// <summary>
            /// Writes field 6 at subfield 0.
            /// </summary>
            public static void SetImportPermit(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(6, 0, value);
            }

            /// <summary>
            /// Reads the single string at field 7, subfield 0.
            /// </summary>
            public static string GetFob(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(7, 0);
            }

            /// <summary>
            /// Writes field 7 at subfield 0.
            /// </summary>
            public static void SetFob(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(7, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over PortOfEntry, field 8.
            /// </summary>
            public static FieldView GetPortOfEntry(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.PortOfEntry);
            }

            /// <summary>
            /// subIndex 0 is the first port entry, stored at subfield 1.
            /// </summary>
            public static string GetPortOfEntry(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.PortOfEntry, subIndex + 1);
            }

            /// <summary>
            /// Returns the record's subfield count for field 8.
            /// </summary>
            public static int PortOfEntryCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.PortOfEntry);
            }

            /// <summary>
            /// Writes PortOfEntry values in array order, starting at subfield 1.
            /// </summary>
            public static void SetPortOfEntry(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.PortOfEntry, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one PortOfEntry entry at subIndex + 1.
            /// </summary>
            public static void SetPortOfEntry(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.PortOfEntry, subIndex + 1, value);
            }

            /// <summary>
            /// Wraps QuantityOrdered, field 9. Its subfields are strings, and neither this view nor
            /// the indexed reader parses them.
            /// </summary>
            public static FieldView GetQuantityOrdered(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.QuantityOrdered);
            }

            /// <summary>
            /// Reads one quantity as text, so a stored "12" comes back as the string "12".
            /// </summary>
            public static string GetQuantityOrdered(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.QuantityOrdered, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 9.
            /// </summary>
            public static int QuantityOrderedCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.QuantityOrdered);
            }

            /// <summary>
            /// Takes string[], so callers must format numeric quantities as text before writing
            /// them to subfields 1 and up.
            /// </summary>
            public static void SetQuantityOrdered(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.QuantityOrdered, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one quantity string at subIndex + 1.
            /// </summary>
            public static void SetQuantityOrdered(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.QuantityOrdered, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Description, field 10.
            /// </summary>
            public static FieldView GetDescription(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Description);
            }

            /// <summary>
            /// Reads one Description subfield, with subIndex shifted by one.
            /// </summary>
            public static string GetDescription(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Description, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 10.
            /// </summary>
            public static int DescriptionCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Description);
            }

            /// <summary>
            /// Writes the Description lines to subfields 1 to values.Length.
            /// </summary>
            public static void SetDescription(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Description, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Description line at subIndex + 1.
            /// </summary>
            public static void SetDescription(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Description, subIndex + 1, value);
            }

            /// <summary>
            /// Reads PlantingLocation at field 11, subfield 0, using a literal number.
            /// </summary>
            public static string GetPlantingLocation(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }

            /// <summary>
            /// Writes field 11 at subfield 0.
            /// </summary>
            public static void SetPlantingLocation(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Germ, field 12.
            /// </summary>
            public static FieldView GetGerm(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Germ);
            }

            /// <summary>
            /// Reads Germ subfield subIndex + 1 as a string.
            /// </summary>
            public static string GetGerm(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Germ, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 12.
            /// </summary>
            public static int GermCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Germ);
            }

            /// <summary>
            /// Writes the Germ values to subfields 1 and up.
            /// </summary>
            public static void SetGerm(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Germ, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Germ entry at subIndex + 1.
            /// </summary>
            public static void SetGerm(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Germ, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Purity, field 13.
            /// </summary>
            public static FieldView GetPurity(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Purity);
            }

            /// <summary>
            /// Reads Purity subfield subIndex + 1.
            /// </summary>
            public static string GetPurity(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Purity, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 13.
            /// </summary>
            public static int PurityCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Purity);
            }

            /// <summary>
            /// Writes the Purity values in array order.
            /// </summary>
            public static void SetPurity(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Purity, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Purity entry at subIndex + 1.
            /// </summary>
            public static void SetPurity(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Purity, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over TestDate, field 14, whose entries are strings rather than
            /// DateTime values.
            /// </summary>
            public static FieldView GetTestDate(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.TestDate);
            }

            /// <summary>
            /// Returns the stored date text as is, with no parsing into DateTime.
            /// </summary>
            public static string GetTestDate(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.TestDate, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 14.
            /// </summary>
            public static int TestDateCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.TestDate);
            }

            /// <summary>
            /// Stores each date string unchanged, so the caller chooses its format.
            /// </summary>
            public static void SetTestDate(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.TestDate, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one TestDate string at subIndex + 1.
            /// </summary>
            public static void SetTestDate(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.TestDate, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Treat, field 15.
            /// </summary>
            public static FieldView GetTreat(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Treat);
            }

            /// <summary>
            /// Reads Treat subfield subIndex + 1.
            /// </summary>
            public static string GetTreat(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Treat, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 15.
            /// </summary>
            public static int TreatCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Treat);
            }

            /// <summary>
            /// Writes the Treat values to subfields 1 and up.
            /// </summary>
            public static void SetTreat(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Treat, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Treat entry at subIndex + 1.
            /// </summary>
            public static void SetTreat(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Treat, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ObsPhoto, field 16.
            /// </summary>
            public static FieldView GetObsPhoto(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ObsPhoto);
            }

            /// <summary>
            /// Reads one ObsPhoto entry as a string.
            /// </summary>
            public static string GetObsPhoto(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ObsPhoto, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 16.
            /// </summary>
            public static int ObsPhotoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ObsPhoto);
            }

            /// <summary>
            /// Writes the ObsPhoto strings in array order.
            /// </summary>
            public static void SetObsPhoto(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ObsPhoto, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ObsPhoto entry at subIndex + 1.
            /// </summary>
            public static void SetObsPhoto(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ObsPhoto, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over UnitPrice, field 17, kept as text.
            /// </summary>
            public static FieldView GetUnitPrice(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.UnitPrice);
            }

            /// <summary>
            /// Reads one price as text, with no conversion to decimal.
            /// </summary>
            public static string GetUnitPrice(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.UnitPrice, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 17.
            /// </summary>
            public static int UnitPriceCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.UnitPrice);
            }

            /// <summary>
            /// Writes price strings as given, so their number format is whatever the caller
            /// produced.
            /// </summary>
            public static void SetUnitPrice(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.UnitPrice, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one UnitPrice entry at subIndex + 1.
            /// </summary>
            public static void SetUnitPrice(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.UnitPrice, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Taxable, field 18.
            /// </summary>
            public static FieldView GetTaxable(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Taxable);
            }

            /// <summary>
            /// Reads Taxable subfield subIndex + 1, returning whatever text is stored there.
            /// </summary>
            public static string GetTaxable(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Taxable, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 18.
            /// </summary>
            public static int TaxableCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Taxable);
            }

            /// <summary>
            /// Writes the Taxable values to subfields 1 and up.
            /// </summary>
            public static void SetTaxable(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Taxable, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Taxable entry at subIndex + 1.
            /// </summary>
            public static void SetTaxable(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Taxable, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 19 through GetAllSubfieldsString, so the result covers all its subfields
            /// in one string rather than a single slot.
            /// </summary>
            public static string GetComments(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetAllSubfieldsString(19);
            }

            /// <summary>
            /// Writes the whole Comments text through PutMultilineString. This is the write
            /// counterpart of the read above, and it differs from the PutField calls used for every
            /// other string field.
            /// </summary>
            public static void SetComments(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutMultilineString(19, value);
            }

            /// <summary>
            /// Reads Terms at field 20, subfield 0.
            /// </summary>
            public static string GetTerms(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(20, 0);
            }

            /// <summary>
            /// Writes Terms at field 20, subfield 0.
            /// </summary>
            public static void SetTerms(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(20, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over OneOffShipTo, field 21.
            /// </summary>
            public static FieldView GetOneOffShipTo(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.OneOffShipTo);
            }

            /// <summary>
            /// Reads one OneOffShipTo line at subIndex + 1.
            /// </summary>
            public static string GetOneOffShipTo(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.OneOffShipTo, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 21.
            /// </summary>
            public static int OneOffShipToCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.OneOffShipTo);
            }

            /// <summary>
            /// Writes the OneOffShipTo lines in array order starting at subfield 1.
            /// </summary>
            public static void SetOneOffShipTo(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.OneOffShipTo, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one OneOffShipTo line at subIndex + 1.
            /// </summary>
            public static void SetOneOffShipTo(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.OneOffShipTo, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over UnitOfMeasure, field 22.
            /// </summary>
            public static FieldView GetUnitOfMeasure(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.UnitOfMeasure);
            }

            /// <summary>
            /// Reads UnitOfMeasure subfield subIndex + 1.
            /// </summary>
            public static string GetUnitOfMeasure(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.UnitOfMeasure, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 22.
            /// </summary>
            public static int UnitOfMeasureCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.UnitOfMeasure);
            }

            /// <summary>
            /// Writes the UnitOfMeasure values to subfields 1 and up.
            /// </summary>
            public static void SetUnitOfMeasure(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.UnitOfMeasure, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one UnitOfMeasure entry at subIndex + 1.
            /// </summary>
            public static void SetUnitOfMeasure(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.UnitOfMeasure, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over SeedCount, field 23.
            /// </summary>
            public static FieldView GetSeedCount(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.SeedCount);
            }

            /// <summary>
            /// Reads one SeedCount entry as text.
            /// </summary>
            public static string GetSeedCount(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.SeedCount, subIndex + 1);
            }

            /// <summary>
            /// SeedCountCount counts SeedCount subfields; the doubled word comes from appending
            /// Count to the field name.
            /// </summary>
            public static int SeedCountCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.SeedCount);
            }

            /// <summary>
            /// Writes the SeedCount strings in array order.
            /// </summary>
            public static void SetSeedCount(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.SeedCount, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one SeedCount entry at subIndex + 1.
            /// </summary>
            public static void SetSeedCount(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.SeedCount, subIndex + 1, value);
            }

            /// <summary>
            /// Reads Label at field 24, subfield 0.
            /// </summary>
            public static string GetLabel(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24, 0);
            }

            /// <summary>
            /// Writes Label at field 24, subfield 0.
            /// </summary>
            public static void SetLabel(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }

            /// <summary>
            /// Reads field 25 at subfield 0.
            /// </summary>
            public static string GetCompanyOfLabel(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(25, 0);
            }

            /// <summary>
            /// Writes field 25 at subfield 0.
            /// </summary>
            public static void SetCompanyOfLabel(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(25, 0, value);
            }

            /// <summary>
            /// Reads field 26 at subfield 0.
            /// </summary>
            public static string GetForRanch(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(26, 0);
            }

            /// <summary>
            /// Writes field 26 at subfield 0.
            /// </summary>
            public static void SetForRanch(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(26, 0, value);
            }

            /// <summary>
            /// Reads field 27 at subfield 0.
            /// </summary>
            public static string GetForBlock(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(27, 0);
            }

            /// <summary>
            /// Writes field 27 at subfield 0.
            /// </summary>
            public static void SetForBlock(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(27, 0, value);
            }

            /// <summary>
            /// Reads field 28 at subfield 0.
            /// </summary>
            public static string GetForLot(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(28, 0);
            }

            /// <summary>
            /// Writes field 28 at subfield 0.
            /// </summary>
            public static void SetForLot(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(28, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over OriginalQuantity, field 29.
            /// </summary>
            public static FieldView GetOriginalQuantity(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.OriginalQuantity);
            }

            /// <summary>
            /// Reads one OriginalQuantity entry at subIndex + 1.
            /// </summary>
            public static string GetOriginalQuantity(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.OriginalQuantity, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 29.
            /// </summary>
            public static int OriginalQuantityCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.OriginalQuantity);
            }

            /// <summary>
            /// Writes the OriginalQuantity strings to subfields 1 and up.
            /// </summary>
            public static void SetOriginalQuantity(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.OriginalQuantity, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one OriginalQuantity entry at subIndex + 1.
            /// </summary>
            public static void SetOriginalQuantity(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.OriginalQuantity, subIndex + 1, value);
            }

            /// <summary>
            /// Reads ContainerNum at field 30, subfield 0.
            /// </summary>
            public static string GetContainerNum(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(30, 0);
            }

            /// <summary>
            /// Writes field 30 at subfield 0.
            /// </summary>
            public static void SetContainerNum(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(30, 0, value);
            }

            /// <summary>
            /// Reads SealNum at field 31, subfield 0.
            /// </summary>
            public static string GetSealNum(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31, 0);
            }

            /// <summary>
            /// Writes field 31 at subfield 0.
            /// </summary>
            public static void SetSealNum(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }

            /// <summary>
            /// Reads BillOfLadingNum at field 32, subfield 0.
            /// </summary>
            public static string GetBillOfLadingNum(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(32, 0);
            }

            /// <summary>
            /// Writes field 32 at subfield 0.
            /// </summary>
            public static void SetBillOfLadingNum(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(32, 0, value);
            }

            /// <summary>
            /// Reads ShippingPoint at field 33, subfield 0.
            /// </summary>
            public static string GetShippingPoint(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(33, 0);
            }

            /// <summary>
            /// Writes field 33 at subfield 0.
            /// </summary>
            public static void SetShippingPoint(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(33, 0, value);
            }

            /// <summary>
            /// Reads FreightPaidBy at field 34, subfield 0.
            /// </summary>
            public static string GetFreightPaidBy(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(34, 0);
            }

            /// <summary>
            /// Writes field 34 at subfield 0.
            /// </summary>
            public static void SetFreightPaidBy(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(34, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Pls, field 35.
            /// </summary>
            public static FieldView GetPls(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Pls);
            }

            /// <summary>
            /// Reads Pls subfield subIndex + 1.
            /// </summary>
            public static string GetPls(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Pls, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 35.
            /// </summary>
            public static int PlsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Pls);
            }

            /// <summary>
            /// Writes the Pls values in array order.
            /// </summary>
            public static void SetPls(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Pls, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Pls entry at subIndex + 1.
            /// </summary>
            public static void SetPls(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Pls, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ItemShipDate, field 36, whose entries are strings rather
            /// than fixed dates.
            /// </summary>
            public static FieldView GetItemShipDate(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ItemShipDate);
            }

            /// <summary>
            /// Returns the stored date text of one entry, unparsed.
            /// </summary>
            public static string GetItemShipDate(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ItemShipDate, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 36.
            /// </summary>
            public static int ItemShipDateCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ItemShipDate);
            }

            /// <summary>
            /// Writes the date strings unchanged to subfields 1 and up.
            /// </summary>
            public static void SetItemShipDate(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ItemShipDate, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ItemShipDate string at subIndex + 1.
            /// </summary>
            public static void SetItemShipDate(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ItemShipDate, subIndex + 1, value);
            }

            /// <summary>
            /// Reads Acres at field 37, subfield 0, as text.
            /// </summary>
            public static string GetAcres(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(37, 0);
            }

            /// <summary>
            /// Writes field 37 at subfield 0.
            /// </summary>
            public static void SetAcres(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(37, 0, value);
            }

            /// <summary>
            /// VarVar0 to VarVar9 map one-to-one onto 38 to 47, so VarVarN reads field 38 + N, and
            /// VarVar3 reads 41.
            /// </summary>
            public static string GetVarVar0(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(38, 0);
            }

            /// <summary>
            /// Writes field 38 at subfield 0.
            /// </summary>
            public static void SetVarVar0(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(38, 0, value);
            }

            /// <summary>
            /// Reads field 39 at subfield 0.
            /// </summary>
            public static string GetVarVar1(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(39, 0);
            }

            /// <summary>
            /// Writes field 39 at subfield 0.
            /// </summary>
            public static void SetVarVar1(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(39, 0, value);
            }

            /// <summary>
            /// Reads field 40 at subfield 0.
            /// </summary>
            public static string GetVarVar2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(40, 0);
            }

            /// <summary>
            /// Writes field 40 at subfield 0.
            /// </summary>
            public static void SetVarVar2(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(40, 0, value);
            }

            /// <summary>
            /// Reads field 41 at subfield 0.
            /// </summary>
            public static string GetVarVar3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(41, 0);
            }

            /// <summary>
            /// Writes field 41 at subfield 0.
            /// </summary>
            public static void SetVarVar3(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(41, 0, value);
            }

            /// <summary>
            /// Reads field 42 at subfield 0.
            /// </summary>
            public static string GetVarVar4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(42, 0);
            }

            /// <summary>
            /// Writes field 42 at subfield 0.
            /// </summary>
            public static void SetVarVar4(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(42, 0, value);
            }

            /// <summary>
            /// Reads field 43 at subfield 0.
            /// </summary>
            public static string GetVarVar5(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(43, 0);
            }

            /// <summary>
            /// Writes field 43 at subfield 0.
            /// </summary>
            public static void SetVarVar5(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(43, 0, value);
            }

            /// <summary>
            /// Reads field 44 at subfield 0.
            /// </summary>
            public static string GetVarVar6(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(44, 0);
            }

            /// <summary>
            /// Writes field 44 at subfield 0.
            /// </summary>
            public static void SetVarVar6(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(44, 0, value);
            }

            /// <summary>
            /// Reads field 45 at subfield 0.
            /// </summary>
            public static string GetVarVar7(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(45, 0);
            }

            /// <summary>
            /// Writes field 45 at subfield 0.
            /// </summary>
            public static void SetVarVar7(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(45, 0, value);
            }

            /// <summary>
            /// Reads field 46 at subfield 0.
            /// </summary>
            public static string GetVarVar8(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(46, 0);
            }

            /// <summary>
            /// Writes field 46 at subfield 0.
            /// </summary>
            public static void SetVarVar8(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(46, 0, value);
            }

            /// <summary>
            /// Reads field 47, the last of the VarVar run, at subfield 0.
            /// </summary>
            public static string GetVarVar9(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(47, 0);
            }

            /// <summary>
            /// Writes field 47 at subfield 0.
            /// </summary>
            public static void SetVarVar9(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(47, 0, value);
            }

            /// <summary>
            /// Reads PalletTag at field 48, subfield 0.
            /// </summary>
            public static string GetPalletTag(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(48, 0);
            }

            /// <summary>
            /// Writes field 48 at subfield 0.
            /// </summary>
            public static void SetPalletTag(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(48, 0, value);
            }

            /// <summary>
            /// Returns the expiration date as stored text, with no DateTime conversion.
            /// </summary>
            public static string GetQuoteExpirationDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(49, 0);
            }

            /// <summary>
            /// Writes the date text to field 49 unchanged.
            /// </summary>
            public static void SetQuoteExpirationDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(49, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Quality, field 50.
            /// </summary>
            public static FieldView GetQuality(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Quality);
            }

            /// <summary>
            /// Reads Quality subfield subIndex + 1.
            /// </summary>
            public static string GetQuality(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Quality, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 50.
            /// </summary>
            public static int QualityCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Quality);
            }

            /// <summary>
            /// Writes the Quality values in array order.
            /// </summary>
            public static void SetQuality(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Quality, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Quality entry at subIndex + 1.
            /// </summary>
            public static void SetQuality(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Quality, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 51 at subfield 0.
            /// </summary>
            public static string GetWhereAllocated(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(51, 0);
            }

            /// <summary>
            /// Writes field 51 at subfield 0.
            /// </summary>
            public static void SetWhereAllocated(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(51, 0, value);
            }

            /// <summary>
            /// Reads SalesYear as text from field 52, subfield 0.
            /// </summary>
            public static string GetSalesYear(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(52, 0);
            }

            /// <summary>
            /// Writes field 52 at subfield 0.
            /// </summary>
            public static void SetSalesYear(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(52, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Coat, field 53.
            /// </summary>
            public static FieldView GetCoat(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Coat);
            }

            /// <summary>
            /// Reads Coat subfield subIndex + 1.
            /// </summary>
            public static string GetCoat(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Coat, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 53.
            /// </summary>
            public static int CoatCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Coat);
            }

            /// <summary>
            /// Writes the Coat values to subfields 1 and up.
            /// </summary>
            public static void SetCoat(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Coat, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Coat entry at subIndex + 1.
            /// </summary>
            public static void SetCoat(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Coat, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over PlsPercent, field 54.
            /// </summary>
            public static FieldView GetPlsPercent(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.PlsPercent);
            }

            /// <summary>
            /// Reads one PlsPercent entry as text.
            /// </summary>
            public static string GetPlsPercent(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.PlsPercent, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 54.
            /// </summary>
            public static int PlsPercentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.PlsPercent);
            }

            /// <summary>
            /// Writes the PlsPercent strings in array order.
            /// </summary>
            public static void SetPlsPercent(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.PlsPercent, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one PlsPercent entry at subIndex + 1.
            /// </summary>
            public static void SetPlsPercent(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.PlsPercent, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 55 with a literal, while Store writes it through
            /// Fields.CustomerItemNumber.
            /// </summary>
            public static string GetCustomerItemNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(55, 0);
            }

            /// <summary>
            /// Writes field 55 at subfield 0.
            /// </summary>
            public static void SetCustomerItemNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(55, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over WhichVarietyLine, field 56.
            /// </summary>
            public static FieldView GetWhichVarietyLine(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.WhichVarietyLine);
            }

            /// <summary>
            /// Reads WhichVarietyLine subfield subIndex + 1.
            /// </summary>
            public static string GetWhichVarietyLine(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.WhichVarietyLine, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 56.
            /// </summary>
            public static int WhichVarietyLineCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.WhichVarietyLine);
            }

            /// <summary>
            /// Writes the WhichVarietyLine values in array order.
            /// </summary>
            public static void SetWhichVarietyLine(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.WhichVarietyLine, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one WhichVarietyLine entry at subIndex + 1.
            /// </summary>
            public static void SetWhichVarietyLine(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.WhichVarietyLine, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Inert, field 57.
            /// </summary>
            public static FieldView GetInert(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Inert);
            }

            /// <summary>
            /// Reads Inert subfield subIndex + 1.
            /// </summary>
            public static string GetInert(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Inert, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 57.
            /// </summary>
            public static int InertCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Inert);
            }

            /// <summary>
            /// Writes the Inert values to subfields 1 and up.
            /// </summary>
            public static void SetInert(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Inert, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Inert entry at subIndex + 1.
            /// </summary>
            public static void SetInert(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Inert, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Crop, field 58.
            /// </summary>
            public static FieldView GetCrop(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Crop);
            }

            /// <summary>
            /// Reads Crop subfield subIndex + 1.
            /// </summary>
            public static string GetCrop(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Crop, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 58.
            /// </summary>
            public static int CropCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Crop);
            }

            /// <summary>
            /// Writes the Crop values in array order.
            /// </summary>
            public static void SetCrop(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Crop, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Crop entry at subIndex + 1.
            /// </summary>
            public static void SetCrop(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Crop, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over Weed, field 59.
            /// </summary>
            public static FieldView GetWeed(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Weed);
            }

            /// <summary>
            /// Reads Weed subfield subIndex + 1.
            /// </summary>
            public static string GetWeed(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Weed, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 59.
            /// </summary>
            public static int WeedCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Weed);
            }

            /// <summary>
            /// Writes the Weed values to subfields 1 and up.
            /// </summary>
            public static void SetWeed(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Weed, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Weed entry at subIndex + 1.
            /// </summary>
            public static void SetWeed(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Weed, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over LineDiscount, field 60.
            /// </summary>
            public static FieldView GetLineDiscount(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.LineDiscount);
            }

            /// <summary>
            /// Reads one discount as text from subfield subIndex + 1.
            /// </summary>
            public static string GetLineDiscount(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.LineDiscount, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 60.
            /// </summary>
            public static int LineDiscountCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.LineDiscount);
            }

            /// <summary>
            /// Writes the discount strings in array order.
            /// </summary>
            public static void SetLineDiscount(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.LineDiscount, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one LineDiscount entry at subIndex + 1.
            /// </summary>
            public static void SetLineDiscount(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.LineDiscount, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over SoLineNumber, field 61.
            /// </summary>
            public static FieldView GetSoLineNumber(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.SoLineNumber);
            }

            /// <summary>
            /// Reads the line number text of entry subIndex, stored at subfield subIndex + 1.
            /// </summary>
            public static string GetSoLineNumber(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.SoLineNumber, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 61.
            /// </summary>
            public static int SoLineNumberCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.SoLineNumber);
            }

            /// <summary>
            /// Writes the line numbers as strings, in array order.
            /// </summary>
            public static void SetSoLineNumber(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.SoLineNumber, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one SoLineNumber entry at subIndex + 1.
            /// </summary>
            public static void SetSoLineNumber(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.SoLineNumber, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over LineCode, field 62.
            /// </summary>
            public static FieldView GetLineCode(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.LineCode);
            }

            /// <summary>
            /// Reads LineCode subfield subIndex + 1.
            /// </summary>
            public static string GetLineCode(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.LineCode, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 62.
            /// </summary>
            public static int LineCodeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.LineCode);
            }

            /// <summary>
            /// Writes the LineCode values to subfields 1 and up.
            /// </summary>
            public static void SetLineCode(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.LineCode, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one LineCode entry at subIndex + 1.
            /// </summary>
            public static void SetLineCode(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.LineCode, subIndex + 1, value);
            }

            /// <summary>
            /// This static GetType takes the record, so it overloads object.GetType rather than
            /// replacing it, and a call with no argument still returns the runtime type.
            /// </summary>
            public static string GetType(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(63, 0);
            }

            /// <summary>
            /// Writes field 63 at subfield 0.
            /// </summary>
            public static void SetType(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(63, 0, value);
            }

            /// <summary>
            /// Reads BrandName at field 64, subfield 0.
            /// </summary>
            public static string GetBrandName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(64, 0);
            }

            /// <summary>
            /// Writes field 64 at subfield 0.
            /// </summary>
            public static void SetBrandName(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(64, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over UnitCost, field 65.
            /// </summary>
            public static FieldView GetUnitCost(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.UnitCost);
            }

            /// <summary>
            /// Reads one cost as text from subfield subIndex + 1.
            /// </summary>
            public static string GetUnitCost(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.UnitCost, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 65.
            /// </summary>
            public static int UnitCostCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.UnitCost);
            }

            /// <summary>
            /// Writes the cost strings in array order.
            /// </summary>
            public static void SetUnitCost(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.UnitCost, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one UnitCost entry at subIndex + 1.
            /// </summary>
            public static void SetUnitCost(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.UnitCost, subIndex + 1, value);
            }

            /// <summary>
            /// Reads VatRate as text from field 66, so no numeric conversion happens.
            /// </summary>
            public static string GetVatRate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(66, 0);
            }

            /// <summary>
            /// Writes field 66 at subfield 0.
            /// </summary>
            public static void SetVatRate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(66, 0, value);
            }

            /// <summary>
            /// Reads VatAmount as text from field 67.
            /// </summary>
            public static string GetVatAmount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(67, 0);
            }

            /// <summary>
            /// Writes field 67 at subfield 0.
            /// </summary>
            public static void SetVatAmount(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(67, 0, value);
            }

            /// <summary>
            /// Reads field 68 at subfield 0 and returns the stored string uninterpreted.
            /// </summary>
            public static string GetVatYn(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(68, 0);
            }

            /// <summary>
            /// Writes field 68 at subfield 0.
            /// </summary>
            public static void SetVatYn(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(68, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over RawSize, field 69.
            /// </summary>
            public static FieldView GetRawSize(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.RawSize);
            }

            /// <summary>
            /// Reads RawSize subfield subIndex + 1.
            /// </summary>
            public static string GetRawSize(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.RawSize, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 69.
            /// </summary>
            public static int RawSizeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.RawSize);
            }

            /// <summary>
            /// Writes the RawSize values in array order.
            /// </summary>
            public static void SetRawSize(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.RawSize, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one RawSize entry at subIndex + 1.
            /// </summary>
            public static void SetRawSize(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.RawSize, subIndex + 1, value);
            }

            /// <summary>
            /// Reads BeltSize at field 70, subfield 0.
            /// </summary>
            public static string GetBeltSize(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(70, 0);
            }

            /// <summary>
            /// Writes field 70 at subfield 0.
            /// </summary>
            public static void SetBeltSize(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(70, 0, value);
            }

            /// <summary>
            /// Reads field 71 at subfield 0.
            /// </summary>
            public static string GetQuantityProrated(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(71, 0);
            }

            /// <summary>
            /// Writes field 71 at subfield 0.
            /// </summary>
            public static void SetQuantityProrated(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(71, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over ObsPdf, field 72.
            /// </summary>
            public static FieldView GetObsPdf(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ObsPdf);
            }

            /// <summary>
            /// Reads ObsPdf subfield subIndex + 1.
            /// </summary>
            public static string GetObsPdf(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ObsPdf, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 72.
            /// </summary>
            public static int ObsPdfCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ObsPdf);
            }

            /// <summary>
            /// Writes the ObsPdf strings to subfields 1 and up.
            /// </summary>
            public static void SetObsPdf(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ObsPdf, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ObsPdf entry at subIndex + 1.
            /// </summary>
            public static void SetObsPdf(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ObsPdf, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 73 with a literal, while Store writes the same field through
            /// Fields.Trait.
            /// </summary>
            public static string GetTrait(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(73, 0);
            }

            /// <summary>
            /// Writes field 73 at subfield 0.
            /// </summary>
            public static void SetTrait(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(73, 0, value);
            }

            /// <summary>
            /// Reads field 74 at subfield 0.
            /// </summary>
            public static string GetTraitCost(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(74, 0);
            }

            /// <summary>
            /// Writes field 74 at subfield 0.
            /// </summary>
            public static void SetTraitCost(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(74, 0, value);
            }

            /// <summary>
            /// Reads field 75 at subfield 0.
            /// </summary>
            public static string GetTreatCost(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(75, 0);
            }

            /// <summary>
            /// Writes field 75 at subfield 0.
            /// </summary>
            public static void SetTreatCost(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(75, 0, value);
            }

            /// <summary>
            /// Reads field 76 at subfield 0.
            /// </summary>
            public static string GetCoatCost(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(76, 0);
            }

            /// <summary>
            /// Writes field 76 at subfield 0.
            /// </summary>
            public static void SetCoatCost(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(76, 0, value);
            }

            /// <summary>
            /// Reads field 77 at subfield 0, returning the quantity as text.
            /// </summary>
            public static string GetHandlingUnitQuantity(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(77, 0);
            }

            /// <summary>
            /// Writes field 77 at subfield 0.
            /// </summary>
            public static void SetHandlingUnitQuantity(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(77, 0, value);
            }

            /// <summary>
            /// Reads field 78 at subfield 0.
            /// </summary>
            public static string GetHandlingUnitType(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(78, 0);
            }

            /// <summary>
            /// Writes field 78 at subfield 0.
            /// </summary>
            public static void SetHandlingUnitType(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(78, 0, value);
            }

            /// <summary>
            /// Reads field 79 at subfield 0.
            /// </summary>
            public static string GetVesselVoyage(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(79, 0);
            }

            /// <summary>
            /// Writes field 79 at subfield 0.
            /// </summary>
            public static void SetVesselVoyage(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(79, 0, value);
            }

            /// <summary>
            /// Reads field 80 at subfield 0.
            /// </summary>
            public static string GetChannel(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(80, 0);
            }

            /// <summary>
            /// Writes field 80 at subfield 0.
            /// </summary>
            public static void SetChannel(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(80, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Program, field 81.
            /// </summary>
            public static FieldView GetProgram(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Program);
            }

            /// <summary>
            /// Reads Program subfield subIndex + 1.
            /// </summary>
            public static string GetProgram(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Program, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 81.
            /// </summary>
            public static int ProgramCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Program);
            }

            /// <summary>
            /// Writes the Program values in array order.
            /// </summary>
            public static void SetProgram(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Program, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Program entry at subIndex + 1.
            /// </summary>
            public static void SetProgram(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Program, subIndex + 1, value);
            }

            /// <summary>
            /// Reads field 82 at subfield 0.
            /// </summary>
            public static string GetPalletNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(82, 0);
            }

            /// <summary>
            /// Writes field 82 at subfield 0.
            /// </summary>
            public static void SetPalletNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(82, 0, value);
            }

            /// <summary>
            /// Reads FlagString as one string at field 83. This is separate from the UInt16 flag
            /// words at -8 and -10.
            /// </summary>
            public static string GetFlagString(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(83, 0);
            }

            /// <summary>
            /// Writes field 83 at subfield 0.
            /// </summary>
            public static void SetFlagString(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(83, 0, value);
            }

            /// <summary>
            /// Reads field 84 at subfield 0 as a single string. It is not read through the
            /// multi-line path that Comments uses.
            /// </summary>
            public static string GetLinePackingInstructions(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(84, 0);
            }

            /// <summary>
            /// Writes field 84 with PutField, not PutMultilineString.
            /// </summary>
            public static void SetLinePackingInstructions(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(84, 0, value);
            }

            /// <summary>
            /// Reads field 85 at subfield 0 as one string, unlike field 19, which is read through
            /// GetAllSubfieldsString.
            /// </summary>
            public static string GetLineComments(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(85, 0);
            }

            /// <summary>
            /// Writes field 85 at subfield 0.
            /// </summary>
            public static void SetLineComments(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(85, 0, value);
            }

            /// <summary>
            /// Reads field 86 at subfield 0.
            /// </summary>
            public static string GetLineBrand(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(86, 0);
            }

            /// <summary>
            /// Writes field 86 at subfield 0.
            /// </summary>
            public static void SetLineBrand(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(86, 0, value);
            }

            /// <summary>
            /// Reads field 87 at subfield 0.
            /// </summary>
            public static string GetPriceCode(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(87, 0);
            }

            /// <summary>
            /// Writes field 87 at subfield 0.
            /// </summary>
            public static void SetPriceCode(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(87, 0, value);
            }

            /// <summary>
            /// Reads field 88 at subfield 0.
            /// </summary>
            public static string GetQuotePhone(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(88, 0);
            }

            /// <summary>
            /// Writes field 88 at subfield 0.
            /// </summary>
            public static void SetQuotePhone(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(88, 0, value);
            }

            /// <summary>
            /// Reads PaidAmount as text from field 89.
            /// </summary>
            public static string GetPaidAmount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(89, 0);
            }

            /// <summary>
            /// Writes field 89 at subfield 0.
            /// </summary>
            public static void SetPaidAmount(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(89, 0, value);
            }

            /// <summary>
            /// Reads AmountDue as text from field 90. Nothing here computes it from other fields.
            /// </summary>
            public static string GetAmountDue(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(90, 0);
            }

            /// <summary>
            /// Writes field 90 at subfield 0.
            /// </summary>
            public static void SetAmountDue(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(90, 0, value);
            }

            /// <summary>
            /// Reads field 91 at subfield 0.
            /// </summary>
            public static string GetTrackingNum(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(91, 0);
            }

            /// <summary>
            /// Writes field 91 at subfield 0.
            /// </summary>
            public static void SetTrackingNum(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(91, 0, value);
            }

            /// <summary>
            /// Reads field 92 at subfield 0.
            /// </summary>
            public static string GetUserIdStamp(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(92, 0);
            }

            /// <summary>
            /// Writes field 92 at subfield 0.
            /// </summary>
            public static void SetUserIdStamp(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(92, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over Driver, field 93.
            /// </summary>
            public static FieldView GetDriver(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.Driver);
            }

            /// <summary>
            /// Reads Driver subfield subIndex + 1.
            /// </summary>
            public static string GetDriver(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.Driver, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 93.
            /// </summary>
            public static int DriverCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.Driver);
            }

            /// <summary>
            /// Writes the Driver values in array order.
            /// </summary>
            public static void SetDriver(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.Driver, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one Driver entry at subIndex + 1.
            /// </summary>
            public static void SetDriver(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.Driver, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ShipInstructions, field 94, a repeating field rather than a
            /// multi-line one.
            /// </summary>
            public static FieldView GetShipInstructions(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ShipInstructions);
            }

            /// <summary>
            /// Reads one instruction line at subIndex + 1.
            /// </summary>
            public static string GetShipInstructions(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ShipInstructions, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 94.
            /// </summary>
            public static int ShipInstructionsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ShipInstructions);
            }

            /// <summary>
            /// Writes one instruction per subfield, starting at 1.
            /// </summary>
            public static void SetShipInstructions(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ShipInstructions, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ShipInstructions entry at subIndex + 1.
            /// </summary>
            public static void SetShipInstructions(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ShipInstructions, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ItemPickQuantity, field 95.
            /// </summary>
            public static FieldView GetItemPickQuantity(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ItemPickQuantity);
            }

            /// <summary>
            /// Reads one pick quantity as text.
            /// </summary>
            public static string GetItemPickQuantity(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ItemPickQuantity, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 95.
            /// </summary>
            public static int ItemPickQuantityCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ItemPickQuantity);
            }

            /// <summary>
            /// Writes the pick quantities in array order.
            /// </summary>
            public static void SetItemPickQuantity(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ItemPickQuantity, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ItemPickQuantity entry at subIndex + 1.
            /// </summary>
            public static void SetItemPickQuantity(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ItemPickQuantity, subIndex + 1, value);
            }

            /// <summary>
            /// Reads PickedBy at field 96, subfield 0. It is single-valued even though its
            /// neighbours repeat.
            /// </summary>
            public static string GetPickedBy(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(96, 0);
            }

            /// <summary>
            /// Writes field 96 at subfield 0.
            /// </summary>
            public static void SetPickedBy(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(96, 0, value);
            }

            /// <summary>
            /// Returns a FieldView over ItemScannedQuantity, field 97.
            /// </summary>
            public static FieldView GetItemScannedQuantity(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ItemScannedQuantity);
            }

            /// <summary>
            /// Reads one scanned quantity as text.
            /// </summary>
            public static string GetItemScannedQuantity(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ItemScannedQuantity, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 97.
            /// </summary>
            public static int ItemScannedQuantityCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ItemScannedQuantity);
            }

            /// <summary>
            /// Writes the scanned quantities in array order.
            /// </summary>
            public static void SetItemScannedQuantity(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ItemScannedQuantity, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ItemScannedQuantity entry at subIndex + 1.
            /// </summary>
            public static void SetItemScannedQuantity(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ItemScannedQuantity, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ScannedDate, field 98, whose entries are text.
            /// </summary>
            public static FieldView GetScannedDate(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ScannedDate);
            }

            /// <summary>
            /// Reads one scanned date string at subIndex + 1.
            /// </summary>
            public static string GetScannedDate(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ScannedDate, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 98.
            /// </summary>
            public static int ScannedDateCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ScannedDate);
            }

            /// <summary>
            /// Writes the date strings unchanged, in array order.
            /// </summary>
            public static void SetScannedDate(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ScannedDate, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ScannedDate string at subIndex + 1.
            /// </summary>
            public static void SetScannedDate(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ScannedDate, subIndex + 1, value);
            }

            /// <summary>
            /// Returns a FieldView over ScannedTime, field 99, the highest field number.
            /// </summary>
            public static FieldView GetScannedTime(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, SOMapping.Fields.ScannedTime);
            }

            /// <summary>
            /// Reads one scanned time string at subIndex + 1.
            /// </summary>
            public static string GetScannedTime(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(SOMapping.Fields.ScannedTime, subIndex + 1);
            }

            /// <summary>
            /// Returns the subfield count for field 99.
            /// </summary>
            public static int ScannedTimeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(SOMapping.Fields.ScannedTime);
            }

            /// <summary>
            /// Writes the time strings in array order starting at subfield 1.
            /// </summary>
            public static void SetScannedTime(Belrelor.IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(SOMapping.Fields.ScannedTime, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one ScannedTime string at subIndex + 1.
            /// </summary>
            public static void SetScannedTime(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(SOMapping.Fields.ScannedTime, subIndex + 1, value);
            }
        }
    }
}
