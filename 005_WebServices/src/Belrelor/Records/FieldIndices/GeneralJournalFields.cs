namespace Belrelor.Records.FieldIndices
{
	/// <summary>
	/// Layout constants for the general journal record, using the same three independent numberings
	/// as the other record classes.
	/// </summary>
	public class GeneralJournalFields
	{
		/// <summary>
		/// The only fixed field is the two-byte Flag at offset -2, covering bytes -2 to -1. Another
		/// field would go at -2 minus its size, and its helpers would need an accessor of the same
		/// width.
		/// </summary>
		public class FixedFields
		{
			#region Flag
			/// <summary>
			/// Get the offset for the Flag fixed field.
			/// </summary>
			public static int Flag { get { return ( -2 ); } }
			
			/// <summary>
			/// Get the length for the Flag fixed field.
			/// </summary>
			public static int FlagSize { get { return ( 2 ); } }
			#endregion
			
			/// <summary>
			/// Static helper function to get the Flag fixed field.
			/// </summary>
			public static ushort GetFlag( IMMD record ) { return record.GetFixedFieldU16( Flag ); }
			/// <summary>
			/// Static helper function to set the Flag fixed field.
			/// </summary>
			public static void SetFlag( IMMD record, ushort value ) { record.PutFixedFieldU16( Flag, value ); }
		}
		
		/// <summary>
		/// Indices run from 1 to 20 with no gaps. Var0 to Var9 occupy 7 to 16 here. UnitCost is 20
		/// here but 5 in InventoryFields.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Get the number contact field.
			/// </summary>
			public static int Number { get { return 1; } }
			
			/// <summary>
			/// Get the description contact field.
			/// </summary>
			public static int Description { get { return 2; } }
			
			/// <summary>
			/// Get the quantity contact field.
			/// </summary>
			public static int Quantity { get { return 3; } }
			
			/// <summary>
			/// Get the reverseDate contact field.
			/// </summary>
			public static int ReverseDate { get { return 4; } }
			
			/// <summary>
			/// Get the journal contact field.
			/// </summary>
			public static int Journal { get { return 5; } }
			
			/// <summary>
			/// Get the transNum contact field.
			/// </summary>
			public static int TransNum { get { return 6; } }
			
			/// <summary>
			/// Get the Var0 contact field.
			/// </summary>
			public static int VarVar0 { get { return 7; } }
			
			/// <summary>
			/// Get the Var1 contact field.
			/// </summary>
			public static int VarVar1 { get { return 8; } }
			
			/// <summary>
			/// Get the Var2 contact field.
			/// </summary>
			public static int VarVar2 { get { return 9; } }
			
			/// <summary>
			/// Get the Var3 contact field.
			/// </summary>
			public static int VarVar3 { get { return 10; } }
			
			/// <summary>
			/// Get the Var4 contact field.
			/// </summary>
			public static int VarVar4 { get { return 11; } }
			
			/// <summary>
			/// Get the Var5 contact field.
			/// </summary>
			public static int VarVar5 { get { return 12; } }
			
			/// <summary>
			/// Get the Var6 contact field.
			/// </summary>
			public static int VarVar6 { get { return 13; } }
			
			/// <summary>
			/// Get the Var7 contact field.
			/// </summary>
			public static int VarVar7 { get { return 14; } }
			
			/// <summary>
			/// Get the Var8 contact field.
			/// </summary>
			public static int VarVar8 { get { return 15; } }
			
			/// <summary>
			/// Get the Var9 contact field.
			/// </summary>
			public static int VarVar9 { get { return 16; } }
			
			/// <summary>
			/// Get the unitOfMeasure contact field.
			/// </summary>
			public static int UnitOfMeasure { get { return 17; } }
			
			/// <summary>
			/// Get the howPackaged contact field.
			/// </summary>
			public static int HowPackaged { get { return 18; } }
			
			/// <summary>
			/// Get the unpostedDollars contact field.
			/// </summary>
			public static int UnpostedDollars { get { return 19; } }
			
			/// <summary>
			/// Get the unitCost contact field.
			/// </summary>
			public static int UnitCost { get { return 20; } }
		}
		
		/// <summary>
		/// Link indices 1 to 3, numbered apart from Fields, so Tj and Number share the value 1.
		/// </summary>
		public class Rels
		{
			/// <summary>
			/// Get the index for the Tj link.
			/// </summary>
			public static int Tj { get { return 1; } }
			
			/// <summary>
			/// Get the index for the Inv link.
			/// </summary>
			public static int Inv { get { return 2; } }
			
			/// <summary>
			/// Get the index for the Lot link.
			/// </summary>
			public static int Lot { get { return 3; } }
		}
	}
}
