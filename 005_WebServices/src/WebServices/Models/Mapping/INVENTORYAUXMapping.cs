/*
 * Copies an inventory record between an IMMD record accessor and an INVENTORYAUX object, and
 * offers static helpers that read or write a single field or relation directly on the record.
 * Retrieve and Store go through the same entries in the same order: five fixed fields with
 * negative codes, nineteen multi-valued string fields with codes 1 to 19, and five relation lists
 * with codes 1 to 5. An entry is copied only when includeAll is true or its name is in
 * requiredFields or requiredRelations, so one call can move just part of a record. The nested
 * Fields and Relations classes hold the name keys and codes both methods use. Their helpers turn
 * zero-based indexes into the one-based positions passed to IMMD.
 */
using System;
using System.Collections.Generic;

using Belrelor;

namespace WebServices.Models.Mapping {
    /// <summary>
    /// Every member is static. Each call works only on the IMMD and INVENTORYAUX passed to it, so
    /// calls share no state apart from those two objects.
    /// </summary>
    public class INVENTORYAUXMapping {

        /// <summary>
        /// Fills item from recordMMD. Fields are selected by their name strings (the Id properties)
        /// and read by their numeric codes, so a caller asks for "OnHand" and never for -6. When
        /// includeAll is true, || stops before Contains runs, so both sets may be null. When
        /// includeAll is false, both sets must be non-null, or the first Contains call throws
        /// NullReferenceException. A property whose name is not selected keeps whatever value item
        /// already held, so a reused item can still carry values from an earlier record.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, INVENTORYAUX item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) 
        {
                     // Flag is read as a 16-bit unsigned value from code -2. FlagSize of 2 matches
                     // the two bytes of a ushort.
                     if(includeAll || requiredFields.Contains(Fields.FlagId)) {
                        item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
                    }

                     // OnHand is read as an unsigned 32-bit value, so it cannot hold a negative
                     // quantity. Its OnHandSize of 4 matches the four bytes of a uint.
                     if(includeAll || requiredFields.Contains(Fields.OnHandId)) {
                        item.OnHand = recordMMD.GetFixedFieldU32(Fields.OnHand);
                    }

                     // The three date fields go through GetFixedDate. The Fields helpers give its
                     // result the type DateTime?, so the type allows a missing date to come back
                     // as null rather than as a default date.
                     if(includeAll || requiredFields.Contains(Fields.ProductionDateId)) {
                        item.ProductionDate = recordMMD.GetFixedDate(Fields.ProductionDate);
                    }

                     if(includeAll || requiredFields.Contains(Fields.ExpirationDateId)) {
                        item.ExpirationDate = recordMMD.GetFixedDate(Fields.ExpirationDate);
                    }

                     if(includeAll || requiredFields.Contains(Fields.SellByDateId)) {
                        item.SellByDate = recordMMD.GetFixedDate(Fields.SellByDate);
                    }

                     // From here on, each selected multi-valued field gets a new list. A list item
                     // already held is replaced, not added to. The values are copied in the order
                     // GetSubfieldArray returns them.
                     if(includeAll || requiredFields.Contains(Fields.NumberId)) {
                        item.Number = new List<string>();
                        item.Number.AddRange(recordMMD.GetSubfieldArray(Fields.Number));
                    }

                     if(includeAll || requiredFields.Contains(Fields.DescriptionId)) {
                        item.Description = new List<string>();
                        item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
                    }

                     // Example: with includeAll false and requiredFields holding only
                     // "SerialLotNumber", this is the only string block that runs.
                     // item.SerialLotNumber then holds one entry per element GetSubfieldArray
                     // returns for code 3, and the other string properties are left as they were.
                     if(includeAll || requiredFields.Contains(Fields.SerialLotNumberId)) {
                        item.SerialLotNumber = new List<string>();
                        item.SerialLotNumber.AddRange(recordMMD.GetSubfieldArray(Fields.SerialLotNumber));
                    }

                     // This Size is the string field with code 4. It is not related to the width
                     // properties such as FlagSize, which belong only to fixed fields.
                     if(includeAll || requiredFields.Contains(Fields.SizeId)) {
                        item.Size = new List<string>();
                        item.Size.AddRange(recordMMD.GetSubfieldArray(Fields.Size));
                    }

                     if(includeAll || requiredFields.Contains(Fields.ColorId)) {
                        item.Color = new List<string>();
                        item.Color.AddRange(recordMMD.GetSubfieldArray(Fields.Color));
                    }

                     // Aisle, Shelf and Bin use codes 6, 7 and 8. They are read one after another,
                     // but no block depends on another's result.
                     if(includeAll || requiredFields.Contains(Fields.AisleId)) {
                        item.Aisle = new List<string>();
                        item.Aisle.AddRange(recordMMD.GetSubfieldArray(Fields.Aisle));
                    }

                     if(includeAll || requiredFields.Contains(Fields.ShelfId)) {
                        item.Shelf = new List<string>();
                        item.Shelf.AddRange(recordMMD.GetSubfieldArray(Fields.Shelf));
                    }

                     if(includeAll || requiredFields.Contains(Fields.BinId)) {
                        item.Bin = new List<string>();
                        item.Bin.AddRange(recordMMD.GetSubfieldArray(Fields.Bin));
                    }

                     if(includeAll || requiredFields.Contains(Fields.CommentsId)) {
                        item.Comments = new List<string>();
                        item.Comments.AddRange(recordMMD.GetSubfieldArray(Fields.Comments));
                    }

                     // VarVarN uses code 10 + N, so VarVar0 reads code 10, VarVar4 reads code 14
                     // and VarVar9 reads code 19. Apart from the name and code, each block is the
                     // same as the ones above.
                     if(includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
                        item.VarVar0 = new List<string>();
                        item.VarVar0.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar0));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
                        item.VarVar1 = new List<string>();
                        item.VarVar1.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar1));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
                        item.VarVar2 = new List<string>();
                        item.VarVar2.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar2));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
                        item.VarVar3 = new List<string>();
                        item.VarVar3.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar3));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
                        item.VarVar4 = new List<string>();
                        item.VarVar4.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar4));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
                        item.VarVar5 = new List<string>();
                        item.VarVar5.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar5));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
                        item.VarVar6 = new List<string>();
                        item.VarVar6.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar6));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
                        item.VarVar7 = new List<string>();
                        item.VarVar7.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar7));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
                        item.VarVar8 = new List<string>();
                        item.VarVar8.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar8));
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
                        item.VarVar9 = new List<string>();
                        item.VarVar9.AddRange(recordMMD.GetSubfieldArray(Fields.VarVar9));
                    }

                     // Relations are checked against requiredRelations, not requiredFields, so
                     // "Location" placed in requiredFields selects nothing here. The loop runs
                     // from 1 through count inclusive because relation positions start at 1: a
                     // count of 3 reads positions 1, 2 and 3. A count of 0 leaves an empty list
                     // that is not null.
                     if(includeAll || requiredRelations.Contains(Relations.LocationId)) {
                        item.Location = new List<ulong>();
                        // count is read once before the loop, so the loop's upper bound is fixed
                        // for the whole block.
                        var count = recordMMD.RelationCount(Relations.Location);
                        for(var i = 1; i <= count; i++) {
                            // Each related entry is stored as the raw ulong that GetRelation
                            // returns. No related record is loaded here.
                            item.Location.Add(recordMMD.GetRelation(Relations.Location, i));
                        }
                    }

                     // Inventory uses relation code 2 and follows the same one-based loop as
                     // Location.
                     if(includeAll || requiredRelations.Contains(Relations.InventoryId)) {
                        item.Inventory = new List<ulong>();
                        var count = recordMMD.RelationCount(Relations.Inventory);
                        for(var i = 1; i <= count; i++) {
                            item.Inventory.Add(recordMMD.GetRelation(Relations.Inventory, i));
                        }
                    }

                     // Gl, Po and So use relation codes 3, 4 and 5 with the same loop. Each block
                     // builds its own list and count, so the blocks can be reordered without
                     // changing what ends up in item.
                     if(includeAll || requiredRelations.Contains(Relations.GlId)) {
                        item.Gl = new List<ulong>();
                        var count = recordMMD.RelationCount(Relations.Gl);
                        for(var i = 1; i <= count; i++) {
                            item.Gl.Add(recordMMD.GetRelation(Relations.Gl, i));
                        }
                    }

                     if(includeAll || requiredRelations.Contains(Relations.PoId)) {
                        item.Po = new List<ulong>();
                        var count = recordMMD.RelationCount(Relations.Po);
                        for(var i = 1; i <= count; i++) {
                            item.Po.Add(recordMMD.GetRelation(Relations.Po, i));
                        }
                    }

                     if(includeAll || requiredRelations.Contains(Relations.SoId)) {
                        item.So = new List<ulong>();
                        var count = recordMMD.RelationCount(Relations.So);
                        for(var i = 1; i <= count; i++) {
                            item.So.Add(recordMMD.GetRelation(Relations.So, i));
                        }
                    }

                                
        }

        /// <summary>
        /// Writes item into recordMMD, mirroring Retrieve: the same selection rule, the same names
        /// and the same codes. Retrieve followed by Store with the same includeAll and sets writes
        /// back exactly the entries that were read. The same null rules for requiredFields and
        /// requiredRelations apply. Store also changes item: a selected list property that was null
        /// is set to an empty list, so after the call every selected list property is non-null.
        /// </summary>
        public static void Store(IMMD recordMMD, INVENTORYAUX item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations) 
        {
            
                     // A selected fixed field is always written, so whatever value item.Flag holds
                     // at this point is stored, even if the caller never set it.
                     if(includeAll || requiredFields.Contains(Fields.FlagId)) {
                        recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
                    }

                     // OnHand is written with the 32-bit call that matches the read in Retrieve
                     // and GetOnHand, so all three read and write the same value.
                     if(includeAll || requiredFields.Contains(Fields.OnHandId)) {
                        recordMMD.PutFixedFieldU32(Fields.OnHand, item.OnHand);
                    }

                     // Dates are passed on as DateTime?, so a null date reaches PutFixedFieldDate
                     // unchanged. How null is stored is up to that method.
                     if(includeAll || requiredFields.Contains(Fields.ProductionDateId)) {
                        recordMMD.PutFixedFieldDate(Fields.ProductionDate, item.ProductionDate);
                    }

                     if(includeAll || requiredFields.Contains(Fields.ExpirationDateId)) {
                        recordMMD.PutFixedFieldDate(Fields.ExpirationDate, item.ExpirationDate);
                    }

                     if(includeAll || requiredFields.Contains(Fields.SellByDateId)) {
                        recordMMD.PutFixedFieldDate(Fields.SellByDate, item.SellByDate);
                    }

                     // The ?? assignment puts an empty list on item itself, so the loop below runs
                     // zero times instead of throwing. List index 0 maps to position 1: a list
                     // ["A", "B"] makes the calls PutField(1, 1, "A") and PutField(1, 2, "B").
                     // Only positions 1 through Count are written. No call here clears positions
                     // beyond the list, and an empty list writes nothing.
                     if(includeAll || requiredFields.Contains(Fields.NumberId)) {
                        item.Number = item.Number ?? new List<string>();
                        for(var i = 0; i < item.Number.Count; i++) {
                            // Each call writes one value. A null element in the list is passed on
                            // as null.
                            recordMMD.PutField(Fields.Number, i + 1, item.Number[i]);
                        }
                    }

                     // Description uses code 2 with the same null-to-empty step and one-based
                     // positions as Number.
                     if(includeAll || requiredFields.Contains(Fields.DescriptionId)) {
                        item.Description = item.Description ?? new List<string>();
                        for(var i = 0; i < item.Description.Count; i++) {
                            recordMMD.PutField(Fields.Description, i + 1, item.Description[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.SerialLotNumberId)) {
                        item.SerialLotNumber = item.SerialLotNumber ?? new List<string>();
                        for(var i = 0; i < item.SerialLotNumber.Count; i++) {
                            recordMMD.PutField(Fields.SerialLotNumber, i + 1, item.SerialLotNumber[i]);
                        }
                    }

                     // Writes the string field Size, code 4, not a width. The loop is the same as
                     // for every other string field.
                     if(includeAll || requiredFields.Contains(Fields.SizeId)) {
                        item.Size = item.Size ?? new List<string>();
                        for(var i = 0; i < item.Size.Count; i++) {
                            recordMMD.PutField(Fields.Size, i + 1, item.Size[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.ColorId)) {
                        item.Color = item.Color ?? new List<string>();
                        for(var i = 0; i < item.Color.Count; i++) {
                            recordMMD.PutField(Fields.Color, i + 1, item.Color[i]);
                        }
                    }

                     // Aisle, Shelf and Bin write codes 6, 7 and 8. Each block reads only its own
                     // list, so their order does not matter to the result.
                     if(includeAll || requiredFields.Contains(Fields.AisleId)) {
                        item.Aisle = item.Aisle ?? new List<string>();
                        for(var i = 0; i < item.Aisle.Count; i++) {
                            recordMMD.PutField(Fields.Aisle, i + 1, item.Aisle[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.ShelfId)) {
                        item.Shelf = item.Shelf ?? new List<string>();
                        for(var i = 0; i < item.Shelf.Count; i++) {
                            recordMMD.PutField(Fields.Shelf, i + 1, item.Shelf[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.BinId)) {
                        item.Bin = item.Bin ?? new List<string>();
                        for(var i = 0; i < item.Bin.Count; i++) {
                            recordMMD.PutField(Fields.Bin, i + 1, item.Bin[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.CommentsId)) {
                        item.Comments = item.Comments ?? new List<string>();
                        for(var i = 0; i < item.Comments.Count; i++) {
                            recordMMD.PutField(Fields.Comments, i + 1, item.Comments[i]);
                        }
                    }

                     // The VarVar blocks write codes 10 to 19 and follow the same null-to-empty
                     // and one-based rules. VarVar3 with ["x"] writes "x" at position 1 of code
                     // 13.
                     if(includeAll || requiredFields.Contains(Fields.VarVar0Id)) {
                        item.VarVar0 = item.VarVar0 ?? new List<string>();
                        for(var i = 0; i < item.VarVar0.Count; i++) {
                            recordMMD.PutField(Fields.VarVar0, i + 1, item.VarVar0[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar1Id)) {
                        item.VarVar1 = item.VarVar1 ?? new List<string>();
                        for(var i = 0; i < item.VarVar1.Count; i++) {
                            recordMMD.PutField(Fields.VarVar1, i + 1, item.VarVar1[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar2Id)) {
                        item.VarVar2 = item.VarVar2 ?? new List<string>();
                        for(var i = 0; i < item.VarVar2.Count; i++) {
                            recordMMD.PutField(Fields.VarVar2, i + 1, item.VarVar2[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar3Id)) {
                        item.VarVar3 = item.VarVar3 ?? new List<string>();
                        for(var i = 0; i < item.VarVar3.Count; i++) {
                            recordMMD.PutField(Fields.VarVar3, i + 1, item.VarVar3[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar4Id)) {
                        item.VarVar4 = item.VarVar4 ?? new List<string>();
                        for(var i = 0; i < item.VarVar4.Count; i++) {
                            recordMMD.PutField(Fields.VarVar4, i + 1, item.VarVar4[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar5Id)) {
                        item.VarVar5 = item.VarVar5 ?? new List<string>();
                        for(var i = 0; i < item.VarVar5.Count; i++) {
                            recordMMD.PutField(Fields.VarVar5, i + 1, item.VarVar5[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar6Id)) {
                        item.VarVar6 = item.VarVar6 ?? new List<string>();
                        for(var i = 0; i < item.VarVar6.Count; i++) {
                            recordMMD.PutField(Fields.VarVar6, i + 1, item.VarVar6[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar7Id)) {
                        item.VarVar7 = item.VarVar7 ?? new List<string>();
                        for(var i = 0; i < item.VarVar7.Count; i++) {
                            recordMMD.PutField(Fields.VarVar7, i + 1, item.VarVar7[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar8Id)) {
                        item.VarVar8 = item.VarVar8 ?? new List<string>();
                        for(var i = 0; i < item.VarVar8.Count; i++) {
                            recordMMD.PutField(Fields.VarVar8, i + 1, item.VarVar8[i]);
                        }
                    }

                     if(includeAll || requiredFields.Contains(Fields.VarVar9Id)) {
                        item.VarVar9 = item.VarVar9 ?? new List<string>();
                        for(var i = 0; i < item.VarVar9.Count; i++) {
                            recordMMD.PutField(Fields.VarVar9, i + 1, item.VarVar9[i]);
                        }
                    }

                     // Relation lists follow the same null-to-empty and one-based rules as string
                     // fields, but they are selected through requiredRelations and written with
                     // PutRelation. Example: Location [42, 7] writes 42 at position 1 and 7 at
                     // position 2 of relation code 1.
                     if(includeAll || requiredRelations.Contains(Relations.LocationId)) {
                        item.Location = item.Location ?? new List<ulong>();
                        for(var i = 0; i < item.Location.Count; i++) {
                            recordMMD.PutRelation(Relations.Location, i + 1, item.Location[i]);
                        }
                    }

                     // Inventory writes relation code 2. If the list is empty, no PutRelation call
                     // is made for this relation.
                     if(includeAll || requiredRelations.Contains(Relations.InventoryId)) {
                        item.Inventory = item.Inventory ?? new List<ulong>();
                        for(var i = 0; i < item.Inventory.Count; i++) {
                            recordMMD.PutRelation(Relations.Inventory, i + 1, item.Inventory[i]);
                        }
                    }

                     // Gl, Po and So write relation codes 3, 4 and 5, each from its own list on
                     // item.
                     if(includeAll || requiredRelations.Contains(Relations.GlId)) {
                        item.Gl = item.Gl ?? new List<ulong>();
                        for(var i = 0; i < item.Gl.Count; i++) {
                            recordMMD.PutRelation(Relations.Gl, i + 1, item.Gl[i]);
                        }
                    }

                     if(includeAll || requiredRelations.Contains(Relations.PoId)) {
                        item.Po = item.Po ?? new List<ulong>();
                        for(var i = 0; i < item.Po.Count; i++) {
                            recordMMD.PutRelation(Relations.Po, i + 1, item.Po[i]);
                        }
                    }

                     if(includeAll || requiredRelations.Contains(Relations.SoId)) {
                        item.So = item.So ?? new List<ulong>();
                        for(var i = 0; i < item.So.Count; i++) {
                            recordMMD.PutRelation(Relations.So, i + 1, item.So[i]);
                        }
                    }

                                
        }

        /// <summary>
        /// Name keys and numeric codes for every field that is not a relation, plus typed helpers.
        /// Each field has an Id string that is matched against requiredFields and a short code
        /// passed to IMMD. Fixed fields also have a Size. Fixed codes are negative and string-field
        /// codes run from 1 to 19, so the sign alone tells the two kinds apart. Every property
        /// returns a constant, so each read gives the same value.
        /// </summary>
        public class Fields {

            /// <summary>
            /// Each Id string is the same text as the matching INVENTORYAUX property name, so
            /// requiredFields entries are written the way the properties are spelled.
            /// </summary>
            public static string FlagId { get { return "Flag"; } }
            /// <summary>
            /// The size of each fixed code is the previous one's plus the field's own Size: Flag 2,
            /// OnHand 2 + 4 = 6, ProductionDate 6 + 2 = 8, ExpirationDate 8 + 2 = 10, SellByDate 10
            /// + 2 = 12.
            /// </summary>
            public static short Flag { get { return -2; } }
            public static short FlagSize { get { return 2; } }

            public static string OnHandId { get { return "OnHand"; } }
            public static short OnHand { get { return -6; } }
            public static short OnHandSize { get { return 4; } }

            public static string ProductionDateId { get { return "ProductionDate"; } }
            /// <summary>
            /// The three date codes -8, -10 and -12 each step by the date Size of 2.
            /// </summary>
            public static short ProductionDate { get { return -8; } }
            public static short ProductionDateSize { get { return 2; } }

            public static string ExpirationDateId { get { return "ExpirationDate"; } }
            public static short ExpirationDate { get { return -10; } }
            public static short ExpirationDateSize { get { return 2; } }

            public static string SellByDateId { get { return "SellByDate"; } }
            public static short SellByDate { get { return -12; } }
            public static short SellByDateSize { get { return 2; } }

            /// <summary>
            /// Number is the first multi-valued string field. The string fields have no Size
            /// property, since they are stored as lists of values rather than fixed widths.
            /// </summary>
            public static string NumberId { get { return "Number"; } }
            public static short Number { get { return 1; } }

            /// <summary>
            /// String-field codes go up by one in declaration order, from Number at 1 to VarVar9 at
            /// 19.
            /// </summary>
            public static string DescriptionId { get { return "Description"; } }
            public static short Description { get { return 2; } }

            public static string SerialLotNumberId { get { return "SerialLotNumber"; } }
            public static short SerialLotNumber { get { return 3; } }

            public static string SizeId { get { return "Size"; } }
            public static short Size { get { return 4; } }

            public static string ColorId { get { return "Color"; } }
            public static short Color { get { return 5; } }

            public static string AisleId { get { return "Aisle"; } }
            public static short Aisle { get { return 6; } }

            public static string ShelfId { get { return "Shelf"; } }
            public static short Shelf { get { return 7; } }

            public static string BinId { get { return "Bin"; } }
            public static short Bin { get { return 8; } }

            public static string CommentsId { get { return "Comments"; } }
            public static short Comments { get { return 9; } }

            public static string VarVar0Id { get { return "VarVar0"; } }
            public static short VarVar0 { get { return 10; } }

            public static string VarVar1Id { get { return "VarVar1"; } }
            public static short VarVar1 { get { return 11; } }

            public static string VarVar2Id { get { return "VarVar2"; } }
            public static short VarVar2 { get { return 12; } }

            public static string VarVar3Id { get { return "VarVar3"; } }
            public static short VarVar3 { get { return 13; } }

            public static string VarVar4Id { get { return "VarVar4"; } }
            public static short VarVar4 { get { return 14; } }

            public static string VarVar5Id { get { return "VarVar5"; } }
            public static short VarVar5 { get { return 15; } }

            public static string VarVar6Id { get { return "VarVar6"; } }
            public static short VarVar6 { get { return 16; } }

            public static string VarVar7Id { get { return "VarVar7"; } }
            public static short VarVar7 { get { return 17; } }

            public static string VarVar8Id { get { return "VarVar8"; } }
            public static short VarVar8 { get { return 18; } }

            public static string VarVar9Id { get { return "VarVar9"; } }
            public static short VarVar9 { get { return 19; } }

                    /// <summary>
                    /// The typed helpers repeat each code as a literal instead of reading the
                    /// property above. Changing a code such as Flag's -2 therefore means changing
                    /// both the property and these calls, or Retrieve and the helpers will touch
                    /// different fields.
                    /// </summary>
                    public static ushort GetFlag(IMMD recordMMD) {
                        return recordMMD.GetFixedFieldU16(-2);
                    }

                    public static void SetFlag(IMMD recordMMD, ushort value) {
                        recordMMD.PutFixedFieldU16(-2, value);
                    }
                /// <summary>
                /// Uses -6 and the 32-bit calls, the same code and width as Retrieve and Store use
                /// for OnHand.
                /// </summary>
                public static uint GetOnHand(IMMD recordMMD) {
                        return recordMMD.GetFixedFieldU32(-6);
                    }

                    public static void SetOnHand(IMMD recordMMD, uint value) {
                        recordMMD.PutFixedFieldU32(-6, value);
                    }
                /// <summary>
                /// Date helpers pass DateTime? both ways, so code that sets a date to null here and
                /// code that reads it through Retrieve see the same nullable type.
                /// </summary>
                public static DateTime? GetProductionDate(IMMD recordMMD) {
                        return recordMMD.GetFixedDate(-8);
                    }

                    public static void SetProductionDate(IMMD recordMMD, DateTime? value) {
                        recordMMD.PutFixedFieldDate(-8, value);
                    }
                public static DateTime? GetExpirationDate(IMMD recordMMD) {
                        return recordMMD.GetFixedDate(-10);
                    }

                    public static void SetExpirationDate(IMMD recordMMD, DateTime? value) {
                        recordMMD.PutFixedFieldDate(-10, value);
                    }
                public static DateTime? GetSellByDate(IMMD recordMMD) {
                        return recordMMD.GetFixedDate(-12);
                    }

                    public static void SetSellByDate(IMMD recordMMD, DateTime? value) {
                        recordMMD.PutFixedFieldDate(-12, value);
                    }
                /// <summary>
                /// Each string field gets three read helpers: a FieldView over the whole field, a
                /// single value by zero-based subIndex, and the value count. The two getters differ
                /// only in the extra int parameter.
                /// </summary>
                public static FieldView GetNumber(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 1);
                    }

                    /// <summary>
                    /// subIndex is zero-based and shifted by one before the call: subIndex 0 reads
                    /// position 1, and subIndex 2 reads position 3. A loop from 0 to NumberCount
                    /// minus one visits positions 1 through NumberCount.
                    /// </summary>
                    public static string GetNumber(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(1, subIndex + 1);
                    }

                    /// <summary>
                    /// Returns SubfieldCount as is. The count needs no shift, because it counts
                    /// values and is not a position.
                    /// </summary>
                    public static int NumberCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(1);
                    }


                    /// <summary>
                    /// Writes values[0] to position 1, values[1] to position 2, and so on, as Store
                    /// does for a list. A null array throws NullReferenceException on values.Length
                    /// before anything is written. Positions beyond values.Length are not touched
                    /// here.
                    /// </summary>
                    public static void SetNumber(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(1, i + 1, values[i]);
                        }
                    }

                    /// <summary>
                    /// Writes one value with the same zero-based to one-based shift: subIndex 1
                    /// writes position 2 and leaves the others alone.
                    /// </summary>
                    public static void SetNumber(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(1, subIndex + 1, value);
                    }
                /// <summary>
                /// Description helpers use the literal 2, which must stay equal to
                /// Fields.Description.
                /// </summary>
                public static FieldView GetDescription(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 2);
                    }

                    public static string GetDescription(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(2, subIndex + 1);
                    }

                    public static int DescriptionCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(2);
                    }


                    public static void SetDescription(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(2, i + 1, values[i]);
                        }
                    }

                    public static void SetDescription(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(2, subIndex + 1, value);
                    }
                /// <summary>
                /// SerialLotNumber helpers use the literal 3. GetSerialLotNumber(record, 0) reads
                /// the first value at position 1.
                /// </summary>
                public static FieldView GetSerialLotNumber(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 3);
                    }

                    public static string GetSerialLotNumber(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(3, subIndex + 1);
                    }

                    public static int SerialLotNumberCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(3);
                    }


                    public static void SetSerialLotNumber(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(3, i + 1, values[i]);
                        }
                    }

                    public static void SetSerialLotNumber(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(3, subIndex + 1, value);
                    }
                /// <summary>
                /// Helpers for the string field Size, code 4, not a width. SizeCount is the number
                /// of values.
                /// </summary>
                public static FieldView GetSize(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 4);
                    }

                    public static string GetSize(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(4, subIndex + 1);
                    }

                    public static int SizeCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(4);
                    }


                    public static void SetSize(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(4, i + 1, values[i]);
                        }
                    }

                    public static void SetSize(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(4, subIndex + 1, value);
                    }
                /// <summary>
                /// Color helpers use the literal 5 with the same index shift as every other string
                /// field.
                /// </summary>
                public static FieldView GetColor(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 5);
                    }

                    public static string GetColor(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(5, subIndex + 1);
                    }

                    public static int ColorCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(5);
                    }


                    public static void SetColor(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(5, i + 1, values[i]);
                        }
                    }

                    public static void SetColor(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(5, subIndex + 1, value);
                    }
                /// <summary>
                /// Aisle, Shelf and Bin helpers use the literals 6, 7 and 8 in turn.
                /// </summary>
                public static FieldView GetAisle(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 6);
                    }

                    public static string GetAisle(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(6, subIndex + 1);
                    }

                    public static int AisleCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(6);
                    }


                    public static void SetAisle(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(6, i + 1, values[i]);
                        }
                    }

                    public static void SetAisle(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(6, subIndex + 1, value);
                    }
                public static FieldView GetShelf(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 7);
                    }

                    public static string GetShelf(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(7, subIndex + 1);
                    }

                    public static int ShelfCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(7);
                    }


                    public static void SetShelf(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(7, i + 1, values[i]);
                        }
                    }

                    public static void SetShelf(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(7, subIndex + 1, value);
                    }
                public static FieldView GetBin(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 8);
                    }

                    public static string GetBin(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(8, subIndex + 1);
                    }

                    public static int BinCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(8);
                    }


                    public static void SetBin(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(8, i + 1, values[i]);
                        }
                    }

                    public static void SetBin(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(8, subIndex + 1, value);
                    }
                /// <summary>
                /// Comments helpers use the literal 9. SetComments with a two-element array writes
                /// positions 1 and 2.
                /// </summary>
                public static FieldView GetComments(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 9);
                    }

                    public static string GetComments(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(9, subIndex + 1);
                    }

                    public static int CommentsCount(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(9);
                    }


                    public static void SetComments(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(9, i + 1, values[i]);
                        }
                    }

                    public static void SetComments(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(9, subIndex + 1, value);
                    }
                /// <summary>
                /// VarVar helpers use literals 10 to 19, matching code 10 + N. GetVarVar0(record,
                /// 0) reads code 10, position 1.
                /// </summary>
                public static FieldView GetVarVar0(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 10);
                    }

                    public static string GetVarVar0(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(10, subIndex + 1);
                    }

                    public static int VarVar0Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(10);
                    }


                    public static void SetVarVar0(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(10, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar0(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(10, subIndex + 1, value);
                    }
                public static FieldView GetVarVar1(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 11);
                    }

                    public static string GetVarVar1(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(11, subIndex + 1);
                    }

                    public static int VarVar1Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(11);
                    }


                    public static void SetVarVar1(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(11, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar1(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(11, subIndex + 1, value);
                    }
                public static FieldView GetVarVar2(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 12);
                    }

                    public static string GetVarVar2(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(12, subIndex + 1);
                    }

                    public static int VarVar2Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(12);
                    }


                    public static void SetVarVar2(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(12, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar2(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(12, subIndex + 1, value);
                    }
                public static FieldView GetVarVar3(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 13);
                    }

                    public static string GetVarVar3(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(13, subIndex + 1);
                    }

                    public static int VarVar3Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(13);
                    }


                    public static void SetVarVar3(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(13, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar3(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(13, subIndex + 1, value);
                    }
                /// <summary>
                /// VarVar4 uses 14. SetVarVar4(record, 3, v) writes position 4.
                /// </summary>
                public static FieldView GetVarVar4(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 14);
                    }

                    public static string GetVarVar4(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(14, subIndex + 1);
                    }

                    public static int VarVar4Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(14);
                    }


                    public static void SetVarVar4(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(14, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar4(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(14, subIndex + 1, value);
                    }
                public static FieldView GetVarVar5(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 15);
                    }

                    public static string GetVarVar5(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(15, subIndex + 1);
                    }

                    public static int VarVar5Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(15);
                    }


                    public static void SetVarVar5(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(15, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar5(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(15, subIndex + 1, value);
                    }
                public static FieldView GetVarVar6(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 16);
                    }

                    public static string GetVarVar6(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(16, subIndex + 1);
                    }

                    public static int VarVar6Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(16);
                    }


                    public static void SetVarVar6(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(16, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar6(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(16, subIndex + 1, value);
                    }
                public static FieldView GetVarVar7(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 17);
                    }

                    public static string GetVarVar7(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(17, subIndex + 1);
                    }

                    public static int VarVar7Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(17);
                    }


                    public static void SetVarVar7(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(17, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar7(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(17, subIndex + 1, value);
                    }
                public static FieldView GetVarVar8(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 18);
                    }

                    public static string GetVarVar8(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(18, subIndex + 1);
                    }

                    public static int VarVar8Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(18);
                    }


                    public static void SetVarVar8(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(18, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar8(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(18, subIndex + 1, value);
                    }
                /// <summary>
                /// VarVar9 uses 19, the highest string-field code. Any new string field would need
                /// a code that none of these helpers already uses.
                /// </summary>
                public static FieldView GetVarVar9(IMMD recordMMD) {
                        return FieldView.Create(recordMMD, 19);
                    }

                    public static string GetVarVar9(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetFieldString(19, subIndex + 1);
                    }

                    public static int VarVar9Count(IMMD recordMMD) {
                        return recordMMD.SubfieldCount(19);
                    }


                    public static void SetVarVar9(IMMD recordMMD, string[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutField(19, i + 1, values[i]);
                        }
                    }

                    public static void SetVarVar9(IMMD recordMMD, int subIndex, string value) {
                        recordMMD.PutField(19, subIndex + 1, value);
                    }
            
        }

        /// <summary>
        /// Name keys and codes for the five relation lists, matched against requiredRelations.
        /// Codes 1 to 5 are the same numbers as the first five string-field codes, but here they go
        /// only to relation methods of IMMD. In this code, Relations.Location and Fields.Number
        /// both being 1 never mixes the two.
        /// </summary>
        public class Relations {

            public static string LocationId { get { return "Location"; } }
            public static short Location { get { return 1; } }

            public static string InventoryId { get { return "Inventory"; } }
            public static short Inventory { get { return 2; } }

            public static string GlId { get { return "Gl"; } }
            public static short Gl { get { return 3; } }

            public static string PoId { get { return "Po"; } }
            public static short Po { get { return 4; } }

            public static string SoId { get { return "So"; } }
            public static short So { get { return 5; } }

                    /// <summary>
                    /// RelationView counterpart of the FieldView getters. The literal 1 here must
                    /// match Relations.Location, the same rule as for the Fields helpers.
                    /// </summary>
                    public static RelationView GetLocation(IMMD recordMMD) {
                        return RelationView.Create(recordMMD, 1);
                    }

                    /// <summary>
                    /// Zero-based subIndex becomes position subIndex + 1. The related entry comes
                    /// back as a ulong.
                    /// </summary>
                    public static ulong GetLocation(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetRelation(1, subIndex + 1);
                    }

                    /// <summary>
                    /// Calls RelationCount rather than SubfieldCount, so it counts relation
                    /// entries, not string values.
                    /// </summary>
                    public static int LocationCount(IMMD recordMMD) {
                        return recordMMD.RelationCount(1);
                    }

                    /// <summary>
                    /// Writes values[0] to position 1 onward. A null array throws on values.Length,
                    /// and positions beyond the array are not touched here.
                    /// </summary>
                    public static void SetLocation(IMMD recordMMD, ulong[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutRelation(1, i+1, values[i]);
                        }
                    }

                    /// <summary>
                    /// Single relation write: subIndex 0 writes position 1 of relation code 1.
                    /// </summary>
                    public static void SetLocation(IMMD recordMMD, int subIndex, ulong value) {
                        recordMMD.PutRelation(1, subIndex + 1, value);
                    }
                /// <summary>
                /// Inventory helpers use the literal 2, matching Relations.Inventory.
                /// </summary>
                public static RelationView GetInventory(IMMD recordMMD) {
                        return RelationView.Create(recordMMD, 2);
                    }

                    public static ulong GetInventory(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetRelation(2, subIndex + 1);
                    }

                    public static int InventoryCount(IMMD recordMMD) {
                        return recordMMD.RelationCount(2);
                    }

                    public static void SetInventory(IMMD recordMMD, ulong[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutRelation(2, i+1, values[i]);
                        }
                    }

                    public static void SetInventory(IMMD recordMMD, int subIndex, ulong value) {
                        recordMMD.PutRelation(2, subIndex + 1, value);
                    }
                /// <summary>
                /// Gl helpers use the literal 3, matching Relations.Gl.
                /// </summary>
                public static RelationView GetGl(IMMD recordMMD) {
                        return RelationView.Create(recordMMD, 3);
                    }

                    public static ulong GetGl(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetRelation(3, subIndex + 1);
                    }

                    public static int GlCount(IMMD recordMMD) {
                        return recordMMD.RelationCount(3);
                    }

                    public static void SetGl(IMMD recordMMD, ulong[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutRelation(3, i+1, values[i]);
                        }
                    }

                    public static void SetGl(IMMD recordMMD, int subIndex, ulong value) {
                        recordMMD.PutRelation(3, subIndex + 1, value);
                    }
                /// <summary>
                /// Po helpers use the literal 4, matching Relations.Po.
                /// </summary>
                public static RelationView GetPo(IMMD recordMMD) {
                        return RelationView.Create(recordMMD, 4);
                    }

                    public static ulong GetPo(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetRelation(4, subIndex + 1);
                    }

                    public static int PoCount(IMMD recordMMD) {
                        return recordMMD.RelationCount(4);
                    }

                    public static void SetPo(IMMD recordMMD, ulong[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutRelation(4, i+1, values[i]);
                        }
                    }

                    public static void SetPo(IMMD recordMMD, int subIndex, ulong value) {
                        recordMMD.PutRelation(4, subIndex + 1, value);
                    }
                /// <summary>
                /// So helpers use the literal 5, matching Relations.So, the highest relation code.
                /// </summary>
                public static RelationView GetSo(IMMD recordMMD) {
                        return RelationView.Create(recordMMD, 5);
                    }

                    public static ulong GetSo(IMMD recordMMD, int subIndex) {
                        return recordMMD.GetRelation(5, subIndex + 1);
                    }

                    public static int SoCount(IMMD recordMMD) {
                        return recordMMD.RelationCount(5);
                    }

                    /// <summary>
                    /// Same array write as the other relation setters: an array [9, 8] puts 9 at
                    /// position 1 and 8 at position 2 of relation code 5.
                    /// </summary>
                    public static void SetSo(IMMD recordMMD, ulong[] values) {
                        for(var i = 0; i < values.Length; i++) {
                            recordMMD.PutRelation(5, i+1, values[i]);
                        }
                    }

                    /// <summary>
                    /// Single write to relation code 5 at position subIndex + 1.
                    /// </summary>
                    public static void SetSo(IMMD recordMMD, int subIndex, ulong value) {
                        recordMMD.PutRelation(5, subIndex + 1, value);
                    }
            
        }

    }
}
