/*
 * Maps a pallet record, reached through the IMMD interface, to and from a Models.PALLET object,
 * and names the numeric codes used to address each value in that record. Retrieve reads from the
 * record into the item and Store writes from the item into the record. Both walk the same values,
 * and each value is copied only when includeAll is true or its string Id is in requiredFields (for
 * plain values) or in requiredRelations (for links). Fixed-size values such as dates, doubles and
 * 16- and 32-bit unsigned numbers use negative codes, multi-valued string fields use positive
 * codes 1 to 10, and relations use codes 1 to 3. The nested Fields and Relations classes hold
 * those codes and also offer static getters and setters that act on a record directly, without a
 * PALLET item. Record positions used here start at 1, while C# lists and subIndex arguments start
 * at 0, so every crossing adds 1.
 */
#region Includes

using System;
using System.Collections.Generic;
    using Belrelor;
using WebServices.Models;

#endregion

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no state of its own: every member shown is static and receives the record to act on as
    /// an argument.
    /// </summary>
    public class PALLETMapping
    {
        /// <summary>
        /// Fills item from recordMMD, touching only the selected properties; any property not
        /// selected keeps the value item already had. When includeAll is true, the ||
        /// short-circuits, so requiredFields and requiredRelations are never read and may be null.
        /// When includeAll is false, a null set throws NullReferenceException at the first check.
        /// Matching uses the set's own Contains, so case sensitivity follows that set's comparer.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, Models.PALLET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Example: with includeAll false and requiredFields holding only "CreateDate" and
            // "Location", this reads code -2 here and code 2 further down, and leaves every other
            // property unchanged. With includeAll true, all 9 fixed values, all 10 string fields
            // and all 3 relations are copied.
            if((includeAll || requiredFields.Contains(Fields.CreateDateId)))
                item.CreateDate = recordMMD.GetFixedDate(Fields.CreateDate);
            if((includeAll || requiredFields.Contains(Fields.MoveDateId)))
                item.MoveDate = recordMMD.GetFixedDate(Fields.MoveDate);
            // Each code uses the same typed call in Retrieve, Store and the Fields accessors:
            // Double here, and U16, U32 or the date calls elsewhere. Changing the call for one
            // code means changing it in all three places.
            if((includeAll || requiredFields.Contains(Fields.OriginalQuantityId)))
                item.OriginalQuantity = recordMMD.GetFixedFieldDouble(Fields.OriginalQuantity);
            if((includeAll || requiredFields.Contains(Fields.CurrentQuantityId)))
                item.CurrentQuantity = recordMMD.GetFixedFieldDouble(Fields.CurrentQuantity);
            // Flag, Distance and MoveTime are read as 16-bit unsigned values, and PalletCost and
            // PalletDeposit as 32-bit unsigned values, matching the ushort and UInt32 types of the
            // Fields accessors.
            if((includeAll || requiredFields.Contains(Fields.FlagId)))
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            if((includeAll || requiredFields.Contains(Fields.DistanceId)))
                item.Distance = recordMMD.GetFixedFieldU16(Fields.Distance);
            if((includeAll || requiredFields.Contains(Fields.PalletCostId)))
                item.PalletCost = recordMMD.GetFixedFieldU32(Fields.PalletCost);
            if((includeAll || requiredFields.Contains(Fields.MoveTimeId)))
                item.MoveTime = recordMMD.GetFixedFieldU16(Fields.MoveTime);
            if((includeAll || requiredFields.Contains(Fields.PalletDepositId)))
                item.PalletDeposit = recordMMD.GetFixedFieldU32(Fields.PalletDeposit);

            // The multi-valued string fields start here. A fresh List<string> is assigned rather
            // than filling the existing one, so entries the caller had in item.Number are dropped.
            // The property is non-null afterwards, and empty when the returned array is empty.
            if((includeAll || requiredFields.Contains(Fields.NumberId)))
            {
                item.Number = new List<string>();
                item.Number.AddRange(recordMMD.GetSubfieldArray(Fields.Number));
            }

            // Location and every string field after it, through PalletType, follow the same
            // pattern: a new list, then every element of GetSubfieldArray in the order returned.
            if((includeAll || requiredFields.Contains(Fields.LocationId)))
            {
                item.Location = new List<string>();
                item.Location.AddRange(recordMMD.GetSubfieldArray(Fields.Location));
            }

            if((includeAll || requiredFields.Contains(Fields.UomId)))
            {
                item.Uom = new List<string>();
                item.Uom.AddRange(recordMMD.GetSubfieldArray(Fields.Uom));
            }

            if((includeAll || requiredFields.Contains(Fields.PackagingId)))
            {
                item.Packaging = new List<string>();
                item.Packaging.AddRange(recordMMD.GetSubfieldArray(Fields.Packaging));
            }

            if((includeAll || requiredFields.Contains(Fields.WarehouseId)))
            {
                item.Warehouse = new List<string>();
                item.Warehouse.AddRange(recordMMD.GetSubfieldArray(Fields.Warehouse));
            }

            if((includeAll || requiredFields.Contains(Fields.AisleId)))
            {
                item.Aisle = new List<string>();
                item.Aisle.AddRange(recordMMD.GetSubfieldArray(Fields.Aisle));
            }

            if((includeAll || requiredFields.Contains(Fields.ShelfId)))
            {
                item.Shelf = new List<string>();
                item.Shelf.AddRange(recordMMD.GetSubfieldArray(Fields.Shelf));
            }

            if((includeAll || requiredFields.Contains(Fields.FacilityId)))
            {
                item.Facility = new List<string>();
                item.Facility.AddRange(recordMMD.GetSubfieldArray(Fields.Facility));
            }

            if((includeAll || requiredFields.Contains(Fields.CommentsId)))
            {
                item.Comments = new List<string>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray(Fields.Comments));
            }

            if((includeAll || requiredFields.Contains(Fields.PalletTypeId)))
            {
                item.PalletType = new List<string>();
                item.PalletType.AddRange(recordMMD.GetSubfieldArray(Fields.PalletType));
            }

            // Relations are gated by requiredRelations, not requiredFields, so a caller selecting
            // "Inventory" must put it in the second set.
            if((includeAll || requiredRelations.Contains(Relations.InventoryId)))
            {
                item.Inventory = new List<ulong>();
                // Positions run from 1 to RelationCount inclusive. With a count of 3, the loop
                // reads positions 1, 2 and 3 in that order, so item.Inventory[0] holds position 1.
                // A count of 0 leaves an empty list.
                for(int index = 1, count = recordMMD.RelationCount(Relations.Inventory); index <= count; ++index)
                {
                    item.Inventory.Add(recordMMD.GetRelation(Relations.Inventory, index));
                }
            }

            // Lot and Image repeat the same one-based loop over their own codes, 2 and 3.
            if((includeAll || requiredRelations.Contains(Relations.LotId)))
            {
                item.Lot = new List<ulong>();
                for(int index = 1, count = recordMMD.RelationCount(Relations.Lot); index <= count; ++index)
                {
                    item.Lot.Add(recordMMD.GetRelation(Relations.Lot, index));
                }
            }

            if((includeAll || requiredRelations.Contains(Relations.ImageId)))
            {
                item.Image = new List<ulong>();
                for(int index = 1, count = recordMMD.RelationCount(Relations.Image); index <= count; ++index)
                {
                    item.Image.Add(recordMMD.GetRelation(Relations.Image, index));
                }
            }
        }

        /// <summary>
        /// Writes the selected properties of item into recordMMD, using the same selection rule and
        /// the same short-circuit on null sets as Retrieve. The record is changed in place and
        /// nothing is returned. A code that is not selected gets no call, so its current contents
        /// in the record stay as they were.
        /// </summary>
        public static void Store(IMMD recordMMD, Models.PALLET item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed-size values are written whenever selected, with no null check on the item's
            // property. Dates go through PutFixedFieldDate, which SetCreateDate shows takes a
            // DateTime?.
            if((includeAll || requiredFields.Contains(Fields.CreateDateId)))
                recordMMD.PutFixedFieldDate(Fields.CreateDate, item.CreateDate);
            if((includeAll || requiredFields.Contains(Fields.MoveDateId)))
                recordMMD.PutFixedFieldDate(Fields.MoveDate, item.MoveDate);
            if((includeAll || requiredFields.Contains(Fields.OriginalQuantityId)))
                recordMMD.PutFixedFieldDouble(Fields.OriginalQuantity, item.OriginalQuantity);
            if((includeAll || requiredFields.Contains(Fields.CurrentQuantityId)))
                recordMMD.PutFixedFieldDouble(Fields.CurrentQuantity, item.CurrentQuantity);
            if((includeAll || requiredFields.Contains(Fields.FlagId)))
                recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
            if((includeAll || requiredFields.Contains(Fields.DistanceId)))
                recordMMD.PutFixedFieldU16(Fields.Distance, item.Distance);
            // PalletCost and PalletDeposit go through the 32-bit call, and Flag, Distance and
            // MoveTime through the 16-bit one, matching Retrieve.
            if((includeAll || requiredFields.Contains(Fields.PalletCostId)))
                recordMMD.PutFixedFieldU32(Fields.PalletCost, item.PalletCost);
            if((includeAll || requiredFields.Contains(Fields.MoveTimeId)))
                recordMMD.PutFixedFieldU16(Fields.MoveTime, item.MoveTime);
            if((includeAll || requiredFields.Contains(Fields.PalletDepositId)))
                recordMMD.PutFixedFieldU32(Fields.PalletDeposit, item.PalletDeposit);
            // String lists are written only when selected and non-null, so a null list leaves the
            // field alone, and an empty list also writes nothing. Element i goes to position i +
            // 1: ["A", "B"] becomes PutField(Fields.Number, 1, "A") then PutField(Fields.Number,
            // 2, "B"). Only positions 1 through Count get a call; nothing here removes positions
            // past the list's end.
            if((includeAll || requiredFields.Contains(Fields.NumberId)) && item.Number != null)
                for(int index = 0; index < item.Number.Count; index++)
                    recordMMD.PutField(Fields.Number, index + 1, item.Number[index]);
            if((includeAll || requiredFields.Contains(Fields.LocationId)) && item.Location != null)
                for(int index = 0; index < item.Location.Count; index++)
                    recordMMD.PutField(Fields.Location, index + 1, item.Location[index]);
            if((includeAll || requiredFields.Contains(Fields.UomId)) && item.Uom != null)
                for(int index = 0; index < item.Uom.Count; index++)
                    recordMMD.PutField(Fields.Uom, index + 1, item.Uom[index]);
            if((includeAll || requiredFields.Contains(Fields.PackagingId)) && item.Packaging != null)
                for(int index = 0; index < item.Packaging.Count; index++)
                    recordMMD.PutField(Fields.Packaging, index + 1, item.Packaging[index]);
            if((includeAll || requiredFields.Contains(Fields.WarehouseId)) && item.Warehouse != null)
                for(int index = 0; index < item.Warehouse.Count; index++)
                    recordMMD.PutField(Fields.Warehouse, index + 1, item.Warehouse[index]);
            if((includeAll || requiredFields.Contains(Fields.AisleId)) && item.Aisle != null)
                for(int index = 0; index < item.Aisle.Count; index++)
                    recordMMD.PutField(Fields.Aisle, index + 1, item.Aisle[index]);
            if((includeAll || requiredFields.Contains(Fields.ShelfId)) && item.Shelf != null)
                for(int index = 0; index < item.Shelf.Count; index++)
                    recordMMD.PutField(Fields.Shelf, index + 1, item.Shelf[index]);
            if((includeAll || requiredFields.Contains(Fields.FacilityId)) && item.Facility != null)
                for(int index = 0; index < item.Facility.Count; index++)
                    recordMMD.PutField(Fields.Facility, index + 1, item.Facility[index]);
            if((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
                for(int index = 0; index < item.Comments.Count; index++)
                    recordMMD.PutField(Fields.Comments, index + 1, item.Comments[index]);
            if((includeAll || requiredFields.Contains(Fields.PalletTypeId)) && item.PalletType != null)
                for(int index = 0; index < item.PalletType.Count; index++)
                    recordMMD.PutField(Fields.PalletType, index + 1, item.PalletType[index]);
            // Relations put the null check inside braces but behave like the string fields: when
            // selected and non-null, entry index goes to position index + 1 through PutRelation.
            if((includeAll || requiredRelations.Contains(Relations.InventoryId)))
            {
                if(item.Inventory != null)
                    for(int index = 0; index < item.Inventory.Count; index++)
                        recordMMD.PutRelation(Relations.Inventory, index + 1, item.Inventory[index]);
            }
            if((includeAll || requiredRelations.Contains(Relations.LotId)))
            {
                if(item.Lot != null)
                    for(int index = 0; index < item.Lot.Count; index++)
                        recordMMD.PutRelation(Relations.Lot, index + 1, item.Lot[index]);
            }
            if((includeAll || requiredRelations.Contains(Relations.ImageId)))
            {
                if(item.Image != null)
                    for(int index = 0; index < item.Image.Count; index++)
                        recordMMD.PutRelation(Relations.Image, index + 1, item.Image[index]);
            }
        }

        /// <summary>
        /// Names each value of a pallet record in up to three ways: a string Id that callers put
        /// into requiredFields, a short code passed to the record calls, and, for fixed-size values
        /// only, a Size. It also carries typed static accessors that read or write one value of a
        /// record.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Retrieve and Store compare these Id strings against requiredFields, so they are the
            /// names callers must use to select a value.
            /// </summary>
            public static string CreateDateId
            {
                get
                {
                    return "CreateDate";
                }
            }
            /// <summary>
            /// Fixed-size codes are negative. Each code's magnitude equals the previous code's
            /// magnitude plus this value's Size. The sequence is -2 with size 2, then -4 (2 + 2),
            /// -12 (4 + 8), -20 (12 + 8), and so on up to -34 (30 + 4).
            /// </summary>
            public static short CreateDate
            {
                get
                {
                    return -2;
                }
            }
            /// <summary>
            /// Where the value is a number, each Size equals the width in bytes of the C# type it
            /// is read as: 8 for double, 4 for UInt32 and 2 for ushort. Both dates also have Size
            /// 2.
            /// </summary>
            public static short CreateDateSize
            {
                get
                {
                    return 2;
                }
            }
            public static string MoveDateId
            {
                get
                {
                    return "MoveDate";
                }
            }
            public static short MoveDate
            {
                get
                {
                    return -4;
                }
            }
            public static short MoveDateSize
            {
                get
                {
                    return 2;
                }
            }
            public static string OriginalQuantityId
            {
                get
                {
                    return "OriginalQuantity";
                }
            }
            public static short OriginalQuantity
            {
                get
                {
                    return -12;
                }
            }
            public static short OriginalQuantitySize
            {
                get
                {
                    return 8;
                }
            }
            public static string CurrentQuantityId
            {
                get
                {
                    return "CurrentQuantity";
                }
            }
            public static short CurrentQuantity
            {
                get
                {
                    return -20;
                }
            }
            public static short CurrentQuantitySize
            {
                get
                {
                    return 8;
                }
            }
            public static string FlagId
            {
                get
                {
                    return "Flag";
                }
            }
            public static short Flag
            {
                get
                {
                    return -22;
                }
            }
            public static short FlagSize
            {
                get
                {
                    return 2;
                }
            }
            public static string DistanceId
            {
                get
                {
                    return "Distance";
                }
            }
            public static short Distance
            {
                get
                {
                    return -24;
                }
            }
            public static short DistanceSize
            {
                get
                {
                    return 2;
                }
            }
            public static string PalletCostId
            {
                get
                {
                    return "PalletCost";
                }
            }
            /// <summary>
            /// Example of the pattern: Distance reaches magnitude 24 and this value's Size is 4,
            /// giving -28.
            /// </summary>
            public static short PalletCost
            {
                get
                {
                    return -28;
                }
            }
            public static short PalletCostSize
            {
                get
                {
                    return 4;
                }
            }
            public static string MoveTimeId
            {
                get
                {
                    return "MoveTime";
                }
            }
            public static short MoveTime
            {
                get
                {
                    return -30;
                }
            }
            public static short MoveTimeSize
            {
                get
                {
                    return 2;
                }
            }
            public static string PalletDepositId
            {
                get
                {
                    return "PalletDeposit";
                }
            }
            /// <summary>
            /// PalletDeposit is the last fixed-size value: 30 from MoveTime plus Size 4 gives -34.
            /// </summary>
            public static short PalletDeposit
            {
                get
                {
                    return -34;
                }
            }
            public static short PalletDepositSize
            {
                get
                {
                    return 4;
                }
            }
            public static string NumberId
            {
                get
                {
                    return "Number";
                }
            }
            /// <summary>
            /// String-field codes are positive and consecutive, 1 to 10, and have no Size property.
            /// Each holds a list of strings addressed by position.
            /// </summary>
            public static short Number
            {
                get
                {
                    return 1;
                }
            }
            public static string LocationId
            {
                get
                {
                    return "Location";
                }
            }
            public static short Location
            {
                get
                {
                    return 2;
                }
            }
            public static string UomId
            {
                get
                {
                    return "Uom";
                }
            }
            public static short Uom
            {
                get
                {
                    return 3;
                }
            }
            public static string PackagingId
            {
                get
                {
                    return "Packaging";
                }
            }
            public static short Packaging
            {
                get
                {
                    return 4;
                }
            }
            public static string WarehouseId
            {
                get
                {
                    return "Warehouse";
                }
            }
            public static short Warehouse
            {
                get
                {
                    return 5;
                }
            }
            public static string AisleId
            {
                get
                {
                    return "Aisle";
                }
            }
            public static short Aisle
            {
                get
                {
                    return 6;
                }
            }
            public static string ShelfId
            {
                get
                {
                    return "Shelf";
                }
            }
            public static short Shelf
            {
                get
                {
                    return 7;
                }
            }
            public static string FacilityId
            {
                get
                {
                    return "Facility";
                }
            }
            public static short Facility
            {
                get
                {
                    return 8;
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
                    return 9;
                }
            }
            public static string PalletTypeId
            {
                get
                {
                    return "PalletType";
                }
            }
            public static short PalletType
            {
                get
                {
                    return 10;
                }
            }

            /// <summary>
            /// Direct accessors start here. Each one reads or writes a single value on the record
            /// with the same typed call that Retrieve and Store use for that code, without the
            /// selection sets or a PALLET item.
            /// </summary>
            public static DateTime? GetCreateDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(Fields.CreateDate);
            }

            public static void SetCreateDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(Fields.CreateDate, value);
            }

            public static DateTime? GetMoveDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(Fields.MoveDate);
            }

            public static void SetMoveDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(Fields.MoveDate, value);
            }

            public static double GetOriginalQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldDouble(Fields.OriginalQuantity);
            }

            public static void SetOriginalQuantity(IMMD recordMMD, double value)
            {
                recordMMD.PutFixedFieldDouble(Fields.OriginalQuantity, value);
            }

            public static double GetCurrentQuantity(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldDouble(Fields.CurrentQuantity);
            }

            public static void SetCurrentQuantity(IMMD recordMMD, double value)
            {
                recordMMD.PutFixedFieldDouble(Fields.CurrentQuantity, value);
            }

            /// <summary>
            /// Flag, Distance and MoveTime use ushort accessors, so values outside 0 to 65535
            /// cannot be passed in.
            /// </summary>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(Fields.Flag);
            }

            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(Fields.Flag, value);
            }

            public static ushort GetDistance(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(Fields.Distance);
            }

            public static void SetDistance(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(Fields.Distance, value);
            }

            /// <summary>
            /// PalletCost and PalletDeposit use UInt32, the same type the U32 record calls take
            /// here.
            /// </summary>
            public static UInt32 GetPalletCost(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(Fields.PalletCost);
            }

            public static void SetPalletCost(IMMD recordMMD, UInt32 value)
            {
                recordMMD.PutFixedFieldU32(Fields.PalletCost, value);
            }

            public static ushort GetMoveTime(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(Fields.MoveTime);
            }

            public static void SetMoveTime(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(Fields.MoveTime, value);
            }

            public static UInt32 GetPalletDeposit(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(Fields.PalletDeposit);
            }

            public static void SetPalletDeposit(IMMD recordMMD, UInt32 value)
            {
                recordMMD.PutFixedFieldU32(Fields.PalletDeposit, value);
            }

            /// <summary>
            /// Each string field has five accessors: a view over the whole field from
            /// FieldView.Create, one value by zero-based subIndex, the count from SubfieldCount,
            /// and setters for a whole array or one position.
            /// </summary>
            public static FieldView GetNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Number);
            }
            /// <summary>
            /// subIndex is zero-based and is shifted to the record's one-based position, so
            /// subIndex 0 reads position 1.
            /// </summary>
            public static string GetNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Number, subIndex + 1);
            }
            /// <summary>
            /// With a count of 3, subIndex values 0, 1 and 2 map to positions 1, 2 and 3.
            /// </summary>
            public static int NumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Number);
            }
            /// <summary>
            /// Writes values[i] to position i + 1 for each element. A null array throws
            /// NullReferenceException at values.Length, unlike Store, which skips a null list.
            /// Positions beyond values.Length get no call.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Number, index + 1, values[index]);
                }
            }
            /// <summary>
            /// Writes one position, subIndex + 1; for example, subIndex 4 writes position 5. No
            /// other position is touched by this call.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Number, subIndex + 1, value);
            }

            /// <summary>
            /// Location, and each string field after it through PalletType, repeats the Number
            /// accessors with its own code.
            /// </summary>
            public static FieldView GetLocation(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Location);
            }
            public static string GetLocation(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Location, subIndex + 1);
            }
            public static int LocationCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Location);
            }
            public static void SetLocation(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Location, index + 1, values[index]);
                }
            }
            public static void SetLocation(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Location, subIndex + 1, value);
            }

            public static FieldView GetUom(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Uom);
            }
            public static string GetUom(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Uom, subIndex + 1);
            }
            public static int UomCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Uom);
            }
            public static void SetUom(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Uom, index + 1, values[index]);
                }
            }
            public static void SetUom(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Uom, subIndex + 1, value);
            }

            public static FieldView GetPackaging(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Packaging);
            }
            public static string GetPackaging(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Packaging, subIndex + 1);
            }
            public static int PackagingCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Packaging);
            }
            public static void SetPackaging(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Packaging, index + 1, values[index]);
                }
            }
            public static void SetPackaging(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Packaging, subIndex + 1, value);
            }

            public static FieldView GetWarehouse(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Warehouse);
            }
            public static string GetWarehouse(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Warehouse, subIndex + 1);
            }
            public static int WarehouseCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Warehouse);
            }
            public static void SetWarehouse(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Warehouse, index + 1, values[index]);
                }
            }
            public static void SetWarehouse(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Warehouse, subIndex + 1, value);
            }

            public static FieldView GetAisle(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Aisle);
            }
            public static string GetAisle(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Aisle, subIndex + 1);
            }
            public static int AisleCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Aisle);
            }
            public static void SetAisle(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Aisle, index + 1, values[index]);
                }
            }
            public static void SetAisle(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Aisle, subIndex + 1, value);
            }

            public static FieldView GetShelf(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Shelf);
            }
            public static string GetShelf(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Shelf, subIndex + 1);
            }
            public static int ShelfCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Shelf);
            }
            public static void SetShelf(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Shelf, index + 1, values[index]);
                }
            }
            public static void SetShelf(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Shelf, subIndex + 1, value);
            }

            public static FieldView GetFacility(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Facility);
            }
            public static string GetFacility(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Facility, subIndex + 1);
            }
            public static int FacilityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Facility);
            }
            public static void SetFacility(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Facility, index + 1, values[index]);
                }
            }
            public static void SetFacility(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Facility, subIndex + 1, value);
            }

            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.Comments);
            }
            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Comments, subIndex + 1);
            }
            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Comments);
            }
            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.Comments, index + 1, values[index]);
                }
            }
            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Comments, subIndex + 1, value);
            }

            /// <summary>
            /// PalletType, code 10, is the last string field; its accessors follow the same shape
            /// as Number's.
            /// </summary>
            public static FieldView GetPalletType(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fields.PalletType);
            }
            public static string GetPalletType(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PalletType, subIndex + 1);
            }
            public static int PalletTypeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.PalletType);
            }
            public static void SetPalletType(IMMD recordMMD, string[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutField(Fields.PalletType, index + 1, values[index]);
                }
            }
            public static void SetPalletType(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PalletType, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Codes and accessors for the record's links, whose entries are ulong values. These Ids
        /// are matched against requiredRelations, not requiredFields.
        /// </summary>
        public class Relations
        {
            public static string InventoryId
            {
                get
                {
                    return "Inventory";
                }
            }
            /// <summary>
            /// Relation codes 1 to 3 share numbers with the string-field codes Number, Location and
            /// Uom. Here they are only ever passed to RelationCount, GetRelation, PutRelation and
            /// RelationView.Create.
            /// </summary>
            public static short Inventory
            {
                get
                {
                    return 1;
                }
            }
            public static string LotId
            {
                get
                {
                    return "Lot";
                }
            }
            public static short Lot
            {
                get
                {
                    return 2;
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
                    return 3;
                }
            }

            /// <summary>
            /// Returns a view built by RelationView.Create over the Inventory relation of the
            /// record.
            /// </summary>
            public static RelationView GetInventory(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Relations.Inventory);
            }
            /// <summary>
            /// subIndex 0 reads position 1, the same entry Retrieve stores at item.Inventory[0]
            /// through its 1-to-count loop.
            /// </summary>
            public static ulong GetInventory(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Relations.Inventory, subIndex + 1);
            }
            /// <summary>
            /// This is the same count Retrieve uses as its loop bound.
            /// </summary>
            public static int InventoryCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Relations.Inventory);
            }
            /// <summary>
            /// Writes values[i] to position i + 1, matching Store's relation loop. A null array
            /// throws at values.Length.
            /// </summary>
            public static void SetInventory(IMMD recordMMD, ulong[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutRelation(Relations.Inventory, index + 1, values[index]);
                }
            }
            /// <summary>
            /// Writes one link at subIndex + 1; for example, subIndex 2 writes position 3.
            /// </summary>
            public static void SetInventory(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Relations.Inventory, subIndex + 1, value);
            }

            /// <summary>
            /// Lot accessors mirror Inventory with code 2.
            /// </summary>
            public static RelationView GetLot(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Relations.Lot);
            }
            public static ulong GetLot(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Relations.Lot, subIndex + 1);
            }
            public static int LotCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Relations.Lot);
            }
            public static void SetLot(IMMD recordMMD, ulong[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutRelation(Relations.Lot, index + 1, values[index]);
                }
            }
            public static void SetLot(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Relations.Lot, subIndex + 1, value);
            }

            /// <summary>
            /// Image accessors mirror Inventory with code 3.
            /// </summary>
            public static RelationView GetImage(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Relations.Image);
            }
            public static ulong GetImage(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(Relations.Image, subIndex + 1);
            }
            public static int ImageCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Relations.Image);
            }
            /// <summary>
            /// Example: values {7, 9} leads to PutRelation(3, 1, 7) then PutRelation(3, 2, 9).
            /// </summary>
            public static void SetImage(IMMD recordMMD, ulong[] values)
            {
                for(int index = 0; index < values.Length; ++index)
                {
                    recordMMD.PutRelation(Relations.Image, index + 1, values[index]);
                }
            }
            /// <summary>
            /// Writes a single Image link at position subIndex + 1, leaving other positions to
            /// earlier calls.
            /// </summary>
            public static void SetImage(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Relations.Image, subIndex + 1, value);
            }
        }
    }
}
