/*
 * Copies the twelve string-list fields of a WEED item to and from an IMMD record, where each field
 * is addressed by a small Int16 number and holds a run of subfields. Fields pairs every field with
 * a string key and that number, and gives each field helpers to get a view, read one subfield,
 * count subfields and write one or many. Retrieve and Store walk the same twelve fields in the
 * same order, each gated by includeAll or by the field's key being in requiredFields. Callers
 * index subfields from zero, and every call into the record adds one.
 */
namespace WebServices.Models.Mapping
{
    using System;
    using System.Collections.Generic;
    using WebServices.Models;
    using Belrelor;

    /// <summary>
    /// Has only static members, so callers use it without an instance; Fields holds the field table
    /// and helpers, while Retrieve and Store copy a whole item.
    /// </summary>
    public class WEEDMapping
    {
        #region Permission Care Package
        /// <summary>
        /// Each field appears as a pair: a string key, which Retrieve and Store look up in
        /// requiredFields, and an Int16 number, which every record call receives. The twelve keys
        /// equal the WEED property names they guard, and the numbers run from 1 to 12 without gaps.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// These are getter-only static properties, not const fields, so they cannot serve as
            /// switch case labels or attribute arguments. Adding a field means a new key and number
            /// here, a helper group below, and matching blocks in Retrieve and Store.
            /// </summary>
            public static string NameId { get { return "Name"; } }
            public static Int16 Name { get { return 1; } }
            public static string BotanicalId { get { return "Botanical"; } }
            public static Int16 Botanical { get { return 2; } }
            public static string AkaId { get { return "Aka"; } }
            public static Int16 Aka { get { return 3; } }
            public static string PrintsAsId { get { return "PrintsAs"; } }
            public static Int16 PrintsAs { get { return 4; } }
            public static string StateRulesId { get { return "StateRules"; } }
            public static Int16 StateRules { get { return 5; } }
            public static string StateId { get { return "State"; } }
            public static Int16 State { get { return 6; } }
            public static string RestrictedIfOverId { get { return "RestrictedIfOver"; } }
            public static Int16 RestrictedIfOver { get { return 7; } }
            public static string UgsIfOverId { get { return "UgsIfOver"; } }
            public static Int16 UgsIfOver { get { return 8; } }
            public static string ProhibitedIfOverId { get { return "ProhibitedIfOver"; } }
            public static Int16 ProhibitedIfOver { get { return 9; } }
            public static string StatePrintsAsId { get { return "StatePrintsAs"; } }
            public static Int16 StatePrintsAs { get { return 10; } }
            public static string StateCommentsId { get { return "StateComments"; } }
            public static Int16 StateComments { get { return 11; } }
            public static string FlagStringId { get { return "FlagString"; } }
            public static Int16 FlagString { get { return 12; } }
            /// <summary>
            /// Passes the record and field number 1 to FieldView.Create and returns whatever it
            /// builds; no shift by one happens in this overload.
            /// </summary>
            public static FieldView GetName(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, Name);
            }

            /// <summary>
            /// subIndex is zero-based and shifted by one before the read, so subIndex 0 reads
            /// position 1 and subIndex 2 reads position 3.
            /// </summary>
            public static string GetName(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Name, subIndex + 1);
            }

            /// <summary>
            /// Returns the record's count for field 1 unchanged, unlike the indexed getter and
            /// setters, which shift the index by one.
            /// </summary>
            public static int NameCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Name);
            }
            /// <summary>
            /// values[i] goes to position i + 1, so {"a","b"} fills positions 1 and 2. Subfields
            /// already past values.Length are not touched by this loop, and a null array throws on
            /// values.Length.
            /// </summary>
            public static void SetName(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(Name, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes only position subIndex + 1; subIndex 4 writes position 5 and leaves the
            /// others to the record.
            /// </summary>
            public static void SetName(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Name, subIndex + 1, value);
            }

            /// <summary>
            /// Botanical is field 2 and follows the same pattern as Name, differing only in the
            /// number passed.
            /// </summary>
            public static FieldView GetBotanical(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, Botanical);
            }

            /// <summary>
            /// GetBotanical(record, 1) reads position 2 of field 2.
            /// </summary>
            public static string GetBotanical(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Botanical, subIndex + 1);
            }

            public static int BotanicalCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Botanical);
            }
            /// <summary>
            /// An empty array runs no iterations, so the field's existing subfields stay as they
            /// were.
            /// </summary>
            public static void SetBotanical(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(Botanical, i + 1, values[i]);
                }
            }

            public static void SetBotanical(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Botanical, subIndex + 1, value);
            }

            /// <summary>
            /// Aka is field 3; its helpers match Name's apart from that number.
            /// </summary>
            public static FieldView GetAka(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, Aka);
            }

            public static string GetAka(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Aka, subIndex + 1);
            }

            public static int AkaCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Aka);
            }
            /// <summary>
            /// SetAka(record, new[] {"x"}) writes position 1 of field 3 and nothing else.
            /// </summary>
            public static void SetAka(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(Aka, i + 1, values[i]);
                }
            }

            public static void SetAka(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Aka, subIndex + 1, value);
            }

            /// <summary>
            /// PrintsAs is field 4, with the same view, read, count and write helpers.
            /// </summary>
            public static FieldView GetPrintsAs(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, PrintsAs);
            }

            public static string GetPrintsAs(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(PrintsAs, subIndex + 1);
            }

            public static int PrintsAsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PrintsAs);
            }
            /// <summary>
            /// Three values fill positions 1, 2 and 3 of field 4, in array order.
            /// </summary>
            public static void SetPrintsAs(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(PrintsAs, i + 1, values[i]);
                }
            }

            public static void SetPrintsAs(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(PrintsAs, subIndex + 1, value);
            }

            /// <summary>
            /// StateRules is field 5.
            /// </summary>
            public static FieldView GetStateRules(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, StateRules);
            }

            public static string GetStateRules(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(StateRules, subIndex + 1);
            }

            public static int StateRulesCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(StateRules);
            }
            /// <summary>
            /// Each value is written in its own PutField call, in ascending position order.
            /// </summary>
            public static void SetStateRules(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(StateRules, i + 1, values[i]);
                }
            }

            public static void SetStateRules(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(StateRules, subIndex + 1, value);
            }

            /// <summary>
            /// State is field 6.
            /// </summary>
            public static FieldView GetState(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, State);
            }

            public static string GetState(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(State, subIndex + 1);
            }

            public static int StateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(State);
            }
            /// <summary>
            /// A two-element array writes positions 1 and 2 of field 6.
            /// </summary>
            public static void SetState(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(State, i + 1, values[i]);
                }
            }

            public static void SetState(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(State, subIndex + 1, value);
            }

            /// <summary>
            /// RestrictedIfOver is field 7; like every field here it is read and written as
            /// strings, and nothing in this class parses them.
            /// </summary>
            public static FieldView GetRestrictedIfOver(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, RestrictedIfOver);
            }

            public static string GetRestrictedIfOver(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(RestrictedIfOver, subIndex + 1);
            }

            public static int RestrictedIfOverCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(RestrictedIfOver);
            }
            /// <summary>
            /// Values go to field 7 at positions 1 through values.Length.
            /// </summary>
            public static void SetRestrictedIfOver(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(RestrictedIfOver, i + 1, values[i]);
                }
            }

            public static void SetRestrictedIfOver(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(RestrictedIfOver, subIndex + 1, value);
            }

            /// <summary>
            /// UgsIfOver is field 8.
            /// </summary>
            public static FieldView GetUgsIfOver(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, UgsIfOver);
            }

            public static string GetUgsIfOver(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(UgsIfOver, subIndex + 1);
            }

            public static int UgsIfOverCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UgsIfOver);
            }
            /// <summary>
            /// Writes field 8 from position 1 upward, one call per value.
            /// </summary>
            public static void SetUgsIfOver(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(UgsIfOver, i + 1, values[i]);
                }
            }

            public static void SetUgsIfOver(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UgsIfOver, subIndex + 1, value);
            }

            /// <summary>
            /// ProhibitedIfOver is field 9.
            /// </summary>
            public static FieldView GetProhibitedIfOver(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, ProhibitedIfOver);
            }

            public static string GetProhibitedIfOver(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(ProhibitedIfOver, subIndex + 1);
            }

            public static int ProhibitedIfOverCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(ProhibitedIfOver);
            }
            /// <summary>
            /// An array of four strings fills positions 1 to 4 of field 9.
            /// </summary>
            public static void SetProhibitedIfOver(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(ProhibitedIfOver, i + 1, values[i]);
                }
            }

            public static void SetProhibitedIfOver(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(ProhibitedIfOver, subIndex + 1, value);
            }

            /// <summary>
            /// StatePrintsAs is field 10.
            /// </summary>
            public static FieldView GetStatePrintsAs(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, StatePrintsAs);
            }

            public static string GetStatePrintsAs(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(StatePrintsAs, subIndex + 1);
            }

            public static int StatePrintsAsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(StatePrintsAs);
            }
            /// <summary>
            /// Writes field 10 in array order, position i + 1 for index i.
            /// </summary>
            public static void SetStatePrintsAs(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(StatePrintsAs, i + 1, values[i]);
                }
            }

            public static void SetStatePrintsAs(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(StatePrintsAs, subIndex + 1, value);
            }

            /// <summary>
            /// StateComments is field 11.
            /// </summary>
            public static FieldView GetStateComments(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, StateComments);
            }

            /// <summary>
            /// GetStateComments(record, 0) reads position 1 of field 11.
            /// </summary>
            public static string GetStateComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(StateComments, subIndex + 1);
            }

            public static int StateCommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(StateComments);
            }
            public static void SetStateComments(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(StateComments, i + 1, values[i]);
                }
            }

            public static void SetStateComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(StateComments, subIndex + 1, value);
            }

            /// <summary>
            /// FlagString is field 12, the last of the twelve.
            /// </summary>
            public static FieldView GetFlagString(IMMD recordMMD)
            {
                 return FieldView.Create(recordMMD, FlagString);
            }

            public static string GetFlagString(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(FlagString, subIndex + 1);
            }

            public static int FlagStringCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(FlagString);
            }
            /// <summary>
            /// Writes field 12 from position 1 upward, one call per value.
            /// </summary>
            public static void SetFlagString(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i += 1)
                {
                    recordMMD.PutField(FlagString, i + 1, values[i]);
                }
            }

            /// <summary>
            /// subIndex 0 writes position 1 of field 12.
            /// </summary>
            public static void SetFlagString(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(FlagString, subIndex + 1, value);
            }

        }


        public class Relations
        {
        }
        #endregion

      

        /// <summary>
        /// Fills the selected list properties of item from the record and leaves all other
        /// properties of item as they were. requiredFields is read only when includeAll is false,
        /// because || stops at a true includeAll, so it may be null only when includeAll is true.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, WEED item, Boolean includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            #region Fields
            // Key lookup uses the set's own comparer, so "name" matches "Name" only if
            // requiredFields was built case-insensitive; with includeAll false and an empty set,
            // no block runs and item is unchanged.
            if (includeAll || requiredFields.Contains(Fields.NameId)) {
                // A fresh list replaces any earlier one, so calling Retrieve twice does not double
                // the entries.
                item.Name = new List<string>();
                // The record's array is copied into the new list by AddRange, which throws if it
                // is given null.
                item.Name.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.Name));
            }
            if (includeAll || requiredFields.Contains(Fields.BotanicalId)) {
                item.Botanical = new List<string>();
                item.Botanical.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.Botanical));
            }
            if (includeAll || requiredFields.Contains(Fields.AkaId)) {
                item.Aka = new List<string>();
                item.Aka.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.Aka));
            }
            if (includeAll || requiredFields.Contains(Fields.PrintsAsId)) {
                item.PrintsAs = new List<string>();
                item.PrintsAs.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.PrintsAs));
            }
            if (includeAll || requiredFields.Contains(Fields.StateRulesId)) {
                item.StateRules = new List<string>();
                item.StateRules.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.StateRules));
            }
            if (includeAll || requiredFields.Contains(Fields.StateId)) {
                item.State = new List<string>();
                item.State.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.State));
            }
            // RestrictedIfOver, UgsIfOver and ProhibitedIfOver are copied as string lists exactly
            // like the others.
            if (includeAll || requiredFields.Contains(Fields.RestrictedIfOverId)) {
                item.RestrictedIfOver = new List<string>();
                item.RestrictedIfOver.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.RestrictedIfOver));
            }
            if (includeAll || requiredFields.Contains(Fields.UgsIfOverId)) {
                item.UgsIfOver = new List<string>();
                item.UgsIfOver.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.UgsIfOver));
            }
            if (includeAll || requiredFields.Contains(Fields.ProhibitedIfOverId)) {
                item.ProhibitedIfOver = new List<string>();
                item.ProhibitedIfOver.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.ProhibitedIfOver));
            }
            if (includeAll || requiredFields.Contains(Fields.StatePrintsAsId)) {
                item.StatePrintsAs = new List<string>();
                item.StatePrintsAs.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.StatePrintsAs));
            }
            if (includeAll || requiredFields.Contains(Fields.StateCommentsId)) {
                item.StateComments = new List<string>();
                item.StateComments.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.StateComments));
            }
            // Each block touches its own property and field number, so their order does not change
            // the result.
            if (includeAll || requiredFields.Contains(Fields.FlagStringId)) {
                item.FlagString = new List<string>();
                item.FlagString.AddRange(recordMMD.GetSubfieldArray(WEEDMapping.Fields.FlagString));
            }
            #endregion
        }

        /// <summary>
        /// Writes the selected, non-null list properties of item into the record, one block per
        /// field in the same order as Retrieve. Only positions 1 through Count are written, so
        /// subfields already in the record past a list's length stay in place; a null list skips
        /// its field, and an empty list also writes nothing.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, WEED item, Boolean includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            #region Fields
            // The null test comes after the selection test, so a selected null list is skipped
            // rather than clearing the field; with includeAll true, requiredFields is never read.
            if ((includeAll || requiredFields.Contains(Fields.NameId)) && item.Name != null) {
                for (int i=0; i < item.Name.Count; ++i) {
                    // List index i goes to position i + 1: a list of three names fills positions
                    // 1, 2 and 3 of field 1.
                    recordMMD.PutField(WEEDMapping.Fields.Name, i+1, item.Name[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.BotanicalId)) && item.Botanical != null) {
                for (int i=0; i < item.Botanical.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.Botanical, i+1, item.Botanical[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.AkaId)) && item.Aka != null) {
                for (int i=0; i < item.Aka.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.Aka, i+1, item.Aka[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.PrintsAsId)) && item.PrintsAs != null) {
                for (int i=0; i < item.PrintsAs.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.PrintsAs, i+1, item.PrintsAs[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.StateRulesId)) && item.StateRules != null) {
                for (int i=0; i < item.StateRules.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.StateRules, i+1, item.StateRules[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.StateId)) && item.State != null) {
                for (int i=0; i < item.State.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.State, i+1, item.State[i]);
                }
            }
            // A RestrictedIfOver list of two strings fills positions 1 and 2 of field 7.
            if ((includeAll || requiredFields.Contains(Fields.RestrictedIfOverId)) && item.RestrictedIfOver != null) {
                for (int i=0; i < item.RestrictedIfOver.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.RestrictedIfOver, i+1, item.RestrictedIfOver[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.UgsIfOverId)) && item.UgsIfOver != null) {
                for (int i=0; i < item.UgsIfOver.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.UgsIfOver, i+1, item.UgsIfOver[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.ProhibitedIfOverId)) && item.ProhibitedIfOver != null) {
                for (int i=0; i < item.ProhibitedIfOver.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.ProhibitedIfOver, i+1, item.ProhibitedIfOver[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.StatePrintsAsId)) && item.StatePrintsAs != null) {
                for (int i=0; i < item.StatePrintsAs.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.StatePrintsAs, i+1, item.StatePrintsAs[i]);
                }
            }
            if ((includeAll || requiredFields.Contains(Fields.StateCommentsId)) && item.StateComments != null) {
                for (int i=0; i < item.StateComments.Count; ++i) {
                    recordMMD.PutField(WEEDMapping.Fields.StateComments, i+1, item.StateComments[i]);
                }
            }
            // FlagString is the last field written; when includeAll is true, every non-null list
            // reaches the record whatever requiredFields holds.
            if ((includeAll || requiredFields.Contains(Fields.FlagStringId)) && item.FlagString != null) {
                for (int i=0; i < item.FlagString.Count; ++i) {
                    // Position i + 1 of field 12 gets FlagString[i], matching the shift used by
                    // the Fields setters.
                    recordMMD.PutField(WEEDMapping.Fields.FlagString, i+1, item.FlagString[i]);
                }
            }
            #endregion


        }
    }
}
