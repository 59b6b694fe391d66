/*
 * Copies a GJ object to and from an IMMD record, one field or relation at a time. Retrieve reads
 * values from the record into the GJ, and Store writes the GJ's values back. Both handle a member
 * only when includeAll is true or the member's name is in the caller's set. That name is the
 * matching *Id string in Fields or Relations, and the record is then addressed by the short number
 * paired with it. Single-valued fields use position 0, while repeated fields and relations use
 * positions counting from 1. The nested accessors act on a record directly and add one to a
 * 0-based subIndex.
 */
using Belrelor;
using System.Collections.Generic;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Every member is static and takes the record it acts on, so the IMMD instance holds all the
    /// state between calls.
    /// </summary>
    public class GJMapping
    {
        /// <summary>
        /// Fills item in place and returns nothing. Members whose names are not selected keep
        /// whatever value item already had. When includeAll is true, the || short-circuits before
        /// Contains, so both sets may be null. When it is false, both sets are dereferenced, and
        /// requiredRelations is checked for all three relations even if no field is wanted.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, GJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Contains uses the set's own comparer, so whether "flag" matches "Flag" depends on
            // how the caller built the set. Flag is read as a fixed unsigned 16-bit value rather
            // than through the string calls used for every other field.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            // Single-valued fields are read at position 0, while the repeated fields below use
            // positions from 1 upward. Keep that split when adding a field.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                item.Number = recordMMD.GetFieldString(Fields.Number, 0);
            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                // A new list replaces any list item already held, so a second Retrieve into the
                // same object does not append to earlier results. AddRange then copies the whole
                // subfield array into it.
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
            }
            if (includeAll || requiredFields.Contains(Fields.QuantityId))
            {
                item.Quantity = new List<string>();
                item.Quantity.AddRange(recordMMD.GetSubfieldArray(Fields.Quantity));
            }
            if (includeAll || requiredFields.Contains(Fields.ReverseDateId))
                item.ReverseDate = recordMMD.GetFieldString(Fields.ReverseDate, 0);
            if (includeAll || requiredFields.Contains(Fields.JournalId))
                item.Journal = recordMMD.GetFieldString(Fields.Journal, 0);
            if (includeAll || requiredFields.Contains(Fields.TransNumId))
            {
                item.TransNum = new List<string>();
                item.TransNum.AddRange(recordMMD.GetSubfieldArray(Fields.TransNum));
            }
            // VarVar0 through VarVar9 are ten scalar fields numbered 7 to 16 and handled
            // identically. Each one is selected separately by its own Id.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                item.VarVar0 = recordMMD.GetFieldString(Fields.VarVar0, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                item.VarVar1 = recordMMD.GetFieldString(Fields.VarVar1, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                item.VarVar2 = recordMMD.GetFieldString(Fields.VarVar2, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                item.VarVar3 = recordMMD.GetFieldString(Fields.VarVar3, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                item.VarVar4 = recordMMD.GetFieldString(Fields.VarVar4, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                item.VarVar5 = recordMMD.GetFieldString(Fields.VarVar5, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                item.VarVar6 = recordMMD.GetFieldString(Fields.VarVar6, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                item.VarVar7 = recordMMD.GetFieldString(Fields.VarVar7, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                item.VarVar8 = recordMMD.GetFieldString(Fields.VarVar8, 0);
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                item.VarVar9 = recordMMD.GetFieldString(Fields.VarVar9, 0);
            // UnitOfMeasure, HowPackaged, UnpostedDollars and UnitCost follow the Description
            // pattern: a new list filled from the whole subfield array.
            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
            {
                item.UnitOfMeasure = new List<string>();
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(Fields.UnitOfMeasure));
            }
            if (includeAll || requiredFields.Contains(Fields.HowPackagedId))
            {
                item.HowPackaged = new List<string>();
                item.HowPackaged.AddRange(recordMMD.GetSubfieldArray(Fields.HowPackaged));
            }
            if (includeAll || requiredFields.Contains(Fields.UnpostedDollarsId))
            {
                item.UnpostedDollars = new List<string>();
                item.UnpostedDollars.AddRange(recordMMD.GetSubfieldArray(Fields.UnpostedDollars));
            }
            if (includeAll || requiredFields.Contains(Fields.UnitCostId))
            {
                item.UnitCost = new List<string>();
                item.UnitCost.AddRange(recordMMD.GetSubfieldArray(Fields.UnitCost));
            }
            // Relations are checked against requiredRelations, not requiredFields. A relation name
            // placed in requiredFields is therefore never matched here.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                item.Tj = new List<ulong>();
                // RelationCount gives the number of entries, and GetRelation is then called for
                // each 1-based position. With a count of 3 the loop reads positions 1, 2 and 3.
                // With a count of 0 an empty list is still assigned, whereas an unselected
                // relation leaves the member unchanged.
                int num = recordMMD.RelationCount(Relations.Tj);
                for (int i = 1; i <= num; i++)
                    item.Tj.Add(recordMMD.GetRelation(Relations.Tj, i));
            }
            if (includeAll || requiredRelations.Contains(Relations.InvId))
            {
                item.Inv = new List<ulong>();
                int num = recordMMD.RelationCount(Relations.Inv);
                for (int i = 1; i <= num; i++)
                    item.Inv.Add(recordMMD.GetRelation(Relations.Inv, i));
            }
            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                item.Lot = new List<ulong>();
                int num = recordMMD.RelationCount(Relations.Lot);
                for (int i = 1; i <= num; i++)
                    item.Lot.Add(recordMMD.GetRelation(Relations.Lot, i));
            }
        }

        /// <summary>
        /// Mirrors Retrieve: writes the selected members of item into recordMMD, using the same
        /// selection rule and the same numbers. Scalars are passed to PutField even when null,
        /// whereas a null list skips its field entirely. What PutField does with a null value is up
        /// to IMMD.
        /// </summary>
        public static void Store(IMMD recordMMD, GJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Flag is written as a fixed unsigned 16-bit value, matching the fixed-field read in
            // Retrieve.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
            if (includeAll || requiredFields.Contains(Fields.NumberId))
                recordMMD.PutField(Fields.Number, 0, item.Number);
            // The null check is part of the condition, so a selected but null list writes nothing
            // for that field instead of throwing.
            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
            {
                // List element i goes to position i + 1. For a list ["a", "b"] the calls are
                // PutField(2, 1, "a") and PutField(2, 2, "b"). Only positions 1 to Count are
                // written, and this method makes no call that removes higher positions; whether an
                // existing record keeps them depends on IMMD.
                for (int i = 0; i < item.Description.Count; i++)
                    recordMMD.PutField(Fields.Description, i + 1, item.Description[i]);
            }
            if ((includeAll || requiredFields.Contains(Fields.QuantityId)) && item.Quantity != null)
            {
                for (int i = 0; i < item.Quantity.Count; i++)
                    recordMMD.PutField(Fields.Quantity, i + 1, item.Quantity[i]);
            }
            // ReverseDate and Journal are scalar and go to position 0, like Number.
            if (includeAll || requiredFields.Contains(Fields.ReverseDateId))
                recordMMD.PutField(Fields.ReverseDate, 0, item.ReverseDate);
            if (includeAll || requiredFields.Contains(Fields.JournalId))
                recordMMD.PutField(Fields.Journal, 0, item.Journal);
            if ((includeAll || requiredFields.Contains(Fields.TransNumId)) && item.TransNum != null)
            {
                for (int i = 0; i < item.TransNum.Count; i++)
                    recordMMD.PutField(Fields.TransNum, i + 1, item.TransNum[i]);
            }
            // The ten VarVar fields are written one by one at position 0, each only when selected.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
                recordMMD.PutField(Fields.VarVar0, 0, item.VarVar0);
            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
                recordMMD.PutField(Fields.VarVar1, 0, item.VarVar1);
            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
                recordMMD.PutField(Fields.VarVar2, 0, item.VarVar2);
            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
                recordMMD.PutField(Fields.VarVar3, 0, item.VarVar3);
            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
                recordMMD.PutField(Fields.VarVar4, 0, item.VarVar4);
            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
                recordMMD.PutField(Fields.VarVar5, 0, item.VarVar5);
            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
                recordMMD.PutField(Fields.VarVar6, 0, item.VarVar6);
            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
                recordMMD.PutField(Fields.VarVar7, 0, item.VarVar7);
            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
                recordMMD.PutField(Fields.VarVar8, 0, item.VarVar8);
            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
                recordMMD.PutField(Fields.VarVar9, 0, item.VarVar9);
            if ((includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
            {
                for (int i = 0; i < item.UnitOfMeasure.Count; i++)
                    recordMMD.PutField(Fields.UnitOfMeasure, i + 1, item.UnitOfMeasure[i]);
            }
            if ((includeAll || requiredFields.Contains(Fields.HowPackagedId)) && item.HowPackaged != null)
            {
                for (int i = 0; i < item.HowPackaged.Count; i++)
                    recordMMD.PutField(Fields.HowPackaged, i + 1, item.HowPackaged[i]);
            }
            if ((includeAll || requiredFields.Contains(Fields.UnpostedDollarsId)) && item.UnpostedDollars != null)
            {
                for (int i = 0; i < item.UnpostedDollars.Count; i++)
                    recordMMD.PutField(Fields.UnpostedDollars, i + 1, item.UnpostedDollars[i]);
            }
            if ((includeAll || requiredFields.Contains(Fields.UnitCostId)) && item.UnitCost != null)
            {
                for (int i = 0; i < item.UnitCost.Count; i++)
                    recordMMD.PutField(Fields.UnitCost, i + 1, item.UnitCost[i]);
            }
            // Relation ids are written with PutRelation at 1-based positions in list order, so
            // position 1 receives item.Tj[0]. A null list writes nothing.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                if (item.Tj != null)
                    for (int i = 0; i < item.Tj.Count; i++)
                        recordMMD.PutRelation(Relations.Tj, i + 1, item.Tj[i]);
            }
            if (includeAll || requiredRelations.Contains(Relations.InvId))
            {
                if (item.Inv != null)
                    for (int i = 0; i < item.Inv.Count; i++)
                        recordMMD.PutRelation(Relations.Inv, i + 1, item.Inv[i]);
            }
            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                if (item.Lot != null)
                    for (int i = 0; i < item.Lot.Count; i++)
                        recordMMD.PutRelation(Relations.Lot, i + 1, item.Lot[i]);
            }
        }

        /// <summary>
        /// Holds the record's fields, each with an Id string that callers use to select it and a
        /// short number passed to IMMD. The accessors work on a record without a GJ and follow the
        /// same position rules as Retrieve and Store.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// The Id strings are what requiredFields must contain, and each equals the name of the
            /// GJ member it fills. Changing one changes which selection string is recognised.
            /// </summary>
            public static string FlagId { get { return "Flag"; } }
            /// <summary>
            /// Flag's number is negative and is passed only to GetFixedFieldU16 and
            /// PutFixedFieldU16. All other field numbers run from 1 to 20.
            /// </summary>
            public static short Flag { get { return -2; } }
            public static short FlagSize { get { return 2; } }
            public static string NumberId { get { return "Number"; } }
            /// <summary>
            /// Changing a number here moves where every method in this file reads and writes that
            /// field, including Retrieve and Store.
            /// </summary>
            public static short Number { get { return 1; } }
            public static string DescriptionId { get { return "Description"; } }
            public static short Description { get { return 2; } }
            public static string QuantityId { get { return "Quantity"; } }
            public static short Quantity { get { return 3; } }
            public static string ReverseDateId { get { return "ReverseDate"; } }
            public static short ReverseDate { get { return 4; } }
            public static string JournalId { get { return "Journal"; } }
            public static short Journal { get { return 5; } }
            public static string TransNumId { get { return "TransNum"; } }
            public static short TransNum { get { return 6; } }
            public static string VarVar0Id { get { return "VarVar0"; } }
            public static short VarVar0 { get { return 7; } }
            public static string VarVar1Id { get { return "VarVar1"; } }
            public static short VarVar1 { get { return 8; } }
            public static string VarVar2Id { get { return "VarVar2"; } }
            public static short VarVar2 { get { return 9; } }
            public static string VarVar3Id { get { return "VarVar3"; } }
            public static short VarVar3 { get { return 10; } }
            public static string VarVar4Id { get { return "VarVar4"; } }
            public static short VarVar4 { get { return 11; } }
            public static string VarVar5Id { get { return "VarVar5"; } }
            public static short VarVar5 { get { return 12; } }
            public static string VarVar6Id { get { return "VarVar6"; } }
            public static short VarVar6 { get { return 13; } }
            public static string VarVar7Id { get { return "VarVar7"; } }
            public static short VarVar7 { get { return 14; } }
            public static string VarVar8Id { get { return "VarVar8"; } }
            public static short VarVar8 { get { return 15; } }
            public static string VarVar9Id { get { return "VarVar9"; } }
            public static short VarVar9 { get { return 16; } }
            public static string UnitOfMeasureId { get { return "UnitOfMeasure"; } }
            public static short UnitOfMeasure { get { return 17; } }
            public static string HowPackagedId { get { return "HowPackaged"; } }
            public static short HowPackaged { get { return 18; } }
            public static string UnpostedDollarsId { get { return "UnpostedDollars"; } }
            public static short UnpostedDollars { get { return 19; } }
            public static string UnitCostId { get { return "UnitCost"; } }
            public static short UnitCost { get { return 20; } }

            /// <summary>
            /// Reads the same fixed 16-bit value that Retrieve places in item.Flag.
            /// </summary>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(Flag, value);
            }
            /// <summary>
            /// Scalar accessor pair that gets and sets at position 0, as Retrieve and Store do for
            /// item.Number.
            /// </summary>
            public static string GetNumber(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Number, 0);
            }

            public static void SetNumber(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Number, 0, value);
            }
            /// <summary>
            /// Returns the view that FieldView.Create builds over the record and the Description
            /// number. What the view exposes is defined by FieldView.
            /// </summary>
            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Description);
            }
            /// <summary>
            /// subIndex is 0-based and shifted to the record's 1-based positions. subIndex 0 reads
            /// position 1, the same entry Store writes from item.Description[0].
            /// </summary>
            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Description, subIndex + 1);
            }
            /// <summary>
            /// Counts through SubfieldCount, while Retrieve reads the same field through
            /// GetSubfieldArray instead.
            /// </summary>
            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Description);
            }

            /// <summary>
            /// Writes values[i] to position i + 1, exactly as Store does for item.Description. A
            /// null array throws NullReferenceException at values.Length, and an empty array writes
            /// nothing.
            /// </summary>
            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(Description, i + 1, values[i]);
            }
            /// <summary>
            /// Writes a single position. For example, subIndex 2 writes position 3.
            /// </summary>
            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Description, subIndex + 1, value);
            }
            /// <summary>
            /// Quantity repeats the Description set with its own number: view, 0-based get, count,
            /// bulk set and single set.
            /// </summary>
            public static FieldView GetQuantity(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Quantity);
            }
            public static string GetQuantity(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Quantity, subIndex + 1);
            }
            public static int QuantityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Quantity);
            }

            public static void SetQuantity(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(Quantity, i + 1, values[i]);
            }
            public static void SetQuantity(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Quantity, subIndex + 1, value);
            }
            /// <summary>
            /// ReverseDate and Journal accessors are scalar and use position 0, matching Retrieve
            /// and Store.
            /// </summary>
            public static string GetReverseDate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(ReverseDate, 0);
            }

            public static void SetReverseDate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(ReverseDate, 0, value);
            }
            public static string GetJournal(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Journal, 0);
            }

            public static void SetJournal(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Journal, 0, value);
            }
            /// <summary>
            /// TransNum uses the repeated-field pattern, so its per-position methods also add one
            /// to subIndex.
            /// </summary>
            public static FieldView GetTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, TransNum);
            }
            public static string GetTransNum(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(TransNum, subIndex + 1);
            }
            public static int TransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(TransNum);
            }

            public static void SetTransNum(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(TransNum, i + 1, values[i]);
            }
            public static void SetTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(TransNum, subIndex + 1, value);
            }
            /// <summary>
            /// VarVar0 to VarVar9 each have a scalar get/set pair at position 0, differing only in
            /// field number.
            /// </summary>
            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar0, 0);
            }

            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar0, 0, value);
            }
            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar1, 0);
            }

            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar1, 0, value);
            }
            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar2, 0);
            }

            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar2, 0, value);
            }
            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar3, 0);
            }

            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar3, 0, value);
            }
            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar4, 0);
            }

            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar4, 0, value);
            }
            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar5, 0);
            }

            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar5, 0, value);
            }
            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar6, 0);
            }

            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar6, 0, value);
            }
            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar7, 0);
            }

            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar7, 0, value);
            }
            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar8, 0);
            }

            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar8, 0, value);
            }
            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar9, 0);
            }

            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar9, 0, value);
            }
            /// <summary>
            /// The last four repeated fields, UnitOfMeasure through UnitCost, use the same five
            /// methods as Description, each shifting subIndex by one.
            /// </summary>
            public static FieldView GetUnitOfMeasure(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitOfMeasure);
            }
            public static string GetUnitOfMeasure(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitOfMeasure, subIndex + 1);
            }
            public static int UnitOfMeasureCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitOfMeasure);
            }

            public static void SetUnitOfMeasure(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(UnitOfMeasure, i + 1, values[i]);
            }
            public static void SetUnitOfMeasure(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitOfMeasure, subIndex + 1, value);
            }
            public static FieldView GetHowPackaged(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, HowPackaged);
            }
            public static string GetHowPackaged(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(HowPackaged, subIndex + 1);
            }
            public static int HowPackagedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(HowPackaged);
            }

            public static void SetHowPackaged(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(HowPackaged, i + 1, values[i]);
            }
            public static void SetHowPackaged(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(HowPackaged, subIndex + 1, value);
            }
            public static FieldView GetUnpostedDollars(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnpostedDollars);
            }
            public static string GetUnpostedDollars(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnpostedDollars, subIndex + 1);
            }
            public static int UnpostedDollarsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnpostedDollars);
            }

            public static void SetUnpostedDollars(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(UnpostedDollars, i + 1, values[i]);
            }
            public static void SetUnpostedDollars(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnpostedDollars, subIndex + 1, value);
            }
            public static FieldView GetUnitCost(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitCost);
            }
            public static string GetUnitCost(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UnitCost, subIndex + 1);
            }
            public static int UnitCostCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitCost);
            }

            /// <summary>
            /// The bulk set writes only as many positions as values has and makes no call for
            /// higher positions.
            /// </summary>
            public static void SetUnitCost(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(UnitCost, i + 1, values[i]);
            }
            public static void SetUnitCost(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitCost, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Each relation Id is matched against requiredRelations, and its number is passed to
        /// IMMD's relation calls. Numbers 1 to 3 also appear among the field numbers, but these are
        /// passed only to relation methods, never to field methods.
        /// </summary>
        public class Relations
        {
            public static string TjId { get { return "Tj"; } }
            public static short Tj { get { return 1; } }
            public static string InvId { get { return "Inv"; } }
            public static short Inv { get { return 2; } }
            public static string LotId { get { return "Lot"; } }
            public static short Lot { get { return 3; } }

            /// <summary>
            /// Returns the view that RelationView.Create builds over the record and the Tj number.
            /// </summary>
            public static RelationView GetTj(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Tj);
            }
            /// <summary>
            /// Returns the related id as a ulong, shifting the 0-based subIndex to the 1-based
            /// position GetRelation expects. subIndex 0 reads position 1, which Retrieve places at
            /// item.Tj[0].
            /// </summary>
            public static ulong GetTj(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Tj, subIndex + 1);
            }
            /// <summary>
            /// Returns the count from RelationCount, the same bound Retrieve uses for its
            /// 1-to-count loop.
            /// </summary>
            public static int TjCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Tj);
            }

            /// <summary>
            /// Writes values[i] to relation position i + 1, matching Store. A null array throws at
            /// values.Length, and an empty one writes nothing.
            /// </summary>
            public static void SetTj(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutRelation(Tj, i + 1, values[i]);
            }
            /// <summary>
            /// Writes one relation id. For example, subIndex 0 targets position 1.
            /// </summary>
            public static void SetTj(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Tj, subIndex + 1, value);
            }
            /// <summary>
            /// Inv repeats the Tj pattern with relation number 2.
            /// </summary>
            public static RelationView GetInv(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Inv);
            }
            public static ulong GetInv(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Inv, subIndex + 1);
            }
            public static int InvCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Inv);
            }

            public static void SetInv(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutRelation(Inv, i + 1, values[i]);
            }
            public static void SetInv(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Inv, subIndex + 1, value);
            }
            /// <summary>
            /// Lot repeats the Tj pattern with relation number 3.
            /// </summary>
            public static RelationView GetLot(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Lot);
            }
            public static ulong GetLot(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Lot, subIndex + 1);
            }
            public static int LotCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Lot);
            }

            /// <summary>
            /// Performs the same bulk write Store uses for item.Lot, but the array is not checked
            /// for null first as Store's list is.
            /// </summary>
            public static void SetLot(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutRelation(Lot, i + 1, values[i]);
            }
            public static void SetLot(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Lot, subIndex + 1, value);
            }
        }
    }
}
