
/*
 * Numeric positions for another record layout, arranged like the other FieldIndices classes.
 * FixedFields lists negative byte offsets with sizes and wraps some of them in static Get/Set
 * calls on an IMMD record. Fields and Rels number their entries from 1. Nothing is stored, since
 * each property returns a literal. Here the fixed block starts at Date, whose offset -2 plus size
 * 2 reaches 0, and each later entry sits directly below the one before it. Fields runs to 96 and
 * Rels runs to 24.
 */
namespace Belrelor.Records.FieldIndices
{
	public class PurchaseOrderFields
	{
		#region Private variables

		#endregion
		/// <summary>
		/// Packing check for this layout: Terms at -6 with size 4 ends at -2, where Date begins,
		/// and StartDate at -8 with size 2 ends at -6. Every entry down to DueDate at -18 follows
		/// the same rule. Inserting a fixed field means moving every offset below it.
		/// </summary>
		public class FixedFields
		{
			#region Private variables

			#endregion
			/// <summary>
			/// Date has no typed accessor in this class. A caller passing Date to an IMMD method
			/// directly must choose a 2-byte read to match DateSize.
			/// </summary>
			public static int Date { get { return -2; } }
			public static int DateSize { get { return 2; } }
			public static int Terms { get { return -6; } }
			public static int TermsSize { get { return 4; } }
			public static int StartDate { get { return -8; } }
			public static int StartDateSize { get { return 2; } }
			public static int CompletionDate { get { return -10; } }
			public static int CompletionDateSize { get { return 2; } }
			public static int LastIssuedDate { get { return -12; } }
			public static int LastIssuedDateSize { get { return 2; } }
			public static int ObsFlag { get { return -14; } }
			public static int ObsFlagSize { get { return 2; } }
			public static int ObsXtdFlag { get { return -16; } }
			public static int ObsXtdFlagSize { get { return 2; } }
			public static int DueDate { get { return -18; } }
			public static int DueDateSize { get { return 2; } }
			/// <summary>
			/// Reads the 4 bytes at -6 as an int through the 32-bit call. Terms sits at -4 in
			/// PurchaseInvoiceFields and SalesInvoiceFields, so fixed offsets cannot be shared
			/// between layouts just because the names match.
			/// </summary>
			public static int GetTerms(IMMD record)
			{
				return record.GetFixedField32(Terms);
			}
			public static void SetTerms(IMMD record, int value)
			{
				record.PutFixedField32(Terms, value);
			}
			/// <summary>
			/// ObsFlag and ObsXtdFlag are adjacent 2-byte words at -14 and -16. Both are read and
			/// written as unsigned 16-bit values, from 0 to 65535.
			/// </summary>
			public static ushort GetObsFlag(IMMD record)
			{
				return record.GetFixedFieldU16(ObsFlag);
			}
			public static void SetObsFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(ObsFlag, value);
			}
			public static ushort GetObsXtdFlag(IMMD record)
			{
				return record.GetFixedFieldU16(ObsXtdFlag);
			}
			public static void SetObsXtdFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(ObsXtdFlag, value);
			}
		}
		/// <summary>
		/// Numbers run from 1 to 96 with no gaps. Callers pass the value, not the position in this
		/// list, so renumbering an entry changes which slot every existing caller reaches.
		/// </summary>
		public class Fields
		{
			#region Private variables

			#endregion
			public static int OrderNumber { get { return 1; } }
			public static int QuantityOrdered { get { return 2; } }
			public static int Description { get { return 3; } }
			public static int UnitCost { get { return 4; } }
			public static int Frequency { get { return 5; } }
			public static int NumberOfCycles { get { return 6; } }
			public static int Comments { get { return 7; } }
			public static int OrderedBy { get { return 8; } }
			public static int Newterms { get { return 9; } }
			public static int ShipVia { get { return 10; } }
			public static int QuantityNotDelivered { get { return 11; } }
			/// <summary>
			/// The ten VarVar entries use 12 to 21 here, not the 14 to 23 used in
			/// PurchaseInvoiceFields.Fields. A VarVar index is valid only with its own layout.
			/// </summary>
			public static int VarVar0 { get { return 12; } }
			public static int VarVar1 { get { return 13; } }
			public static int VarVar2 { get { return 14; } }
			public static int VarVar3 { get { return 15; } }
			public static int VarVar4 { get { return 16; } }
			public static int VarVar5 { get { return 17; } }
			public static int VarVar6 { get { return 18; } }
			public static int VarVar7 { get { return 19; } }
			public static int VarVar8 { get { return 20; } }
			public static int VarVar9 { get { return 21; } }
			public static int UnitOfMeasure { get { return 22; } }
			public static int VendorItemNumber { get { return 23; } }
			public static int Pls { get { return 24; } }
			public static int ShipDate { get { return 25; } }
			public static int ShipPriority { get { return 26; } }
			public static int HowPackaged { get { return 27; } }
			public static int VendorSo { get { return 28; } }
			public static int BrokerContract { get { return 29; } }
			public static int VendorContact { get { return 30; } }
			public static int Fob { get { return 31; } }
			public static int ItemShipDate { get { return 32; } }
			public static int CycleCode { get { return 33; } }
			public static int ProductionAcres { get { return 34; } }
			public static int ProductionYear { get { return 35; } }
			public static int ProductionField { get { return 36; } }
			public static int WhereAllocated { get { return 37; } }
			public static int Treatment { get { return 38; } }
			public static int ProductionQuality { get { return 39; } }
			public static int Coat { get { return 40; } }
			public static int PlsPercent { get { return 41; } }
			public static int OriginalQuantity { get { return 42; } }
			public static int MemberFlag { get { return 43; } }
			public static int SharePct { get { return 44; } }
			public static int ContractPrice { get { return 45; } }
			public static int Zone { get { return 46; } }
			public static int PhytoRequired { get { return 47; } }
			public static int AdjustmentDate { get { return 48; } }
			public static int CertificationRequired { get { return 49; } }
			public static int StockseedQuantity { get { return 50; } }
			public static int FieldHistory { get { return 51; } }
			public static int QualityRequired { get { return 52; } }
			public static int CleaningFacility { get { return 53; } }
			public static int PoLineNumber { get { return 54; } }
			public static int LegalFieldDescription { get { return 55; } }
			public static int County { get { return 56; } }
			public static int SeedstockLot { get { return 57; } }
			public static int Enhancements { get { return 58; } }
			public static int Protein { get { return 59; } }
			public static int MoistureRange { get { return 60; } }
			public static int Oil { get { return 61; } }
			public static int SplitsMax { get { return 62; } }
			public static int ForeignMatterMax { get { return 63; } }
			public static int ColoredSeedMax { get { return 64; } }
			public static int GmoMax { get { return 65; } }
			public static int CertificationType { get { return 66; } }
			public static int ScreeningsPrice { get { return 67; } }
			public static int StockseedUom { get { return 68; } }
			public static int StockseedPrice { get { return 69; } }
			public static int StockseedType { get { return 70; } }
			public static int QualityComments { get { return 71; } }
			public static int ScreenSize { get { return 72; } }
			public static int ShipToPoNumber { get { return 73; } }
			public static int PayFromTerms { get { return 74; } }
			public static int ContractType { get { return 75; } }
			public static int PrbaMember { get { return 76; } }
			public static int LineCode { get { return 77; } }
			public static int FlagString { get { return 78; } }
			public static int ContractSignedDate { get { return 79; } }
			public static int ShipPriorityDate { get { return 80; } }
			public static int ShipPriorityReceived { get { return 81; } }
			public static int Pdf { get { return 82; } }
			public static int PreviousContractPrice { get { return 83; } }
			public static int CcaBushels { get { return 84; } }
			public static int ExpectedYieldBushels { get { return 85; } }
			public static int ElectedPmtDate { get { return 86; } }
			public static int ElectedPmtPc1 { get { return 87; } }
			public static int ElectedPmtPc2 { get { return 88; } }
			public static int ElectedPmtPr1 { get { return 89; } }
			public static int ElectedPmtPr2 { get { return 90; } }
			public static int CustBillDate { get { return 91; } }
			public static int CustBillQuantity { get { return 92; } }
			public static int CustBillDescription { get { return 93; } }
			public static int CustBillPrice { get { return 94; } }
			public static int CustBillExtended { get { return 95; } }
			public static int CustBillBilled { get { return 96; } }
		}

		/// <summary>
		/// Rels numbers 1 to 24 and reuses values that Fields also uses: 1 is Name here but
		/// OrderNumber in Fields. The two kinds of index must be kept apart.
		/// </summary>
		public class Rels
		{
			#region Private variables

			#endregion
			public static int Name { get { return 1; } }
			public static int Inventory { get { return 2; } }
			public static int Lot { get { return 3; } }
			public static int LineGl { get { return 4; } }
			public static int LinePc1 { get { return 5; } }
			public static int LinePc2 { get { return 6; } }
			public static int LinePc3 { get { return 7; } }
			public static int LinePc4 { get { return 8; } }
			public static int LineJob { get { return 9; } }
			public static int TotalGlJob { get { return 10; } }
			public static int ShipTo { get { return 11; } }
			public static int Pi { get { return 12; } }
			public static int Broker { get { return 13; } }
			public static int So { get { return 14; } }
			public static int MultiContract { get { return 15; } }
			public static int Fieldman { get { return 16; } }
			public static int StockseedLot { get { return 17; } }
			/// <summary>
			/// Po appears in the Rels of all three layouts with different numbers: 18 here, 3 in
			/// PurchaseInvoiceFields and 13 in SalesInvoiceFields.
			/// </summary>
			public static int Po { get { return 18; } }
			public static int Salesman { get { return 19; } }
			public static int Producer { get { return 20; } }
			public static int Cleaner { get { return 21; } }
			public static int Crop { get { return 22; } }
			public static int Customer { get { return 23; } }
			public static int Memorize { get { return 24; } }
		}
	}
}
