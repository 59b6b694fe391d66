/*
 * Copies a CR object's fields and relations to and from a record reached through IMMD, and offers
 * helpers that read or write one entry at a time. Retrieve reads the record into item, and Store
 * writes item into the record. Both methods apply the same gate to each entry. Unless includeAll
 * is true, an entry is touched only when its string id is in requiredFields, or in
 * requiredRelations for relations. Each entry is addressed by a number: negative numbers reach
 * fixed fields through typed calls, 1 to 20 reach string fields, and 1 to 7 reach relations. The
 * nested Fields and Relations classes publish those ids and numbers so callers can build the sets
 * and reach single entries.
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no state of its own. Every member is static and acts only on the record and item
    /// passed in, so results depend only on those arguments.
    /// </summary>
    public class CRMapping
    {
        /// <summary>
        /// Fills item from recordMMD, one property per gated block. A property whose gate fails
        /// keeps whatever value item already had, so a partial read leaves earlier values in place.
        /// Because || short-circuits, the two sets are never read when includeAll is true and may
        /// then be null. Otherwise both must be non-null, or Contains throws
        /// NullReferenceException. The numbers passed to recordMMD are literals that must stay
        /// equal to the numbers published by Fields and Relations.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, CR item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Each block tests one string id. For example, with includeAll false and
            // requiredFields holding only "Number", just the Number block runs among the field
            // blocks, and Flag and the rest are left unchanged.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                // Flag is a fixed field at -2, read as an unsigned 16-bit value through the typed
                // getter. The same number is exposed as Fields.Flag.
                item.Flag = recordMMD.GetFixedFieldU16(-2);
            }
            if (includeAll || requiredFields.Contains(Fields.ReconcileDateId))
            {
                // ReconcileDate is the fixed field at -4, read as a date. GetReconcileDate in
                // Fields shows this returns DateTime?.
                item.ReconcileDate = recordMMD.GetFixedDate(-4);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberId))
            {
                // Single-valued string fields are read at subfield index 0. Repeating fields are
                // read whole through GetSubfieldArray instead.
                item.Number = recordMMD.GetFieldString(1, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.OneOffNameId))
            {
                // A new list replaces any list item already held, so calling Retrieve twice does
                // not pile up entries. The list takes the elements in the order GetSubfieldArray
                // returns them.
                item.OneOffName = new List<string>();
                item.OneOffName.AddRange(recordMMD.GetSubfieldArray(2));
            }
            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(3));
            }
            if (includeAll || requiredFields.Contains(Fields.QuantityId))
            {
                // Quantity comes back as a string like the other single fields; no numeric
                // conversion happens here.
                item.Quantity = recordMMD.GetFieldString(4, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.LineTransNumId))
            {
                item.LineTransNum = new List<string>();
                item.LineTransNum.AddRange(recordMMD.GetSubfieldArray(5));
            }
            if (includeAll || requiredFields.Contains(Fields.DiscountPercentId))
            {
                item.DiscountPercent = new List<string>();
                item.DiscountPercent.AddRange(recordMMD.GetSubfieldArray(6));
            }
            if (includeAll || requiredFields.Contains(Fields.DiscountTransNumId))
            {
                item.DiscountTransNum = new List<string>();
                item.DiscountTransNum.AddRange(recordMMD.GetSubfieldArray(7));
            }
            if (includeAll || requiredFields.Contains(Fields.ReceiptTransNumId))
            {
                item.ReceiptTransNum = recordMMD.GetFieldString(8, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.CheckNumberId))
            {
                item.CheckNumber = recordMMD.GetFieldString(9, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // VarVar0 to VarVar9 sit at fields 10 to 19 in order, so VarVarN is field 10 + N;
                // for example, VarVar7 is field 17.
                item.VarVar0 = recordMMD.GetFieldString(10, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(11, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(12, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(13, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(14, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(15, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(16, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(17, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(18, 0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                item.VarVar9 = recordMMD.GetFieldString(19, 0);
            }
            // Comments is the last repeating field, at number 20, and is read the same way as
            // OneOffName.
            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                item.Comments = new List<string>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray(20));
            }
            // Relation blocks test requiredRelations, not requiredFields. A caller that wants
            // relations must put their ids, such as Relations.TjId, in the second set.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                // Single relations use the one-argument GetRelation, while the repeating relation
                // Si below passes an explicit position.
                item.Tj = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(Relations.SiId))
            {
                item.Si = new List<ulong>();
                // iterate over all occurrences of relation
                int count = recordMMD.RelationCount(2);
                // Positions run from 1 to count inclusive. If RelationCount(2) returns 3, the loop
                // reads positions 1, 2 and 3. A count of 0 leaves Si as an empty list rather than
                // null.
                for (int index = 1; index <= count; index++)
                {
                    item.Si.Add(recordMMD.GetRelation(2, index));
                }
            }
            // Inv, InvAux, Memorize, DefaultPc and Image are single relations at numbers 3 to 7,
            // each read with the one-argument GetRelation.
            if (includeAll || requiredRelations.Contains(Relations.InvId))
            {
                item.Inv = recordMMD.GetRelation(3);
            }
            if (includeAll || requiredRelations.Contains(Relations.InvAuxId))
            {
                item.InvAux = recordMMD.GetRelation(4);
            }
            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                item.Memorize = recordMMD.GetRelation(5);
            }
            if (includeAll || requiredRelations.Contains(Relations.DefaultPcId))
            {
                item.DefaultPc = recordMMD.GetRelation(6);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                item.Image = recordMMD.GetRelation(7);
            }
        }

        /// <summary>
        /// Writes item into recordMMD under the same gates as Retrieve, so a set that drove a
        /// Retrieve can drive the matching Store. Scalar properties are passed to the record even
        /// when they are null. List properties that are null are skipped, and Store makes no call
        /// for that entry.
        /// </summary>
        public static void Store(IMMD recordMMD, CR item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                // Flag goes back through the 16-bit fixed setter at the same -2 that Retrieve
                // reads.
                recordMMD.PutFixedFieldU16(-2, item.Flag);
            }
            if (includeAll || requiredFields.Contains(Fields.ReconcileDateId))
            {
                // The nullable date from item is handed to PutFixedFieldDate at -4, the number
                // Retrieve reads it from.
                recordMMD.PutFixedFieldDate(-4, item.ReconcileDate);
            }
            if (includeAll || requiredFields.Contains(Fields.NumberId))
            {
                // Single-valued strings are written at subfield index 0, mirroring the reads in
                // Retrieve.
                recordMMD.PutField(1, 0, item.Number);
            }
            // The null test keeps the loop from throwing when item has no list for this field. An
            // empty list passes the test but writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.OneOffNameId)) && item.OneOffName != null)
            {
                for (int i = 0; i < item.OneOffName.Count; i++)
                {
                    // List index i maps to record position i + 1, so OneOffName[0] goes to
                    // position 1 and OneOffName[2] to position 3. This loop writes only positions
                    // 1 through Count and makes no call for higher positions.
                    recordMMD.PutField(2, i + 1, item.OneOffName[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
            {
                for (int i = 0; i < item.Description.Count; i++)
                {
                    recordMMD.PutField(3, i + 1, item.Description[i]);
                }
            }
            // Quantity is written as the string item holds, at field 4, subfield 0.
            if (includeAll || requiredFields.Contains(Fields.QuantityId))
            {
                recordMMD.PutField(4, 0, item.Quantity);
            }
            if ((includeAll || requiredFields.Contains(Fields.LineTransNumId)) && item.LineTransNum != null)
            {
                for (int i = 0; i < item.LineTransNum.Count; i++)
                {
                    recordMMD.PutField(5, i + 1, item.LineTransNum[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.DiscountPercentId)) && item.DiscountPercent != null)
            {
                for (int i = 0; i < item.DiscountPercent.Count; i++)
                {
                    recordMMD.PutField(6, i + 1, item.DiscountPercent[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.DiscountTransNumId)) && item.DiscountTransNum != null)
            {
                for (int i = 0; i < item.DiscountTransNum.Count; i++)
                {
                    recordMMD.PutField(7, i + 1, item.DiscountTransNum[i]);
                }
            }
            if (includeAll || requiredFields.Contains(Fields.ReceiptTransNumId))
            {
                recordMMD.PutField(8, 0, item.ReceiptTransNum);
            }
            if (includeAll || requiredFields.Contains(Fields.CheckNumberId))
            {
                recordMMD.PutField(9, 0, item.CheckNumber);
            }
            // VarVarN is written at field 10 + N, matching the reads in Retrieve.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                recordMMD.PutField(10, 0, item.VarVar0);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                recordMMD.PutField(11, 0, item.VarVar1);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                recordMMD.PutField(12, 0, item.VarVar2);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                recordMMD.PutField(13, 0, item.VarVar3);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                recordMMD.PutField(14, 0, item.VarVar4);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                recordMMD.PutField(15, 0, item.VarVar5);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                recordMMD.PutField(16, 0, item.VarVar6);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                recordMMD.PutField(17, 0, item.VarVar7);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                recordMMD.PutField(18, 0, item.VarVar8);
            }
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                recordMMD.PutField(19, 0, item.VarVar9);
            }
            // Comments follows the same null test and one-based placement as the other repeating
            // fields, at number 20.
            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; i++)
                {
                    recordMMD.PutField(20, i + 1, item.Comments[i]);
                }
            }
            // Relation writes are gated by requiredRelations. Tj uses the two-argument
            // PutRelation, which pairs with the one-argument GetRelation in Retrieve.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                recordMMD.PutRelation(1, item.Tj);
            }
            // A null Si skips the block, as with the list fields. Positions are one-based, so
            // Si[0] becomes relation 2, position 1.
            if ((includeAll || requiredRelations.Contains(Relations.SiId)) && item.Si != null)
            {
                for (int i = 0; i < item.Si.Count; i++)
                {
                    recordMMD.PutRelation(2, i + 1, item.Si[i]);
                }
            }
            // Inv, InvAux, Memorize, DefaultPc and Image are written as single values at 3 to 7,
            // the same numbers Retrieve reads.
            if (includeAll || requiredRelations.Contains(Relations.InvId))
            {
                recordMMD.PutRelation(3, item.Inv);
            }
            if (includeAll || requiredRelations.Contains(Relations.InvAuxId))
            {
                recordMMD.PutRelation(4, item.InvAux);
            }
            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                recordMMD.PutRelation(5, item.Memorize);
            }
            if (includeAll || requiredRelations.Contains(Relations.DefaultPcId))
            {
                recordMMD.PutRelation(6, item.DefaultPc);
            }
            if (includeAll || requiredRelations.Contains(Relations.ImageId))
            {
                recordMMD.PutRelation(7, item.Image);
            }
        }

        /// <summary>
        /// For every field CRMapping copies, publishes a string id to put in requiredFields, a
        /// short number equal to the literal used in Retrieve and Store, and static accessors that
        /// read or write that field without a CR object. The sets are keyed by the strings, while
        /// the record calls take the numbers.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Each Id property returns exactly the string that the Retrieve and Store gates look
            /// up. A caller's set with a misspelled id therefore matches no gate, and that field is
            /// skipped without an error.
            /// </summary>
            public static string FlagId
            {
                get => "Flag";
            }
            /// <summary>
            /// Flag and ReconcileDate have negative numbers and are reached only through the
            /// fixed-field calls. Every other field here has a positive number and is reached
            /// through string calls.
            /// </summary>
            public static short Flag
            {
                get => -2;
            }
            public static short FlagSize
            {
                get => 2;
            }
            public static string ReconcileDateId
            {
                get => "ReconcileDate";
            }
            public static short ReconcileDate
            {
                get => -4;
            }
            public static short ReconcileDateSize
            {
                get => 2;
            }
            public static string NumberId
            {
                get => "Number";
            }
            /// <summary>
            /// Number through Comments run from 1 to 20 with no gaps, one per string field, in the
            /// same order as the blocks in Retrieve and Store.
            /// </summary>
            public static short Number
            {
                get => 1;
            }
            public static string OneOffNameId
            {
                get => "OneOffName";
            }
            /// <summary>
            /// OneOffName, Description, LineTransNum, DiscountPercent, DiscountTransNum and
            /// Comments are the repeating fields. The others are single strings at subfield 0.
            /// </summary>
            public static short OneOffName
            {
                get => 2;
            }
            public static string DescriptionId
            {
                get => "Description";
            }
            public static short Description
            {
                get => 3;
            }
            public static string QuantityId
            {
                get => "Quantity";
            }
            public static short Quantity
            {
                get => 4;
            }
            public static string LineTransNumId
            {
                get => "LineTransNum";
            }
            public static short LineTransNum
            {
                get => 5;
            }
            public static string DiscountPercentId
            {
                get => "DiscountPercent";
            }
            public static short DiscountPercent
            {
                get => 6;
            }
            public static string DiscountTransNumId
            {
                get => "DiscountTransNum";
            }
            public static short DiscountTransNum
            {
                get => 7;
            }
            public static string ReceiptTransNumId
            {
                get => "ReceiptTransNum";
            }
            public static short ReceiptTransNum
            {
                get => 8;
            }
            public static string CheckNumberId
            {
                get => "CheckNumber";
            }
            public static short CheckNumber
            {
                get => 9;
            }
            public static string VarVar0Id
            {
                get => "VarVar0";
            }
            public static short VarVar0
            {
                get => 10;
            }
            public static string VarVar1Id
            {
                get => "VarVar1";
            }
            public static short VarVar1
            {
                get => 11;
            }
            public static string VarVar2Id
            {
                get => "VarVar2";
            }
            public static short VarVar2
            {
                get => 12;
            }
            public static string VarVar3Id
            {
                get => "VarVar3";
            }
            public static short VarVar3
            {
                get => 13;
            }
            public static string VarVar4Id
            {
                get => "VarVar4";
            }
            public static short VarVar4
            {
                get => 14;
            }
            public static string VarVar5Id
            {
                get => "VarVar5";
            }
            public static short VarVar5
            {
                get => 15;
            }
            public static string VarVar6Id
            {
                get => "VarVar6";
            }
            public static short VarVar6
            {
                get => 16;
            }
            public static string VarVar7Id
            {
                get => "VarVar7";
            }
            public static short VarVar7
            {
                get => 17;
            }
            public static string VarVar8Id
            {
                get => "VarVar8";
            }
            public static short VarVar8
            {
                get => 18;
            }
            public static string VarVar9Id
            {
                get => "VarVar9";
            }
            public static short VarVar9
            {
                get => 19;
            }
            public static string CommentsId
            {
                get => "Comments";
            }
            public static short Comments
            {
                get => 20;
            }

            /// <summary>
            /// The accessors below act directly on one entry of a record, with no requiredFields
            /// gate and no CR object. Each uses the same number as its property above.
            /// </summary>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-2);
            }

            /// <summary>
            /// Writes Flag through the same 16-bit fixed setter and -2 that Store uses.
            /// </summary>
            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-2, value);
            }

            /// <summary>
            /// Returns DateTime?, so the caller must handle a date that has no value.
            /// </summary>
            public static DateTime? GetReconcileDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-4);
            }

            /// <summary>
            /// Accepts a nullable date and passes it unchanged to the fixed-date setter at -4.
            /// </summary>
            public static void SetReconcileDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-4, value);
            }

            public static string GetNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(1, 0);
            }

            public static void SetNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(1, 0, value);
            }

            /// <summary>
            /// Returns whatever FieldView.Create builds over field 2, as an alternative to the
            /// element-by-element accessors that follow.
            /// </summary>
            public static FieldView GetOneOffName(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 2);
            }

            /// <summary>
            /// subIndex is zero-based and is shifted to the record's one-based position. subIndex 0
            /// reads position 1, which is where Store places OneOffName[0].
            /// </summary>
            public static string GetOneOffName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(2, subIndex + 1);
            }

            /// <summary>
            /// Reports SubfieldCount for field 2, the repeating OneOffName field.
            /// </summary>
            public static int OneOffNameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }

            /// <summary>
            /// values must not be null, because reading Length on null throws. An empty array
            /// writes nothing. Element i goes to position i + 1, and no call is made for positions
            /// past values.Length.
            /// </summary>
            public static void SetOneOffName(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(2, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one entry at subIndex + 1; for example, subIndex 4 lands on position 5. No
            /// call is made for any other position.
            /// </summary>
            public static void SetOneOffName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(2, subIndex + 1, value);
            }

            /// <summary>
            /// Description, LineTransNum, DiscountPercent, DiscountTransNum and Comments repeat the
            /// OneOffName pattern with field numbers 3, 5, 6, 7 and 20. Each has a view getter, a
            /// zero-based element getter, a count, an array setter and a one-element setter.
            /// </summary>
            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 3);
            }

            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(3, subIndex + 1);
            }

            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(3);
            }

            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(3, i + 1, values[i]);
                }
            }

            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(3, subIndex + 1, value);
            }

            /// <summary>
            /// Quantity is a single string at field 4, subfield 0, with no parsing here.
            /// </summary>
            public static string GetQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }

            public static void SetQuantity(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }

            public static FieldView GetLineTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 5);
            }

            public static string GetLineTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(5, subIndex + 1);
            }

            public static int LineTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(5);
            }

            public static void SetLineTransNum(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(5, i + 1, values[i]);
                }
            }

            public static void SetLineTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(5, subIndex + 1, value);
            }

            public static FieldView GetDiscountPercent(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 6);
            }

            public static string GetDiscountPercent(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(6, subIndex + 1);
            }

            public static int DiscountPercentCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(6);
            }

            public static void SetDiscountPercent(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(6, i + 1, values[i]);
                }
            }

            public static void SetDiscountPercent(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(6, subIndex + 1, value);
            }

            public static FieldView GetDiscountTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 7);
            }

            public static string GetDiscountTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(7, subIndex + 1);
            }

            public static int DiscountTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(7);
            }

            public static void SetDiscountTransNum(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(7, i + 1, values[i]);
                }
            }

            public static void SetDiscountTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(7, subIndex + 1, value);
            }

            /// <summary>
            /// ReceiptTransNum and CheckNumber are single strings at fields 8 and 9.
            /// </summary>
            public static string GetReceiptTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8, 0);
            }

            public static void SetReceiptTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }

            public static string GetCheckNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(9, 0);
            }

            public static void SetCheckNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(9, 0, value);
            }

            /// <summary>
            /// VarVarN accessors use field 10 + N, for example GetVarVar0 uses field 10 and
            /// GetVarVar9 uses field 19.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(10, 0);
            }

            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(10, 0, value);
            }

            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }

            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }

            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(12, 0);
            }

            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(12, 0, value);
            }

            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(13, 0);
            }

            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(13, 0, value);
            }

            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14, 0);
            }

            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }

            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(15, 0);
            }

            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(15, 0, value);
            }

            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16, 0);
            }

            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }

            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(17, 0);
            }

            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(17, 0, value);
            }

            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(18, 0);
            }

            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(18, 0, value);
            }

            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(19, 0);
            }

            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(19, 0, value);
            }

            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 20);
            }

            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(20, subIndex + 1);
            }

            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(20);
            }

            /// <summary>
            /// Works like SetOneOffName but on field 20. A two-element array writes positions 1 and
            /// 2 of Comments.
            /// </summary>
            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(20, i + 1, values[i]);
                }
            }

            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(20, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Does for relations what Fields does for fields: it publishes string ids for
        /// requiredRelations, numbers 1 to 7 that match the literals in Retrieve and Store, and
        /// direct accessors. Relation values are ulong.
        /// </summary>
        public class Relations
        {
            public static string TjId
            {
                get => "Tj";
            }
            public static short Tj
            {
                get => 1;
            }
            public static string SiId
            {
                get => "Si";
            }
            /// <summary>
            /// Si is the only repeating relation. The others are single values, read and written
            /// without a position.
            /// </summary>
            public static short Si
            {
                get => 2;
            }
            public static string InvId
            {
                get => "Inv";
            }
            public static short Inv
            {
                get => 3;
            }
            public static string InvAuxId
            {
                get => "InvAux";
            }
            public static short InvAux
            {
                get => 4;
            }
            public static string MemorizeId
            {
                get => "Memorize";
            }
            public static short Memorize
            {
                get => 5;
            }
            public static string DefaultPcId
            {
                get => "DefaultPc";
            }
            public static short DefaultPc
            {
                get => 6;
            }
            public static string ImageId
            {
                get => "Image";
            }
            public static short Image
            {
                get => 7;
            }

            /// <summary>
            /// Single relations go through the one-argument GetRelation and the two-argument
            /// PutRelation, the same calls that Retrieve and Store make.
            /// </summary>
            public static ulong GetTj(IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            public static void SetTj(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }

            /// <summary>
            /// Returns the view that RelationView.Create builds over relation 2.
            /// </summary>
            public static RelationView GetSi(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 2);
            }

            /// <summary>
            /// subIndex is zero-based, so GetSi(record, 0) reads position 1, the first position
            /// Retrieve's loop reads.
            /// </summary>
            public static ulong GetSi(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(2, subIndex + 1);
            }

            /// <summary>
            /// RelationCount(2) is the bound Retrieve uses for its Si loop, so positions 1 through
            /// this count are the ones Retrieve reads.
            /// </summary>
            public static int SiCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(2);
            }

            /// <summary>
            /// values must not be null. Element i goes to position i + 1, as in Store, and an empty
            /// array writes nothing.
            /// </summary>
            public static void SetSi(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(2, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one position, subIndex + 1; for example, subIndex 2 updates position 3.
            /// </summary>
            public static void SetSi(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(2, subIndex + 1, value);
            }

            public static ulong GetInv(IMMD recordMMD)
            {
                return recordMMD.GetRelation(3);
            }

            public static void SetInv(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(3, value);
            }

            public static ulong GetInvAux(IMMD recordMMD)
            {
                return recordMMD.GetRelation(4);
            }

            public static void SetInvAux(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(4, value);
            }

            public static ulong GetMemorize(IMMD recordMMD)
            {
                return recordMMD.GetRelation(5);
            }

            public static void SetMemorize(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(5, value);
            }

            public static ulong GetDefaultPc(IMMD recordMMD)
            {
                return recordMMD.GetRelation(6);
            }

            public static void SetDefaultPc(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(6, value);
            }

            /// <summary>
            /// Image is relation 7, the highest number in Relations, read as a single value.
            /// </summary>
            public static ulong GetImage(IMMD recordMMD)
            {
                return recordMMD.GetRelation(7);
            }

            public static void SetImage(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(7, value);
            }
        }
    }
}
