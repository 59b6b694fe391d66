
/*
 * Numeric positions for a third record layout. FixedFields holds ten negative byte offsets with
 * sizes and wraps seven of them in typed static Get/Set calls on an IMMD record. Fields and Rels
 * number their entries from 1, up to 139 and 16. All members are static and return literals, so
 * there is no shared state and no required call order. The fixed block begins exactly like
 * PurchaseInvoiceFields, with Terms at -4, PaidAmount at -12 and Flag at -14, then continues
 * downward to DueDate at -28.
 */
namespace Belrelor.Records.FieldIndices
{
	public class SalesInvoiceFields
	{
		#region Private variables

		#endregion
		/// <summary>
		/// Each offset plus its size equals the previous offset. For example, OrderDate -16 + 2 =
		/// -14 (Flag), SalesTaxRate -18 + 2 = -16, and so on down to DueDate -28 + 2 = -26
		/// (ExtendedFlag). ExtendedFlag sits at -26 here but at -22 in PurchaseInvoiceFields. The
		/// shared names line up by offset only for Terms, PaidAmount and Flag.
		/// </summary>
		public class FixedFields
		{
			#region Private variables

			#endregion
			public static int Terms { get { return -4; } }
			public static int TermsSize { get { return 4; } }
			public static int PaidAmount { get { return -12; } }
			public static int PaidAmountSize { get { return 8; } }
			public static int Flag { get { return -14; } }
			public static int FlagSize { get { return 2; } }
			public static int OrderDate { get { return -16; } }
			public static int OrderDateSize { get { return 2; } }
			public static int SalesTaxRate { get { return -18; } }
			public static int SalesTaxRateSize { get { return 2; } }
			public static int TimeOfDay { get { return -20; } }
			public static int TimeOfDaySize { get { return 2; } }
			public static int ShipDate { get { return -22; } }
			public static int ShipDateSize { get { return 2; } }
			public static int DeliveryDate { get { return -24; } }
			public static int DeliveryDateSize { get { return 2; } }
			public static int ExtendedFlag { get { return -26; } }
			public static int ExtendedFlagSize { get { return 2; } }
			public static int DueDate { get { return -28; } }
			public static int DueDateSize { get { return 2; } }
			public static int GetTerms(IMMD record)
			{
				return record.GetFixedField32(Terms);
			}
			public static void SetTerms(IMMD record, int value)
			{
				record.PutFixedField32(Terms, value);
			}
			/// <summary>
			/// The 8 bytes starting at -12 are read whole as a long by the 64-bit call. Any unit or
			/// scaling is left to the caller.
			/// </summary>
			public static long GetPaidAmount(IMMD record)
			{
				return record.GetFixedField64(PaidAmount);
			}
			public static void SetPaidAmount(IMMD record, long value)
			{
				record.PutFixedField64(PaidAmount, value);
			}
			public static ushort GetFlag(IMMD record)
			{
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(Flag, value);
			}
			/// <summary>
			/// Takes and returns a ushort, so the stored rate is limited to 0 to 65535 in whatever
			/// units the record holds.
			/// </summary>
			public static ushort GetSalesTaxRate(IMMD record)
			{
				return record.GetFixedFieldU16(SalesTaxRate);
			}
			public static void SetSalesTaxRate(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(SalesTaxRate, value);
			}
			/// <summary>
			/// TimeOfDay, like the 2-byte date slots, is a single word read as an unsigned 16-bit
			/// value.
			/// </summary>
			public static ushort GetTimeOfDay(IMMD record)
			{
				return record.GetFixedFieldU16(TimeOfDay);
			}
			public static void SetTimeOfDay(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(TimeOfDay, value);
			}
			public static ushort GetExtendedFlag(IMMD record)
			{
				return record.GetFixedFieldU16(ExtendedFlag);
			}
			public static void SetExtendedFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(ExtendedFlag, value);
			}
			/// <summary>
			/// DueDate has the lowest fixed offset, -28. Among the 2-byte date slots it alone has
			/// typed accessors, while OrderDate, ShipDate and DeliveryDate do not. It returns the
			/// raw ushort with no date conversion here.
			/// </summary>
			public static ushort GetDueDate(IMMD record)
			{
				return record.GetFixedFieldU16(DueDate);
			}
			public static void SetDueDate(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(DueDate, value);
			}
		}
		/// <summary>
		/// Numbers run from 1 to 139 without gaps. Several names here also appear in
		/// PurchaseInvoiceFields.Fields with other numbers; for example, ShipVia is 3 here but 12
		/// there. Indices must come from the matching class.
		/// </summary>
		public class Fields
		{
			#region Private variables

			#endregion
			public static int Invoice { get { return 1; } }
			public static int OneOffName { get { return 2; } }
			public static int ShipVia { get { return 3; } }
			public static int OrderedBy { get { return 4; } }
			public static int QuantityOrdered { get { return 5; } }
			public static int QuantityShipped { get { return 6; } }
			public static int Description { get { return 7; } }
			public static int PriceCode { get { return 8; } }
			public static int UnitPrice { get { return 9; } }
			public static int Taxable { get { return 10; } }
			/// <summary>
			/// TransNum entries are spread through the list rather than grouped: 11 to 16, 39, 116
			/// and 125 to 130. No constant marks them as a set, so code that handles them together
			/// must name each one.
			/// </summary>
			public static int LineTransNum { get { return 11; } }
			public static int CostTransNum { get { return 12; } }
			public static int InventoryTransNum { get { return 13; } }
			public static int TaxTransNum { get { return 14; } }
			public static int TotalTransNum { get { return 15; } }
			public static int CashPaidTransNum { get { return 16; } }
			public static int CustomerPo { get { return 17; } }
			public static int Newterms { get { return 18; } }
			public static int Discount { get { return 19; } }
			public static int LineDepartment { get { return 20; } }
			public static int UnitDiscount { get { return 21; } }
			public static int PaidBy { get { return 22; } }
			public static int ByNumber { get { return 23; } }
			public static int CashTendered { get { return 24; } }
			public static int ChangeDue { get { return 25; } }
			public static int Germ { get { return 26; } }
			public static int Purity { get { return 27; } }
			public static int TestDate { get { return 28; } }
			public static int Treat { get { return 29; } }
			public static int Comments { get { return 30; } }
			public static int UnitCost { get { return 31; } }
			public static int UnitOfMeasure { get { return 32; } }
			public static int SeedCount { get { return 33; } }
			public static int Packaging { get { return 34; } }
			public static int Acres { get { return 35; } }
			public static int Fob { get { return 36; } }
			public static int PortOfEntry { get { return 37; } }
			public static int DeliveryReceiptNum { get { return 38; } }
			public static int DiscountTransNum { get { return 39; } }
			public static int Photo { get { return 40; } }
			public static int ContainerNum { get { return 41; } }
			public static int SealNum { get { return 42; } }
			public static int BillOfLadingNum { get { return 43; } }
			public static int TrackingNum { get { return 44; } }
			public static int PalletTagNum { get { return 45; } }
			public static int ShippingPoint { get { return 46; } }
			public static int Pls { get { return 47; } }
			public static int WhereAllocated { get { return 48; } }
			public static int PlsPercent { get { return 49; } }
			public static int WhichVarietyLine { get { return 50; } }
			/// <summary>
			/// The ten VarVar entries use 51 to 60 in this layout.
			/// </summary>
			public static int VarVar0 { get { return 51; } }
			public static int VarVar1 { get { return 52; } }
			public static int VarVar2 { get { return 53; } }
			public static int VarVar3 { get { return 54; } }
			public static int VarVar4 { get { return 55; } }
			public static int VarVar5 { get { return 56; } }
			public static int VarVar6 { get { return 57; } }
			public static int VarVar7 { get { return 58; } }
			public static int VarVar8 { get { return 59; } }
			public static int VarVar9 { get { return 60; } }
			public static int CardAuthorizationNumber { get { return 61; } }
			public static int CardTransactionNumber { get { return 62; } }
			public static int CardMaskedNumber { get { return 63; } }
			public static int CardType { get { return 64; } }
			public static int CardName { get { return 65; } }
			public static int CardAddress { get { return 66; } }
			public static int CardZip { get { return 67; } }
			public static int Dummy8 { get { return 68; } }
			public static int Dummy9 { get { return 69; } }
			public static int HowPaid { get { return 70; } }
			public static int ReferenceNum { get { return 71; } }
			public static int LetterOfCreditNum { get { return 72; } }
			public static int VesselNum { get { return 73; } }
			public static int Markings { get { return 74; } }
			public static int SalesBasis { get { return 75; } }
			public static int DescriptionCovering { get { return 76; } }
			public static int ExportPackaging { get { return 77; } }
			public static int PointOfOrigin { get { return 78; } }
			public static int CustomerNameBlock { get { return 79; } }
			public static int CompanyNameBlock { get { return 80; } }
			public static int ExportTerms { get { return 81; } }
			public static int ExportAgent { get { return 82; } }
			public static int ExportFob { get { return 83; } }
			public static int Coat { get { return 84; } }
			public static int SoLineNumber { get { return 85; } }
			public static int FobPrice { get { return 86; } }
			public static int VatRate { get { return 87; } }
			public static int VatTax { get { return 88; } }
			public static int LineCode { get { return 89; } }
			public static int PalletCount { get { return 90; } }
			public static int Ranch { get { return 91; } }
			public static int Lot { get { return 92; } }
			public static int PlantingDirection { get { return 93; } }
			public static int VarietyDirection { get { return 94; } }
			public static int PlantingNum { get { return 95; } }
			public static int Commodity { get { return 96; } }
			public static int CommodityGroup { get { return 97; } }
			public static int ClientUse { get { return 98; } }
			public static int PlantDate { get { return 99; } }
			public static int BedWidth { get { return 100; } }
			public static int Services { get { return 101; } }
			public static int Combos { get { return 102; } }
			public static int Beds { get { return 103; } }
			public static int NonComboAcres { get { return 104; } }
			public static int ComboAcres1 { get { return 105; } }
			public static int ComboAcres2 { get { return 106; } }
			public static int ComboAcres3 { get { return 107; } }
			public static int QuantityDelivered { get { return 108; } }
			public static int QuantityReturned { get { return 109; } }
			public static int EquipmentCost { get { return 110; } }
			public static int TotalEquipmentCost { get { return 111; } }
			public static int Spacing { get { return 112; } }
			public static int TotalSeeds { get { return 113; } }
			public static int CropType { get { return 114; } }
			public static int VatTaxable { get { return 115; } }
			public static int VatTransNum { get { return 116; } }
			public static int ItemLineContainerNum { get { return 117; } }
			public static int ItemLineSealNum { get { return 118; } }
			public static int BookingNum { get { return 119; } }
			public static int ShippingComments { get { return 120; } }
			public static int Quality { get { return 121; } }
			public static int SalesTaxDistrictCode { get { return 122; } }
			public static int PlantingLocation { get { return 123; } }
			public static int Trait { get { return 124; } }
			public static int TraitPblTransNum { get { return 125; } }
			public static int TraitExpTransNum { get { return 126; } }
			public static int TreatPblTransNum { get { return 127; } }
			public static int TreatExpTransNum { get { return 128; } }
			public static int CoatPblTransNum { get { return 129; } }
			public static int CoatExpTransNum { get { return 130; } }
			public static int GroupId { get { return 131; } }
			public static int CheckNum { get { return 132; } }
			public static int StationId { get { return 133; } }
			public static int BrandName { get { return 134; } }
			public static int HandlingUnitQuantity { get { return 135; } }
			public static int HandlingUnitType { get { return 136; } }
			public static int Pdf { get { return 137; } }
			public static int Channel { get { return 138; } }
			public static int Program { get { return 139; } }
		}

		/// <summary>
		/// Rels numbers 1 to 16. Tj and Inventory are 1 and 2 here, as in
		/// PurchaseInvoiceFields.Rels, but the rest differ; for example, Salesman is 4 here and 9
		/// there.
		/// </summary>
		public class Rels
		{
			#region Private variables

			#endregion
			public static int Tj { get { return 1; } }
			public static int Inventory { get { return 2; } }
			public static int So { get { return 3; } }
			public static int Salesman { get { return 4; } }
			public static int ReceiptPaidBy { get { return 5; } }
			public static int ShipTo { get { return 6; } }
			public static int ToOtherSi { get { return 7; } }
			public static int InventoryAux { get { return 8; } }
			public static int Cashier { get { return 9; } }
			public static int DefaultPc { get { return 10; } }
			public static int Broker { get { return 11; } }
			public static int Pi { get { return 12; } }
			public static int Po { get { return 13; } }
			public static int EndUser { get { return 14; } }
			public static int Process { get { return 15; } }
			/// <summary>
			/// Memorize is the last Rels entry in all three layouts: 16 here, 11 in
			/// PurchaseInvoiceFields and 24 in PurchaseOrderFields.
			/// </summary>
			public static int Memorize { get { return 16; } }
		}
	}
}
