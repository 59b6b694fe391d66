/*
 * Maps between a MEMORIZE object and a record reached through an IMMD interface. Fields holds the
 * layout: five 16-bit fixed fields with negative ids, and two repeating string fields,
 * IssueInterval (1) and Description (2). Relations covers the one Document relation, which holds
 * ulong values. Retrieve and Store use the same string ids to choose what to copy. When includeAll
 * is false, a caller can read or write a chosen subset of fields and relations by name.
 */
using Belrelor;
using System.Collections.Generic;

namespace WebServices.Models.Mapping
{
    public class MEMORIZEMapping
    {
        /// <summary>
        /// Each field has a string id, matched against the caller's name sets in Retrieve and
        /// Store, and a numeric id used on the record. Fixed fields also carry a size. The
        /// accessors below repeat the numeric ids as literals, so changing a number here means
        /// changing those literals too.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// The fixed-field ids step by 2 (-2, -4 … -10), matching the size of 2 declared for
            /// each.
            /// </summary>
            public static string FlagId { get { return "Flag"; } }
            public static short Flag { get { return -2; } }
            public static short FlagSize { get { return 2; } }
            public static string MaxIssuesId { get { return "MaxIssues"; } }
            public static short MaxIssues { get { return -4; } }
            public static short MaxIssuesSize { get { return 2; } }
            public static string IssuesCountId { get { return "IssuesCount"; } }
            public static short IssuesCount { get { return -6; } }
            public static short IssuesCountSize { get { return 2; } }
            public static string NextIssueDateId { get { return "NextIssueDate"; } }
            public static short NextIssueDate { get { return -8; } }
            public static short NextIssueDateSize { get { return 2; } }
            public static string LastIssuedDateId { get { return "LastIssuedDate"; } }
            public static short LastIssuedDate { get { return -10; } }
            public static short LastIssuedDateSize { get { return 2; } }
            public static string IssueIntervalId { get { return "IssueInterval"; } }
            /// <summary>
            /// Positive ids name repeating string fields, kept apart from the negative fixed-field
            /// ids. IssueInterval shares the number 1 with Relations.Document, but fields and
            /// relations go through different IMMD methods.
            /// </summary>
            public static short IssueInterval { get { return 1; } }
            public static string DescriptionId { get { return "Description"; } }
            public static short Description { get { return 2; } }

            /// <summary>
            /// Get/Set pairs read and write one unsigned 16-bit value at the fixed id, with no
            /// range or presence check at this level.
            /// </summary>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-2);
            }
            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-2, value);
            }
            public static ushort GetMaxIssues(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-4);
            }
            public static void SetMaxIssues(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-4, value);
            }
            public static ushort GetIssuesCount(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-6);
            }
            public static void SetIssuesCount(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-6, value);
            }
            public static ushort GetNextIssueDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-8);
            }
            public static void SetNextIssueDate(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-8, value);
            }
            public static ushort GetLastIssuedDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-10);
            }
            public static void SetLastIssuedDate(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-10, value);
            }
            /// <summary>
            /// Returns a FieldView over the whole IssueInterval field. The overload below reads a
            /// single entry instead.
            /// </summary>
            public static FieldView GetIssueInterval(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);
            }

            /// <summary>
            /// subIndex is zero-based for callers and shifted to the record's one-based position.
            /// For example, subIndex 0 reads subfield 1.
            /// </summary>
            public static string GetIssueInterval(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1, (subIndex + 1));
            }

            /// <summary>
            /// The result is the count for the one-based positions 1..count that
            /// GetIssueInterval(record, subIndex) reaches with subIndex 0..count-1.
            /// </summary>
            public static int IssueIntervalCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }

            /// <summary>
            /// Writes values[i] to position i+1 in array order. The loop makes no call for any
            /// position past values.Length, and a null array throws on values.Length.
            /// </summary>
            public static void SetIssueInterval(IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; ++i)
                    recordMMD.PutField(1, (i + 1), values[i]);
            }

            /// <summary>
            /// Same zero-to-one-based shift as the getter, so subIndex 2 writes subfield 3.
            /// </summary>
            public static void SetIssueInterval(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(1, (subIndex + 1), value);
            }


            /// <summary>
            /// Same access pattern as IssueInterval, applied to field 2.
            /// </summary>
            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 2);
            }

            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(2, (subIndex + 1));
            }

            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }

            /// <summary>
            /// As with IssueInterval, only positions 1 through values.Length are written.
            /// </summary>
            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (var i = 0; i < values.Length; ++i)
                    recordMMD.PutField(2, (i + 1), values[i]);
            }

            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(2, (subIndex + 1), value);
            }


        }

        /// <summary>
        /// Relation accessors mirror the repeating-field ones but work on ulong values through the
        /// IMMD relation methods.
        /// </summary>
        public class Relations
        {
            public static string DocumentId { get { return "Document"; } }
            public static short Document { get { return 1; } }

            public static RelationView GetDocument(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 1);
            }

            /// <summary>
            /// subIndex is zero-based here too. The record is asked for position subIndex + 1.
            /// </summary>
            public static ulong GetDocument(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(1, subIndex + 1);
            }

            public static int DocumentCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(1);
            }

            /// <summary>
            /// Puts values[i] at relation position i+1. A null array throws before any write.
            /// </summary>
            public static void SetDocument(IMMD recordMMD, ulong[] values)
            {
                for (var i = 0; i < values.Length; ++i)
                    recordMMD.PutRelation(1, (i + 1), values[i]);
            }

            public static void SetDocument(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(1, (subIndex + 1), value);
            }

        }

        /// <summary>
        /// Copies record data into item. Each member is filled only when includeAll is true or its
        /// string id is in the matching set. Because || short-circuits, the sets are never read
        /// when includeAll is true and may then be null. Members not selected keep whatever item
        /// already held.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, MEMORIZE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // The raw 16-bit value is assigned unchanged.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                item.Flag = (recordMMD.GetFixedFieldU16(-2));
            if (includeAll || requiredFields.Contains(Fields.MaxIssuesId))
                item.MaxIssues = (recordMMD.GetFixedFieldU16(-4));
            if (includeAll || requiredFields.Contains(Fields.IssuesCountId))
                item.IssuesCount = (recordMMD.GetFixedFieldU16(-6));
            if (includeAll || requiredFields.Contains(Fields.NextIssueDateId))
                item.NextIssueDate = (recordMMD.GetFixedFieldU16(-8));
            if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
                item.LastIssuedDate = (recordMMD.GetFixedFieldU16(-10));
            if (includeAll || requiredFields.Contains(Fields.IssueIntervalId))
            {
                // A new list replaces any existing one, so earlier contents of item.IssueInterval
                // are dropped rather than appended to.
                item.IssueInterval = new List<string>();
                item.IssueInterval.AddRange(recordMMD.GetSubfieldArray(1));
            }
            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                item.Description = new List<string>();
                item.Description.AddRange(recordMMD.GetSubfieldArray(2));
            }
            if (includeAll || requiredRelations.Contains(Relations.DocumentId))
            {
                item.Document = new List<ulong>();
                // Relation positions run from 1 to RelationCount inclusive. With a count of 3,
                // positions 1, 2 and 3 are read in that order. The count is re-read on every pass
                // of the loop.
                for (var i = 1; i <= recordMMD.RelationCount(1); ++i)
                    item.Document.Add(recordMMD.GetRelation(1, i));
            }
        }

        /// <summary>
        /// Reverse of Retrieve, using the same selection rule and the same null-set allowance when
        /// includeAll is true. Selected fixed fields are always written. Selected list members are
        /// skipped when null on item.
        /// </summary>
        public static void Store(IMMD recordMMD, MEMORIZE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {

            // Each selected 16-bit value is written whether or not it differs from what the record
            // holds.
            if (includeAll || requiredFields.Contains(Fields.FlagId))
                recordMMD.PutFixedFieldU16(-2, item.Flag);
            if (includeAll || requiredFields.Contains(Fields.MaxIssuesId))
                recordMMD.PutFixedFieldU16(-4, item.MaxIssues);
            if (includeAll || requiredFields.Contains(Fields.IssuesCountId))
                recordMMD.PutFixedFieldU16(-6, item.IssuesCount);
            if (includeAll || requiredFields.Contains(Fields.NextIssueDateId))
                recordMMD.PutFixedFieldU16(-8, item.NextIssueDate);
            if (includeAll || requiredFields.Contains(Fields.LastIssuedDateId))
                recordMMD.PutFixedFieldU16(-10, item.LastIssuedDate);
            // A null list leaves the record's field untouched. A non-null list writes positions
            // 1..Count in order, so an empty list writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.IssueIntervalId)) && item.IssueInterval != null)
            {
                for (var i = 0; i < item.IssueInterval.Count; ++i)
                    recordMMD.PutField(1, (i + 1), item.IssueInterval[i]);
            }
            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
            {
                for (var i = 0; i < item.Description.Count; ++i)
                    recordMMD.PutField(2, (i + 1), item.Description[i]);
            }
            // Document values go in at relation positions 1..Count, the same range Retrieve reads
            // back.
            if ((includeAll || requiredRelations.Contains(Relations.DocumentId)) && item.Document != null)
            {
                for (var i = 0; i < item.Document.Count; ++i)
                    recordMMD.PutRelation(1, (i + 1), item.Document[i]);
            }
        }
    }
}
