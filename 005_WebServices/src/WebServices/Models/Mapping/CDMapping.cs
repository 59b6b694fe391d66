/*
 * Copies a CD model to and from an IMMD record. Retrieve reads from the record into the model and
 * Store writes from the model back, field by field and relation by relation. Each member is
 * handled only when includeAll is true or its string id is in requiredFields or requiredRelations.
 * The nested Fields and Relations classes expose those ids, the slot numbers, and accessors that
 * read or write one member on a record. Retrieve, Store and the accessors repeat the same numeric
 * literals rather than reading the nested properties, so any change to a slot number must be made
 * in all of these places.
 */
namespace WebServices.Models.Mapping
{
	using Belrelor;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	/// <summary>
	/// Every member is static, so nothing is kept between calls; each call works only on the record
	/// and item passed in.
	/// </summary>
	public class CDMapping
	{
		/// <summary>
		/// Retrieve fills item from recordMMD. Because || short-circuits, neither set is touched
		/// when includeAll is true, so the sets may then be null; when includeAll is false they
		/// must be non-null. Members that are not selected keep whatever value item already held,
		/// so a partial read into a reused item mixes old and new data.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, CD item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
		{
			// Field Flag
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				// Fixed fields use negative slot numbers. The -2 here and the -4 below must match
				// Fields.Flag, Fields.ReconcileDate and the Put calls in Store.
				item.Flag = recordMMD.GetFixedFieldU16(-2);
			}
			
			// Field ReconcileDate
			if (includeAll || requiredFields.Contains(Fields.ReconcileDateId))
			{
				// The date comes back as DateTime?, so a record without a date can yield null
				// here.
				item.ReconcileDate = recordMMD.GetFixedDate(-4);
			}
			
			// Field CheckNumber
			if (includeAll || requiredFields.Contains(Fields.CheckNumberId))
			{
				// Single-valued fields are read at subindex 0. Repeating fields keep their values
				// at subindexes from 1 upward, which is how Store writes them.
				item.CheckNumber = recordMMD.GetFieldString(1, 0);
			}
			
			// Field OneOffName
			if (includeAll || requiredFields.Contains(Fields.OneOffNameId))
			{
				// A fresh list replaces any existing one, so repeated reads into the same item do
				// not accumulate old entries.
				item.OneOffName = new List<string>();
				// GetSubfieldArray(2) returns all subfields of slot 2 in one call, and the list
				// keeps them in that order.
				item.OneOffName.AddRange(recordMMD.GetSubfieldArray(2));
			}
			
			// Field Description
			if (includeAll || requiredFields.Contains(Fields.DescriptionId))
			{
				// Description is rebuilt the same way from slot 3.
				item.Description = new List<string>();
				item.Description.AddRange(recordMMD.GetSubfieldArray(3));
			}
			
			// Field Quantity
			if (includeAll || requiredFields.Contains(Fields.QuantityId))
			{
				// Quantity is carried as a string, like every variable field here; this mapping
				// does no number parsing.
				item.Quantity = recordMMD.GetFieldString(4, 0);
			}
			
			// Field LineTransNum
			if (includeAll || requiredFields.Contains(Fields.LineTransNumId))
			{
				// LineTransNum is a repeating field at slot 5, so it is read into a new list as
				// well.
				item.LineTransNum = new List<string>();
				item.LineTransNum.AddRange(recordMMD.GetSubfieldArray(5));
			}
			
			// Field DiscountPercent
			if (includeAll || requiredFields.Contains(Fields.DiscountPercentId))
			{
				// DiscountPercent is a repeating field at slot 6 and stays a list of strings; no
				// percent conversion happens here.
				item.DiscountPercent = new List<string>();
				item.DiscountPercent.AddRange(recordMMD.GetSubfieldArray(6));
			}
			
			// Field DiscountTransNum
			if (includeAll || requiredFields.Contains(Fields.DiscountTransNumId))
			{
				// DiscountTransNum at slot 7 is single-valued, unlike the two repeating fields
				// before it.
				item.DiscountTransNum = recordMMD.GetFieldString(7, 0);
			}
			
			// Field CheckTransNum
			if (includeAll || requiredFields.Contains(Fields.CheckTransNumId))
			{
				item.CheckTransNum = recordMMD.GetFieldString(8, 0);
			}
			
			// Field VarVar0
			if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
			{
				// VarVar0 through VarVar9 take the consecutive slots 9 to 18. Inserting a field
				// inside this run would mean renumbering every later slot in Retrieve, Store and
				// Fields together.
				item.VarVar0 = recordMMD.GetFieldString(9, 0);
			}
			
			// Field VarVar1
			if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
			{
				item.VarVar1 = recordMMD.GetFieldString(10, 0);
			}
			
			// Field VarVar2
			if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
			{
				item.VarVar2 = recordMMD.GetFieldString(11, 0);
			}
			
			// Field VarVar3
			if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
			{
				item.VarVar3 = recordMMD.GetFieldString(12, 0);
			}
			
			// Field VarVar4
			if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
			{
				item.VarVar4 = recordMMD.GetFieldString(13, 0);
			}
			
			// Field VarVar5
			if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
			{
				item.VarVar5 = recordMMD.GetFieldString(14, 0);
			}
			
			// Field VarVar6
			if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
			{
				item.VarVar6 = recordMMD.GetFieldString(15, 0);
			}
			
			// Field VarVar7
			if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
			{
				item.VarVar7 = recordMMD.GetFieldString(16, 0);
			}
			
			// Field VarVar8
			if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
			{
				item.VarVar8 = recordMMD.GetFieldString(17, 0);
			}
			
			// Field VarVar9
			if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
			{
				item.VarVar9 = recordMMD.GetFieldString(18, 0);
			}
			
			// Field Memo
			if (includeAll || requiredFields.Contains(Fields.MemoId))
			{
				// Memo and the fields after it continue the numbering from 19 to 23.
				item.Memo = recordMMD.GetFieldString(19, 0);
			}
			
			// Field RecurringInterval
			if (includeAll || requiredFields.Contains(Fields.RecurringIntervalId))
			{
				// RecurringInterval is kept as a raw string at slot 20; no interval is parsed.
				item.RecurringInterval = recordMMD.GetFieldString(20, 0);
			}
			
			// Field IssueDay
			if (includeAll || requiredFields.Contains(Fields.IssueDayId))
			{
				item.IssueDay = recordMMD.GetFieldString(21, 0);
			}
			
			// Field LastIssuedDate
			if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
			{
				// LastIssuedDate is read with GetFieldString rather than GetFixedDate, so it stays
				// a string, unlike ReconcileDate.
				item.LastIssuedDate = recordMMD.GetFieldString(22, 0);
			}
			
			// Field WhichCashGl
			if (includeAll || requiredFields.Contains(Fields.WhichCashGlId))
			{
				item.WhichCashGl = recordMMD.GetFieldString(23, 0);
			}
			
			// Relation Tj
			if (includeAll || requiredRelations.Contains(Relations.TjId))
			{
				// Relation lists are rebuilt from scratch in the same way as subfield lists.
				item.Tj = new List<ulong>();
				// Relation positions are 1-based and the upper bound is inclusive. If
				// RelationCount(1) returns 3, GetRelation is called with 1, 2 and 3 and the list
				// ends up with three ids. A count of 0 skips the loop and leaves an empty list.
				var relationCount = recordMMD.RelationCount(1); for (int index = 1; index <= relationCount; index++) { item.Tj.Add(recordMMD.GetRelation(1, index)); }
			}
			
			// Relation Pi
			if (includeAll || requiredRelations.Contains(Relations.PiId))
			{
				// Pi uses relation number 2 with the same 1-to-count loop.
				item.Pi = new List<ulong>();
				var relationCount = recordMMD.RelationCount(2); for (int index = 1; index <= relationCount; index++) { item.Pi.Add(recordMMD.GetRelation(2, index)); }
			}
			
			// Relation Inv
			if (includeAll || requiredRelations.Contains(Relations.InvId))
			{
				// Inv, InvAux, Memorize and Image are single relations. They are read with the
				// overload that takes no position and give one ulong each.
				item.Inv = recordMMD.GetRelation(3);
			}
			
			// Relation InvAux
			if (includeAll || requiredRelations.Contains(Relations.InvAuxId))
			{
				item.InvAux = recordMMD.GetRelation(4);
			}
			
			// Relation Memorize
			if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
			{
				item.Memorize = recordMMD.GetRelation(5);
			}
			
			// Relation Image
			if (includeAll || requiredRelations.Contains(Relations.ImageId))
			{
				item.Image = recordMMD.GetRelation(6);
			}
		}
		
		/// <summary>
		/// Store reverses Retrieve: it writes the selected members of item into recordMMD with the
		/// same slot numbers and the same gate, so the sets may be null only when includeAll is
		/// true. Store also changes item, because any selected list member that is null is replaced
		/// by an empty list before writing.
		/// </summary>
		public static void Store(IMMD recordMMD, CD item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
		{
			// Field Flag
			if (includeAll || requiredFields.Contains(Fields.FlagId))
			{
				// Flag is written as a 16-bit fixed field at -2, the slot Retrieve reads.
				recordMMD.PutFixedFieldU16(-2, item.Flag);
			}
			
			// Field ReconcileDate
			if (includeAll || requiredFields.Contains(Fields.ReconcileDateId))
			{
				// The nullable date goes to fixed slot -4. How a null is stored is up to
				// PutFixedFieldDate.
				recordMMD.PutFixedFieldDate(-4, item.ReconcileDate);
			}
			
			// Field CheckNumber
			if (includeAll || requiredFields.Contains(Fields.CheckNumberId))
			{
				// Single-valued strings are written to subindex 0. The value is passed as is, null
				// included, and IMMD decides how to treat null.
				recordMMD.PutField(1, 0, item.CheckNumber);
			}
			
			// Field OneOffName
			if (includeAll || requiredFields.Contains(Fields.OneOffNameId))
			{
				// A null list becomes an empty one, so the loop below runs zero times instead of
				// throwing, and item keeps the empty list afterwards.
				item.OneOffName = item.OneOffName ?? new List<string>();
				// Zero-based list positions become 1-based subfields: a list of "a" and "b" writes
				// "a" to subfield 1 and "b" to subfield 2. This method writes only subfields 1 to
				// Count and makes no call for positions past Count.
				for (int index = 0; index < item.OneOffName.Count; index++) { recordMMD.PutField(2, index + 1, item.OneOffName[index]); }
			}
			
			// Field Description
			if (includeAll || requiredFields.Contains(Fields.DescriptionId))
			{
				// Description gets the same null-to-empty step before its slot 3 loop.
				item.Description = item.Description ?? new List<string>();
				for (int index = 0; index < item.Description.Count; index++) { recordMMD.PutField(3, index + 1, item.Description[index]); }
			}
			
			// Field Quantity
			if (includeAll || requiredFields.Contains(Fields.QuantityId))
			{
				recordMMD.PutField(4, 0, item.Quantity);
			}
			
			// Field LineTransNum
			if (includeAll || requiredFields.Contains(Fields.LineTransNumId))
			{
				// LineTransNum is normalised the same way and written to slot 5 from subfield 1.
				item.LineTransNum = item.LineTransNum ?? new List<string>();
				for (int index = 0; index < item.LineTransNum.Count; index++) { recordMMD.PutField(5, index + 1, item.LineTransNum[index]); }
			}
			
			// Field DiscountPercent
			if (includeAll || requiredFields.Contains(Fields.DiscountPercentId))
			{
				item.DiscountPercent = item.DiscountPercent ?? new List<string>();
				for (int index = 0; index < item.DiscountPercent.Count; index++) { recordMMD.PutField(6, index + 1, item.DiscountPercent[index]); }
			}
			
			// Field DiscountTransNum
			if (includeAll || requiredFields.Contains(Fields.DiscountTransNumId))
			{
				// DiscountTransNum is single-valued, so there is no loop, only a subindex 0 write.
				recordMMD.PutField(7, 0, item.DiscountTransNum);
			}
			
			// Field CheckTransNum
			if (includeAll || requiredFields.Contains(Fields.CheckTransNumId))
			{
				recordMMD.PutField(8, 0, item.CheckTransNum);
			}
			
			// Field VarVar0
			if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
			{
				recordMMD.PutField(9, 0, item.VarVar0);
			}
			
			// Field VarVar1
			if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
			{
				recordMMD.PutField(10, 0, item.VarVar1);
			}
			
			// Field VarVar2
			if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
			{
				recordMMD.PutField(11, 0, item.VarVar2);
			}
			
			// Field VarVar3
			if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
			{
				recordMMD.PutField(12, 0, item.VarVar3);
			}
			
			// Field VarVar4
			if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
			{
				recordMMD.PutField(13, 0, item.VarVar4);
			}
			
			// Field VarVar5
			if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
			{
				recordMMD.PutField(14, 0, item.VarVar5);
			}
			
			// Field VarVar6
			if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
			{
				recordMMD.PutField(15, 0, item.VarVar6);
			}
			
			// Field VarVar7
			if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
			{
				recordMMD.PutField(16, 0, item.VarVar7);
			}
			
			// Field VarVar8
			if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
			{
				recordMMD.PutField(17, 0, item.VarVar8);
			}
			
			// Field VarVar9
			if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
			{
				recordMMD.PutField(18, 0, item.VarVar9);
			}
			
			// Field Memo
			if (includeAll || requiredFields.Contains(Fields.MemoId))
			{
				// Memo at slot 19 goes to subindex 0 like the other single strings.
				recordMMD.PutField(19, 0, item.Memo);
			}
			
			// Field RecurringInterval
			if (includeAll || requiredFields.Contains(Fields.RecurringIntervalId))
			{
				recordMMD.PutField(20, 0, item.RecurringInterval);
			}
			
			// Field IssueDay
			if (includeAll || requiredFields.Contains(Fields.IssueDayId))
			{
				recordMMD.PutField(21, 0, item.IssueDay);
			}
			
			// Field LastIssuedDate
			if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
			{
				recordMMD.PutField(22, 0, item.LastIssuedDate);
			}
			
			// Field WhichCashGl
			if (includeAll || requiredFields.Contains(Fields.WhichCashGlId))
			{
				recordMMD.PutField(23, 0, item.WhichCashGl);
			}
			
			// Relation Tj
			if (includeAll || requiredRelations.Contains(Relations.TjId))
			{
				// Relation lists get the same null-to-empty step, which leaves item.Tj non-null
				// after Store.
				item.Tj = item.Tj ?? new List<ulong>();
				// Relation positions get the same shift: Tj[0] goes to position 1 of relation 1. A
				// round trip through Retrieve's 1-to-count loop therefore returns the ids in the
				// same order.
				for (int index = 0; index < item.Tj.Count; index++) { recordMMD.PutRelation(1, index + 1, item.Tj[index]); }
			}
			
			// Relation Pi
			if (includeAll || requiredRelations.Contains(Relations.PiId))
			{
				// Pi is written to relation 2 from position 1 upward.
				item.Pi = item.Pi ?? new List<ulong>();
				for (int index = 0; index < item.Pi.Count; index++) { recordMMD.PutRelation(2, index + 1, item.Pi[index]); }
			}
			
			// Relation Inv
			if (includeAll || requiredRelations.Contains(Relations.InvId))
			{
				// Single relations are written with the overload that takes no position, matching
				// GetRelation(3) in Retrieve.
				recordMMD.PutRelation(3, item.Inv);
			}
			
			// Relation InvAux
			if (includeAll || requiredRelations.Contains(Relations.InvAuxId))
			{
				// InvAux is relation 4, mirroring the read in Retrieve.
				recordMMD.PutRelation(4, item.InvAux);
			}
			
			// Relation Memorize
			if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
			{
				recordMMD.PutRelation(5, item.Memorize);
			}
			
			// Relation Image
			if (includeAll || requiredRelations.Contains(Relations.ImageId))
			{
				// Image is relation 6, the last relation number used by this mapping.
				recordMMD.PutRelation(6, item.Image);
			}
		}
		
		/// <summary>
		/// Fields gives access to one field at a time without a CD object. For each field it
		/// exposes the string id used in requiredFields, the slot number, and a getter and setter
		/// that touch only that field. The slot numbers are properties, not constants, so they
		/// cannot be used as switch case labels.
		/// </summary>
		public class Fields
		{
			/// <summary>
			/// Each id string matches the field name used in the comments of Retrieve and Store.
			/// Set lookups use whatever comparer the caller's set was created with.
			/// </summary>
			public static string FlagId { get { return "Flag"; } }
			public static short Flag { get { return -2; } }
			/// <summary>
			/// FlagSize is 2 and ReconcileDateSize below is also 2. Only the two fixed fields have
			/// a size property.
			/// </summary>
			public static short FlagSize { get { return 2; } }
			
			/// <summary>
			/// Uses the same call and slot as Retrieve, so reading Flag alone or through Retrieve
			/// gives the same value.
			/// </summary>
			public static ushort GetFlag(IMMD recordMMD) { return recordMMD.GetFixedFieldU16(-2); }
			public static void SetFlag(IMMD recordMMD, ushort value) { recordMMD.PutFixedFieldU16(-2, value); }
			public static string ReconcileDateId { get { return "ReconcileDate"; } }
			public static short ReconcileDate { get { return -4; } }
			public static short ReconcileDateSize { get { return 2; } }
			
			/// <summary>
			/// Returns DateTime? from fixed slot -4, the same value Retrieve assigns to
			/// ReconcileDate.
			/// </summary>
			public static DateTime? GetReconcileDate(IMMD recordMMD) { return recordMMD.GetFixedDate(-4); }
			public static void SetReconcileDate(IMMD recordMMD, DateTime? value) { recordMMD.PutFixedFieldDate(-4, value); }
			public static string CheckNumberId { get { return "CheckNumber"; } }
			public static short CheckNumber { get { return 1; } }
			
			/// <summary>
			/// Reads subindex 0, so it must not be used for the repeating fields, which start at
			/// subindex 1.
			/// </summary>
			public static string GetCheckNumber(IMMD recordMMD) { return recordMMD.GetFieldString(1, 0); }
			public static void SetCheckNumber(IMMD recordMMD, string value) { recordMMD.PutField(1, 0, value); }
			public static string OneOffNameId { get { return "OneOffName"; } }
			public static short OneOffName { get { return 2; } }
			
			/// <summary>
			/// GetOneOffName has two overloads. This one returns the view FieldView.Create builds
			/// over slot 2, and the next reads a single value.
			/// </summary>
			public static FieldView GetOneOffName(IMMD recordMMD) { return FieldView.Create(recordMMD, 2); }
			/// <summary>
			/// subIndex is zero-based and shifted by one: GetOneOffName(record, 0) reads subfield
			/// 1, which is the first element of the list Store writes.
			/// </summary>
			public static string GetOneOffName(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(2, subIndex + 1); }
			/// <summary>
			/// The count comes from SubfieldCount(2). With the zero-based getter above, valid
			/// subIndex values run from 0 to count minus 1.
			/// </summary>
			public static int OneOffNameCount(IMMD recordMMD) { return recordMMD.SubfieldCount(2); }
			/// <summary>
			/// Writes values[0] to subfield 1 and onward. Unlike Store there is no null check, so a
			/// null array throws NullReferenceException at values.Length.
			/// </summary>
			public static void SetOneOffName(IMMD recordMMD, string[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutField(2, index + 1, values[index]); } }
			/// <summary>
			/// Writes one subfield: subIndex 2 goes to subfield 3 of slot 2.
			/// </summary>
			public static void SetOneOffName(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(2, subIndex + 1, value); }
			public static string DescriptionId { get { return "Description"; } }
			public static short Description { get { return 3; } }
			
			public static FieldView GetDescription(IMMD recordMMD) { return FieldView.Create(recordMMD, 3); }
			/// <summary>
			/// Same zero-based to 1-based shift for slot 3.
			/// </summary>
			public static string GetDescription(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(3, subIndex + 1); }
			public static int DescriptionCount(IMMD recordMMD) { return recordMMD.SubfieldCount(3); }
			/// <summary>
			/// Same array pattern as SetOneOffName, on slot 3.
			/// </summary>
			public static void SetDescription(IMMD recordMMD, string[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutField(3, index + 1, values[index]); } }
			public static void SetDescription(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(3, subIndex + 1, value); }
			public static string QuantityId { get { return "Quantity"; } }
			public static short Quantity { get { return 4; } }
			
			public static string GetQuantity(IMMD recordMMD) { return recordMMD.GetFieldString(4, 0); }
			public static void SetQuantity(IMMD recordMMD, string value) { recordMMD.PutField(4, 0, value); }
			public static string LineTransNumId { get { return "LineTransNum"; } }
			public static short LineTransNum { get { return 5; } }
			
			public static FieldView GetLineTransNum(IMMD recordMMD) { return FieldView.Create(recordMMD, 5); }
			public static string GetLineTransNum(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(5, subIndex + 1); }
			public static int LineTransNumCount(IMMD recordMMD) { return recordMMD.SubfieldCount(5); }
			/// <summary>
			/// Writes values[i] to subfield i + 1 of slot 5; a null array throws.
			/// </summary>
			public static void SetLineTransNum(IMMD recordMMD, string[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutField(5, index + 1, values[index]); } }
			public static void SetLineTransNum(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(5, subIndex + 1, value); }
			public static string DiscountPercentId { get { return "DiscountPercent"; } }
			public static short DiscountPercent { get { return 6; } }
			
			public static FieldView GetDiscountPercent(IMMD recordMMD) { return FieldView.Create(recordMMD, 6); }
			public static string GetDiscountPercent(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(6, subIndex + 1); }
			public static int DiscountPercentCount(IMMD recordMMD) { return recordMMD.SubfieldCount(6); }
			/// <summary>
			/// Writes one DiscountPercent entry at subIndex + 1 of slot 6.
			/// </summary>
			public static void SetDiscountPercent(IMMD recordMMD, string[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutField(6, index + 1, values[index]); } }
			public static void SetDiscountPercent(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(6, subIndex + 1, value); }
			public static string DiscountTransNumId { get { return "DiscountTransNum"; } }
			public static short DiscountTransNum { get { return 7; } }
			
			public static string GetDiscountTransNum(IMMD recordMMD) { return recordMMD.GetFieldString(7, 0); }
			public static void SetDiscountTransNum(IMMD recordMMD, string value) { recordMMD.PutField(7, 0, value); }
			public static string CheckTransNumId { get { return "CheckTransNum"; } }
			public static short CheckTransNum { get { return 8; } }
			
			public static string GetCheckTransNum(IMMD recordMMD) { return recordMMD.GetFieldString(8, 0); }
			public static void SetCheckTransNum(IMMD recordMMD, string value) { recordMMD.PutField(8, 0, value); }
			/// <summary>
			/// Id strings and slots 9 to 18 for VarVar0 through VarVar9 must stay in step with the
			/// literals in Retrieve and Store.
			/// </summary>
			public static string VarVar0Id { get { return "VarVar0"; } }
			public static short VarVar0 { get { return 9; } }
			
			public static string GetVarVar0(IMMD recordMMD) { return recordMMD.GetFieldString(9, 0); }
			public static void SetVarVar0(IMMD recordMMD, string value) { recordMMD.PutField(9, 0, value); }
			public static string VarVar1Id { get { return "VarVar1"; } }
			public static short VarVar1 { get { return 10; } }
			
			public static string GetVarVar1(IMMD recordMMD) { return recordMMD.GetFieldString(10, 0); }
			public static void SetVarVar1(IMMD recordMMD, string value) { recordMMD.PutField(10, 0, value); }
			public static string VarVar2Id { get { return "VarVar2"; } }
			public static short VarVar2 { get { return 11; } }
			
			public static string GetVarVar2(IMMD recordMMD) { return recordMMD.GetFieldString(11, 0); }
			public static void SetVarVar2(IMMD recordMMD, string value) { recordMMD.PutField(11, 0, value); }
			public static string VarVar3Id { get { return "VarVar3"; } }
			public static short VarVar3 { get { return 12; } }
			
			public static string GetVarVar3(IMMD recordMMD) { return recordMMD.GetFieldString(12, 0); }
			public static void SetVarVar3(IMMD recordMMD, string value) { recordMMD.PutField(12, 0, value); }
			public static string VarVar4Id { get { return "VarVar4"; } }
			public static short VarVar4 { get { return 13; } }
			
			public static string GetVarVar4(IMMD recordMMD) { return recordMMD.GetFieldString(13, 0); }
			public static void SetVarVar4(IMMD recordMMD, string value) { recordMMD.PutField(13, 0, value); }
			public static string VarVar5Id { get { return "VarVar5"; } }
			public static short VarVar5 { get { return 14; } }
			
			public static string GetVarVar5(IMMD recordMMD) { return recordMMD.GetFieldString(14, 0); }
			public static void SetVarVar5(IMMD recordMMD, string value) { recordMMD.PutField(14, 0, value); }
			public static string VarVar6Id { get { return "VarVar6"; } }
			public static short VarVar6 { get { return 15; } }
			
			public static string GetVarVar6(IMMD recordMMD) { return recordMMD.GetFieldString(15, 0); }
			public static void SetVarVar6(IMMD recordMMD, string value) { recordMMD.PutField(15, 0, value); }
			public static string VarVar7Id { get { return "VarVar7"; } }
			public static short VarVar7 { get { return 16; } }
			
			public static string GetVarVar7(IMMD recordMMD) { return recordMMD.GetFieldString(16, 0); }
			public static void SetVarVar7(IMMD recordMMD, string value) { recordMMD.PutField(16, 0, value); }
			public static string VarVar8Id { get { return "VarVar8"; } }
			public static short VarVar8 { get { return 17; } }
			
			public static string GetVarVar8(IMMD recordMMD) { return recordMMD.GetFieldString(17, 0); }
			public static void SetVarVar8(IMMD recordMMD, string value) { recordMMD.PutField(17, 0, value); }
			public static string VarVar9Id { get { return "VarVar9"; } }
			public static short VarVar9 { get { return 18; } }
			
			public static string GetVarVar9(IMMD recordMMD) { return recordMMD.GetFieldString(18, 0); }
			public static void SetVarVar9(IMMD recordMMD, string value) { recordMMD.PutField(18, 0, value); }
			/// <summary>
			/// Memo's slot 19 and the later slots up to 23 follow the same rule.
			/// </summary>
			public static string MemoId { get { return "Memo"; } }
			public static short Memo { get { return 19; } }
			
			public static string GetMemo(IMMD recordMMD) { return recordMMD.GetFieldString(19, 0); }
			public static void SetMemo(IMMD recordMMD, string value) { recordMMD.PutField(19, 0, value); }
			public static string RecurringIntervalId { get { return "RecurringInterval"; } }
			public static short RecurringInterval { get { return 20; } }
			
			public static string GetRecurringInterval(IMMD recordMMD) { return recordMMD.GetFieldString(20, 0); }
			public static void SetRecurringInterval(IMMD recordMMD, string value) { recordMMD.PutField(20, 0, value); }
			public static string IssueDayId { get { return "IssueDay"; } }
			public static short IssueDay { get { return 21; } }
			
			public static string GetIssueDay(IMMD recordMMD) { return recordMMD.GetFieldString(21, 0); }
			public static void SetIssueDay(IMMD recordMMD, string value) { recordMMD.PutField(21, 0, value); }
			public static string LastIssuedDateId { get { return "LastIssuedDate"; } }
			public static short LastIssuedDate { get { return 22; } }
			
			public static string GetLastIssuedDate(IMMD recordMMD) { return recordMMD.GetFieldString(22, 0); }
			public static void SetLastIssuedDate(IMMD recordMMD, string value) { recordMMD.PutField(22, 0, value); }
			/// <summary>
			/// WhichCashGl at 23 is the highest variable slot this mapping uses.
			/// </summary>
			public static string WhichCashGlId { get { return "WhichCashGl"; } }
			public static short WhichCashGl { get { return 23; } }
			
			public static string GetWhichCashGl(IMMD recordMMD) { return recordMMD.GetFieldString(23, 0); }
			public static void SetWhichCashGl(IMMD recordMMD, string value) { recordMMD.PutField(23, 0, value); }
		}
		
		/// <summary>
		/// Relations does for links what Fields does for values: it holds the ids used in
		/// requiredRelations, relation numbers 1 to 6, and per-relation accessors. Tj and Pi are
		/// multi-valued and get view, indexed, count and array setter methods, while Inv, InvAux,
		/// Memorize and Image each hold one ulong.
		/// </summary>
		public class Relations
		{
			public static string TjId { get { return "Tj"; } }
			public static short Tj { get { return 1; } }
			
			/// <summary>
			/// Returns the view RelationView.Create builds over relation 1.
			/// </summary>
			public static RelationView GetTj(IMMD recordMMD) { return RelationView.Create(recordMMD, 1); }
			/// <summary>
			/// subIndex is zero-based and shifted to a 1-based position: GetTj(record, 2) reads
			/// position 3.
			/// </summary>
			public static ulong GetTj(IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(1, subIndex + 1); }
			/// <summary>
			/// Valid subIndex values for GetTj run from 0 to this count minus 1.
			/// </summary>
			public static int TjCount(IMMD recordMMD) { return recordMMD.RelationCount(1); }
			/// <summary>
			/// Writes values[0] to position 1 and onward; a null array throws at values.Length.
			/// </summary>
			public static void SetTj(IMMD recordMMD, ulong[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutRelation(1, index + 1, values[index]); } }
			public static void SetTj(IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(1, subIndex + 1, value); }
			public static string PiId { get { return "Pi"; } }
			public static short Pi { get { return 2; } }
			
			public static RelationView GetPi(IMMD recordMMD) { return RelationView.Create(recordMMD, 2); }
			/// <summary>
			/// Same shift for relation 2: subIndex 0 reads position 1.
			/// </summary>
			public static ulong GetPi(IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(2, subIndex + 1); }
			public static int PiCount(IMMD recordMMD) { return recordMMD.RelationCount(2); }
			public static void SetPi(IMMD recordMMD, ulong[] values) { for (int index = 0; index < values.Length; index++) { recordMMD.PutRelation(2, index + 1, values[index]); } }
			/// <summary>
			/// Writes one Pi id at subIndex + 1.
			/// </summary>
			public static void SetPi(IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(2, subIndex + 1, value); }
			public static string InvId { get { return "Inv"; } }
			public static short Inv { get { return 3; } }
			
			/// <summary>
			/// Uses the same overload without a position that Retrieve uses for relation 3.
			/// </summary>
			public static ulong GetInv(IMMD recordMMD) { return recordMMD.GetRelation(3); }
			public static void SetInv(IMMD recordMMD, ulong value) { recordMMD.PutRelation(3, value); }
			public static string InvAuxId { get { return "InvAux"; } }
			public static short InvAux { get { return 4; } }
			
			public static ulong GetInvAux(IMMD recordMMD) { return recordMMD.GetRelation(4); }
			/// <summary>
			/// Writes relation 4 with the same overload Store uses.
			/// </summary>
			public static void SetInvAux(IMMD recordMMD, ulong value) { recordMMD.PutRelation(4, value); }
			public static string MemorizeId { get { return "Memorize"; } }
			public static short Memorize { get { return 5; } }
			
			public static ulong GetMemorize(IMMD recordMMD) { return recordMMD.GetRelation(5); }
			public static void SetMemorize(IMMD recordMMD, ulong value) { recordMMD.PutRelation(5, value); }
			public static string ImageId { get { return "Image"; } }
			public static short Image { get { return 6; } }
			
			/// <summary>
			/// Reads relation 6 as a single ulong, matching item.Image in Retrieve.
			/// </summary>
			public static ulong GetImage(IMMD recordMMD) { return recordMMD.GetRelation(6); }
			public static void SetImage(IMMD recordMMD, ulong value) { recordMMD.PutRelation(6, value); }
		}
	}
}
