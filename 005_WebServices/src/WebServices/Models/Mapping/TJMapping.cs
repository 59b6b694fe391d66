/*
 * Copies data between a record reached through `IMMD` and a `TJ` object, field by field and
 * relation by relation. The nested `Fields` and `Relations` classes pair each member's name string
 * with the number the record uses for it, and give static get/set accessors for single values.
 * `Retrieve` reads the selected members from the record into the item, and `Store` writes the same
 * selection back in the same order. A member is selected when `includeAll` is true or when its
 * name string is in `requiredFields` or `requiredRelations`. Multi-valued members are addressed by
 * 1-based positions in the record, while the accessors take zero-based indexes.
 */
using System;
using System.Collections.Generic;
using Belrelor;

namespace WebServices.Models.Mapping
{
    public class TJMapping
    {
        /// <summary>
        /// Each field has an Id string, which `Retrieve` and `Store` match against
        /// `requiredFields`, and a short number. Negative numbers are fixed fields handled by the
        /// `GetFixed*`/`PutFixed*` calls, and positive numbers go through
        /// `GetFieldString`/`PutField`. The accessor methods below repeat these numbers as literals
        /// instead of reading the properties, so renumbering a field means editing both places.
        /// </summary>
        public class Fields
        {
            public static string DateId { get { return "Date"; } }
            /// <summary>
            /// Each fixed-field number is the negated running total of the sizes up to and
            /// including that field: 2, 2+2=4, 6, 8, then 8+4=12 for `TimeStamp`.
            /// </summary>
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }
            public static string SourceJournalId { get { return "SourceJournal"; } }
            public static short SourceJournal { get { return -4; } }
            public static short SourceJournalSize { get { return 2; } }
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -6; } }
            public static short FlagSize { get { return 2; } }
            public static string DateStampId { get { return "DateStamp"; } }
            public static short DateStamp { get { return -8; } }
            public static short DateStampSize { get { return 2; } }
            public static string TimeStampId { get { return "TimeStamp"; } }
            public static short TimeStamp { get { return -12; } }
            /// <summary>
            /// The four-byte size pairs with the `U32` accessors, the two-byte sizes pair with the
            /// `U16` and date accessors, and it is why `TimeStamp`'s number steps by 4 instead of
            /// 2.
            /// </summary>
            public static short TimeStampSize { get { return 4; } }
            public static string AmountId { get { return "Amount"; } }
            /// <summary>
            /// `Amount` holds several subfields addressed from position 1, while `UserId`, `Batch`
            /// and `Uuid` each hold one value read and written at subfield 0.
            /// </summary>
            public static short Amount { get { return 1; } }
            public static string UserIdId { get { return "UserId"; } }
            public static short UserId { get { return 2; } }
            public static string BatchId { get { return "Batch"; } }
            public static short Batch { get { return 3; } }
            public static string UuidId { get { return "Uuid"; } }
            public static short Uuid { get { return 4; } }

            /// <summary>
            /// Returns a nullable date, so callers must handle null; `SetDate` accepts null the
            /// same way.
            /// </summary>
            public static DateTime? GetDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-2);
            }

            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }

            public static UInt16 GetSourceJournal(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-4);
            }

            public static void SetSourceJournal(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-4, value);
            }

            public static UInt16 GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-6);
            }

            public static void SetFlag(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-6, value);
            }

            public static DateTime? GetDateStamp(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-8);
            }

            public static void SetDateStamp(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-8, value);
            }

            public static UInt32 GetTimeStamp(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU32(-12);
            }

            public static void SetTimeStamp(IMMD recordMMD, UInt32 value)
            {
                recordMMD.PutFixedFieldU32(-12, value);
            }

            /// <summary>
            /// Wraps the whole `Amount` field in a `FieldView` for field 1. The overload with
            /// `subIndex` reads a single entry instead.
            /// </summary>
            public static FieldView GetAmount(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);  
            }

            /// <summary>
            /// `subIndex` is zero-based and the record is 1-based, so `subIndex` 0 reads subfield 1
            /// and `subIndex` 2 reads subfield 3.
            /// </summary>
            public static string GetAmount(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1,subIndex + 1);
            }

            /// <summary>
            /// The count pairs with `GetAmount(recordMMD, subIndex)`: valid `subIndex` values are 0
            /// to count-1.
            /// </summary>
            public static int AmountCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }

            /// <summary>
            /// `values[0]` goes to position 1 and `values[n-1]` to position n. Only positions 1
            /// through `values.Length` are written, and a null array throws when `Length` is read.
            /// </summary>
            public static void SetAmount(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(1, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Uses the same zero-to-one shift as the getter, so `subIndex` 0 writes position 1.
            /// </summary>
            public static void SetAmount(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }


            /// <summary>
            /// Single-valued text fields use subfield 0, unlike `Amount`, whose entries start at 1.
            /// </summary>
            public static string GetUserId(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(2, 0);
            }

            public static void SetUserId(IMMD recordMMD, string value)
            {
                recordMMD.PutField(2, 0, value);
            }

            public static string GetBatch(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3, 0);
            }

            public static void SetBatch(IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }

            public static string GetUuid(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }

            public static void SetUuid(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }
        }

        /// <summary>
        /// Relation values are `UInt64`. `Gl`, `Pc1` and `Pc2` are multi-valued and read through
        /// positions and counts. `Entry`, `Name`, `Pc3`, `Pc4` and `Job` are single-valued and read
        /// without a position.
        /// </summary>
        public class Relations
        {
            public static string EntryId { get { return "Entry"; } }
            public static short Entry { get { return 1; } }
            public static string NameId { get { return "Name"; } }
            public static short Name { get { return 2; } }
            public static string GlId { get { return "Gl"; } }
            public static short Gl { get { return 3; } }
            public static string Pc1Id { get { return "Pc1"; } }
            public static short Pc1 { get { return 4; } }
            public static string Pc2Id { get { return "Pc2"; } }
            public static short Pc2 { get { return 5; } }
            public static string Pc3Id { get { return "Pc3"; } }
            public static short Pc3 { get { return 6; } }
            public static string Pc4Id { get { return "Pc4"; } }
            public static short Pc4 { get { return 7; } }
            public static string JobId { get { return "Job"; } }
            public static short Job { get { return 8; } }

            /// <summary>
            /// A single-valued relation is read with the one-argument `GetRelation`, so no position
            /// is involved.
            /// </summary>
            public static UInt64 GetEntry(IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            public static void SetEntry(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(1, value);
            }

            public static UInt64 GetName(IMMD recordMMD)
            {
                return recordMMD.GetRelation(2);
            }

            public static void SetName(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(2, value);
            }

            /// <summary>
            /// Wraps relation 3 in a `RelationView`. The overload with `subIndex` reads one entry.
            /// </summary>
            public static RelationView GetGl(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 3);  
            }

            /// <summary>
            /// Shifts the zero-based `subIndex` to the record's 1-based positions: `subIndex` 0
            /// reads `GetRelation(3, 1)`.
            /// </summary>
            public static UInt64 GetGl(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(3,subIndex + 1);
            }

            /// <summary>
            /// Valid `subIndex` values for `GetGl` and `SetGl` are 0 to this count minus 1.
            /// </summary>
            public static int GlCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(3);
            }

            /// <summary>
            /// `values[i]` is written at position i+1. Only positions 1 through `values.Length` are
            /// written.
            /// </summary>
            public static void SetGl(IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(3, i + 1, values[i]);
                }
            }

            public static void SetGl(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(3, subIndex + 1, value);
            }

            /// <summary>
            /// Same pattern as `Gl`, for relation 4; the `Pc2` block below does the same for
            /// relation 5.
            /// </summary>
            public static RelationView GetPc1(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 4);  
            }

            public static UInt64 GetPc1(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(4,subIndex + 1);
            }

            public static int Pc1Count(IMMD recordMMD)
            {
                return recordMMD.RelationCount(4);
            }

            public static void SetPc1(IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(4, i + 1, values[i]);
                }
            }

            public static void SetPc1(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(4, subIndex + 1, value);
            }

            public static RelationView GetPc2(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 5);  
            }

            public static UInt64 GetPc2(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(5,subIndex + 1);
            }

            public static int Pc2Count(IMMD recordMMD)
            {
                return recordMMD.RelationCount(5);
            }

            public static void SetPc2(IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(5, i + 1, values[i]);
                }
            }

            public static void SetPc2(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(5, subIndex + 1, value);
            }

            /// <summary>
            /// `Pc3`, `Pc4` and `Job` are single-valued, unlike `Pc1` and `Pc2`, so they have no
            /// view, count or indexed overloads.
            /// </summary>
            public static UInt64 GetPc3(IMMD recordMMD)
            {
                return recordMMD.GetRelation(6);
            }

            public static void SetPc3(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(6, value);
            }

            public static UInt64 GetPc4(IMMD recordMMD)
            {
                return recordMMD.GetRelation(7);
            }

            public static void SetPc4(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(7, value);
            }

            public static UInt64 GetJob(IMMD recordMMD)
            {
                return recordMMD.GetRelation(8);
            }

            public static void SetJob(IMMD recordMMD, UInt64 value)
            {
                recordMMD.PutRelation(8, value);
            }
        }

        /// <summary>
        /// `includeAll` is tested first, so when it is true neither set is consulted and both may
        /// be null. When it is false, both sets must be non-null, because `Contains` is called on
        /// whichever set a member belongs to. Members that are not selected keep whatever value
        /// `item` already had.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, TJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                item.Date = recordMMD.GetFixedDate(-2);
            }
            if (includeAll || requiredFields.Contains(Fields.SourceJournalId))
            {
                item.SourceJournal = recordMMD.GetFixedFieldU16(-4);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                item.Flag = recordMMD.GetFixedFieldU16(-6);
            }
            if (includeAll || requiredFields.Contains(Fields.DateStampId))
            {
                item.DateStamp = recordMMD.GetFixedDate(-8);
            }
            if (includeAll || requiredFields.Contains(Fields.TimeStampId))
            {
                item.TimeStamp = recordMMD.GetFixedFieldU32(-12);
            }
            if (includeAll || requiredFields.Contains(Fields.AmountId))
            {
                // A new list is built on each call, so earlier `Amount` contents on the item are
                // replaced rather than appended to.
                item.Amount = new List<string>();
                item.Amount.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(Fields.UserIdId))
            {
                item.UserId = recordMMD.GetFieldString(2,0);
            }
            if (includeAll || requiredFields.Contains(Fields.BatchId))
            {
                item.Batch = recordMMD.GetFieldString(3,0);
            }
            if (includeAll || requiredFields.Contains(Fields.UuidId))
            {
                item.Uuid = recordMMD.GetFieldString(4,0);
            }
            if (includeAll || requiredRelations.Contains(Relations.EntryId))
            {
                item.Entry = recordMMD.GetRelation(1);
            }
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                item.Name = recordMMD.GetRelation(2);
            }
            if (includeAll || requiredRelations.Contains(Relations.GlId))
            {
                item.Gl = new List<UInt64>();
                // The count is read once into `index`, and `i` runs from 1 to `index` inclusive to
                // match the 1-based positions. For a count of 3, this reads `GetRelation(3, 1)`,
                // `(3, 2)` and `(3, 3)` into `Gl[0]`, `Gl[1]` and `Gl[2]`. A count of 0 leaves an
                // empty list, not null.
                for (int index = recordMMD.RelationCount(3), i = 1; i <= index; i++)
                {
                    item.Gl.Add(recordMMD.GetRelation(3, i));         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc1Id))
            {
                item.Pc1 = new List<UInt64>();
                // Same 1-based read as `Gl`, for relation 4.
                for (int index = recordMMD.RelationCount(4), i = 1; i <= index; i++)
                {
                    item.Pc1.Add(recordMMD.GetRelation(4, i));         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc2Id))
            {
                item.Pc2 = new List<UInt64>();
                // Same 1-based read as `Gl`, for relation 5.
                for (int index = recordMMD.RelationCount(5), i = 1; i <= index; i++)
                {
                    item.Pc2.Add(recordMMD.GetRelation(5, i));         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc3Id))
            {
                // Single-valued, so a plain `GetRelation` without a position fills a scalar
                // property.
                item.Pc3 = recordMMD.GetRelation(6);
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc4Id))
            {
                item.Pc4 = recordMMD.GetRelation(7);
            }
            if (includeAll || requiredRelations.Contains(Relations.JobId))
            {
                item.Job = recordMMD.GetRelation(8);
            }
        }


        /// <summary>
        /// Mirrors `Retrieve`, with the same selection rule and the same null requirements on the
        /// sets when `includeAll` is false. Unselected members are not written to the record.
        /// </summary>
        public static void Store(IMMD recordMMD, TJ item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // Fixed and single-valued members are written whatever their value, including a
                // null `Date` or `DateStamp`; what the record does with null is left to
                // `PutFixedFieldDate`.
                recordMMD.PutFixedFieldDate(-2, item.Date);
            }
            if (includeAll || requiredFields.Contains(Fields.SourceJournalId))
            {
                recordMMD.PutFixedFieldU16(-4, item.SourceJournal);
            }
            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                recordMMD.PutFixedFieldU16(-6, item.Flag);
            }
            if (includeAll || requiredFields.Contains(Fields.DateStampId))
            {
                recordMMD.PutFixedFieldDate(-8, item.DateStamp);
            }
            if (includeAll || requiredFields.Contains(Fields.TimeStampId))
            {
                recordMMD.PutFixedFieldU32(-12, item.TimeStamp);
            }
            // Unlike the other fields, `Amount` is skipped entirely when the list is null.
            // Otherwise entry i goes to position i+1, so `{"5","7"}` writes positions 1 and 2.
            if ((includeAll || requiredFields.Contains(Fields.AmountId)) && item.Amount != null)
            {
                for (int i = 0; i < item.Amount.Count; i++)
                {
                    recordMMD.PutField(1,i + 1,item.Amount[i]);
                }      
            }
            if (includeAll || requiredFields.Contains(Fields.UserIdId))
            {
                // A null `UserId` is passed through to `PutField` unchanged; `Batch` and `Uuid`
                // below are handled the same way.
                recordMMD.PutField(2,0,item.UserId);
            }
            if (includeAll || requiredFields.Contains(Fields.BatchId))
            {
                recordMMD.PutField(3,0,item.Batch);
            }
            if (includeAll || requiredFields.Contains(Fields.UuidId))
            {
                recordMMD.PutField(4,0,item.Uuid);
            }
            if (includeAll || requiredRelations.Contains(Relations.EntryId))
            {
                recordMMD.PutRelation(1, item.Entry);
            }
            if (includeAll || requiredRelations.Contains(Relations.NameId))
            {
                recordMMD.PutRelation(2, item.Name);
            }
            if (includeAll || requiredRelations.Contains(Relations.GlId))
            {
                // A null list is replaced by an empty one and assigned back, so `Store` can change
                // the item it was given. With an empty list, no relation-3 writes happen. For `Gl
                // = {10, 20}`, the calls are `PutRelation(3, 1, 10)` and `PutRelation(3, 2, 20)`.
                item.Gl = item.Gl ?? new List<UInt64>();
                for (int i = 0, index = item.Gl.Count; i < index; i++)
                {
                    recordMMD.PutRelation(3, i + 1, item.Gl[i]);         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc1Id))
            {
                // Same null replacement and 1-based writes as `Gl`, for relation 4.
                item.Pc1 = item.Pc1 ?? new List<UInt64>();
                for (int i = 0, index = item.Pc1.Count; i < index; i++)
                {
                    recordMMD.PutRelation(4, i + 1, item.Pc1[i]);         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc2Id))
            {
                // Same null replacement and 1-based writes as `Gl`, for relation 5.
                item.Pc2 = item.Pc2 ?? new List<UInt64>();
                for (int i = 0, index = item.Pc2.Count; i < index; i++)
                {
                    recordMMD.PutRelation(5, i + 1, item.Pc2[i]);         
                }
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc3Id))
            {
                // Single-valued relations use the two-argument `PutRelation`, without a position.
                recordMMD.PutRelation(6, item.Pc3);
            }
            if (includeAll || requiredRelations.Contains(Relations.Pc4Id))
            {
                recordMMD.PutRelation(7, item.Pc4);
            }
            if (includeAll || requiredRelations.Contains(Relations.JobId))
            {
                recordMMD.PutRelation(8, item.Job);
            }
        }
    }
}
