namespace WebServices.Models.Mapping
{
    using Belrelor;
    using System;
    using System.Collections.Generic;

    #region Mapping
    /// <summary>
    /// Mapping functions for type EE.
    /// </summary>
    public class EEMapping
    {
        #region Fields
        /// <summary>
        /// Field identifiers for type EE.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Time
            /// </summary>
            public static string TimeId
            {
                get
                {
                    // This string is the key callers put in requiredFields to select Time in
                    // Retrieve and Store, so renaming it changes what callers must pass.
                    return "Time";
                }
            }

            /// <summary>
            /// Time
            /// </summary>
            public static short Time
            {
                get
                {
                    // Fixed fields use negative ids, and variable fields use positive ids. Time,
                    // Date, Flag and TjDate take -2, -4, -6 and -8, and each has a size of 2.
                    return -2;
                }
            }

            /// <summary>
            /// Pairs with Time, and its value matches the two-byte U16 accessors below.
            /// </summary>
            public static short TimeSize
            {
                get
                {
                    return 2;
                }
            }
            
            /// <summary>
            /// Date
            /// </summary>
            public static string DateId
            {
                get
                {
                    return "Date";
                }
            }

            /// <summary>
            /// Date
            /// </summary>
            public static short Date
            {
                get
                {
                    return -4;
                }
            }

            public static short DateSize
            {
                get
                {
                    return 2;
                }
            }
            
            /// <summary>
            /// Flag
            /// </summary>
            public static string FlagId
            {
                get
                {
                    return "Flag";
                }
            }

            /// <summary>
            /// Flag
            /// </summary>
            public static short Flag
            {
                get
                {
                    return -6;
                }
            }

            public static short FlagSize
            {
                get
                {
                    return 2;
                }
            }
            
            /// <summary>
            /// Tj/Date
            /// </summary>
            public static string TjDateId
            {
                get
                {
                    return "TjDate";
                }
            }

            /// <summary>
            /// Tj/Date
            /// </summary>
            public static short TjDate
            {
                get
                {
                    return -8;
                }
            }

            public static short TjDateSize
            {
                get
                {
                    return 2;
                }
            }
            
            /// <summary>
            /// UserId
            /// </summary>
            public static string UserIdId
            {
                // UserIdId is the string key for the UserId field, kept under the generated Id
                // suffix.
                get
                {
                    return "UserId";
                }
            }

            /// <summary>
            /// UserId
            /// </summary>
            public static short UserId
            {
                get
                {
                    // Variable fields are numbered 1 to 4 in their own positive range, separate
                    // from the negative fixed ids.
                    return 1;
                }
            }
            
            /// <summary>
            /// Original Data
            /// </summary>
            public static string OriginalDataId
            {
                get
                {
                    return "OriginalData";
                }
            }

            /// <summary>
            /// Original Data
            /// </summary>
            public static short OriginalData
            {
                get
                {
                    // Repeating field, whose values start at subfield 1, as the accessors below
                    // show.
                    return 2;
                }
            }
            
            /// <summary>
            /// New Data
            /// </summary>
            public static string NewDataId
            {
                get
                {
                    return "NewData";
                }
            }

            /// <summary>
            /// New Data
            /// </summary>
            public static short NewData
            {
                get
                {
                    // Repeating field, whose values start at subfield 1, as the accessors below
                    // show.
                    return 3;
                }
            }
            
            /// <summary>
            /// FileName
            /// </summary>
            public static string FileNameId
            {
                get
                {
                    return "FileName";
                }
            }

            /// <summary>
            /// FileName
            /// </summary>
            public static short FileName
            {
                get
                {
                    return 4;
                }
            }
            #region Accessors

            /// <summary>
            /// Get the value of Time from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of Time.</returns>
            public static ushort GetTime(IMMD recordMMD)
            {
                // The literal -2 must equal Fields.Time. Changing the id means changing it here,
                // in SetTime, and in Retrieve and Store as well.
                return recordMMD.GetFixedFieldU16(-2);
            }

            /// <summary>
            /// Set the value of Time in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of Time</param>
            public static void SetTime(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-2, value);
            }

            /// <summary>
            /// Get the value of Date from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of Date.</returns>
            public static DateTime? GetDate(IMMD recordMMD)
            {
                // Fixed dates are read and written through GetFixedDate and PutFixedFieldDate, not
                // the U16 calls, even though DateSize is also 2.
                return recordMMD.GetFixedDate(-4);
            }

            /// <summary>
            /// Set the value of Date in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of Date</param>
            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-4, value);
            }

            /// <summary>
            /// Get the value of Flag from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of Flag.</returns>
            public static ushort GetFlag(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-6);
            }

            /// <summary>
            /// Set the value of Flag in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of Flag</param>
            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-6, value);
            }

            /// <summary>
            /// Get the value of Tj/Date from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of Tj/Date.</returns>
            public static DateTime? GetTjDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-8);
            }

            /// <summary>
            /// Set the value of Tj/Date in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of Tj/Date</param>
            public static void SetTjDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-8, value);
            }

            /// <summary>
            /// Get the value of UserId from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of UserId.</returns>
            public static string GetUserId(IMMD recordMMD)
            {
                // Subfield 0 holds the single value of this field.
                return recordMMD.GetFieldString(1, 0);
            }

            /// <summary>
            /// Set the value of UserId in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of UserId</param>
            public static void SetUserId(IMMD recordMMD, string value)
            {
                recordMMD.PutField(1, 0, value);
            }

            /// <summary>
            /// Get the Original Data FieldView from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The FieldView.</returns>
            public static FieldView GetOriginalData(IMMD recordMMD)
            {
                // Wraps field 2 as a whole. Use the indexed overload when a single zero-based
                // value is needed.
                return FieldView.Create(recordMMD, 2);
            }

            /// <summary>
            /// Get a value of Original Data from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="subIndex">Index of subfield to get a value for.</param>
            /// <returns>The value of the subfield at index zero-based.</returns>
            public static string GetOriginalData(IMMD recordMMD, int subIndex)
            {
                // Repeating fields keep their values from subfield 1 upward, while single-valued
                // fields use subfield 0. The caller's zero-based subIndex is therefore shifted by
                // one: subIndex 0 reads subfield 1, and subIndex 2 reads subfield 3.
                return recordMMD.GetFieldString(2, subIndex + 1);
            }

            /// <summary>
            /// Get the number of OriginalData subfields in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The number of subfields in Original Data.</returns>
            public static int OriginalDataCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }

            /// <summary>
            /// Sets values of Original Data in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="values">The values of OriginalData</param>
            public static void SetOriginalData(IMMD recordMMD, string[] values)
            {
                // A null array throws on values.Length, and an empty array writes nothing. Only
                // subfields 1 through values.Length are written, so three values fill subfields 1,
                // 2 and 3.
                for (int i0 = 0; i0 < values.Length; i0++)
                {
                    recordMMD.PutField(2, i0 + 1, values[i0]);
                }
            }

            /// <summary>
            /// Sets a value of Original Data in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="subIndex">Index of subfield to set, zero-based.</param>
            /// <param name="value">The value of OriginalData</param>
            public static void SetOriginalData(IMMD recordMMD, int subIndex, string value)
            {
                // Same one-based shift as the getter: subIndex 0 writes subfield 1.
                recordMMD.PutField(2, subIndex + 1, value);
            }
            /// <summary>
            /// Get the New Data FieldView from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The FieldView.</returns>
            public static FieldView GetNewData(IMMD recordMMD)
            {
                // Wraps field 3 as a whole. Use the indexed overload when a single zero-based
                // value is needed.
                return FieldView.Create(recordMMD, 3);
            }

            /// <summary>
            /// Get a value of New Data from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="subIndex">Index of subfield to get a value for.</param>
            /// <returns>The value of the subfield at index zero-based.</returns>
            public static string GetNewData(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(3, subIndex + 1);
            }

            /// <summary>
            /// Get the number of NewData subfields in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The number of subfields in New Data.</returns>
            public static int NewDataCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(3);
            }

            /// <summary>
            /// Sets values of New Data in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="values">The values of NewData</param>
            public static void SetNewData(IMMD recordMMD, string[] values)
            {
                for (int i0 = 0; i0 < values.Length; i0++)
                {
                    // Element i0 goes to subfield i0 + 1, matching the shift in GetNewData.
                    recordMMD.PutField(3, i0 + 1, values[i0]);
                }
            }

            /// <summary>
            /// Sets a value of New Data in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="subIndex">Index of subfield to set, zero-based.</param>
            /// <param name="value">The value of NewData</param>
            public static void SetNewData(IMMD recordMMD, int subIndex, string value)
            {
                // Same one-based shift as the getter: subIndex 0 writes subfield 3's first entry,
                // subfield 1.
                recordMMD.PutField(3, subIndex + 1, value);
            }

            /// <summary>
            /// Get the value of FileName from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of FileName.</returns>
            public static string GetFileName(IMMD recordMMD)
            {
                // Subfield 0 holds the single value of this field.
                return recordMMD.GetFieldString(4, 0);
            }

            /// <summary>
            /// Set the value of FileName in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of FileName</param>
            public static void SetFileName(IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }
            #endregion Accessors
        }
        #endregion Fields
        #region Relations
        /// <summary>
        /// Relation identifiers for type EE.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Source
            /// </summary>
            public static string SourceId
            {
                get
                {
                    return "Source";
                }
            }

            /// <summary>
            /// Source
            /// </summary>
            public static short Source
            {
                get
                {
                    // Relation ids are read through GetRelation and PutRelation, so Source being 1
                    // does not clash with field id 1 (UserId).
                    return 1;
                }
            }
            #region Accessors

            /// <summary>
            /// Get the value of Source from the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <returns>The value of Source.</returns>
            public static ulong GetSource(IMMD recordMMD)
            {
                // The relation value is a ulong, and it is copied unchanged into item.Source by
                // Retrieve.
                return recordMMD.GetRelation(1);
            }

            /// <summary>
            /// Set the value of Source in the MMD object.
            /// </summary>
            /// <param name="recordMMD">The MMD object.</param>
            /// <param name="value">The value of Source</param>
            public static void SetSource(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }
            #endregion Accessors
        }
        #endregion Relations
        #region Methods
        /// <summary>
        /// Retrieve a EE from the MMD and transfer it to an object.
        /// </summary>
        /// <param name="recordMMD">MMD object</param>
        /// <param name="item">Object instance</param>
        /// <param name="includeAll">include all attributes</param>
        /// <param name="requiredFields">required field ids</param>
        /// <param name="requiredRelations">required relation ids</param>
        public static void Retrieve(IMMD recordMMD, EE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // includeAll is tested first, so the set lookups are skipped when it is true. In that
            // case requiredFields and requiredRelations may be null. When includeAll is false, a
            // null set throws a NullReferenceException. Each field is selected by its exact
            // Fields.*Id string, compared with the set's own comparer.
            if (includeAll || requiredFields.Contains(Fields.TimeId))
            {
                item.Time = recordMMD.GetFixedFieldU16(-2);
            }

            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // Date stays nullable here and is stored back as-is by Store, with no default
                // substituted.
                item.Date = recordMMD.GetFixedDate(-4);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                item.Flag = recordMMD.GetFixedFieldU16(-6);
            }

            if (includeAll || requiredFields.Contains(Fields.TjDateId))
            {
                item.TjDate = recordMMD.GetFixedDate(-8);
            }

            if (includeAll || requiredFields.Contains(Fields.UserIdId))
            {
                item.UserId = recordMMD.GetFieldString(1, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.OriginalDataId))
            {
                // A fresh list replaces whatever the item held, so retrieving twice never appends
                // duplicates.
                item.OriginalData = new List<string>();
                item.OriginalData.AddRange(recordMMD.GetSubfieldArray(2));
            }

            if (includeAll || requiredFields.Contains(Fields.NewDataId))
            {
                item.NewData = new List<string>();
                item.NewData.AddRange(recordMMD.GetSubfieldArray(3));
            }

            if (includeAll || requiredFields.Contains(Fields.FileNameId))
            {
                item.FileName = recordMMD.GetFieldString(4, 0);
            }

            // Relations are selected through requiredRelations, not requiredFields, so a caller
            // asking for "Source" must put it in the relation set.
            if (includeAll || requiredRelations.Contains(Relations.SourceId))
            {
                item.Source = recordMMD.GetRelation(1);
            }
        }

        /// <summary>
        /// Store a EE from an object into an MMD record.
        /// </summary>
        /// <param name="recordMMD">MMD object</param>
        /// <param name="item">Object instance</param>
        /// <param name="includeAll">include all attributes</param>
        /// <param name="requiredFields">required field ids</param>
        /// <param name="requiredRelations">required relation ids</param>
        public static void Store(IMMD recordMMD, EE item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Store selects fields with the same tests as Retrieve, and anything not selected
            // keeps its current value in the record. The literal ids below must stay equal to the
            // Fields and Relations constants.
            if (includeAll || requiredFields.Contains(Fields.TimeId))
            {
                recordMMD.PutFixedFieldU16(-2, item.Time);
            }

            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                recordMMD.PutFixedFieldDate(-4, item.Date);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                recordMMD.PutFixedFieldU16(-6, item.Flag);
            }

            if (includeAll || requiredFields.Contains(Fields.TjDateId))
            {
                recordMMD.PutFixedFieldDate(-8, item.TjDate);
            }

            if (includeAll || requiredFields.Contains(Fields.UserIdId))
            {
                // item.UserId is written even when null, unlike the repeating fields below.
                recordMMD.PutField(1, 0, item.UserId);
            }

            // A null list skips the field entirely and the record's subfields are left untouched.
            // Null scalars such as UserId and FileName are still passed to PutField.
            if ((includeAll || requiredFields.Contains(Fields.OriginalDataId)) && item.OriginalData != null)
            {
                // List element i1 is written to subfield i1 + 1, so element 0 lands in subfield 1.
                // This is the same shift used by SetOriginalData and GetOriginalData.
                for (int i1 = 0; i1 < item.OriginalData.Count; i1++)
                {
                    recordMMD.PutField(2, i1 + 1, item.OriginalData[i1]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.NewDataId)) && item.NewData != null)
            {
                for (int i1 = 0; i1 < item.NewData.Count; i1++)
                {
                    recordMMD.PutField(3, i1 + 1, item.NewData[i1]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.FileNameId))
            {
                // item.FileName is written even when null, matching UserId.
                recordMMD.PutField(4, 0, item.FileName);
            }

            if (includeAll || requiredRelations.Contains(Relations.SourceId))
            {
                // item.Source is written whenever the relation is selected; ulong has no null case
                // to skip.
                recordMMD.PutRelation(1, item.Source);
            }
        }
        #endregion Methods
    }
    #endregion Mapping
}
