/*
 * Copies one record's values between an IMMD handle and an AP object, and also offers per-slot
 * static access to the same record. Retrieve reads from the handle and Store writes to it. Both
 * visit the same members in the same order: three fixed-width unsigned numbers at negative
 * positions, string fields numbered 1 to 34 (three of them multi-valued), then relations numbered
 * 1 to 9 (two of them multi-valued). Each member is skipped unless includeAll is true or its
 * string id is in the caller's set. The nested Fields and Relations classes pair each member's
 * string id with its number and add get and set helpers that reach one slot directly. Retrieve,
 * Store and those helpers all write the numbers as literals instead of reading the number
 * properties, so any renumbering has to be made by hand in every place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.OData.Edm;
using Microsoft.OData.Edm.Validation;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no instance state: every member is static or a nested class. Nothing is kept between
    /// calls, and each call works only on the IMMD and AP passed to it.
    /// </summary>
    public class APMapping
    {
        /// <summary>
        /// Fills item from recordMMD, one member at a time. A member is read when includeAll is
        /// true or when its string id is in the matching set: Fields ids are checked in
        /// requiredFields and Relations ids in requiredRelations. Members that are not selected
        /// keep whatever value item already had. Because || short-circuits, when includeAll is true
        /// neither set is ever touched, so both may be null. When includeAll is false, a null
        /// requiredFields throws at the first Contains. A null requiredRelations throws only after
        /// every selected field has already been assigned, which leaves item partly filled.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, AP item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The three fixed-width numbers are read as unsigned 64-, 32- and 16-bit values from
            // positions -8, -12 and -14. These match Fields.CurrentBalance, Fields.Terms and
            // Fields.ObsFlag and their Size values of 8, 4 and 2. Example: with includeAll false,
            // requiredFields {"Terms"} and an empty requiredRelations, the only assignment made by
            // this method is item.Terms = GetFixedFieldU32(-12).
            if (includeAll || requiredFields.Contains(Fields.CurrentBalanceId))
            {
                item.CurrentBalance = recordMMD.GetFixedFieldU64(-8);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                item.Terms = recordMMD.GetFixedFieldU32(-12);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsFlagId))
            {
                item.ObsFlag = recordMMD.GetFixedFieldU16(-14);
            }
            if (includeAll || requiredFields.Contains(Fields.AlphaNameId))
            {
                // A new list replaces any list item already held, so values from an earlier read
                // are never merged with this one. AddRange copies the elements of the array from
                // GetSubfieldArray(1), and it throws ArgumentNullException if that array is null.
                item.AlphaName = new List<string>();

                item.AlphaName.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                // Same pattern as AlphaName, for field 2. The list is rebuilt from scratch on
                // every selected read.
                item.Comments = new List<string>();

                item.Comments.AddRange(recordMMD.GetSubfieldArray(2));
            }
            if (includeAll || requiredFields.Contains(Fields._1099NumId))
            {
                // Single-valued strings are read with GetFieldString(number) and no position
                // argument. Store writes the same fields with position 0, while the multi-valued
                // fields use positions starting at 1.
                item._1099Num = recordMMD.GetFieldString(3);
            }
            if (includeAll || requiredFields.Contains(Fields.OurCustomerIdNumId))
            {
                item.OurCustomerIdNum = recordMMD.GetFieldString(4);
            }
            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                item.Newterms = recordMMD.GetFieldString(5);
            }
            if (includeAll || requiredFields.Contains(Fields.ContactId))
            {
                // Contact is field 6, the third and last multi-valued string field. It sits
                // between the single-valued fields 5 and 7 rather than next to fields 1 and 2.
                item.Contact = new List<string>();

                item.Contact.AddRange(recordMMD.GetSubfieldArray(6));
            }
            if (includeAll || requiredFields.Contains(Fields.TypeId))
            {
                // From here through field 34, every field is a single string, and each field
                // number is one more than the previous field's.
                item.Type = recordMMD.GetFieldString(7);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort1Id))
            {
                item.Sort1 = recordMMD.GetFieldString(8);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort2Id))
            {
                item.Sort2 = recordMMD.GetFieldString(9);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort3Id))
            {
                item.Sort3 = recordMMD.GetFieldString(10);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort4Id))
            {
                item.Sort4 = recordMMD.GetFieldString(11);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
            {
                item.ShipVia = recordMMD.GetFieldString(12);
            }
            if (includeAll || requiredFields.Contains(Fields.PriorityId))
            {
                item.Priority = recordMMD.GetFieldString(13);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // VarVar0 to VarVar9 occupy fields 14 to 23, so each field number is the digit in
                // the name plus 14. Example: VarVar5 maps to 5 + 14 = 19, which matches the
                // GetFieldString(19) below.
                item.VarVar0 = recordMMD.GetFieldString(14);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(15);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(16);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(17);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(18);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(19);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(20);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(21);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(22);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                item.VarVar9 = recordMMD.GetFieldString(23);
            }
            if (includeAll || requiredFields.Contains(Fields.OpenedDateId))
            {
                // Dates are read as plain strings. Nothing here parses them or checks their
                // format, so whatever text the record holds is passed straight through to item.
                item.OpenedDate = recordMMD.GetFieldString(24);
            }
            if (includeAll || requiredFields.Contains(Fields.DeferDateId))
            {
                item.DeferDate = recordMMD.GetFieldString(25);
            }
            if (includeAll || requiredFields.Contains(Fields.AssignChecksToId))
            {
                item.AssignChecksTo = recordMMD.GetFieldString(26);
            }
            if (includeAll || requiredFields.Contains(Fields.RegionId))
            {
                item.Region = recordMMD.GetFieldString(27);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsDateId))
            {
                item.CommentsDate = recordMMD.GetFieldString(28);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsImportantId))
            {
                item.CommentsImportant = recordMMD.GetFieldString(29);
            }
            if (includeAll || requiredFields.Contains(Fields.FobId))
            {
                item.Fob = recordMMD.GetFieldString(30);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
            {
                item.FlagString = recordMMD.GetFieldString(31);
            }
            if (includeAll || requiredFields.Contains(Fields.PdfId))
            {
                item.Pdf = recordMMD.GetFieldString(32);
            }
            if (includeAll || requiredFields.Contains(Fields.BankRoutingNumberId))
            {
                // The bank routing and account numbers are read as strings, the same way as every
                // other field from 3 upward. No numeric conversion takes place.
                item.BankRoutingNumber = recordMMD.GetFieldString(33);
            }
            if (includeAll || requiredFields.Contains(Fields.BankAccountNumberId))
            {
                item.BankAccountNumber = recordMMD.GetFieldString(34);
            }
            // Relations start here and are gated by requiredRelations rather than requiredFields.
            // Single relations come back as one UInt64 from GetRelation(number), with no position
            // argument.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                item.Name = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(Relations.RemitToId))
            {
                item.RemitTo = recordMMD.GetRelation(2);
            }
            if (includeAll || requiredRelations.Contains(Relations.GlExpenseId))
            {
                // Multi-valued relations are read by asking RelationCount for the size first, then
                // fetching positions 1 through count inclusive. Example: a count of 3 gives
                // GetRelation(3,1), GetRelation(3,2) and GetRelation(3,3), in that order. A count
                // of 0 or less leaves an empty list on item, not null.
                item.GlExpense = new List<UInt64>();
                var count = recordMMD.RelationCount(3);
                // The loop starts at 1 and uses <=, matching the one-based positions that Store
                // and the Relations helpers produce with index + 1.
                for (int index = 1; index <= count; index++)
                {
                    item.GlExpense.Add(recordMMD.GetRelation(3, index));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                item.ShipTo = recordMMD.GetRelation(4);
            }
            if (includeAll || requiredRelations.Contains(Relations.PcExpenseId))
            {
                item.PcExpense = recordMMD.GetRelation(5);
            }
            if (includeAll || requiredRelations.Contains(Relations.ApGlId))
            {
                // ApGl (relation 6) is read with the same count-then-loop pattern as GlExpense.
                // The list is freshly created on every selected read.
                item.ApGl = new List<UInt64>();
                var count = recordMMD.RelationCount(6);
                for (int index = 1; index <= count; index++)
                {
                    item.ApGl.Add(recordMMD.GetRelation(6, index));
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.ApPcId))
            {
                // The remaining relations, 7 to 9, are single-valued. Each one is assigned
                // directly from GetRelation with no position argument.
                item.ApPc = recordMMD.GetRelation(7);
            }
            if (includeAll || requiredRelations.Contains(Relations.CcGlId))
            {
                item.CcGl = recordMMD.GetRelation(8);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                item.Image = recordMMD.GetRelation(9);
            }
        }

        /// <summary>
        /// Writes item's values into recordMMD, using the same selection rule and the same member
        /// order as Retrieve, so a value stored and then retrieved with the same sets lands in the
        /// same item member. The null behaviour of the sets is also the same: with includeAll true
        /// they are ignored. With includeAll false, a null requiredRelations fails only after the
        /// selected fields have been written. Single-valued strings go to PutField unchecked, even
        /// when they are null.
        /// </summary>
        public static void Store(IMMD recordMMD, AP item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The fixed-width numbers are value types, so there is no null case. The current value
            // of each is written whenever it is selected.
            if (includeAll || requiredFields.Contains(Fields.CurrentBalanceId))
            {
                recordMMD.PutFixedFieldU64(-8, item.CurrentBalance);
            }
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                recordMMD.PutFixedFieldU32(-12, item.Terms);
            }
            if (includeAll || requiredFields.Contains(Fields.ObsFlagId))
            {
                recordMMD.PutFixedFieldU16(-14, item.ObsFlag);
            }
            // A null multi-valued list skips the whole block, so nothing is written for that
            // field. An empty list also writes nothing. Positions are one-based. Example:
            // AlphaName ["A","B"] produces PutField(1,1,"A") and then PutField(1,2,"B"). This loop
            // writes only positions 1 through Count.
            if ((includeAll || requiredFields.Contains(Fields.AlphaNameId)) && item.AlphaName != null)
            {
                for (int index = 0; index < item.AlphaName.Count; index++)
                {
                    recordMMD.PutField(1, index + 1, item.AlphaName[index]);
                }
            }
            // Same null and empty handling as AlphaName, for field 2.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int index = 0; index < item.Comments.Count; index++)
                {
                    recordMMD.PutField(2, index + 1, item.Comments[index]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields._1099NumId))
            {
                // Position 0 marks a single-valued write. Retrieve reads this field back with
                // GetFieldString(3), which takes no position.
                recordMMD.PutField(3, 0, item._1099Num);
            }
            if (includeAll || requiredFields.Contains(Fields.OurCustomerIdNumId))
            {
                recordMMD.PutField(4, 0, item.OurCustomerIdNum);
            }
            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                recordMMD.PutField(5, 0, item.Newterms);
            }
            // Contact is the third multi-valued field. A null list is skipped here, just as with
            // AlphaName and Comments.
            if ((includeAll || requiredFields.Contains(Fields.ContactId)) && item.Contact != null)
            {
                for (int index = 0; index < item.Contact.Count; index++)
                {
                    recordMMD.PutField(6, index + 1, item.Contact[index]);
                }
            }
            // From field 7 to field 34, each selected member is written unconditionally with
            // position 0. The field numbers are the same as in Retrieve.
            if (includeAll || requiredFields.Contains(Fields.TypeId))
            {
                recordMMD.PutField(7, 0, item.Type);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort1Id))
            {
                recordMMD.PutField(8, 0, item.Sort1);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort2Id))
            {
                recordMMD.PutField(9, 0, item.Sort2);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort3Id))
            {
                recordMMD.PutField(10, 0, item.Sort3);
            }
            if (includeAll || requiredFields.Contains(Fields.Sort4Id))
            {
                recordMMD.PutField(11, 0, item.Sort4);
            }
            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
            {
                recordMMD.PutField(12, 0, item.ShipVia);
            }
            if (includeAll || requiredFields.Contains(Fields.PriorityId))
            {
                recordMMD.PutField(13, 0, item.Priority);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                recordMMD.PutField(14, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                recordMMD.PutField(15, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                recordMMD.PutField(16, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                recordMMD.PutField(17, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                recordMMD.PutField(18, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                recordMMD.PutField(19, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                recordMMD.PutField(20, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                recordMMD.PutField(21, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                recordMMD.PutField(22, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                recordMMD.PutField(23, 0, item.VarVar9);
            }
            if (includeAll || requiredFields.Contains(Fields.OpenedDateId))
            {
                // Date fields are written exactly as the strings held on item. No formatting or
                // validation is applied.
                recordMMD.PutField(24, 0, item.OpenedDate);
            }
            if (includeAll || requiredFields.Contains(Fields.DeferDateId))
            {
                recordMMD.PutField(25, 0, item.DeferDate);
            }
            if (includeAll || requiredFields.Contains(Fields.AssignChecksToId))
            {
                recordMMD.PutField(26, 0, item.AssignChecksTo);
            }
            if (includeAll || requiredFields.Contains(Fields.RegionId))
            {
                recordMMD.PutField(27, 0, item.Region);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsDateId))
            {
                recordMMD.PutField(28, 0, item.CommentsDate);
            }
            if (includeAll || requiredFields.Contains(Fields.CommentsImportantId))
            {
                recordMMD.PutField(29, 0, item.CommentsImportant);
            }
            if (includeAll || requiredFields.Contains(Fields.FobId))
            {
                recordMMD.PutField(30, 0, item.Fob);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
            {
                recordMMD.PutField(31, 0, item.FlagString);
            }
            if (includeAll || requiredFields.Contains(Fields.PdfId))
            {
                recordMMD.PutField(32, 0, item.Pdf);
            }
            if (includeAll || requiredFields.Contains(Fields.BankRoutingNumberId))
            {
                recordMMD.PutField(33, 0, item.BankRoutingNumber);
            }
            if (includeAll || requiredFields.Contains(Fields.BankAccountNumberId))
            {
                recordMMD.PutField(34, 0, item.BankAccountNumber);
            }
            // Single relations take no position argument and are written from the UInt64 on item.
            // Because UInt64 is a value type, the value is written even when it is 0.
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                recordMMD.PutRelation(1, item.Name);
            }
            if (includeAll || requiredRelations.Contains(Relations.RemitToId))
            {
                recordMMD.PutRelation(2, item.RemitTo);
            }
            if (includeAll || requiredRelations.Contains(Relations.GlExpenseId))
            {
                // Unlike the multi-valued string fields, a null relation list is not skipped. It
                // is replaced by an empty list that is assigned back onto item, so after Store the
                // caller sees an empty list instead of null. The loop then writes nothing.
                item.GlExpense = item.GlExpense ?? new List<UInt64>();
                for (int index = 0; index < item.GlExpense.Count; index++)
                {
                    // index + 1 converts the list's zero-based index into the one-based position
                    // that Retrieve reads back. Example: GlExpense [10,20] gives
                    // PutRelation(3,1,10) and PutRelation(3,2,20).
                    recordMMD.PutRelation(3, index + 1, item.GlExpense[index]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                recordMMD.PutRelation(4, item.ShipTo);
            }
            if (includeAll || requiredRelations.Contains(Relations.PcExpenseId))
            {
                recordMMD.PutRelation(5, item.PcExpense);
            }
            if (includeAll || requiredRelations.Contains(Relations.ApGlId))
            {
                // Same as GlExpense: a null ApGl is changed to an empty list on item itself before
                // the loop runs.
                item.ApGl = item.ApGl ?? new List<UInt64>();
                for (int index = 0; index < item.ApGl.Count; index++)
                {
                    recordMMD.PutRelation(6, index + 1, item.ApGl[index]);
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.ApPcId))
            {
                // Relations 7 to 9 are single and are written directly, in the same order Retrieve
                // reads them.
                recordMMD.PutRelation(7, item.ApPc);
            }
            if (includeAll || requiredRelations.Contains(Relations.CcGlId))
            {
                recordMMD.PutRelation(8, item.CcGl);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                recordMMD.PutRelation(9, item.Image);
            }
        }


        /// <summary>
        /// For each field, the XId string is the key that Retrieve and Store look for in
        /// requiredFields. X is the field's number, and the fixed-width fields also have XSize in
        /// bytes. None of these properties is read by Retrieve, Store or the helpers below, which
        /// repeat the numbers as literals, so changing a property alone changes nothing in those
        /// methods.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// The returned string has to match the caller's set entry exactly, as judged by that
            /// set's own comparer, or the field is skipped.
            /// </summary>
            public static string CurrentBalanceId
            {
                get
                {
                    return "CurrentBalance";
                }
            }
            /// <summary>
            /// The offsets and sizes line up arithmetically: -14 + 2 = -12, -12 + 4 = -8 and -8 + 8
            /// = 0. The three fixed fields therefore cover the fourteen positions below zero end to
            /// end, and moving or widening one would mean adjusting the others.
            /// </summary>
            public static short CurrentBalance
            {
                get
                {
                    return -8;
                }
            }
            /// <summary>
            /// The size is 8, which matches the 64-bit GetFixedFieldU64 and PutFixedFieldU64 used
            /// for position -8.
            /// </summary>
            public static short CurrentBalanceSize
            {
                get
                {
                    return 8;
                }
            }
            public static string TermsId
            {
                get
                {
                    return "Terms";
                }
            }
            public static short Terms
            {
                get
                {
                    return -12;
                }
            }
            /// <summary>
            /// The size is 4, which matches the 32-bit accessors used for position -12.
            /// </summary>
            public static short TermsSize
            {
                get
                {
                    return 4;
                }
            }
            public static string ObsFlagId
            {
                get
                {
                    return "ObsFlag";
                }
            }
            public static short ObsFlag
            {
                get
                {
                    return -14;
                }
            }
            /// <summary>
            /// The size is 2, which matches the 16-bit accessors used for position -14.
            /// </summary>
            public static short ObsFlagSize
            {
                get
                {
                    return 2;
                }
            }
            public static string AlphaNameId
            {
                get
                {
                    return "AlphaName";
                }
            }
            /// <summary>
            /// The positive numbers 1 to 34 are the string fields. Fields 1, 2 and 6 are
            /// multi-valued and are addressed by position; the rest are single-valued.
            /// </summary>
            public static short AlphaName
            {
                get
                {
                    return 1;
                }
            }
            public static string CommentsId
            {
                get
                {
                    return "Comments";
                }
            }
            public static short Comments
            {
                get
                {
                    return 2;
                }
            }
            /// <summary>
            /// The key keeps the leading underscore, "_1099Num". A caller that requests the field
            /// without the underscore will not match, and the field will be skipped.
            /// </summary>
            public static string _1099NumId
            {
                get
                {
                    return "_1099Num";
                }
            }
            public static short _1099Num
            {
                get
                {
                    return 3;
                }
            }
            public static string OurCustomerIdNumId
            {
                get
                {
                    return "OurCustomerIdNum";
                }
            }
            public static short OurCustomerIdNum
            {
                get
                {
                    return 4;
                }
            }
            public static string NewtermsId
            {
                get
                {
                    return "Newterms";
                }
            }
            public static short Newterms
            {
                get
                {
                    return 5;
                }
            }
            public static string ContactId
            {
                get
                {
                    return "Contact";
                }
            }
            public static short Contact
            {
                get
                {
                    return 6;
                }
            }
            public static string TypeId
            {
                get
                {
                    return "Type";
                }
            }
            /// <summary>
            /// Inside Fields, the simple name Type resolves to this short property before
            /// System.Type. Code added in this class that needs System.Type must qualify it.
            /// </summary>
            public static short Type
            {
                get
                {
                    return 7;
                }
            }
            public static string Sort1Id
            {
                get
                {
                    return "Sort1";
                }
            }
            public static short Sort1
            {
                get
                {
                    return 8;
                }
            }
            public static string Sort2Id
            {
                get
                {
                    return "Sort2";
                }
            }
            public static short Sort2
            {
                get
                {
                    return 9;
                }
            }
            public static string Sort3Id
            {
                get
                {
                    return "Sort3";
                }
            }
            public static short Sort3
            {
                get
                {
                    return 10;
                }
            }
            public static string Sort4Id
            {
                get
                {
                    return "Sort4";
                }
            }
            public static short Sort4
            {
                get
                {
                    return 11;
                }
            }
            public static string ShipViaId
            {
                get
                {
                    return "ShipVia";
                }
            }
            public static short ShipVia
            {
                get
                {
                    return 12;
                }
            }
            public static string PriorityId
            {
                get
                {
                    return "Priority";
                }
            }
            public static short Priority
            {
                get
                {
                    return 13;
                }
            }
            public static string VarVar0Id
            {
                get
                {
                    return "VarVar0";
                }
            }
            public static short VarVar0
            {
                get
                {
                    return 14;
                }
            }
            public static string VarVar1Id
            {
                get
                {
                    return "VarVar1";
                }
            }
            public static short VarVar1
            {
                get
                {
                    return 15;
                }
            }
            public static string VarVar2Id
            {
                get
                {
                    return "VarVar2";
                }
            }
            public static short VarVar2
            {
                get
                {
                    return 16;
                }
            }
            public static string VarVar3Id
            {
                get
                {
                    return "VarVar3";
                }
            }
            public static short VarVar3
            {
                get
                {
                    return 17;
                }
            }
            public static string VarVar4Id
            {
                get
                {
                    return "VarVar4";
                }
            }
            public static short VarVar4
            {
                get
                {
                    return 18;
                }
            }
            public static string VarVar5Id
            {
                get
                {
                    return "VarVar5";
                }
            }
            public static short VarVar5
            {
                get
                {
                    return 19;
                }
            }
            public static string VarVar6Id
            {
                get
                {
                    return "VarVar6";
                }
            }
            public static short VarVar6
            {
                get
                {
                    return 20;
                }
            }
            public static string VarVar7Id
            {
                get
                {
                    return "VarVar7";
                }
            }
            public static short VarVar7
            {
                get
                {
                    return 21;
                }
            }
            public static string VarVar8Id
            {
                get
                {
                    return "VarVar8";
                }
            }
            public static short VarVar8
            {
                get
                {
                    return 22;
                }
            }
            public static string VarVar9Id
            {
                get
                {
                    return "VarVar9";
                }
            }
            public static short VarVar9
            {
                get
                {
                    return 23;
                }
            }
            public static string OpenedDateId
            {
                get
                {
                    return "OpenedDate";
                }
            }
            public static short OpenedDate
            {
                get
                {
                    return 24;
                }
            }
            public static string DeferDateId
            {
                get
                {
                    return "DeferDate";
                }
            }
            public static short DeferDate
            {
                get
                {
                    return 25;
                }
            }
            public static string AssignChecksToId
            {
                get
                {
                    return "AssignChecksTo";
                }
            }
            public static short AssignChecksTo
            {
                get
                {
                    return 26;
                }
            }
            public static string RegionId
            {
                get
                {
                    return "Region";
                }
            }
            public static short Region
            {
                get
                {
                    return 27;
                }
            }
            public static string CommentsDateId
            {
                get
                {
                    return "CommentsDate";
                }
            }
            public static short CommentsDate
            {
                get
                {
                    return 28;
                }
            }
            public static string CommentsImportantId
            {
                get
                {
                    return "CommentsImportant";
                }
            }
            public static short CommentsImportant
            {
                get
                {
                    return 29;
                }
            }
            public static string FobId
            {
                get
                {
                    return "Fob";
                }
            }
            public static short Fob
            {
                get
                {
                    return 30;
                }
            }
            public static string FlagStringId
            {
                get
                {
                    return "FlagString";
                }
            }
            public static short FlagString
            {
                get
                {
                    return 31;
                }
            }
            public static string PdfId
            {
                get
                {
                    return "Pdf";
                }
            }
            public static short Pdf
            {
                get
                {
                    return 32;
                }
            }
            public static string BankRoutingNumberId
            {
                get
                {
                    return "BankRoutingNumber";
                }
            }
            public static short BankRoutingNumber
            {
                get
                {
                    return 33;
                }
            }
            public static string BankAccountNumberId
            {
                get
                {
                    return "BankAccountNumber";
                }
            }
            public static short BankAccountNumber
            {
                get
                {
                    return 34;
                }
            }

            /// <summary>
            /// The direct accessors reach one slot without going through an AP object or any
            /// selection set. They use the same literal positions as Retrieve and Store.
            /// </summary>
            public static UInt64 GetCurrentBalance(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU64(-8);
            }

            /// <summary>
            /// This writes all 64 bits at position -8. The same write happens in Store when
            /// CurrentBalance is selected.
            /// </summary>
            public static void SetCurrentBalance(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutFixedFieldU64(-8, value);
            }

            public static UInt32 GetTerms(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-12);
            }

            public static void SetTerms(IMMD recordMMD, UInt32 value)
            {
                recordMMD.PutFixedFieldU32(-12, value);
            }

            public static UInt16 GetObsFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-14);
            }

            public static void SetObsFlag(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-14, value);
            }

            /// <summary>
            /// Returns whatever FieldView.Create builds for field 1. This is the object form of the
            /// multi-valued field; the overloads below work with single positions.
            /// </summary>
            public static FieldView GetAlphaName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);
            }

            /// <summary>
            /// subIndex is zero-based here, and the + 1 turns it into the record's one-based
            /// position. Example: subIndex 0 reads position 1, the first value Store writes for
            /// this list. A subIndex of -1 would become position 0, the position that single-valued
            /// writes use.
            /// </summary>
            public static string GetAlphaName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1, subIndex + 1);
            }

            /// <summary>
            /// The count comes from SubfieldCount(1), not from the length of GetSubfieldArray,
            /// which is what Retrieve uses.
            /// </summary>
            public static int AlphaNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }

            /// <summary>
            /// A null values array throws NullReferenceException at values.Length before anything
            /// is written. An empty array writes nothing. Positions beyond values.Length are not
            /// touched by this loop. Example: ["x"] writes only PutField(1,1,"x").
            /// </summary>
            public static void SetAlphaName(IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(1, subIndex + 1, values[subIndex]);
                }
            }

            /// <summary>
            /// Writes a single position, with the same zero-to-one-based shift as the reading
            /// overload, so Set and Get with the same subIndex address the same slot.
            /// </summary>
            public static void SetAlphaName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }

            /// <summary>
            /// Same set of accessors as AlphaName, bound to field 2.
            /// </summary>
            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 2);
            }

            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(2, subIndex + 1);
            }

            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }

            /// <summary>
            /// Same loop as SetAlphaName: a null array throws, and an empty array writes nothing.
            /// </summary>
            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(2, subIndex + 1, values[subIndex]);
                }
            }

            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(2, subIndex + 1, value);
            }

            /// <summary>
            /// A single-valued read with no position argument, matching how Retrieve fills
            /// _1099Num.
            /// </summary>
            public static string Get_1099Num(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3);
            }

            /// <summary>
            /// Writes position 0, just as Store does for this field.
            /// </summary>
            public static void Set_1099Num(IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }

            public static string GetOurCustomerIdNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4);
            }

            public static void SetOurCustomerIdNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }

            public static string GetNewterms(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(5);
            }

            public static void SetNewterms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(5, 0, value);
            }

            /// <summary>
            /// Contact accessors, bound to field 6. They are the only multi-valued helpers in this
            /// class whose field number is not 1 or 2.
            /// </summary>
            public static FieldView GetContact(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 6);
            }

            public static string GetContact(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(6, subIndex + 1);
            }

            public static int ContactCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(6);
            }

            /// <summary>
            /// Writes positions 1 through values.Length of field 6. A null array throws before any
            /// write.
            /// </summary>
            public static void SetContact(IMMD recordMMD, string[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutField(6, subIndex + 1, values[subIndex]);
                }
            }

            public static void SetContact(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(6, subIndex + 1, value);
            }

            /// <summary>
            /// This static overload takes an IMMD, so it is separate from the parameterless
            /// GetType() that every object inherits. Calls without an IMMD argument reach the
            /// inherited method instead.
            /// </summary>
            public static string GetType(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(7);
            }

            public static void SetType(IMMD recordMMD, string value)
            {
                recordMMD.PutField(7, 0, value);
            }

            public static string GetSort1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8);
            }

            public static void SetSort1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }

            public static string GetSort2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(9);
            }

            public static void SetSort2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(9, 0, value);
            }

            public static string GetSort3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(10);
            }

            public static void SetSort3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(10, 0, value);
            }

            public static string GetSort4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11);
            }

            public static void SetSort4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }

            public static string GetShipVia(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(12);
            }

            public static void SetShipVia(IMMD recordMMD, string value)
            {
                recordMMD.PutField(12, 0, value);
            }

            public static string GetPriority(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(13);
            }

            public static void SetPriority(IMMD recordMMD, string value)
            {
                recordMMD.PutField(13, 0, value);
            }

            /// <summary>
            /// The VarVar getters and setters follow the rule that field = digit + 14, from VarVar0
            /// at 14 through VarVar9 at 23.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14);
            }

            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }

            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(15);
            }

            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(15, 0, value);
            }

            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16);
            }

            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }

            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(17);
            }

            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(17, 0, value);
            }

            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(18);
            }

            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(18, 0, value);
            }

            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(19);
            }

            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(19, 0, value);
            }

            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(20);
            }

            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(20, 0, value);
            }

            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(21);
            }

            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(21, 0, value);
            }

            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(22);
            }

            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(22, 0, value);
            }

            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(23);
            }

            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(23, 0, value);
            }

            /// <summary>
            /// Returns the stored text unchanged. Any date parsing is left to the caller.
            /// </summary>
            public static string GetOpenedDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24);
            }

            public static void SetOpenedDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }

            public static string GetDeferDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(25);
            }

            public static void SetDeferDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(25, 0, value);
            }

            public static string GetAssignChecksTo(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(26);
            }

            public static void SetAssignChecksTo(IMMD recordMMD, string value)
            {
                recordMMD.PutField(26, 0, value);
            }

            public static string GetRegion(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(27);
            }

            public static void SetRegion(IMMD recordMMD, string value)
            {
                recordMMD.PutField(27, 0, value);
            }

            public static string GetCommentsDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(28);
            }

            public static void SetCommentsDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(28, 0, value);
            }

            public static string GetCommentsImportant(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(29);
            }

            public static void SetCommentsImportant(IMMD recordMMD, string value)
            {
                recordMMD.PutField(29, 0, value);
            }

            public static string GetFob(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(30);
            }

            public static void SetFob(IMMD recordMMD, string value)
            {
                recordMMD.PutField(30, 0, value);
            }

            public static string GetFlagString(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31);
            }

            public static void SetFlagString(IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }

            public static string GetPdf(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(32);
            }

            public static void SetPdf(IMMD recordMMD, string value)
            {
                recordMMD.PutField(32, 0, value);
            }

            /// <summary>
            /// A plain string read of field 33, the same as the other single-valued fields.
            /// </summary>
            public static string GetBankRoutingNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(33);
            }

            public static void SetBankRoutingNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(33, 0, value);
            }

            public static string GetBankAccountNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(34);
            }

            /// <summary>
            /// Writes the last numbered string field, 34, at position 0.
            /// </summary>
            public static void SetBankAccountNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(34, 0, value);
            }

        }

        /// <summary>
        /// Follows the same pattern as Fields: an XId string is matched against requiredRelations,
        /// and X gives the relation's number, from 1 to 9. There are no Size properties, because
        /// every relation value is a UInt64. Retrieve, Store and the helpers below write these
        /// numbers as literals and never read the properties.
        /// </summary>
        public class Relations
        {
            public static string NameId
            {
                get
                {
                    return "Name";
                }
            }
            public static short Name
            {
                get
                {
                    return 1;
                }
            }
            public static string RemitToId
            {
                get
                {
                    return "RemitTo";
                }
            }
            public static short RemitTo
            {
                get
                {
                    return 2;
                }
            }
            public static string GlExpenseId
            {
                get
                {
                    return "GlExpense";
                }
            }
            /// <summary>
            /// Relation 3 is multi-valued. Retrieve fills it with RelationCount followed by
            /// GetRelation(3, i), and Store writes it position by position.
            /// </summary>
            public static short GlExpense
            {
                get
                {
                    return 3;
                }
            }
            public static string ShipToId
            {
                get
                {
                    return "ShipTo";
                }
            }
            public static short ShipTo
            {
                get
                {
                    return 4;
                }
            }
            public static string PcExpenseId
            {
                get
                {
                    return "PcExpense";
                }
            }
            public static short PcExpense
            {
                get
                {
                    return 5;
                }
            }
            public static string ApGlId
            {
                get
                {
                    return "ApGl";
                }
            }
            /// <summary>
            /// Relation 6 is the second and last multi-valued relation, handled exactly like
            /// GlExpense.
            /// </summary>
            public static short ApGl
            {
                get
                {
                    return 6;
                }
            }
            public static string ApPcId
            {
                get
                {
                    return "ApPc";
                }
            }
            public static short ApPc
            {
                get
                {
                    return 7;
                }
            }
            public static string CcGlId
            {
                get
                {
                    return "CcGl";
                }
            }
            public static short CcGl
            {
                get
                {
                    return 8;
                }
            }
            public static string ImageId
            {
                get
                {
                    return "Image";
                }
            }
            public static short Image
            {
                get
                {
                    return 9;
                }
            }

            /// <summary>
            /// Reads the single UInt64 for relation 1 directly, the same call Retrieve makes for
            /// item.Name.
            /// </summary>
            public static UInt64 GetName(IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            public static void SetName(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(1, value);
            }

            public static UInt64 GetRemitTo(IMMD recordMMD)
            {
                return recordMMD.GetRelation(2);
            }

            public static void SetRemitTo(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(2, value);
            }

            /// <summary>
            /// Returns whatever RelationView.Create builds for relation 3. This is the object form
            /// of the list, alongside the per-position overloads.
            /// </summary>
            public static RelationView GetGlExpense(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 3);
            }

            /// <summary>
            /// The zero-based subIndex becomes the one-based position that Retrieve's loop uses.
            /// Example: subIndex 2 reads GetRelation(3, 3).
            /// </summary>
            public static UInt64 GetGlExpense(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(3, subIndex + 1);
            }

            /// <summary>
            /// Uses RelationCount(3), the same call that bounds Retrieve's loop, so valid subIndex
            /// values for the overload above run from 0 to count - 1.
            /// </summary>
            public static int GlExpenseCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(3);
            }

            /// <summary>
            /// A null values array throws at values.Length, unlike Store, which swaps a null list
            /// for an empty one. An empty array writes nothing, and positions past the array are
            /// not touched by this loop.
            /// </summary>
            public static void SetGlExpense(IMMD recordMMD, UInt64[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(3, subIndex + 1, values[subIndex]);
                }
            }

            /// <summary>
            /// Writes one position, using the same + 1 shift as GetGlExpense(recordMMD, subIndex),
            /// so both address the same slot.
            /// </summary>
            public static void SetGlExpense(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(3, subIndex + 1, value);
            }

            public static UInt64 GetShipTo(IMMD recordMMD)
            {
                return recordMMD.GetRelation(4);
            }

            public static void SetShipTo(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(4, value);
            }

            public static UInt64 GetPcExpense(IMMD recordMMD)
            {
                return recordMMD.GetRelation(5);
            }

            public static void SetPcExpense(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(5, value);
            }

            /// <summary>
            /// Same accessors as GlExpense, bound to relation 6.
            /// </summary>
            public static RelationView GetApGl(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 6);
            }

            public static UInt64 GetApGl(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(6, subIndex + 1);
            }

            public static int ApGlCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(6);
            }

            /// <summary>
            /// Same loop as SetGlExpense: a null array throws, and an empty array writes nothing.
            /// Example: [7,8] gives PutRelation(6,1,7) and then PutRelation(6,2,8).
            /// </summary>
            public static void SetApGl(IMMD recordMMD, UInt64[] values)
            {
                for (var subIndex = 0; subIndex < values.Length; subIndex++)
                {
                    recordMMD.PutRelation(6, subIndex + 1, values[subIndex]);
                }
            }

            public static void SetApGl(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(6, subIndex + 1, value);
            }

            /// <summary>
            /// Relations 7, 8 and 9 are single-valued. Each has one getter and one setter, with no
            /// position argument.
            /// </summary>
            public static UInt64 GetApPc(IMMD recordMMD)
            {
                return recordMMD.GetRelation(7);
            }

            public static void SetApPc(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(7, value);
            }

            public static UInt64 GetCcGl(IMMD recordMMD)
            {
                return recordMMD.GetRelation(8);
            }

            public static void SetCcGl(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(8, value);
            }

            public static UInt64 GetImage(IMMD recordMMD)
            {
                return recordMMD.GetRelation(9);
            }

            /// <summary>
            /// Writes relation 9, the last one, which Store also writes last.
            /// </summary>
            public static void SetImage(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(9, value);
            }
        }


    }
}
