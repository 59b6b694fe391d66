
/*
 * Named numeric positions for one record layout, in three groups. FixedFields gives negative
 * offsets, each paired with a byte size, plus static Get/Set helpers that pass an offset to an
 * IMMD record's fixed-width read and write calls. Fields and Rels give positive numbers starting
 * at 1. Every property returns a literal and nothing is stored, so call order never matters. The
 * fixed offsets are packed with no gaps: each offset plus its size equals the offset listed just
 * before it.
 */
namespace Belrelor.Records.FieldIndices
{
	public class PurchaseInvoiceFields
	{
		#region Private variables

		#endregion
		/// <summary>
		/// Offsets here are negative, so they never clash with the positive numbers in Fields and
		/// Rels. For example, PaidAmount is -12 with size 8, and -12 + 8 = -4, which is the Terms
		/// offset. Flag is -14 with size 2, and -14 + 2 = -12. Moving or resizing one entry means
		/// shifting every offset listed after it.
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
			public static int PaymentDueDate { get { return -16; } }
			public static int PaymentDueDateSize { get { return 2; } }
			public static int VendorInvoiceDate { get { return -18; } }
			public static int VendorInvoiceDateSize { get { return 2; } }
			public static int ReceivedDate { get { return -20; } }
			public static int ReceivedDateSize { get { return 2; } }
			public static int ExtendedFlag { get { return -22; } }
			public static int ExtendedFlagSize { get { return 2; } }
			/// <summary>
			/// The width read comes from which IMMD call is used, not from TermsSize. The 32-bit
			/// call returns an int, matching the 4-byte size, so changing a Size constant alone
			/// does not change what is read or written.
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
			/// Uses the 64-bit call to match the PaidAmountSize of 8. The value is passed back as a
			/// raw long with no scaling here.
			/// </summary>
			public static long GetPaidAmount(IMMD record)
			{
				return record.GetFixedField64(PaidAmount);
			}
			public static void SetPaidAmount(IMMD record, long value)
			{
				record.PutFixedField64(PaidAmount, value);
			}
			/// <summary>
			/// Both flag words are 2 bytes and go through the unsigned 16-bit calls, so their
			/// values range from 0 to 65535.
			/// </summary>
			public static ushort GetFlag(IMMD record)
			{
				return record.GetFixedFieldU16(Flag);
			}
			public static void SetFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(Flag, value);
			}
			public static ushort GetExtendedFlag(IMMD record)
			{
				return record.GetFixedFieldU16(ExtendedFlag);
			}
			public static void SetExtendedFlag(IMMD record, ushort value)
			{
				record.PutFixedFieldU16(ExtendedFlag, value);
			}
		}
		/// <summary>
		/// Numbers run from 1 to 37 without gaps. They overlap the Rels numbers: 1 is VendorInvoice
		/// here and Tj there. An index therefore identifies a slot only together with the class it
		/// came from.
		/// </summary>
		public class Fields
		{
			#region Private variables

			#endregion
			public static int VendorInvoice { get { return 1; } }
			public static int QuantityOrdered { get { return 2; } }
			public static int QuantityReceived { get { return 3; } }
			public static int Description { get { return 4; } }
			public static int UnitPrice { get { return 5; } }
			public static int LineTransNum { get { return 6; } }
			public static int FreightTransNum { get { return 7; } }
			public static int TotalTransNum { get { return 8; } }
			public static int OrderedBy { get { return 9; } }
			public static int Invoice { get { return 10; } }
			public static int Newterms { get { return 11; } }
			public static int ShipVia { get { return 12; } }
			public static int Priority { get { return 13; } }
			public static int VarVar0 { get { return 14; } }
			public static int VarVar1 { get { return 15; } }
			public static int VarVar2 { get { return 16; } }
			public static int VarVar3 { get { return 17; } }
			public static int VarVar4 { get { return 18; } }
			public static int VarVar5 { get { return 19; } }
			public static int VarVar6 { get { return 20; } }
			public static int VarVar7 { get { return 21; } }
			public static int VarVar8 { get { return 22; } }
			public static int VarVar9 { get { return 23; } }
			public static int UnitOfMeasure { get { return 24; } }
			public static int Pls { get { return 25; } }
			public static int HowPackaged { get { return 26; } }
			public static int Comments { get { return 27; } }
			public static int WhereAllocated { get { return 28; } }
			public static int PlsPercent { get { return 29; } }
			public static int PoLineNumber { get { return 30; } }
			public static int LineTaxRate { get { return 31; } }
			public static int TaxTransNum { get { return 32; } }
			public static int StandardCostVarianceTransNum { get { return 33; } }
			public static int StandardCostInventoryTransNum { get { return 34; } }
			public static int Quality { get { return 35; } }
			public static int LineCode { get { return 36; } }
			public static int PaymentAuthorizedBy { get { return 37; } }
		}

		/// <summary>
		/// Numbered 1 to 11, separately from the Fields numbering.
		/// </summary>
		public class Rels
		{
			#region Private variables

			#endregion
			public static int Tj { get { return 1; } }
			public static int Inventory { get { return 2; } }
			public static int Po { get { return 3; } }
			public static int CheckPaidBy { get { return 4; } }
			public static int InventoryAux { get { return 5; } }
			public static int ToOtherPi { get { return 6; } }
			public static int ShipTo { get { return 7; } }
			public static int Si { get { return 8; } }
			public static int Salesman { get { return 9; } }
			public static int LineSi { get { return 10; } }
			public static int Memorize { get { return 11; } }
		}
	}
}
