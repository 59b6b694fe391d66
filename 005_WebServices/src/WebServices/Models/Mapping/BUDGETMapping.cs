/*
 * Copies a BUDGET model's values to and from an IMMD record. The record holds eight string fields,
 * numbered 1 to 8, and two relations of ulong values, numbered 1 and 2, and each of them holds a
 * sequence of entries. Retrieve reads the selected entries into the model, and Store writes them
 * back. Both act only on the names found in requiredFields or requiredRelations, or on every field
 * and relation when includeAll is true. The nested Fields and Relations classes give each field
 * and relation its selection key and its number, along with single-entry accessors that take
 * zero-based indices.
 */
namespace WebServices.Models.Mapping {

	using System.Collections.Generic;
	using Belrelor;
	using WebServices.Models;

	/// <summary>
	/// The field and relation numbers in Retrieve and Store are literals that must match the short
	/// properties in Fields and Relations. Renumbering one place without the others would map a
	/// model property to the wrong field of the record.
	/// </summary>
	public class BUDGETMapping {

		/// <summary>
		/// For each selected field, the model's list is replaced by a new list filled from
		/// GetSubfieldArray, so earlier contents are dropped rather than merged. Fields that are
		/// not selected keep whatever the model already held. When includeAll is true, the ||
		/// short-circuits and neither set is read. When it is false, both sets are consulted for
		/// every field and relation.
		/// </summary>
		public static void Retrieve(IMMD recordMMD, BUDGET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
			if(includeAll || requiredFields.Contains(Fields.BudgetIdId)) {
				item.BudgetId = new List<string>();
				item.BudgetId.AddRange(recordMMD.GetSubfieldArray(1));
			}
			if(includeAll || requiredFields.Contains(Fields.BudgetStartDateId)) {
				item.BudgetStartDate = new List<string>();
				item.BudgetStartDate.AddRange(recordMMD.GetSubfieldArray(2));
			}
			if(includeAll || requiredFields.Contains(Fields.BudgetEndDateId)) {
				item.BudgetEndDate = new List<string>();
				item.BudgetEndDate.AddRange(recordMMD.GetSubfieldArray(3));
			}
			if(includeAll || requiredFields.Contains(Fields.MinimumBudgetId)) {
				item.MinimumBudget = new List<string>();
				item.MinimumBudget.AddRange(recordMMD.GetSubfieldArray(4));
			}
			if(includeAll || requiredFields.Contains(Fields.MaximumBudgetId)) {
				item.MaximumBudget = new List<string>();
				item.MaximumBudget.AddRange(recordMMD.GetSubfieldArray(5));
			}
			if(includeAll || requiredFields.Contains(Fields.MinimumAccruedId)) {
				item.MinimumAccrued = new List<string>();
				item.MinimumAccrued.AddRange(recordMMD.GetSubfieldArray(6));
			}
			if(includeAll || requiredFields.Contains(Fields.MaximumAccruedId)) {
				item.MaximumAccrued = new List<string>();
				item.MaximumAccrued.AddRange(recordMMD.GetSubfieldArray(7));
			}
			if(includeAll || requiredFields.Contains(Fields.BudgetPcId)) {
				item.BudgetPc = new List<string>();
				item.BudgetPc.AddRange(recordMMD.GetSubfieldArray(8));
			}
			// A relation is selected by its Relations key, such as "BudgetGl", and not by a Fields
			// key.
			if(includeAll || requiredRelations.Contains(Relations.BudgetGlId)) {
				item.BudgetGl = new List<ulong>();
				// Relation entries are addressed from 1, so the loop runs from 1 through
				// RelationCount inclusive. A count of 3 reads entries 1, 2 and 3. A count of 0
				// leaves the list empty but not null.
				for(var i = 1; i <= recordMMD.RelationCount(1); i++) {
					item.BudgetGl.Add(recordMMD.GetRelation(1, i));
				}
			}
			if(includeAll || requiredRelations.Contains(Relations.OldBudgetPcId)) {
				item.OldBudgetPc = new List<ulong>();
				for(var i = 1; i <= recordMMD.RelationCount(2); i++) {
					item.OldBudgetPc.Add(recordMMD.GetRelation(2, i));
				}
			}
		}

		/// <summary>
		/// A selected field is written only when its list is non-null, so a null list leaves that
		/// field of the record untouched. List index i goes to record position i + 1; with three
		/// values, positions 1, 2 and 3 are written. Only positions 1 through Count are written,
		/// and nothing here removes entries at higher positions.
		/// </summary>
		public static void Store(IMMD recordMMD, BUDGET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) {
			if((includeAll || requiredFields.Contains(Fields.BudgetIdId)) && item.BudgetId != null) {
				for(var i = 0; i < item.BudgetId.Count; i++) {
					recordMMD.PutField(1, i + 1, item.BudgetId[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.BudgetStartDateId)) && item.BudgetStartDate != null) {
				for(var i = 0; i < item.BudgetStartDate.Count; i++) {
					recordMMD.PutField(2, i + 1, item.BudgetStartDate[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.BudgetEndDateId)) && item.BudgetEndDate != null) {
				for(var i = 0; i < item.BudgetEndDate.Count; i++) {
					recordMMD.PutField(3, i + 1, item.BudgetEndDate[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.MinimumBudgetId)) && item.MinimumBudget != null) {
				for(var i = 0; i < item.MinimumBudget.Count; i++) {
					recordMMD.PutField(4, i + 1, item.MinimumBudget[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.MaximumBudgetId)) && item.MaximumBudget != null) {
				for(var i = 0; i < item.MaximumBudget.Count; i++) {
					recordMMD.PutField(5, i + 1, item.MaximumBudget[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.MinimumAccruedId)) && item.MinimumAccrued != null) {
				for(var i = 0; i < item.MinimumAccrued.Count; i++) {
					recordMMD.PutField(6, i + 1, item.MinimumAccrued[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.MaximumAccruedId)) && item.MaximumAccrued != null) {
				for(var i = 0; i < item.MaximumAccrued.Count; i++) {
					recordMMD.PutField(7, i + 1, item.MaximumAccrued[i]);
				}
			}
			if((includeAll || requiredFields.Contains(Fields.BudgetPcId)) && item.BudgetPc != null) {
				for(var i = 0; i < item.BudgetPc.Count; i++) {
					recordMMD.PutField(8, i + 1, item.BudgetPc[i]);
				}
			}
			if(includeAll || requiredRelations.Contains(Relations.BudgetGlId)) {
				// Relations differ from fields in one way: a null list is replaced on the item
				// itself by an empty list. After Store returns, every selected relation property
				// of the item is therefore non-null, even when nothing was written.
				item.BudgetGl = item.BudgetGl ?? new List<ulong>();
				for(var i = 0; i < item.BudgetGl.Count; i++) {
					recordMMD.PutRelation(1, i + 1, item.BudgetGl[i]);
				}
			}
			if(includeAll || requiredRelations.Contains(Relations.OldBudgetPcId)) {
				item.OldBudgetPc = item.OldBudgetPc ?? new List<ulong>();
				for(var i = 0; i < item.OldBudgetPc.Count; i++) {
					recordMMD.PutRelation(2, i + 1, item.OldBudgetPc[i]);
				}
			}
		}

		/// <summary>
		/// Every field has a pair of properties. The one ending in Id returns the key looked up in
		/// requiredFields; the one without it returns the record field number. For example,
		/// BudgetIdId returns the key "BudgetId" and BudgetId returns 1.
		/// </summary>
		public class Fields {
			public static string BudgetIdId { get { return "BudgetId"; } }
			public static short BudgetId { get { return 1; } }
			public static string BudgetStartDateId { get { return "BudgetStartDate"; } }
			public static short BudgetStartDate { get { return 2; } }
			public static string BudgetEndDateId { get { return "BudgetEndDate"; } }
			public static short BudgetEndDate { get { return 3; } }
			public static string MinimumBudgetId { get { return "MinimumBudget"; } }
			public static short MinimumBudget { get { return 4; } }
			public static string MaximumBudgetId { get { return "MaximumBudget"; } }
			public static short MaximumBudget { get { return 5; } }
			public static string MinimumAccruedId { get { return "MinimumAccrued"; } }
			public static short MinimumAccrued { get { return 6; } }
			public static string MaximumAccruedId { get { return "MaximumAccrued"; } }
			public static short MaximumAccrued { get { return 7; } }
			public static string BudgetPcId { get { return "BudgetPc"; } }
			public static short BudgetPc { get { return 8; } }

			/// <summary>
			/// The first overload returns a FieldView over the whole field. The rest of the group
			/// reads, counts or writes single entries, and each turns the zero-based subIndex into
			/// IMMD's one-based position. The same five members repeat below for fields 2 through
			/// 8.
			/// </summary>
			public static FieldView GetBudgetId(IMMD recordMMD) { return FieldView.Create(recordMMD, 1); }
			/// <summary>
			/// A subIndex of 0 reads position 1. This reads one entry through GetFieldString, while
			/// Retrieve reads the whole field at once through GetSubfieldArray.
			/// </summary>
			public static string GetBudgetId(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(1, subIndex + 1); }
			public static int BudgetIdCount(IMMD recordMMD) { return recordMMD.SubfieldCount(1); }
			/// <summary>
			/// values[0] is written to position 1, values[1] to position 2, and so on. An empty
			/// array writes nothing. A null array throws when values.Length is read.
			/// </summary>
			public static void SetBudgetId(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(1, i + 1, values[i]);
				}
			}
			/// <summary>
			/// Writes a single entry at subIndex + 1, so a subIndex of 2 writes position 3.
			/// </summary>
			public static void SetBudgetId(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(1, subIndex + 1, value); }
			public static FieldView GetBudgetStartDate(IMMD recordMMD) { return FieldView.Create(recordMMD, 2); }
			public static string GetBudgetStartDate(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(2, subIndex + 1); }
			public static int BudgetStartDateCount(IMMD recordMMD) { return recordMMD.SubfieldCount(2); }
			public static void SetBudgetStartDate(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(2, i + 1, values[i]);
				}
			}
			public static void SetBudgetStartDate(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(2, subIndex + 1, value); }
			public static FieldView GetBudgetEndDate(IMMD recordMMD) { return FieldView.Create(recordMMD, 3); }
			public static string GetBudgetEndDate(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(3, subIndex + 1); }
			public static int BudgetEndDateCount(IMMD recordMMD) { return recordMMD.SubfieldCount(3); }
			public static void SetBudgetEndDate(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(3, i + 1, values[i]);
				}
			}
			public static void SetBudgetEndDate(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(3, subIndex + 1, value); }
			public static FieldView GetMinimumBudget(IMMD recordMMD) { return FieldView.Create(recordMMD, 4); }
			public static string GetMinimumBudget(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(4, subIndex + 1); }
			public static int MinimumBudgetCount(IMMD recordMMD) { return recordMMD.SubfieldCount(4); }
			public static void SetMinimumBudget(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(4, i + 1, values[i]);
				}
			}
			public static void SetMinimumBudget(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(4, subIndex + 1, value); }
			public static FieldView GetMaximumBudget(IMMD recordMMD) { return FieldView.Create(recordMMD, 5); }
			public static string GetMaximumBudget(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(5, subIndex + 1); }
			public static int MaximumBudgetCount(IMMD recordMMD) { return recordMMD.SubfieldCount(5); }
			public static void SetMaximumBudget(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(5, i + 1, values[i]);
				}
			}
			public static void SetMaximumBudget(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(5, subIndex + 1, value); }
			public static FieldView GetMinimumAccrued(IMMD recordMMD) { return FieldView.Create(recordMMD, 6); }
			public static string GetMinimumAccrued(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(6, subIndex + 1); }
			public static int MinimumAccruedCount(IMMD recordMMD) { return recordMMD.SubfieldCount(6); }
			public static void SetMinimumAccrued(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(6, i + 1, values[i]);
				}
			}
			public static void SetMinimumAccrued(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(6, subIndex + 1, value); }
			public static FieldView GetMaximumAccrued(IMMD recordMMD) { return FieldView.Create(recordMMD, 7); }
			public static string GetMaximumAccrued(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(7, subIndex + 1); }
			public static int MaximumAccruedCount(IMMD recordMMD) { return recordMMD.SubfieldCount(7); }
			public static void SetMaximumAccrued(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(7, i + 1, values[i]);
				}
			}
			public static void SetMaximumAccrued(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(7, subIndex + 1, value); }
			/// <summary>
			/// Accessors for field 8, the last field number used by Retrieve and Store.
			/// </summary>
			public static FieldView GetBudgetPc(IMMD recordMMD) { return FieldView.Create(recordMMD, 8); }
			public static string GetBudgetPc(IMMD recordMMD, int subIndex) { return recordMMD.GetFieldString(8, subIndex + 1); }
			public static int BudgetPcCount(IMMD recordMMD) { return recordMMD.SubfieldCount(8); }
			public static void SetBudgetPc(IMMD recordMMD, string[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutField(8, i + 1, values[i]);
				}
			}
			public static void SetBudgetPc(IMMD recordMMD, int subIndex, string value) { recordMMD.PutField(8, subIndex + 1, value); }
		}

		/// <summary>
		/// Uses the same key-and-number pattern as Fields, but for the two ulong relations. Its
		/// keys are the names matched against requiredRelations, and its shorts are the relation
		/// numbers passed to GetRelation, RelationCount and PutRelation.
		/// </summary>
		public class Relations {
			public static string BudgetGlId { get { return "BudgetGl"; } }
			public static short BudgetGl { get { return 1; } }
			public static string OldBudgetPcId { get { return "OldBudgetPc"; } }
			public static short OldBudgetPc { get { return 2; } }

			/// <summary>
			/// Returns a RelationView over every entry of relation 1. The overload below reads one
			/// entry, with subIndex 0 mapped to relation position 1.
			/// </summary>
			public static RelationView GetBudgetGl(IMMD recordMMD) { return RelationView.Create(recordMMD, 1); }
			public static ulong GetBudgetGl(IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(1, subIndex + 1); }
			/// <summary>
			/// Its result is the same upper bound that Retrieve's inclusive loop uses for relation
			/// 1.
			/// </summary>
			public static int BudgetGlCount(IMMD recordMMD) { return recordMMD.RelationCount(1); }
			/// <summary>
			/// Writes values[i] at relation position i + 1. Like Store, it never writes above
			/// position values.Length.
			/// </summary>
			public static void SetBudgetGl(IMMD recordMMD, ulong[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(1, i + 1, values[i]);
				}
			}
			public static void SetBudgetGl(IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(1, subIndex + 1, value); }
			/// <summary>
			/// Accessors for relation 2, following the same zero-to-one-based index shift as
			/// relation 1.
			/// </summary>
			public static RelationView GetOldBudgetPc(IMMD recordMMD) { return RelationView.Create(recordMMD, 2); }
			public static ulong GetOldBudgetPc(IMMD recordMMD, int subIndex) { return recordMMD.GetRelation(2, subIndex + 1); }
			public static int OldBudgetPcCount(IMMD recordMMD) { return recordMMD.RelationCount(2); }
			/// <summary>
			/// An empty array writes nothing, and a null array throws when its Length is read.
			/// </summary>
			public static void SetOldBudgetPc(IMMD recordMMD, ulong[] values) {
				for(var i = 0; i < values.Length; i++) {
					recordMMD.PutRelation(2, i + 1, values[i]);
				}
			}
			public static void SetOldBudgetPc(IMMD recordMMD, int subIndex, ulong value) { recordMMD.PutRelation(2, subIndex + 1, value); }
		}
	}
}
