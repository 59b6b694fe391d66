/*
 * Maps a GL model object to and from a Belrelor.IMMD record, one field or relation at a time.
 * Retrieve reads the record into the model and Store writes the model back. Both methods pick each
 * member by testing includeAll first, and then looking up that member's string Id in
 * requiredFields or requiredRelations. The nested Fields and Relations classes give each member
 * its string Id and the short number passed to the record calls, plus static getters and setters
 * that work on a record without a GL object. Fixed-width numbers use negative field numbers,
 * single text fields use subfield 0, and repeated fields and the repeated relation use 1-based
 * positions.
 */
using Belrelor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Has no instance state; every member is static and works only on the record and model passed
    /// in, so Retrieve, Store and the nested accessors share nothing between calls.
    /// </summary>
    public class GLMapping
    {
        /// <summary>
        /// Copies selected values from recordMMD into item. A member is read when includeAll is
        /// true, or when its Id string is in requiredFields (for fields) or requiredRelations (for
        /// relations). Members that are not selected keep whatever value item already had. Because
        /// || short-circuits, neither set is touched when includeAll is true. When includeAll is
        /// false, both sets must be non-null, since every branch queries one of them. Example: with
        /// includeAll false, requiredFields {"AccountNumber"} and an empty requiredRelations, only
        /// field 1 is read, at subfield 0.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, Models.GL item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed-width fields are read with the typed GetFixedField calls at their negative
            // field numbers; DirectBalance is field -8 and comes back as a UInt64.
            if (includeAll || requiredFields.Contains(Fields.DirectBalanceId))
                item.DirectBalance = recordMMD.GetFixedFieldU64((short)Fields.DirectBalance);

            if (includeAll || requiredFields.Contains(Fields.CalculatedBalanceId))
                item.CalculatedBalance = recordMMD.GetFixedFieldU64((short)Fields.CalculatedBalance);

            if (includeAll || requiredFields.Contains(Fields.AccountTypeId))
                item.AccountType = recordMMD.GetFixedFieldU32((short)Fields.AccountType);

            // Single-valued text fields are always read from subfield 0; Store and the Fields
            // getters and setters use the same index 0, so the three stay in step.
            if (includeAll || requiredFields.Contains(Fields.AccountNumberId))
                item.AccountNumber = recordMMD.GetFieldString((short)Fields.AccountNumber, 0);

            if (includeAll || requiredFields.Contains(Fields.AccountNameId))
            {
                // A fresh list replaces any list item already held, so calling Retrieve twice on
                // the same item does not add entries twice; the list then receives whatever
                // GetSubfieldArray returns for field 2.
                item.AccountName = new List<string>();
                item.AccountName.AddRange(recordMMD.GetSubfieldArray((short)Fields.AccountName));
            }

            if (includeAll || requiredFields.Contains(Fields.BudgetStartDateId))
                item.BudgetStartDate = recordMMD.GetFieldString((short)Fields.BudgetStartDate, 0);

            if (includeAll || requiredFields.Contains(Fields.BudgetEndDateId))
                item.BudgetEndDate = recordMMD.GetFieldString((short)Fields.BudgetEndDate, 0);

            if (includeAll || requiredFields.Contains(Fields.BudgetPcId))
                item.BudgetPc = recordMMD.GetFieldString((short)Fields.BudgetPc, 0);

            // Spare4 to Spare8 are plain single-valued text fields numbered 6 to 10, handled
            // exactly like AccountNumber.
            if (includeAll || requiredFields.Contains(Fields.Spare4Id))
                item.Spare4 = recordMMD.GetFieldString((short)Fields.Spare4, 0);

            if (includeAll || requiredFields.Contains(Fields.Spare5Id))
                item.Spare5 = recordMMD.GetFieldString((short)Fields.Spare5, 0);

            if (includeAll || requiredFields.Contains(Fields.Spare6Id))
                item.Spare6 = recordMMD.GetFieldString((short)Fields.Spare6, 0);

            if (includeAll || requiredFields.Contains(Fields.Spare7Id))
                item.Spare7 = recordMMD.GetFieldString((short)Fields.Spare7, 0);

            if (includeAll || requiredFields.Contains(Fields.Spare8Id))
                item.Spare8 = recordMMD.GetFieldString((short)Fields.Spare8, 0);

            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // Same rebuild-then-fill pattern as AccountName, here for the repeated Comments
                // field, number 11.
                item.Comments = new List<string>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray((short)Fields.Comments));
            }

            if (includeAll || requiredFields.Contains(Fields.Spare9Id))
                item.Spare9 = recordMMD.GetFieldString((short)Fields.Spare9, 0);

            if (includeAll || requiredFields.Contains(Fields.PercentId))
                item.Percent = recordMMD.GetFieldString((short)Fields.Percent, 0);

            // VarVar0 to VarVar9 use consecutive field numbers 14 to 23, each read from subfield
            // 0.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                item.VarVar0 = recordMMD.GetFieldString((short)Fields.VarVar0, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                item.VarVar1 = recordMMD.GetFieldString((short)Fields.VarVar1, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                item.VarVar2 = recordMMD.GetFieldString((short)Fields.VarVar2, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                item.VarVar3 = recordMMD.GetFieldString((short)Fields.VarVar3, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                item.VarVar4 = recordMMD.GetFieldString((short)Fields.VarVar4, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                item.VarVar5 = recordMMD.GetFieldString((short)Fields.VarVar5, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                item.VarVar6 = recordMMD.GetFieldString((short)Fields.VarVar6, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                item.VarVar7 = recordMMD.GetFieldString((short)Fields.VarVar7, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                item.VarVar8 = recordMMD.GetFieldString((short)Fields.VarVar8, 0);

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                item.VarVar9 = recordMMD.GetFieldString((short)Fields.VarVar9, 0);

            if (includeAll || requiredFields.Contains(Fields.UnitsId))
                item.Units = recordMMD.GetFieldString((short)Fields.Units, 0);

            if (includeAll || requiredFields.Contains(Fields.UnitsLabelId))
                item.UnitsLabel = recordMMD.GetFieldString((short)Fields.UnitsLabel, 0);

            if (includeAll || requiredFields.Contains(Fields.PcCategoryId))
            {
                // PcCategory, field 26, is the third repeated text field and follows the same
                // new-list-then-AddRange pattern.
                item.PcCategory = new List<string>();
                item.PcCategory.AddRange(recordMMD.GetSubfieldArray((short)Fields.PcCategory));
            }

            // Relations are looked up in requiredRelations, not requiredFields, so a caller asking
            // for NextRecord must put "NextRecord" in the relations set. Single relations are read
            // with GetRelation without a position and held as UInt64.
            if (includeAll || requiredRelations.Contains(Relations.NextRecordId))
                item.NextRecord = recordMMD.GetRelation((short)Relations.NextRecord);

            if (includeAll || requiredRelations.Contains(Relations.BranchGlId))
                item.BranchGl = recordMMD.GetRelation((short)Relations.BranchGl);

            if (includeAll || requiredRelations.Contains(Relations.AcceptablePcId))
            {
                // The repeated relation is rebuilt from scratch, then filled by reading each
                // position from 1 up to RelationCount. Example: a count of 3 gives GetRelation
                // calls for positions 1, 2 and 3, in that order, so item.AcceptablePc[0] holds
                // position 1. A count of 0 leaves an empty, non-null list.
                item.AcceptablePc = new List<UInt64>();

                int count = recordMMD.RelationCount((short)Relations.AcceptablePc);
                // Positions run from 1, and the <= includes position count itself; a count of 2
                // runs i = 1 and i = 2.
                for (int i = 1; i <= count; i++)
                {
                    item.AcceptablePc.Add(recordMMD.GetRelation((short)Relations.AcceptablePc, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.OldBudgetPcId))
                item.OldBudgetPc = recordMMD.GetRelation((short)Relations.OldBudgetPc);

            if (includeAll || requiredRelations.Contains(Relations.BudgetId))
                item.Budget = recordMMD.GetRelation((short)Relations.Budget);
        }

        /// <summary>
        /// Writes selected values from item into recordMMD. It uses the same selection rule and the
        /// same member order as Retrieve, so the same includeAll and sets pick the same members in
        /// both directions. Members that are not selected are not written, and keep whatever the
        /// record already holds. As in Retrieve, the sets are only consulted when includeAll is
        /// false.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, Models.GL item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed fields are written with the put call whose width matches the read in Retrieve:
            // U64 for the two balances and U32 for AccountType.
            if (includeAll || requiredFields.Contains(Fields.DirectBalanceId))
                recordMMD.PutFixedFieldU64((short)Fields.DirectBalance, item.DirectBalance);

            if (includeAll || requiredFields.Contains(Fields.CalculatedBalanceId))
                recordMMD.PutFixedFieldU64((short)Fields.CalculatedBalance, item.CalculatedBalance);

            if (includeAll || requiredFields.Contains(Fields.AccountTypeId))
                recordMMD.PutFixedFieldU32((short)Fields.AccountType, item.AccountType);

            // Single-valued text is written to subfield 0, mirroring GetFieldString(..., 0) in
            // Retrieve.
            if (includeAll || requiredFields.Contains(Fields.AccountNumberId))
                recordMMD.PutField((short)Fields.AccountNumber, 0, item.AccountNumber);

            // The null check is part of the condition, so a selected repeated field whose list is
            // null is skipped rather than written. List element i goes to subfield i + 1; for
            // example, a two-entry AccountName list writes subfields 1 and 2. Only positions 1 to
            // Count receive a PutField call in this block.
            if ((includeAll || requiredFields.Contains(Fields.AccountNameId)) && item.AccountName != null)
            {
                for (int i = 0; i < item.AccountName.Count; i++)
                    recordMMD.PutField((short)Fields.AccountName, i + 1, item.AccountName[i]);
            }

            if (includeAll || requiredFields.Contains(Fields.BudgetStartDateId))
                recordMMD.PutField((short)Fields.BudgetStartDate, 0, item.BudgetStartDate);

            if (includeAll || requiredFields.Contains(Fields.BudgetEndDateId))
                recordMMD.PutField((short)Fields.BudgetEndDate, 0, item.BudgetEndDate);

            if (includeAll || requiredFields.Contains(Fields.BudgetPcId))
                recordMMD.PutField((short)Fields.BudgetPc, 0, item.BudgetPc);

            if (includeAll || requiredFields.Contains(Fields.Spare4Id))
                recordMMD.PutField((short)Fields.Spare4, 0, item.Spare4);

            if (includeAll || requiredFields.Contains(Fields.Spare5Id))
                recordMMD.PutField((short)Fields.Spare5, 0, item.Spare5);

            if (includeAll || requiredFields.Contains(Fields.Spare6Id))
                recordMMD.PutField((short)Fields.Spare6, 0, item.Spare6);

            if (includeAll || requiredFields.Contains(Fields.Spare7Id))
                recordMMD.PutField((short)Fields.Spare7, 0, item.Spare7);

            if (includeAll || requiredFields.Contains(Fields.Spare8Id))
                recordMMD.PutField((short)Fields.Spare8, 0, item.Spare8);

            // Comments is written the same way as AccountName: it is skipped when the list is
            // null, otherwise element i goes to subfield i + 1.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; i++)
                    recordMMD.PutField((short)Fields.Comments, i + 1, item.Comments[i]);
            }

            if (includeAll || requiredFields.Contains(Fields.Spare9Id))
                recordMMD.PutField((short)Fields.Spare9, 0, item.Spare9);

            // Percent is handled as text like the other single fields; item.Percent is passed to
            // PutField unchanged at subfield 0.
            if (includeAll || requiredFields.Contains(Fields.PercentId))
                recordMMD.PutField((short)Fields.Percent, 0, item.Percent);

            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                recordMMD.PutField((short)Fields.VarVar0, 0, item.VarVar0);

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                recordMMD.PutField((short)Fields.VarVar1, 0, item.VarVar1);

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                recordMMD.PutField((short)Fields.VarVar2, 0, item.VarVar2);

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                recordMMD.PutField((short)Fields.VarVar3, 0, item.VarVar3);

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                recordMMD.PutField((short)Fields.VarVar4, 0, item.VarVar4);

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                recordMMD.PutField((short)Fields.VarVar5, 0, item.VarVar5);

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                recordMMD.PutField((short)Fields.VarVar6, 0, item.VarVar6);

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                recordMMD.PutField((short)Fields.VarVar7, 0, item.VarVar7);

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                recordMMD.PutField((short)Fields.VarVar8, 0, item.VarVar8);

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                recordMMD.PutField((short)Fields.VarVar9, 0, item.VarVar9);

            if (includeAll || requiredFields.Contains(Fields.UnitsId))
                recordMMD.PutField((short)Fields.Units, 0, item.Units);

            if (includeAll || requiredFields.Contains(Fields.UnitsLabelId))
                recordMMD.PutField((short)Fields.UnitsLabel, 0, item.UnitsLabel);

            // PcCategory is the last repeated field and uses the same null-skip and i + 1 mapping
            // as AccountName and Comments.
            if ((includeAll || requiredFields.Contains(Fields.PcCategoryId)) && item.PcCategory != null)
            {
                for (int i = 0; i < item.PcCategory.Count; i++)
                    recordMMD.PutField((short)Fields.PcCategory, i + 1, item.PcCategory[i]);
            }

            // Single relations are written with PutRelation and no position, the inverse of the
            // positionless GetRelation in Retrieve.
            if (includeAll || requiredRelations.Contains(Relations.NextRecordId))
                recordMMD.PutRelation((short)Relations.NextRecord, item.NextRecord);

            if (includeAll || requiredRelations.Contains(Relations.BranchGlId))
                recordMMD.PutRelation((short)Relations.BranchGl, item.BranchGl);

            if (includeAll || requiredRelations.Contains(Relations.AcceptablePcId))
            {
                // Unlike the repeated fields, a null AcceptablePc is not skipped. Instead, item
                // itself gets an empty list, so after Store the caller's object holds a non-null
                // list and the loop below runs zero times. This is the only place Store changes
                // item.
                if (item.AcceptablePc == null)
                    item.AcceptablePc = new List<UInt64>();

                // Element i is written to position i + 1, the inverse of Retrieve's 1-based loop;
                // a list [a, b] writes position 1 = a and position 2 = b.
                for (int i = 0; i < item.AcceptablePc.Count; i++)
                    recordMMD.PutRelation((short)Relations.AcceptablePc, i + 1, item.AcceptablePc[i]);
            }

            if (includeAll || requiredRelations.Contains(Relations.OldBudgetPcId))
                recordMMD.PutRelation((short)Relations.OldBudgetPc, item.OldBudgetPc);

            if (includeAll || requiredRelations.Contains(Relations.BudgetId))
                recordMMD.PutRelation((short)Relations.Budget, item.Budget);
        }

        /// <summary>
        /// Lists every GL field. Each field has a string Id, equal to the model property name and
        /// used to match entries in requiredFields, and a short number passed to the record calls.
        /// The three fixed-width fields also carry a Size property (8, 8 and 4) and have negative
        /// numbers. The text fields are numbered 1 through 26 with no gaps.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// The Id strings are what callers put in requiredFields, so renaming one changes which
            /// request strings select the field. How the match works depends on the comparer of the
            /// set the caller supplies.
            /// </summary>
            public static string DirectBalanceId { get { return "DirectBalance"; } }
            public static short DirectBalance {
                get {
                    // The negative fixed-field numbers follow the running total of the Size
                    // values: DirectBalance is -8, CalculatedBalance is -(8 + 8) = -16, and
                    // AccountType is -(16 + 4) = -20.
                    return -8;
                }
            }
            public static short DirectBalanceSize {
                get {
                    // 8 is the byte width of UInt64, the type read and written for this field
                    // through GetFixedFieldU64 and PutFixedFieldU64.
                    return 8;
                }
            }
            public static string CalculatedBalanceId { get { return "CalculatedBalance"; } }
            public static short CalculatedBalance {
                get {
                    return -16;
                }
            }
            public static short CalculatedBalanceSize {
                get {
                    return 8;
                }
            }
            public static string AccountTypeId { get { return "AccountType"; } }
            public static short AccountType {
                get {
                    return -20;
                }
            }
            public static short AccountTypeSize {
                get {
                    // 4 is the byte width of UInt32, the type used by GetAccountType and
                    // SetAccountType.
                    return 4;
                }
            }
            public static string AccountNumberId { get { return "AccountNumber"; } }
            public static short AccountNumber {
                get {
                    // Variable fields start at 1. AccountNumber is the first and is single-valued,
                    // so it is always addressed at subfield 0.
                    return 1;
                }
            }
            public static string AccountNameId { get { return "AccountName"; } }
            public static short AccountName {
                get {
                    // AccountName is repeated: Retrieve and Store handle it as a list, and the
                    // accessors below take a 0-based subIndex.
                    return 2;
                }
            }
            public static string BudgetStartDateId { get { return "BudgetStartDate"; } }
            public static short BudgetStartDate {
                get {
                    return 3;
                }
            }
            public static string BudgetEndDateId { get { return "BudgetEndDate"; } }
            public static short BudgetEndDate {
                get {
                    return 4;
                }
            }
            public static string BudgetPcId { get { return "BudgetPc"; } }
            public static short BudgetPc {
                get {
                    return 5;
                }
            }
            public static string Spare4Id { get { return "Spare4"; } }
            public static short Spare4 {
                get {
                    return 6;
                }
            }
            public static string Spare5Id { get { return "Spare5"; } }
            public static short Spare5 {
                get {
                    return 7;
                }
            }
            public static string Spare6Id { get { return "Spare6"; } }
            public static short Spare6 {
                get {
                    return 8;
                }
            }
            public static string Spare7Id { get { return "Spare7"; } }
            public static short Spare7 {
                get {
                    return 9;
                }
            }
            public static string Spare8Id { get { return "Spare8"; } }
            public static short Spare8 {
                get {
                    return 10;
                }
            }
            public static string CommentsId { get { return "Comments"; } }
            public static short Comments {
                get {
                    // Comments, number 11, is the second repeated text field.
                    return 11;
                }
            }
            public static string Spare9Id { get { return "Spare9"; } }
            public static short Spare9 {
                get {
                    return 12;
                }
            }
            public static string PercentId { get { return "Percent"; } }
            public static short Percent {
                get {
                    return 13;
                }
            }
            public static string VarVar0Id { get { return "VarVar0"; } }
            public static short VarVar0 {
                get {
                    return 14;
                }
            }
            public static string VarVar1Id { get { return "VarVar1"; } }
            public static short VarVar1 {
                get {
                    return 15;
                }
            }
            public static string VarVar2Id { get { return "VarVar2"; } }
            public static short VarVar2 {
                get {
                    return 16;
                }
            }
            public static string VarVar3Id { get { return "VarVar3"; } }
            public static short VarVar3 {
                get {
                    return 17;
                }
            }
            public static string VarVar4Id { get { return "VarVar4"; } }
            public static short VarVar4 {
                get {
                    return 18;
                }
            }
            public static string VarVar5Id { get { return "VarVar5"; } }
            public static short VarVar5 {
                get {
                    return 19;
                }
            }
            public static string VarVar6Id { get { return "VarVar6"; } }
            public static short VarVar6 {
                get {
                    return 20;
                }
            }
            public static string VarVar7Id { get { return "VarVar7"; } }
            public static short VarVar7 {
                get {
                    return 21;
                }
            }
            public static string VarVar8Id { get { return "VarVar8"; } }
            public static short VarVar8 {
                get {
                    return 22;
                }
            }
            public static string VarVar9Id { get { return "VarVar9"; } }
            public static short VarVar9 {
                get {
                    return 23;
                }
            }
            public static string UnitsId { get { return "Units"; } }
            public static short Units {
                get {
                    return 24;
                }
            }
            public static string UnitsLabelId { get { return "UnitsLabel"; } }
            public static short UnitsLabel {
                get {
                    return 25;
                }
            }
            public static string PcCategoryId { get { return "PcCategory"; } }
            public static short PcCategory {
                get {
                    // PcCategory, number 26, is the highest field number and the last repeated
                    // text field.
                    return 26;
                }
            }

            /// <summary>
            /// The single-member accessors read or write one value directly on a record, without a
            /// GL object or selection sets. They use the same numbers and calls as Retrieve and
            /// Store, so a value set here is what those methods read back.
            /// </summary>
            public static UInt64 GetDirectBalance(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64((short)Fields.DirectBalance);
            }

            public static void SetDirectBalance(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutFixedFieldU64((short)Fields.DirectBalance, value);
            }

            public static UInt64 GetCalculatedBalance(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64((short)Fields.CalculatedBalance);
            }

            public static void SetCalculatedBalance(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutFixedFieldU64((short)Fields.CalculatedBalance, value);
            }

            public static UInt32 GetAccountType(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32((short)Fields.AccountType);
            }

            public static void SetAccountType(Belrelor.IMMD recordMMD, UInt32 value)
            {
                recordMMD.PutFixedFieldU32((short)Fields.AccountType, value);
            }

            public static string GetAccountNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.AccountNumber, 0);
            }

            public static void SetAccountNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.AccountNumber, 0, value);
            }

            /// <summary>
            /// Wraps the whole AccountName field through FieldView.Create, passing the record and
            /// field number 2.
            /// </summary>
            public static FieldView GetAccountName(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, (short)Fields.AccountName);
            }

            /// <summary>
            /// subIndex is 0-based for callers and is shifted by one for the record. So subIndex 0
            /// reads subfield 1, which is where Store writes list element 0.
            /// </summary>
            public static string GetAccountName(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString((short)Fields.AccountName, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount for field 2 with no index adjustment, unlike the
            /// subIndex-based getter and setter.
            /// </summary>
            public static int AccountNameCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount((short)Fields.AccountName);
            }

            /// <summary>
            /// Writes values[0] to subfield 1, values[1] to subfield 2, and so on, the same mapping
            /// Store uses. values.Length is read with no check, so a null array throws
            /// NullReferenceException.
            /// </summary>
            public static void SetAccountName(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                    recordMMD.PutField((short)Fields.AccountName, i + 1, values[i]);
            }

            /// <summary>
            /// Writes one entry: subIndex 0 targets subfield 1, so this pairs with
            /// GetAccountName(record, subIndex).
            /// </summary>
            public static void SetAccountName(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField((short)Fields.AccountName, subIndex + 1, value);
            }

            public static string GetBudgetStartDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.BudgetStartDate, 0);
            }

            public static void SetBudgetStartDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.BudgetStartDate, 0, value);
            }

            public static string GetBudgetEndDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.BudgetEndDate, 0);
            }

            public static void SetBudgetEndDate(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.BudgetEndDate, 0, value);
            }

            public static string GetBudgetPc(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.BudgetPc, 0);
            }

            public static void SetBudgetPc(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.BudgetPc, 0, value);
            }

            public static string GetSpare4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare4, 0);
            }

            public static void SetSpare4(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare4, 0, value);
            }

            public static string GetSpare5(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare5, 0);
            }

            public static void SetSpare5(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare5, 0, value);
            }

            public static string GetSpare6(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare6, 0);
            }

            public static void SetSpare6(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare6, 0, value);
            }

            public static string GetSpare7(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare7, 0);
            }

            public static void SetSpare7(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare7, 0, value);
            }

            public static string GetSpare8(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare8, 0);
            }

            public static void SetSpare8(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare8, 0, value);
            }

            /// <summary>
            /// Same FieldView.Create wrapper as for AccountName, here over field 11.
            /// </summary>
            public static FieldView GetComments(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, (short)Fields.Comments);
            }

            /// <summary>
            /// subIndex 0 reads subfield 1, matching the i + 1 mapping Store uses for Comments.
            /// </summary>
            public static string GetComments(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString((short)Fields.Comments, subIndex + 1);
            }

            public static int CommentsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount((short)Fields.Comments);
            }

            /// <summary>
            /// Same 1-based write as SetAccountName(record, values); values must be non-null.
            /// </summary>
            public static void SetComments(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                    recordMMD.PutField((short)Fields.Comments, i + 1, values[i]);
            }

            public static void SetComments(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField((short)Fields.Comments, subIndex + 1, value);
            }

            public static string GetSpare9(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Spare9, 0);
            }

            public static void SetSpare9(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Spare9, 0, value);
            }

            public static string GetPercent(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Percent, 0);
            }

            public static void SetPercent(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Percent, 0, value);
            }

            public static string GetVarVar0(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar0, 0);
            }

            public static void SetVarVar0(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar0, 0, value);
            }

            public static string GetVarVar1(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar1, 0);
            }

            public static void SetVarVar1(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar1, 0, value);
            }

            public static string GetVarVar2(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar2, 0);
            }

            public static void SetVarVar2(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar2, 0, value);
            }

            public static string GetVarVar3(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar3, 0);
            }

            public static void SetVarVar3(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar3, 0, value);
            }

            public static string GetVarVar4(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar4, 0);
            }

            public static void SetVarVar4(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar4, 0, value);
            }

            public static string GetVarVar5(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar5, 0);
            }

            public static void SetVarVar5(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar5, 0, value);
            }

            public static string GetVarVar6(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar6, 0);
            }

            public static void SetVarVar6(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar6, 0, value);
            }

            public static string GetVarVar7(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar7, 0);
            }

            public static void SetVarVar7(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar7, 0, value);
            }

            public static string GetVarVar8(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar8, 0);
            }

            public static void SetVarVar8(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar8, 0, value);
            }

            public static string GetVarVar9(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.VarVar9, 0);
            }

            public static void SetVarVar9(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.VarVar9, 0, value);
            }

            public static string GetUnits(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.Units, 0);
            }

            public static void SetUnits(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.Units, 0, value);
            }

            public static string GetUnitsLabel(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString((short)Fields.UnitsLabel, 0);
            }

            public static void SetUnitsLabel(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField((short)Fields.UnitsLabel, 0, value);
            }

            /// <summary>
            /// Same FieldView.Create wrapper, over field 26.
            /// </summary>
            public static FieldView GetPcCategory(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, (short)Fields.PcCategory);
            }

            /// <summary>
            /// subIndex n reads subfield n + 1, consistent with Store's PcCategory loop.
            /// </summary>
            public static string GetPcCategory(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString((short)Fields.PcCategory, subIndex + 1);
            }

            public static int PcCategoryCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount((short)Fields.PcCategory);
            }

            /// <summary>
            /// Writes each array entry to subfield index + 1; a null array throws when its Length
            /// is read.
            /// </summary>
            public static void SetPcCategory(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                    recordMMD.PutField((short)Fields.PcCategory, i + 1, values[i]);
            }

            public static void SetPcCategory(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField((short)Fields.PcCategory, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Lists the GL relations, numbered 1 to 5, whose string Ids are matched against
        /// requiredRelations. AcceptablePc is the only one handled as a list, with 1-based
        /// positions and a RelationCount. The others are single UInt64 values, read and written
        /// without a position.
        /// </summary>
        public class Relations
        {
            public static string NextRecordId { get { return "NextRecord"; } }
            public static short NextRecord {
                get {
                    return 1;
                }
            }
            public static string BranchGlId { get { return "BranchGl"; } }
            public static short BranchGl {
                get {
                    return 2;
                }
            }
            public static string AcceptablePcId { get { return "AcceptablePc"; } }
            public static short AcceptablePc {
                get {
                    // AcceptablePc is the only repeated relation, which is why it alone has count
                    // and indexed accessors below.
                    return 3;
                }
            }
            public static string OldBudgetPcId { get { return "OldBudgetPc"; } }
            public static short OldBudgetPc {
                get {
                    return 4;
                }
            }
            public static string BudgetId { get { return "Budget"; } }
            public static short Budget {
                get {
                    return 5;
                }
            }

            /// <summary>
            /// Reads NextRecord exactly as Retrieve does, with GetRelation and no position.
            /// </summary>
            public static UInt64 GetNextRecord(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation((short)Relations.NextRecord);
            }

            public static void SetNextRecord(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation((short)Relations.NextRecord, value);
            }

            public static UInt64 GetBranchGl(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation((short)Relations.BranchGl);
            }

            public static void SetBranchGl(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation((short)Relations.BranchGl, value);
            }

            /// <summary>
            /// Wraps the whole AcceptablePc relation through RelationView.Create, passing the
            /// record and relation number 3.
            /// </summary>
            public static RelationView GetAcceptablePc(Belrelor.IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, (short)Relations.AcceptablePc);
            }

            /// <summary>
            /// subIndex 0 maps to position 1, the first position Retrieve's loop reads, so
            /// GetAcceptablePc(record, 0) equals item.AcceptablePc[0] after Retrieve.
            /// </summary>
            public static UInt64 GetAcceptablePc(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation((short)Relations.AcceptablePc, subIndex + 1);
            }

            /// <summary>
            /// The same RelationCount that bounds Retrieve's loop. The positions Retrieve reads, 1
            /// to count, correspond here to subIndex 0 to count - 1.
            /// </summary>
            public static int AcceptablePcCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.RelationCount((short)Relations.AcceptablePc);
            }

            /// <summary>
            /// Writes values[i] to position i + 1, the same mapping as Store. A null array throws
            /// when its Length is read; Store, by contrast, swaps in an empty list.
            /// </summary>
            public static void SetAcceptablePc(Belrelor.IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; ++i)
                    recordMMD.PutRelation((short)Relations.AcceptablePc, i + 1, values[i]);
            }

            /// <summary>
            /// Writes one position: subIndex 0 targets position 1, so this pairs with
            /// GetAcceptablePc(record, subIndex).
            /// </summary>
            public static void SetAcceptablePc(Belrelor.IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation((short)Relations.AcceptablePc, subIndex + 1, value);
            }

            public static UInt64 GetOldBudgetPc(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation((short)Relations.OldBudgetPc);
            }

            public static void SetOldBudgetPc(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation((short)Relations.OldBudgetPc, value);
            }

            /// <summary>
            /// Budget, relation 5, is single-valued and read without a position, like NextRecord,
            /// BranchGl and OldBudgetPc.
            /// </summary>
            public static UInt64 GetBudget(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation((short)Relations.Budget);
            }

            public static void SetBudget(Belrelor.IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation((short)Relations.Budget, value);
            }
        }
    }
}
