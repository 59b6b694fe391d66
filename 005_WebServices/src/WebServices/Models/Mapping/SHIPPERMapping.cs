/*
 * Maps between a SHIPPER object and an IMMD record, reaching each part of the record by a numeric
 * field or relation position. Fields and Relations pair each element's string id, which callers
 * place in the requiredFields or requiredRelations sets, with the short position handed to IMMD.
 * They also offer get, count and set helpers per element that turn a 0-based subIndex into a
 * 1-based position. Retrieve reads the selected elements into new lists on the item, and Store
 * writes the item's selected values back position by position. Both methods pick an element when
 * includeAll is true or its id is in the matching set.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Mapper definition for SHIPPER record to C# class
    /// </summary>
    public class SHIPPERMapping
    {
        /// <summary>
        /// Each string id is the name tested against requiredFields in Retrieve and Store. Each
        /// short is the position those methods and the helpers pass to IMMD, so changing one
        /// changes which part of the record is read and written.
        /// </summary>
        public class Fields
        {
            public static string DateId { get { return "Date"; } }
            public static string NumberId { get { return "Number"; } }
            public static string DescriptionId { get { return "Description"; } }
            public static string FlagStringId { get { return "FlagString"; } }
            /// <summary>
            /// Date goes through the fixed-date calls, while Number, Description and FlagString go
            /// through GetFieldString and PutField.
            /// </summary>
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }
            public static short Number { get { return 1; } }
            public static short Description { get { return 2; } }
            public static short FlagString { get { return 3; } }

            public static DateTime? GetDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(Date);
            }
            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(Date, value);
            }
            /// <summary>
            /// Returns a FieldView over the whole Number field; the overload below returns one
            /// value chosen by subIndex.
            /// </summary>
            public static FieldView GetNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Number);
            }
            /// <summary>
            /// subIndex is 0-based for callers and shifted by one, so subIndex 0 reads position 1
            /// and subIndex 2 reads position 3.
            /// </summary>
            public static string GetNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Number, subIndex + 1);
            }
            public static int NumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Number);
            }
            /// <summary>
            /// Writes values[0] to position 1, values[1] to position 2, and so on. An empty array
            /// writes nothing, and positions past values.Length are not touched by this loop.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                {
                    recordMMD.PutField(Number, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetNumber(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Number, subIndex + 1, value);
            }
            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Description);
            }
            /// <summary>
            /// Same 0-based to 1-based shift as GetNumber.
            /// </summary>
            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Description, subIndex + 1);
            }
            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Description);
            }
            /// <summary>
            /// Same positional write as SetNumber: a two-element array fills positions 1 and 2
            /// only.
            /// </summary>
            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                {
                    recordMMD.PutField(Description, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Description, subIndex + 1, value);
            }
            public static FieldView GetFlagString(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, FlagString);
            }
            /// <summary>
            /// FlagString helpers follow the same 0-based to 1-based pattern as Number and
            /// Description.
            /// </summary>
            public static string GetFlagString(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(FlagString, subIndex + 1);
            }
            public static int FlagStringCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(FlagString);
            }
            public static void SetFlagString(IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                {
                    recordMMD.PutField(FlagString, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetFlagString(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(FlagString, subIndex + 1, value);
            }
        }
        /// <summary>
        /// So is a relation rather than a field, so its helpers use the relation calls of IMMD, and
        /// its values are ulong instead of string.
        /// </summary>
        public class Relations
        {
            public static string SoId { get { return "So"; } }
            public static short So { get { return 1; } }
            
            public static RelationView GetSo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, So);
            }
            /// <summary>
            /// subIndex 0 reads relation position 1, mirroring the field getters.
            /// </summary>
            public static ulong GetSo(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(So, subIndex + 1);
            }
            public static int SoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(So);
            }
            /// <summary>
            /// Writes values[i] to relation position i + 1; positions past values.Length are left
            /// as they were.
            /// </summary>
            public static void SetSo(IMMD recordMMD, ulong[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; ++subIndex)
                {
                    recordMMD.PutRelation(So, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetSo(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(So, subIndex + 1, value);
            }
        }
        /// <summary>
        /// Populate a given object with the MMD data from SHIPPER record.
        /// All fields will be included in response if includeAll parameter equals true.
        /// Otherwise only those fields included in the set of field names will be included in response.
        /// </summary>
        /// <param name="recordMMD">MMD record (SHIPPER) to be read from</param>
        /// <param name="item">object to be populated</param>
        /// <param name="includeAll">flag, if true include the SHIPPER information for all fields in the item</param>
        /// <param name="requiredFields">list of field names to include in population of item</param>
        public static void Retrieve(IMMD recordMMD, SHIPPER item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // When includeAll is false, requiredFields must be non-null, because
            // Enumerable.Contains throws ArgumentNullException on a null source. When includeAll
            // is true, the || short-circuits and the set is never read.
            if (includeAll || Enumerable.Contains(requiredFields, Fields.DateId))
            {
                item.Date = recordMMD.GetFixedDate(Fields.Date);
            }
            if (includeAll || Enumerable.Contains(requiredFields, Fields.NumberId))
            {
                // A fresh list replaces whatever the item held, so a selected field keeps no
                // values from an earlier call.
                item.Number = new List<string>();
                item.Number.AddRange(recordMMD.GetSubfieldArray(Fields.Number));
            }
            if (includeAll || Enumerable.Contains(requiredFields, Fields.DescriptionId))
            {
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
            }
            if (includeAll || Enumerable.Contains(requiredFields, Fields.FlagStringId))
            {
                item.FlagString = new List<string>();
                item.FlagString.AddRange(recordMMD.GetSubfieldArray(Fields.FlagString));
            }
            // Relations are checked against requiredRelations, a set separate from requiredFields,
            // so a field id there has no effect.
            if (includeAll || Enumerable.Contains(requiredRelations, Relations.SoId))
            {
                item.So = new List<ulong>();
                // Positions run from 1 through RelationCount inclusive, matching the 1-based
                // positions of the helpers. A count of 0 leaves So as an empty list. RelationCount
                // is evaluated again on every pass of the loop.
                for (int index = 1; index <= recordMMD.RelationCount(Relations.So); ++index)
                {
                    item.So.Add(recordMMD.GetRelation(Relations.So, index));
                }
            }
        }
        /// <summary>
        /// Take values from an object and write them to MMD record SHIPPER.
        /// All fields in the given item will be stored to the record if includeAll equals true.
        /// Otherwise only those fields included in the set of field names will be stored to the record.
        /// </summary>
        /// <param name="recordMMD">MMD record (SHIPPER) to write to</param>
        /// <param name="item">object to take the values from</param>
        /// <param name="includeAll">flag, if true include the SHIPPER information for all fields in the given item</param>
        /// <param name="requiredFields">list of field names included in population of item</param>
        public static void Store(IMMD recordMMD, SHIPPER item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Date is written even when item.Date is null, passing null to PutFixedFieldDate. The
            // list fields below are instead skipped when null.
            if (includeAll || Enumerable.Contains(requiredFields, Fields.DateId))
            {
                recordMMD.PutFixedFieldDate(Fields.Date, item.Date);
            }
            // A null list skips this field entirely, so the record keeps its current values for
            // it.
            if ((includeAll || Enumerable.Contains(requiredFields, Fields.NumberId)) && item.Number != null)
            {
                // List index i goes to position i + 1. For a list of three, positions 1, 2 and 3
                // are written, and any later positions already in the record are left as they
                // were.
                for (int subIndex = 0; subIndex < item.Number.Count; ++subIndex)
                {
                    recordMMD.PutField(Fields.Number, subIndex + 1, item.Number[subIndex]);
                }
            }
            if ((includeAll || Enumerable.Contains(requiredFields, Fields.DescriptionId)) && item.Description != null)
            {
                for (int subIndex = 0; subIndex < item.Description.Count; ++subIndex)
                {
                    recordMMD.PutField(Fields.Description, subIndex + 1, item.Description[subIndex]);
                }
            }
            // FlagString is stored under the same rules as Number and Description.
            if ((includeAll || Enumerable.Contains(requiredFields, Fields.FlagStringId)) && item.FlagString != null)
            {
                for (int subIndex = 0; subIndex < item.FlagString.Count; ++subIndex)
                {
                    recordMMD.PutField(Fields.FlagString, subIndex + 1, item.FlagString[subIndex]);
                }
            }
            // As in Retrieve, this test uses requiredRelations, not requiredFields.
            if (includeAll || Enumerable.Contains(requiredRelations, Relations.SoId))
            {
                // A null So is replaced by an empty list on the item itself, so Store changes its
                // input in this case. The loop then writes nothing.
                item.So = item.So ?? new List<ulong>();
                for (int index = 0; index < item.So.Count; ++index)
                {
                    recordMMD.PutRelation(Relations.So, index + 1, item.So[index]);
                }
            }
        }
    }
}
