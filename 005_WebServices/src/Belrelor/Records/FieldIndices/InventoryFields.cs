using System;

namespace Belrelor.Records.FieldIndices
{
	/// <summary>
	/// Layout constants for the inventory record. The same name can mean different kinds of value
	/// across the nested classes: FixedFields.UnitOfMeasure is the byte offset -2, while Fields and
	/// Rels hold positive indices. In these classes a negative value is always an offset and a
	/// positive one always an index. Names also repeat across record classes with different
	/// numbers. Trait, for example, is 56 here and 46 in AccountsReceivableFields, so each value
	/// belongs with this class only.
	/// </summary>
	public class InventoryFields
	{
		/// <summary>
		/// Fixed fields are packed with no gaps, ending just before offset 0. The two-byte fields
		/// sit nearest 0 and the eight-byte fields furthest away. UnitOfMeasure covers bytes -2 to
		/// -1, CommissionRate -4 to -3, TaxRate -8 to -5, Onhand -16 to -9, Expected -24 to -17 and
		/// Bookings -32 to -25. The area totals 2 + 2 + 4 + 8 + 8 + 8 = 32 bytes, and each offset
		/// is a multiple of its field's size. The order is the reverse of AccountsReceivableFields,
		/// where the eight-byte balances sit nearest 0, so offsets cannot be carried from one
		/// record class to another. A new field belongs at -32 minus its size. Only the offset
		/// reaches IMMD; the helpers never read the Size property. The accessor each helper calls
		/// fixes how many bytes are read or written: unsigned 16 bits for UnitOfMeasure and
		/// CommissionRate, 32 bits for TaxRate, and 64 bits for Onhand, Expected and Bookings.
		/// Changing a size means changing that accessor and the parameter and return types
		/// together.
		/// </summary>
		public class FixedFields
		{
			#region UnitOfMeasure
			/// <summary>
			/// Get the offset for the UnitOfMeasure fixed field.
			/// </summary>
			public static int UnitOfMeasure { get { return ( -2 ); } }
			
			/// <summary>
			/// Get the length for the UnitOfMeasure fixed field.
			/// </summary>
			public static int UnitOfMeasureSize { get { return ( 2 ); } }
			#endregion
			
			#region CommissionRate
			/// <summary>
			/// Get the offset for the CommissionRate fixed field.
			/// </summary>
			public static int CommissionRate { get { return ( -4 ); } }
			
			/// <summary>
			/// Get the length for the CommissionRate fixed field.
			/// </summary>
			public static int CommissionRateSize { get { return ( 2 ); } }
			#endregion
			
			#region TaxRate
			/// <summary>
			/// Get the offset for the TaxRate fixed field.
			/// </summary>
			public static int TaxRate { get { return ( -8 ); } }
			
			/// <summary>
			/// Get the length for the TaxRate fixed field.
			/// </summary>
			public static int TaxRateSize { get { return ( 4 ); } }
			#endregion
			
			#region Onhand
			/// <summary>
			/// Get the offset for the Onhand fixed field.
			/// </summary>
			public static int Onhand { get { return ( -16 ); } }
			
			/// <summary>
			/// Get the length for the Onhand fixed field.
			/// </summary>
			public static int OnhandSize { get { return ( 8 ); } }
			#endregion
			
			#region Expected
			/// <summary>
			/// Get the offset for the Expected fixed field.
			/// </summary>
			public static int Expected { get { return ( -24 ); } }
			
			/// <summary>
			/// Get the length for the Expected fixed field.
			/// </summary>
			public static int ExpectedSize { get { return ( 8 ); } }
			#endregion
			
			#region Bookings
			/// <summary>
			/// Get the offset for the Bookings fixed field.
			/// </summary>
			public static int Bookings { get { return ( -32 ); } }
			
			/// <summary>
			/// Get the length for the Bookings fixed field.
			/// </summary>
			public static int BookingsSize { get { return ( 8 ); } }
			#endregion
			
			/// <summary>
			/// Static helper function to get the UnitOfMeasure fixed field.
			/// </summary>
			public static ushort GetUnitOfMeasure( IMMD record ) { return record.GetFixedFieldU16( UnitOfMeasure ); }
			/// <summary>
			/// Static helper function to set the UnitOfMeasure fixed field.
			/// </summary>
			public static void SetUnitOfMeasure( IMMD record, ushort value ) { record.PutFixedFieldU16( UnitOfMeasure, value ); }
			
			/// <summary>
			/// Static helper function to get the CommissionRate fixed field.
			/// </summary>
			public static ushort GetCommissionRate( IMMD record ) { return record.GetFixedFieldU16( CommissionRate ); }
			/// <summary>
			/// Static helper function to set the CommissionRate fixed field.
			/// </summary>
			public static void SetCommissionRate( IMMD record, ushort value ) { record.PutFixedFieldU16( CommissionRate, value ); }
			
			/// <summary>
			/// Static helper function to get the TaxRate fixed field.
			/// </summary>
			public static int GetTaxRate( IMMD record ) { return record.GetFixedField32( TaxRate ); }
			/// <summary>
			/// Static helper function to set the TaxRate fixed field.
			/// </summary>
			public static void SetTaxRate( IMMD record, int value ) { record.PutFixedField32( TaxRate, value ); }
			
			/// <summary>
			/// Static helper function to get the Onhand fixed field.
			/// </summary>
			public static Int64 GetOnhand( IMMD record ) { return record.GetFixedField64( Onhand ); }
			/// <summary>
			/// Static helper function to set the Onhand fixed field.
			/// </summary>
			public static void SetOnhand( IMMD record, Int64 value ) { record.PutFixedField64( Onhand, value ); }
			
			/// <summary>
			/// Static helper function to get the Expected fixed field.
			/// </summary>
			public static Int64 GetExpected( IMMD record ) { return record.GetFixedField64( Expected ); }
			/// <summary>
			/// Static helper function to set the Expected fixed field.
			/// </summary>
			public static void SetExpected( IMMD record, Int64 value ) { record.PutFixedField64( Expected, value ); }
			
			/// <summary>
			/// Static helper function to get the Bookings fixed field.
			/// </summary>
			public static Int64 GetBookings( IMMD record ) { return record.GetFixedField64( Bookings ); }
			/// <summary>
			/// Static helper function to set the Bookings fixed field.
			/// </summary>
			public static void SetBookings( IMMD record, Int64 value ) { record.PutFixedField64( Bookings, value ); }
		}
		
		/// <summary>
		/// Indices run from 1 to 85 with no gaps, and 0 is unused. The Var0 to Var9 slots come last
		/// here, at 76 to 85. In AccountsReceivableFields they are 15 to 24 and in
		/// GeneralJournalFields 7 to 16, so no VarVar name gives the same index across these
		/// classes. Each value is only a position, so renumbering an existing entry changes what
		/// every caller addresses. A new field can take 86 without disturbing the rest, though it
		/// would then follow the Var slots. Related entries are not always grouped by number. The
		/// trait entries sit at 55 to 58, the treatment and coating entries at 59 to 64, and the
		/// planned-year entries at 38, 39 and 44 to 46. PriceUnitOfMeasure (17) and StringUom (71)
		/// are field indices unrelated to the fixed-field UnitOfMeasure offset.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Get the number contact field.
			/// </summary>
			public static int Number { get { return 1; } }
			
			/// <summary>
			/// Get the specie contact field.
			/// </summary>
			public static int Specie { get { return 2; } }
			
			/// <summary>
			/// Get the variety contact field.
			/// </summary>
			public static int Variety { get { return 3; } }
			
			/// <summary>
			/// Get the comments contact field.
			/// </summary>
			public static int Comments { get { return 4; } }
			
			/// <summary>
			/// Get the unitCost contact field.
			/// </summary>
			public static int UnitCost { get { return 5; } }
			
			/// <summary>
			/// Get the seedCount contact field.
			/// </summary>
			public static int SeedCount { get { return 6; } }
			
			/// <summary>
			/// Get the pvpNumber contact field.
			/// </summary>
			public static int PvpNumber { get { return 7; } }
			
			/// <summary>
			/// Get the unitPrice contact field.
			/// </summary>
			public static int UnitPrice { get { return 8; } }
			
			/// <summary>
			/// Get the priceLevel contact field.
			/// </summary>
			public static int PriceLevel { get { return 9; } }
			
			/// <summary>
			/// Get the quantityBreak contact field.
			/// </summary>
			public static int QuantityBreak { get { return 10; } }
			
			/// <summary>
			/// Get the percentageMarkdown contact field.
			/// </summary>
			public static int PercentageMarkdown { get { return 11; } }
			
			/// <summary>
			/// Get the purelivePrice contact field.
			/// </summary>
			public static int PurelivePrice { get { return 12; } }
			
			/// <summary>
			/// Get the botanicalName contact field.
			/// </summary>
			public static int BotanicalName { get { return 13; } }
			
			/// <summary>
			/// Get the unitsPerAcre contact field.
			/// </summary>
			public static int UnitsPerAcre { get { return 14; } }
			
			/// <summary>
			/// Get the photo contact field.
			/// </summary>
			public static int Photo { get { return 15; } }
			
			/// <summary>
			/// Get the label contact field.
			/// </summary>
			public static int Label { get { return 16; } }
			
			/// <summary>
			/// Get the priceUnitOfMeasure contact field.
			/// </summary>
			public static int PriceUnitOfMeasure { get { return 17; } }
			
			/// <summary>
			/// Get the howPurchased contact field.
			/// </summary>
			public static int HowPurchased { get { return 18; } }
			
			/// <summary>
			/// Get the commissionTax contact field.
			/// </summary>
			public static int CommissionTax { get { return 19; } }
			
			/// <summary>
			/// Get the insuranceValue contact field.
			/// </summary>
			public static int InsuranceValue { get { return 20; } }
			
			/// <summary>
			/// Get the discountType contact field.
			/// </summary>
			public static int DiscountType { get { return 21; } }
			
			/// <summary>
			/// Get the discountPercent contact field.
			/// </summary>
			public static int DiscountPercent { get { return 22; } }
			
			/// <summary>
			/// Get the discountAmount contact field.
			/// </summary>
			public static int DiscountAmount { get { return 23; } }
			
			/// <summary>
			/// Get the category contact field.
			/// </summary>
			public static int Category { get { return 24; } }
			
			/// <summary>
			/// Get the ordinal contact field.
			/// </summary>
			public static int Ordinal { get { return 25; } }
			
			/// <summary>
			/// Get the maturityDays contact field.
			/// </summary>
			public static int MaturityDays { get { return 26; } }
			
			/// <summary>
			/// Get the catalogNumber contact field.
			/// </summary>
			public static int CatalogNumber { get { return 27; } }
			
			/// <summary>
			/// Get the howSold contact field.
			/// </summary>
			public static int HowSold { get { return 28; } }
			
			/// <summary>
			/// Get the region contact field.
			/// </summary>
			public static int Region { get { return 29; } }
			
			/// <summary>
			/// Get the productionCode contact field.
			/// </summary>
			public static int ProductionCode { get { return 30; } }
			
			/// <summary>
			/// Get the experimentalCode contact field.
			/// </summary>
			public static int ExperimentalCode { get { return 31; } }
			
			/// <summary>
			/// Get the packageCapacity contact field.
			/// </summary>
			public static int PackageCapacity { get { return 32; } }
			
			/// <summary>
			/// Get the royaltyRate contact field.
			/// </summary>
			public static int RoyaltyRate { get { return 33; } }
			
			/// <summary>
			/// Get the unitsPerBushel contact field.
			/// </summary>
			public static int UnitsPerBushel { get { return 34; } }
			
			/// <summary>
			/// Get the parentalOrigin contact field.
			/// </summary>
			public static int ParentalOrigin { get { return 35; } }
			
			/// <summary>
			/// Get the flagString contact field.
			/// </summary>
			public static int FlagString { get { return 36; } }
			
			/// <summary>
			/// Get the minimumQuantity contact field.
			/// </summary>
			public static int MinimumQuantity { get { return 37; } }
			
			/// <summary>
			/// Get the plannedYear contact field.
			/// </summary>
			public static int PlannedYear { get { return 38; } }
			
			/// <summary>
			/// Get the plannedQuantity contact field.
			/// </summary>
			public static int PlannedQuantity { get { return 39; } }
			
			/// <summary>
			/// Get the carryinQuantity contact field.
			/// </summary>
			public static int CarryinQuantity { get { return 40; } }
			
			/// <summary>
			/// Get the salesBudgetSpringQty contact field.
			/// </summary>
			public static int SalesBudgetSpringQty { get { return 41; } }
			
			/// <summary>
			/// Get the costFix contact field.
			/// </summary>
			public static int CostFix { get { return 42; } }
			
			/// <summary>
			/// Get the costFixDate contact field.
			/// </summary>
			public static int CostFixDate { get { return 43; } }
			
			/// <summary>
			/// Get the plannedYearPerSalesman contact field.
			/// </summary>
			public static int PlannedYearPerSalesman { get { return 44; } }
			
			/// <summary>
			/// Get the plannedYearSector contact field.
			/// </summary>
			public static int PlannedYearSector { get { return 45; } }
			
			/// <summary>
			/// Get the plannedYearQuantities contact field.
			/// </summary>
			public static int PlannedYearQuantities { get { return 46; } }
			
			/// <summary>
			/// Get the importTariffNumber contact field.
			/// </summary>
			public static int ImportTariffNumber { get { return 47; } }
			
			/// <summary>
			/// Get the exportTariffNumber contact field.
			/// </summary>
			public static int ExportTariffNumber { get { return 48; } }
			
			/// <summary>
			/// Get the pedigree contact field.
			/// </summary>
			public static int Pedigree { get { return 49; } }
			
			/// <summary>
			/// Get the standardCost contact field.
			/// </summary>
			public static int StandardCost { get { return 50; } }
			
			/// <summary>
			/// Get the standardCostStatus contact field.
			/// </summary>
			public static int StandardCostStatus { get { return 51; } }
			
			/// <summary>
			/// Get the location contact field.
			/// </summary>
			public static int Location { get { return 52; } }
			
			/// <summary>
			/// Get the salesBudgetFallQty contact field.
			/// </summary>
			public static int SalesBudgetFallQty { get { return 53; } }
			
			/// <summary>
			/// Get the technologyNumber contact field.
			/// </summary>
			public static int TechnologyNumber { get { return 54; } }
			
			/// <summary>
			/// Get the traitProvider contact field.
			/// </summary>
			public static int TraitProvider { get { return 55; } }
			
			/// <summary>
			/// Get the trait contact field.
			/// </summary>
			public static int Trait { get { return 56; } }
			
			/// <summary>
			/// Get the traitProviderAgreement contact field.
			/// </summary>
			public static int TraitProviderAgreement { get { return 57; } }
			
			/// <summary>
			/// Get the traitZoneCost contact field.
			/// </summary>
			public static int TraitZoneCost { get { return 58; } }
			
			/// <summary>
			/// Get the treatList contact field.
			/// </summary>
			public static int TreatList { get { return 59; } }
			
			/// <summary>
			/// Get the treatPbl contact field.
			/// </summary>
			public static int TreatPbl { get { return 60; } }
			
			/// <summary>
			/// Get the treatExp contact field.
			/// </summary>
			public static int TreatExp { get { return 61; } }
			
			/// <summary>
			/// Get the coatList contact field.
			/// </summary>
			public static int CoatList { get { return 62; } }
			
			/// <summary>
			/// Get the coatPbl contact field.
			/// </summary>
			public static int CoatPbl { get { return 63; } }
			
			/// <summary>
			/// Get the coatExp contact field.
			/// </summary>
			public static int CoatExp { get { return 64; } }
			
			/// <summary>
			/// Get the upcNumber contact field.
			/// </summary>
			public static int UpcNumber { get { return 65; } }
			
			/// <summary>
			/// Get the heightRange contact field.
			/// </summary>
			public static int HeightRange { get { return 66; } }
			
			/// <summary>
			/// Get the bloomSeason contact field.
			/// </summary>
			public static int BloomSeason { get { return 67; } }
			
			/// <summary>
			/// Get the color contact field.
			/// </summary>
			public static int Color { get { return 68; } }
			
			/// <summary>
			/// Get the sun contact field.
			/// </summary>
			public static int Sun { get { return 69; } }
			
			/// <summary>
			/// Get the moisture contact field.
			/// </summary>
			public static int Moisture { get { return 70; } }
			
			/// <summary>
			/// Get the stringUom contact field.
			/// </summary>
			public static int StringUom { get { return 71; } }
			
			/// <summary>
			/// Get the family contact field.
			/// </summary>
			public static int Family { get { return 72; } }
			
			/// <summary>
			/// Get the audibleComments contact field.
			/// </summary>
			public static int AudibleComments { get { return 73; } }
			
			/// <summary>
			/// Get the allocatedYear contact field.
			/// </summary>
			public static int AllocatedYear { get { return 74; } }
			
			/// <summary>
			/// Get the allocatedQuantity contact field.
			/// </summary>
			public static int AllocatedQuantity { get { return 75; } }
			
			/// <summary>
			/// Get the Var0 contact field.
			/// </summary>
			public static int VarVar0 { get { return 76; } }
			
			/// <summary>
			/// Get the Var1 contact field.
			/// </summary>
			public static int VarVar1 { get { return 77; } }
			
			/// <summary>
			/// Get the Var2 contact field.
			/// </summary>
			public static int VarVar2 { get { return 78; } }
			
			/// <summary>
			/// Get the Var3 contact field.
			/// </summary>
			public static int VarVar3 { get { return 79; } }
			
			/// <summary>
			/// Get the Var4 contact field.
			/// </summary>
			public static int VarVar4 { get { return 80; } }
			
			/// <summary>
			/// Get the Var5 contact field.
			/// </summary>
			public static int VarVar5 { get { return 81; } }
			
			/// <summary>
			/// Get the Var6 contact field.
			/// </summary>
			public static int VarVar6 { get { return 82; } }
			
			/// <summary>
			/// Get the Var7 contact field.
			/// </summary>
			public static int VarVar7 { get { return 83; } }
			
			/// <summary>
			/// Get the Var8 contact field.
			/// </summary>
			public static int VarVar8 { get { return 84; } }
			
			/// <summary>
			/// Get the Var9 contact field.
			/// </summary>
			public static int VarVar9 { get { return 85; } }
		}
		
		/// <summary>
		/// Link indices run from 1 to 67 with no gaps. Most come in runs of six that follow one
		/// pattern: Gl, then Pc (or Pc1), Pc2, Pc3, Pc4, then Job. The base run is Gl 4, Pc 5 to
		/// Pc4 8 and Job 9. CommissionTax follows at 10 to 15 and Discount at 16 to 21. The
		/// variety, Bags and PlannedYearSalesman links fill 22 to 27. After them come TechFeePbl 28
		/// to 33, TechFeeExp 34 to 39, TreatmentPbl 40 to 45, TreatmentExp 46 to 51, CoatPbl 52 to
		/// 57 and CoatExp 58 to 63. Within each run Job is Gl plus 5; for example, CommissionTaxGl
		/// is 10 and CommissionTaxJob is 15. Inserting an entry inside a run would break that
		/// spacing and shift every later run. The later runs name their first Pc slot Pc1, while
		/// the base, CommissionTax and Discount runs name it Pc.
		/// </summary>
		public class Rels
		{
			/// <summary>
			/// Get the index for the Lot link.
			/// </summary>
			public static int Lot { get { return 1; } }
			
			/// <summary>
			/// Get the index for the BookingsSo link.
			/// </summary>
			public static int BookingsSo { get { return 2; } }
			
			/// <summary>
			/// Get the index for the ReceiptsPo link.
			/// </summary>
			public static int ReceiptsPo { get { return 3; } }
			
			/// <summary>
			/// Get the index for the Gl link.
			/// </summary>
			public static int Gl { get { return 4; } }
			
			/// <summary>
			/// Get the index for the Pc link.
			/// </summary>
			public static int Pc { get { return 5; } }
			
			/// <summary>
			/// Get the index for the Pc2 link.
			/// </summary>
			public static int Pc2 { get { return 6; } }
			
			/// <summary>
			/// Get the index for the Pc3 link.
			/// </summary>
			public static int Pc3 { get { return 7; } }
			
			/// <summary>
			/// Get the index for the Pc4 link.
			/// </summary>
			public static int Pc4 { get { return 8; } }
			
			/// <summary>
			/// Get the index for the Job link.
			/// </summary>
			public static int Job { get { return 9; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxGl link.
			/// </summary>
			public static int CommissionTaxGl { get { return 10; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxPc link.
			/// </summary>
			public static int CommissionTaxPc { get { return 11; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxPc2 link.
			/// </summary>
			public static int CommissionTaxPc2 { get { return 12; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxPc3 link.
			/// </summary>
			public static int CommissionTaxPc3 { get { return 13; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxPc4 link.
			/// </summary>
			public static int CommissionTaxPc4 { get { return 14; } }
			
			/// <summary>
			/// Get the index for the CommissionTaxJob link.
			/// </summary>
			public static int CommissionTaxJob { get { return 15; } }
			
			/// <summary>
			/// Get the index for the DiscountGl link.
			/// </summary>
			public static int DiscountGl { get { return 16; } }
			
			/// <summary>
			/// Get the index for the DiscountPc link.
			/// </summary>
			public static int DiscountPc { get { return 17; } }
			
			/// <summary>
			/// Get the index for the DiscountPc2 link.
			/// </summary>
			public static int DiscountPc2 { get { return 18; } }
			
			/// <summary>
			/// Get the index for the DiscountPc3 link.
			/// </summary>
			public static int DiscountPc3 { get { return 19; } }
			
			/// <summary>
			/// Get the index for the DiscountPc4 link.
			/// </summary>
			public static int DiscountPc4 { get { return 20; } }
			
			/// <summary>
			/// Get the index for the DiscountJob link.
			/// </summary>
			public static int DiscountJob { get { return 21; } }
			
			/// <summary>
			/// Get the index for the MasterVariety link.
			/// </summary>
			public static int MasterVariety { get { return 22; } }
			
			/// <summary>
			/// Get the index for the AliasVariety link.
			/// </summary>
			public static int AliasVariety { get { return 23; } }
			
			/// <summary>
			/// Get the index for the MaleVariety link.
			/// </summary>
			public static int MaleVariety { get { return 24; } }
			
			/// <summary>
			/// Get the index for the FemaleVariety link.
			/// </summary>
			public static int FemaleVariety { get { return 25; } }
			
			/// <summary>
			/// Get the index for the Bags link.
			/// </summary>
			public static int Bags { get { return 26; } }
			
			/// <summary>
			/// Get the index for the PlannedYearSalesman link.
			/// </summary>
			public static int PlannedYearSalesman { get { return 27; } }
			
			/// <summary>
			/// Get the index for the TechFeePblGl link.
			/// </summary>
			public static int TechFeePblGl { get { return 28; } }
			
			/// <summary>
			/// Get the index for the TechFeePblPc1 link.
			/// </summary>
			public static int TechFeePblPc1 { get { return 29; } }
			
			/// <summary>
			/// Get the index for the TechFeePblPc2 link.
			/// </summary>
			public static int TechFeePblPc2 { get { return 30; } }
			
			/// <summary>
			/// Get the index for the TechFeePblPc3 link.
			/// </summary>
			public static int TechFeePblPc3 { get { return 31; } }
			
			/// <summary>
			/// Get the index for the TechFeePblPc4 link.
			/// </summary>
			public static int TechFeePblPc4 { get { return 32; } }
			
			/// <summary>
			/// Get the index for the TechFeePblJob link.
			/// </summary>
			public static int TechFeePblJob { get { return 33; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpGl link.
			/// </summary>
			public static int TechFeeExpGl { get { return 34; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpPc1 link.
			/// </summary>
			public static int TechFeeExpPc1 { get { return 35; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpPc2 link.
			/// </summary>
			public static int TechFeeExpPc2 { get { return 36; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpPc3 link.
			/// </summary>
			public static int TechFeeExpPc3 { get { return 37; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpPc4 link.
			/// </summary>
			public static int TechFeeExpPc4 { get { return 38; } }
			
			/// <summary>
			/// Get the index for the TechFeeExpJob link.
			/// </summary>
			public static int TechFeeExpJob { get { return 39; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblGl link.
			/// </summary>
			public static int TreatmentPblGl { get { return 40; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblPc1 link.
			/// </summary>
			public static int TreatmentPblPc1 { get { return 41; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblPc2 link.
			/// </summary>
			public static int TreatmentPblPc2 { get { return 42; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblPc3 link.
			/// </summary>
			public static int TreatmentPblPc3 { get { return 43; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblPc4 link.
			/// </summary>
			public static int TreatmentPblPc4 { get { return 44; } }
			
			/// <summary>
			/// Get the index for the TreatmentPblJob link.
			/// </summary>
			public static int TreatmentPblJob { get { return 45; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpGl link.
			/// </summary>
			public static int TreatmentExpGl { get { return 46; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpPc1 link.
			/// </summary>
			public static int TreatmentExpPc1 { get { return 47; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpPc2 link.
			/// </summary>
			public static int TreatmentExpPc2 { get { return 48; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpPc3 link.
			/// </summary>
			public static int TreatmentExpPc3 { get { return 49; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpPc4 link.
			/// </summary>
			public static int TreatmentExpPc4 { get { return 50; } }
			
			/// <summary>
			/// Get the index for the TreatmentExpJob link.
			/// </summary>
			public static int TreatmentExpJob { get { return 51; } }
			
			/// <summary>
			/// Get the index for the CoatPblGl link.
			/// </summary>
			public static int CoatPblGl { get { return 52; } }
			
			/// <summary>
			/// Get the index for the CoatPblPc1 link.
			/// </summary>
			public static int CoatPblPc1 { get { return 53; } }
			
			/// <summary>
			/// Get the index for the CoatPblPc2 link.
			/// </summary>
			public static int CoatPblPc2 { get { return 54; } }
			
			/// <summary>
			/// Get the index for the CoatPblPc3 link.
			/// </summary>
			public static int CoatPblPc3 { get { return 55; } }
			
			/// <summary>
			/// Get the index for the CoatPblPc4 link.
			/// </summary>
			public static int CoatPblPc4 { get { return 56; } }
			
			/// <summary>
			/// Get the index for the CoatPblJob link.
			/// </summary>
			public static int CoatPblJob { get { return 57; } }
			
			/// <summary>
			/// Get the index for the CoatExpGl link.
			/// </summary>
			public static int CoatExpGl { get { return 58; } }
			
			/// <summary>
			/// Get the index for the CoatExpPc1 link.
			/// </summary>
			public static int CoatExpPc1 { get { return 59; } }
			
			/// <summary>
			/// Get the index for the CoatExpPc2 link.
			/// </summary>
			public static int CoatExpPc2 { get { return 60; } }
			
			/// <summary>
			/// Get the index for the CoatExpPc3 link.
			/// </summary>
			public static int CoatExpPc3 { get { return 61; } }
			
			/// <summary>
			/// Get the index for the CoatExpPc4 link.
			/// </summary>
			public static int CoatExpPc4 { get { return 62; } }
			
			/// <summary>
			/// Get the index for the CoatExpJob link.
			/// </summary>
			public static int CoatExpJob { get { return 63; } }
			
			/// <summary>
			/// Get the index for the MaleLot link.
			/// </summary>
			public static int MaleLot { get { return 64; } }
			
			/// <summary>
			/// Get the index for the FemaleLot link.
			/// </summary>
			public static int FemaleLot { get { return 65; } }
			
			/// <summary>
			/// Get the index for the Vendor link.
			/// </summary>
			public static int Vendor { get { return 66; } }
			
			/// <summary>
			/// Get the index for the WebCategory link.
			/// </summary>
			public static int WebCategory { get { return 67; } }
		}
	}
}
