using System;

namespace Belrelor.Records.FieldIndices
{
	/// <summary>
	/// Groups the accounts receivable layout constants. FixedFields holds negative byte offsets
	/// with their sizes, Fields holds positive field indices, and Rels holds link indices. The
	/// three numberings are independent of one another, so the same number in two nested classes
	/// has unrelated meanings. Every value is returned from a property rather than declared const,
	/// so other assemblies read the value at run time instead of keeping a copy fixed when they
	/// were compiled.
	/// </summary>
	public class AccountsReceivableFields
	{
		/// <summary>
		/// Fixed fields use negative offsets and are packed back to back with no gaps: each offset
		/// is the previous offset minus the new field's size. BeginningBalance covers bytes -8 to
		/// -1, CurrentBalance -16 to -9, Terms -20 to -17, ObsFlag -22 to -21 and
		/// ResaleExpirationDate -24 to -23. The fixed area therefore spans 8 + 8 + 4 + 2 + 2 = 24
		/// bytes, and each offset is a multiple of its field's size. A new field belongs at -24
		/// minus its size, which leaves every existing offset where it is. The helpers pass only
		/// the offset to IMMD and never consult the Size property. The accessor each helper calls
		/// decides how many bytes are touched: 64 bits for the balances, 32 bits for Terms, and
		/// unsigned 16 bits for ObsFlag. A size change must therefore be matched by switching the
		/// accessor in both the getter and the setter.
		/// </summary>
		public class FixedFields
		{
			#region BeginningBalance
			/// <summary>
			/// Get the offset for the BeginningBalance fixed field.
			/// </summary>
			public static int BeginningBalance { get { return ( -8 ); } }
			
			/// <summary>
			/// Get the length for the BeginningBalance fixed field.
			/// </summary>
			public static int BeginningBalanceSize { get { return ( 8 ); } }
			#endregion
			
			#region CurrentBalance
			/// <summary>
			/// Get the offset for the CurrentBalance fixed field.
			/// </summary>
			public static int CurrentBalance { get { return ( -16 ); } }
			
			/// <summary>
			/// Get the length for the CurrentBalance fixed field.
			/// </summary>
			public static int CurrentBalanceSize { get { return ( 8 ); } }
			#endregion
			
			#region Terms
			/// <summary>
			/// Get the offset for the Terms fixed field.
			/// </summary>
			public static int Terms { get { return ( -20 ); } }
			
			/// <summary>
			/// Get the length for the Terms fixed field.
			/// </summary>
			public static int TermsSize { get { return ( 4 ); } }
			#endregion
			
			#region ObsFlag
			/// <summary>
			/// Get the offset for the ObsFlag fixed field.
			/// </summary>
			public static int ObsFlag { get { return ( -22 ); } }
			
			/// <summary>
			/// Get the length for the ObsFlag fixed field.
			/// </summary>
			public static int ObsFlagSize { get { return ( 2 ); } }
			#endregion
			
			#region ResaleExpirationDate
			/// <summary>
			/// Get the offset for the ResaleExpirationDate fixed field.
			/// </summary>
			public static int ResaleExpirationDate { get { return ( -24 ); } }
			
			/// <summary>
			/// Get the length for the ResaleExpirationDate fixed field.
			/// </summary>
			public static int ResaleExpirationDateSize { get { return ( 2 ); } }
			#endregion
			
			/// <summary>
			/// Static helper function to get the BeginningBalance fixed field.
			/// </summary>
			public static Int64 GetBeginningBalance( IMMD record ) { return record.GetFixedField64( BeginningBalance ); }
			/// <summary>
			/// Static helper function to set the BeginningBalance fixed field.
			/// </summary>
			public static void SetBeginningBalance( IMMD record, Int64 value ) { record.PutFixedField64( BeginningBalance, value ); }
			
			/// <summary>
			/// Static helper function to get the CurrentBalance fixed field.
			/// </summary>
			public static Int64 GetCurrentBalance( IMMD record ) { return record.GetFixedField64( CurrentBalance ); }
			/// <summary>
			/// Static helper function to set the CurrentBalance fixed field.
			/// </summary>
			public static void SetCurrentBalance( IMMD record, Int64 value ) { record.PutFixedField64( CurrentBalance, value ); }
			
			/// <summary>
			/// Static helper function to get the Terms fixed field.
			/// </summary>
			public static int GetTerms( IMMD record ) { return record.GetFixedField32( Terms ); }
			/// <summary>
			/// Static helper function to set the Terms fixed field.
			/// </summary>
			public static void SetTerms( IMMD record, int value ) { record.PutFixedField32( Terms, value ); }
			
			/// <summary>
			/// Static helper function to get the ObsFlag fixed field.
			/// </summary>
			public static ushort GetObsFlag( IMMD record ) { return record.GetFixedFieldU16( ObsFlag ); }
			/// <summary>
			/// Static helper function to set the ObsFlag fixed field.
			/// </summary>
			public static void SetObsFlag( IMMD record, ushort value ) { record.PutFixedFieldU16( ObsFlag, value ); }
		}
		
		/// <summary>
		/// Field indices start at 1 and run to 78 with no gaps; 0 is never used. Each value is only
		/// a position, so renumbering an existing entry changes what every caller addresses. A new
		/// field can take 79 without disturbing the others. The Var0 to Var9 slots sit at 15 to 24
		/// here, but the same VarVar names carry other numbers in GeneralJournalFields and
		/// InventoryFields. An index from this class is meaningful only with this class.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Get the alphaName contact field.
			/// </summary>
			public static int AlphaName { get { return 1; } }
			
			/// <summary>
			/// Get the priceCode contact field.
			/// </summary>
			public static int PriceCode { get { return 2; } }
			
			/// <summary>
			/// Get the creditLimit contact field.
			/// </summary>
			public static int CreditLimit { get { return 3; } }
			
			/// <summary>
			/// Get the resalePermit contact field.
			/// </summary>
			public static int ResalePermit { get { return 4; } }
			
			/// <summary>
			/// Get the salesTaxRate contact field.
			/// </summary>
			public static int SalesTaxRate { get { return 5; } }
			
			/// <summary>
			/// Get the shipVia contact field.
			/// </summary>
			public static int ShipVia { get { return 6; } }
			
			/// <summary>
			/// Get the comments contact field.
			/// </summary>
			public static int Comments { get { return 7; } }
			
			/// <summary>
			/// Get the newterms contact field.
			/// </summary>
			public static int Newterms { get { return 8; } }
			
			/// <summary>
			/// Get the discount contact field.
			/// </summary>
			public static int Discount { get { return 9; } }
			
			/// <summary>
			/// Get the contact contact field.
			/// </summary>
			public static int Contact { get { return 10; } }
			
			/// <summary>
			/// Get the sort1 contact field.
			/// </summary>
			public static int Sort1 { get { return 11; } }
			
			/// <summary>
			/// Get the sort2 contact field.
			/// </summary>
			public static int Sort2 { get { return 12; } }
			
			/// <summary>
			/// Get the sort3 contact field.
			/// </summary>
			public static int Sort3 { get { return 13; } }
			
			/// <summary>
			/// Get the sort4 contact field.
			/// </summary>
			public static int Sort4 { get { return 14; } }
			
			/// <summary>
			/// Get the Var0 contact field.
			/// </summary>
			public static int VarVar0 { get { return 15; } }
			
			/// <summary>
			/// Get the Var1 contact field.
			/// </summary>
			public static int VarVar1 { get { return 16; } }
			
			/// <summary>
			/// Get the Var2 contact field.
			/// </summary>
			public static int VarVar2 { get { return 17; } }
			
			/// <summary>
			/// Get the Var3 contact field.
			/// </summary>
			public static int VarVar3 { get { return 18; } }
			
			/// <summary>
			/// Get the Var4 contact field.
			/// </summary>
			public static int VarVar4 { get { return 19; } }
			
			/// <summary>
			/// Get the Var5 contact field.
			/// </summary>
			public static int VarVar5 { get { return 20; } }
			
			/// <summary>
			/// Get the Var6 contact field.
			/// </summary>
			public static int VarVar6 { get { return 21; } }
			
			/// <summary>
			/// Get the Var7 contact field.
			/// </summary>
			public static int VarVar7 { get { return 22; } }
			
			/// <summary>
			/// Get the Var8 contact field.
			/// </summary>
			public static int VarVar8 { get { return 23; } }
			
			/// <summary>
			/// Get the Var9 contact field.
			/// </summary>
			public static int VarVar9 { get { return 24; } }
			
			/// <summary>
			/// Get the ExceptionPriceCode contact field.
			/// </summary>
			public static int ExceptionPriceCode { get { return 25; } }
			
			/// <summary>
			/// Get the ExceptionPrice contact field.
			/// </summary>
			public static int ExceptionPrice { get { return 26; } }
			
			/// <summary>
			/// Get the Region contact field.
			/// </summary>
			public static int Region { get { return 27; } }
			
			/// <summary>
			/// Get the Allocation contact field.
			/// </summary>
			public static int Allocation { get { return 28; } }
			
			/// <summary>
			/// Get the ShippedAllocation contact field.
			/// </summary>
			public static int ShippedAllocation { get { return 29; } }
			
			/// <summary>
			/// Get the UnitOfMeasure contact field.
			/// </summary>
			public static int UnitOfMeasure { get { return 30; } }
			
			/// <summary>
			/// Get the Authorization contact field.
			/// </summary>
			public static int Authorization { get { return 31; } }
			
			/// <summary>
			/// Get the OurVendorNum contact field.
			/// </summary>
			public static int OurVendorNum { get { return 32; } }
			
			/// <summary>
			/// Get the OpenedDate contact field.
			/// </summary>
			public static int OpenedDate { get { return 33; } }
			
			/// <summary>
			/// Get the SalesAccountMask contact field.
			/// </summary>
			public static int SalesAccountMask { get { return 34; } }
			
			/// <summary>
			/// Get the InventoryMask contact field.
			/// </summary>
			public static int InventoryMask { get { return 35; } }
			
			/// <summary>
			/// Get the Ranch contact field.
			/// </summary>
			public static int Ranch { get { return 36; } }
			
			/// <summary>
			/// Get the TraitAgreementNumber contact field.
			/// </summary>
			public static int TraitAgreementNumber { get { return 37; } }
			
			/// <summary>
			/// Get the TraitProvider contact field.
			/// </summary>
			public static int TraitProvider { get { return 38; } }
			
			/// <summary>
			/// Get the PricingZone contact field.
			/// </summary>
			public static int PricingZone { get { return 39; } }
			
			/// <summary>
			/// Get the UpsZone contact field.
			/// </summary>
			public static int UpsZone { get { return 40; } }
			
			/// <summary>
			/// Get the CommentDate contact field.
			/// </summary>
			public static int CommentDate { get { return 41; } }
			
			/// <summary>
			/// Get the CommentTime contact field.
			/// </summary>
			public static int CommentTime { get { return 42; } }
			
			/// <summary>
			/// Get the CommentCallbackDate contact field.
			/// </summary>
			public static int CommentCallbackDate { get { return 43; } }
			
			/// <summary>
			/// Get the CommentType contact field.
			/// </summary>
			public static int CommentType { get { return 44; } }
			
			/// <summary>
			/// Get the TraitAgreementDate contact field.
			/// </summary>
			public static int TraitAgreementDate { get { return 45; } }
			
			/// <summary>
			/// Get the Trait contact field.
			/// </summary>
			public static int Trait { get { return 46; } }
			
			/// <summary>
			/// Get the ContractPricePls contact field.
			/// </summary>
			public static int ContractPricePls { get { return 47; } }
			
			/// <summary>
			/// Get the CommentsDate contact field.
			/// </summary>
			public static int CommentsDate { get { return 48; } }
			
			/// <summary>
			/// Get the CommentsCode contact field.
			/// </summary>
			public static int CommentsCode { get { return 49; } }
			
			/// <summary>
			/// Get the CommentsActionDate contact field.
			/// </summary>
			public static int CommentsActionDate { get { return 50; } }
			
			/// <summary>
			/// Get the CommentsImportant contact field.
			/// </summary>
			public static int CommentsImportant { get { return 51; } }
			
			/// <summary>
			/// Get the CreditImportant contact field.
			/// </summary>
			public static int CreditImportant { get { return 52; } }
			
			/// <summary>
			/// Get the CreditReceivedDate contact field.
			/// </summary>
			public static int CreditReceivedDate { get { return 53; } }
			
			/// <summary>
			/// Get the CreditReceivedBy contact field.
			/// </summary>
			public static int CreditReceivedBy { get { return 54; } }
			
			/// <summary>
			/// Get the CreditReviewedDate contact field.
			/// </summary>
			public static int CreditReviewedDate { get { return 55; } }
			
			/// <summary>
			/// Get the CreditReviewedBy contact field.
			/// </summary>
			public static int CreditReviewedBy { get { return 56; } }
			
			/// <summary>
			/// Get the CreditExpiredDate contact field.
			/// </summary>
			public static int CreditExpiredDate { get { return 57; } }
			
			/// <summary>
			/// Get the CreditRenewDate contact field.
			/// </summary>
			public static int CreditRenewDate { get { return 58; } }
			
			/// <summary>
			/// Get the CreditDocument contact field.
			/// </summary>
			public static int CreditDocument { get { return 59; } }
			
			/// <summary>
			/// Get the CreditStatus contact field.
			/// </summary>
			public static int CreditStatus { get { return 60; } }
			
			/// <summary>
			/// Get the CreditComments contact field.
			/// </summary>
			public static int CreditComments { get { return 61; } }
			
			/// <summary>
			/// Get the CreditPdf contact field.
			/// </summary>
			public static int CreditPdf { get { return 62; } }
			
			/// <summary>
			/// Get the FlagString contact field.
			/// </summary>
			public static int FlagString { get { return 63; } }
			
			/// <summary>
			/// Get the LabelName contact field.
			/// </summary>
			public static int LabelName { get { return 64; } }
			
			/// <summary>
			/// Get the LabelPhoto contact field.
			/// </summary>
			public static int LabelPhoto { get { return 65; } }
			
			/// <summary>
			/// Get the UserName contact field.
			/// </summary>
			public static int UserName { get { return 66; } }
			
			/// <summary>
			/// Get the Password contact field.
			/// </summary>
			public static int Password { get { return 67; } }
			
			/// <summary>
			/// Get the Question contact field.
			/// </summary>
			public static int Question { get { return 68; } }
			
			/// <summary>
			/// Get the CreditCardToken contact field.
			/// </summary>
			public static int CreditCardToken { get { return 69; } }
			
			/// <summary>
			/// Get the CreditCard4Digits contact field.
			/// </summary>
			public static int CreditCard4Digits { get { return 70; } }
			
			/// <summary>
			/// Get the CreditCardType contact field.
			/// </summary>
			public static int CreditCardType { get { return 71; } }
			
			/// <summary>
			/// Get the CreditCardName contact field.
			/// </summary>
			public static int CreditCardName { get { return 72; } }
			
			/// <summary>
			/// Get the DocumentToPrint contact field.
			/// </summary>
			public static int DocumentToPrint { get { return 73; } }
			
			/// <summary>
			/// Get the DocumentDelivery contact field.
			/// </summary>
			public static int DocumentDelivery { get { return 74; } }
			
			/// <summary>
			/// Get the PoundsPerKilogram contact field.
			/// </summary>
			public static int PoundsPerKilogram { get { return 75; } }
			
			/// <summary>
			/// Get the WishListQty contact field.
			/// </summary>
			public static int WishListQty { get { return 76; } }
			
			/// <summary>
			/// Get the WishListDate contact field.
			/// </summary>
			public static int WishListDate { get { return 77; } }
			
			/// <summary>
			/// Get the CommentsPercentComplete contact field.
			/// </summary>
			public static int CommentsPercentComplete { get { return 78; } }
		}
		
		/// <summary>
		/// Link indices also start at 1 and run to 13 with no gaps, on a numbering separate from
		/// Fields; Rels.Name and Fields.AlphaName are both 1. Entries whose names begin with Obs
		/// still hold their positions, ObsPcTax at 6 and ObsPcAr at 10. Dropping either one must
		/// not renumber the links after it, or Location, GlAr and the later entries would point
		/// elsewhere.
		/// </summary>
		public class Rels
		{
			/// <summary>
			/// Get the index for the Name link.
			/// </summary>
			public static int Name { get { return 1; } }
			
			/// <summary>
			/// Get the index for the ShipTo link.
			/// </summary>
			public static int ShipTo { get { return 2; } }
			
			/// <summary>
			/// Get the index for the Salesman link.
			/// </summary>
			public static int Salesman { get { return 3; } }
			
			/// <summary>
			/// Get the index for the GlIncome link.
			/// </summary>
			public static int GlIncome { get { return 4; } }
			
			/// <summary>
			/// Get the index for the GlTax link.
			/// </summary>
			public static int GlTax { get { return 5; } }
			
			/// <summary>
			/// Get the index for the ObsPcTax link.
			/// </summary>
			public static int ObsPcTax { get { return 6; } }
			
			/// <summary>
			/// Get the index for the InvException link.
			/// </summary>
			public static int InvException { get { return 7; } }
			
			/// <summary>
			/// Get the index for the Location link.
			/// </summary>
			public static int Location { get { return 8; } }
			
			/// <summary>
			/// Get the index for the GlAr link.
			/// </summary>
			public static int GlAr { get { return 9; } }
			
			/// <summary>
			/// Get the index for the ObsPcAr link.
			/// </summary>
			public static int ObsPcAr { get { return 10; } }
			
			/// <summary>
			/// Get the index for the CartItem link.
			/// </summary>
			public static int CartItem { get { return 11; } }
			
			/// <summary>
			/// Get the index for the CartLot link.
			/// </summary>
			public static int CartLot { get { return 12; } }
			
			/// <summary>
			/// Get the index for the EndUser link.
			/// </summary>
			public static int EndUser { get { return 13; } }
		}
	}
}
