/*
 * Maps a LABEL record between a Belrelor.IMMD record and a LABEL item by fixed numbers. The nested
 * Fields class gives each field a string key, a short field number and static read and write
 * helpers, and the nested Relations class does the same for four ulong-valued links. Negative
 * field numbers are fixed values moved through typed fixed-field calls. Positive numbers are
 * strings addressed by field and subfield: subfield 0 holds a single value, and subfields from 1
 * up hold the entries of a repeating field. Retrieve copies the chosen record values onto an item
 * and Store writes them back, choosing members by key strings unless includeAll is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Holds no state, and every method and property is static, so the helpers can be called in any
    /// order and on any record without setup. Each field number appears more than once: in its
    /// number property and again as a literal in its getters, setters, Retrieve and Store.
    /// Renumbering a field therefore means changing all of those places together, because none of
    /// them reads the number property.
    /// </summary>
    public class LABELMapping
    {
        /// <summary>
        /// Declares the fields in three groups. There are four fixed fields numbered -4 down to -10
        /// in steps of two, each with a Size property. String fields 1 to 69 are read at subfield
        /// 0. The repeating fields 17 to 22, 25 and 27 also get a FieldView getter, an indexed
        /// getter, a count and two setters. The properties ending in Id are the strings Retrieve
        /// and Store look up in requiredFields, so each must match what callers put in that set.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Key "Date" selects fixed field -4 in Retrieve and Store. Matching is a plain ISet
            /// lookup, so spelling and case must agree with the caller's set under that set's own
            /// comparer.
            /// </summary>
            public static string DateId
            {
                get
                {
                    return "Date";
                }
            }

            /// <summary>
            /// Field -4, the first of the fixed fields. This code reads negative numbers with
            /// GetFixedDate or GetFixedFieldU16, never with GetFieldString.
            /// </summary>
            public static short Date
            {
                get
                {
                    return -4;
                }
            }

            /// <summary>
            /// Reports 4, the width listed for field -4. None of the methods here reads it, so
            /// changing it alters nothing in GetDate, SetDate, Retrieve or Store.
            /// </summary>
            public static short DateSize
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Returns DateTime? because GetFixedDate yields a nullable value. The literal -4 is
            /// written here rather than read from Date, so the two must be kept equal by hand.
            /// </summary>
            public static DateTime? GetDate(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-4);
            }

            /// <summary>
            /// Passes the nullable value straight through, so a null argument reaches
            /// PutFixedFieldDate unchanged. What the record keeps for null is decided by that call,
            /// not here.
            /// </summary>
            public static void SetDate(Belrelor.IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-4, value);
            }

            /// <summary>
            /// Key "Time" selects the 16-bit fixed field -6 when requiredFields is consulted.
            /// </summary>
            public static string TimeId
            {
                get
                {
                    return "Time";
                }
            }

            /// <summary>
            /// Field -6, two below Date. The fixed numbers step by two from -4 to -10 with no gaps.
            /// </summary>
            public static short Time
            {
                get
                {
                    return -6;
                }
            }

            /// <summary>
            /// Reports 2, the same as the other two ushort fields. Like DateSize, no method in this
            /// class reads it.
            /// </summary>
            public static short TimeSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Reads field -6 as an unsigned 16-bit value, so results range from 0 to 65535. Unlike
            /// Date, there is no nullable form, so an absent value cannot be told apart from
            /// whatever GetFixedFieldU16 returns for it.
            /// </summary>
            public static ushort GetTime(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-6);
            }

            /// <summary>
            /// Takes a ushort, so out-of-range numbers need an explicit cast first. An unchecked
            /// cast from int wraps, for example (ushort)65536 becomes 0 and (ushort)70000 becomes
            /// 4464.
            /// </summary>
            public static void SetTime(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-6, value);
            }

            /// <summary>
            /// Key "Quantity" selects fixed field -8. It is distinct from "ItemQuantity", the
            /// string field 34, so selecting one never brings in the other.
            /// </summary>
            public static string QuantityId
            {
                get
                {
                    return "Quantity";
                }
            }

            /// <summary>
            /// Field -8, moved as a ushort like Time and Flag.
            /// </summary>
            public static short Quantity
            {
                get
                {
                    return -8;
                }
            }

            /// <summary>
            /// Reports 2 for field -8. It is descriptive only, since nothing in this class reads
            /// it.
            /// </summary>
            public static short QuantitySize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Returns the raw 16-bit value of field -8 with no conversion or scaling.
            /// </summary>
            public static ushort GetQuantity(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-8);
            }

            /// <summary>
            /// Stores value into field -8 through the same 16-bit call used for Time and Flag.
            /// </summary>
            public static void SetQuantity(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-8, value);
            }

            /// <summary>
            /// Key "Flag" selects the last fixed field, -10.
            /// </summary>
            public static string FlagId
            {
                get
                {
                    return "Flag";
                }
            }

            /// <summary>
            /// Field -10, the lowest fixed number in this class.
            /// </summary>
            public static short Flag
            {
                get
                {
                    return -10;
                }
            }

            /// <summary>
            /// Reports 2 for field -10, matching the ushort moved by GetFlag and SetFlag.
            /// </summary>
            public static short FlagSize
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Returns all 16 bits of field -10 at once. No bit is masked here, so callers that
            /// test single bits must do their own masking.
            /// </summary>
            public static ushort GetFlag(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-10);
            }

            /// <summary>
            /// Overwrites all 16 bits of field -10. To change one bit, read with GetFlag, adjust,
            /// then call this, because nothing here merges the old and new values.
            /// </summary>
            public static void SetFlag(Belrelor.IMMD recordMMD, ushort value)
            {
                recordMMD.PutFixedFieldU16(-10, value);
            }

            /// <summary>
            /// Key "Id" for field 1. The property is named IdId because every key property appends
            /// Id to its field name.
            /// </summary>
            public static string IdId
            {
                get
                {
                    return "Id";
                }
            }

            /// <summary>
            /// Field 1 opens the variable fields, which run from 1 to 69 with no gaps.
            /// </summary>
            public static short Id
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Reads subfield 0, the slot that every single-valued string field in this class uses.
            /// The repeating fields start at subfield 1 instead.
            /// </summary>
            public static string GetId(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(1, 0);
            }

            /// <summary>
            /// Writes value to subfield 0 of field 1. A null value is passed to PutField as is.
            /// </summary>
            public static void SetId(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(1, 0, value);
            }

            /// <summary>
            /// Key "Format" for string field 2.
            /// </summary>
            public static string FormatId
            {
                get
                {
                    return "Format";
                }
            }

            /// <summary>
            /// Field 2. It is a single string read at subfield 0 like the other non-repeating
            /// fields.
            /// </summary>
            public static short Format
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Returns subfield 0 of field 2 exactly as GetFieldString gives it, with no trimming
            /// or parsing.
            /// </summary>
            public static string GetFormat(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(2, 0);
            }

            /// <summary>
            /// Replaces subfield 0 of field 2. Other subfields of the field are not addressed by
            /// this call.
            /// </summary>
            public static void SetFormat(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(2, 0, value);
            }

            /// <summary>
            /// Key "Description" for string field 3.
            /// </summary>
            public static string DescriptionId
            {
                get
                {
                    return "Description";
                }
            }

            /// <summary>
            /// Field 3, a single-valued string.
            /// </summary>
            public static short Description
            {
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// Reads field 3, subfield 0, the same address Retrieve uses for item.Description.
            /// </summary>
            public static string GetDescription(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(3, 0);
            }

            /// <summary>
            /// Writes field 3, subfield 0, the same address Store uses for item.Description.
            /// </summary>
            public static void SetDescription(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(3, 0, value);
            }

            /// <summary>
            /// Key "CompanyName" for string field 4.
            /// </summary>
            public static string CompanyNameId
            {
                get
                {
                    return "CompanyName";
                }
            }

            /// <summary>
            /// Field 4. Relation 4 is a different slot, since relation numbers are counted
            /// separately.
            /// </summary>
            public static short CompanyName
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Returns the text of field 4 at subfield 0.
            /// </summary>
            public static string GetCompanyName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(4, 0);
            }

            public static void SetCompanyName(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(4, 0, value);
            }

            /// <summary>
            /// Key "AveryNumber" for string field 5.
            /// </summary>
            public static string AveryNumberId
            {
                get
                {
                    return "AveryNumber";
                }
            }

            /// <summary>
            /// Field 5, held as text, so any numeric meaning is left to callers.
            /// </summary>
            public static short AveryNumber
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// Returns field 5 as a string, not a number, so leading zeros or spaces survive as
            /// stored.
            /// </summary>
            public static string GetAveryNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(5, 0);
            }

            public static void SetAveryNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(5, 0, value);
            }

            /// <summary>
            /// Key "DocNumber" for string field 6. It is separate from the Document relation key.
            /// </summary>
            public static string DocNumberId
            {
                get
                {
                    return "DocNumber";
                }
            }

            /// <summary>
            /// Field 6, a string even though its name suggests a number.
            /// </summary>
            public static short DocNumber
            {
                get
                {
                    return 6;
                }
            }

            /// <summary>
            /// Returns subfield 0 of field 6 as text.
            /// </summary>
            public static string GetDocNumber(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(6, 0);
            }

            public static void SetDocNumber(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(6, 0, value);
            }

            /// <summary>
            /// Key "DocType" for string field 7.
            /// </summary>
            public static string DocTypeId
            {
                get
                {
                    return "DocType";
                }
            }

            /// <summary>
            /// Field 7, a single-valued string.
            /// </summary>
            public static short DocType
            {
                get
                {
                    return 7;
                }
            }

            public static string GetDocType(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(7, 0);
            }

            public static void SetDocType(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(7, 0, value);
            }

            /// <summary>
            /// Key "FromInventory" for string field 8. It differs from the relation key
            /// "Inventory", and each is found only in its own set.
            /// </summary>
            public static string FromInventoryId
            {
                get
                {
                    return "FromInventory";
                }
            }

            /// <summary>
            /// Field 8, a string field, while relation 1 holds the ulong link with the similar
            /// name.
            /// </summary>
            public static short FromInventory
            {
                get
                {
                    return 8;
                }
            }

            /// <summary>
            /// Returns field 8 as text. It does not read the Inventory relation.
            /// </summary>
            public static string GetFromInventory(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(8, 0);
            }

            public static void SetFromInventory(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(8, 0, value);
            }

            /// <summary>
            /// Key "LabelWidth" for string field 9.
            /// </summary>
            public static string LabelWidthId
            {
                get
                {
                    return "LabelWidth";
                }
            }

            /// <summary>
            /// Field 9. The label geometry fields 9 to 16 are all stored as strings, so units and
            /// parsing live with the caller.
            /// </summary>
            public static short LabelWidth
            {
                get
                {
                    return 9;
                }
            }

            /// <summary>
            /// Returns field 9 unparsed. A value like "2.5" comes back as that text, not as a
            /// number.
            /// </summary>
            public static string GetLabelWidth(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(9, 0);
            }

            public static void SetLabelWidth(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(9, 0, value);
            }

            /// <summary>
            /// Key "LabelHeight" for string field 10.
            /// </summary>
            public static string LabelHeightId
            {
                get
                {
                    return "LabelHeight";
                }
            }

            /// <summary>
            /// Field 10, paired with LabelWidth at field 9.
            /// </summary>
            public static short LabelHeight
            {
                get
                {
                    return 10;
                }
            }

            public static string GetLabelHeight(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(10, 0);
            }

            public static void SetLabelHeight(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(10, 0, value);
            }

            /// <summary>
            /// Key "TopMargin" for string field 11.
            /// </summary>
            public static string TopMarginId
            {
                get
                {
                    return "TopMargin";
                }
            }

            /// <summary>
            /// Field 11, a single string at subfield 0.
            /// </summary>
            public static short TopMargin
            {
                get
                {
                    return 11;
                }
            }

            public static string GetTopMargin(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(11, 0);
            }

            public static void SetTopMargin(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(11, 0, value);
            }

            /// <summary>
            /// Key "LeftMargin" for string field 12.
            /// </summary>
            public static string LeftMarginId
            {
                get
                {
                    return "LeftMargin";
                }
            }

            /// <summary>
            /// Field 12, declared after TopMargin and numbered one higher.
            /// </summary>
            public static short LeftMargin
            {
                get
                {
                    return 12;
                }
            }

            public static string GetLeftMargin(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(12, 0);
            }

            public static void SetLeftMargin(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(12, 0, value);
            }

            /// <summary>
            /// Key "HorzSpace" for string field 13.
            /// </summary>
            public static string HorzSpaceId
            {
                get
                {
                    return "HorzSpace";
                }
            }

            /// <summary>
            /// Field 13, a single text value.
            /// </summary>
            public static short HorzSpace
            {
                get
                {
                    return 13;
                }
            }

            public static string GetHorzSpace(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(13, 0);
            }

            public static void SetHorzSpace(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(13, 0, value);
            }

            /// <summary>
            /// Key "VertSpace" for string field 14.
            /// </summary>
            public static string VertSpaceId
            {
                get
                {
                    return "VertSpace";
                }
            }

            /// <summary>
            /// Field 14, the last spacing field before the label counts.
            /// </summary>
            public static short VertSpace
            {
                get
                {
                    return 14;
                }
            }

            public static string GetVertSpace(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(14, 0);
            }

            public static void SetVertSpace(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(14, 0, value);
            }

            /// <summary>
            /// Key "LabelsAcross" for string field 15.
            /// </summary>
            public static string LabelsAcrossId
            {
                get
                {
                    return "LabelsAcross";
                }
            }

            /// <summary>
            /// Field 15. The count is kept as text, so callers must parse it before arithmetic.
            /// </summary>
            public static short LabelsAcross
            {
                get
                {
                    return 15;
                }
            }

            public static string GetLabelsAcross(Belrelor.IMMD recordMMD)
            {
                // Returns the stored text of field 15. Nothing here checks that it is a number.
                return recordMMD.GetFieldString(15, 0);
            }

            public static void SetLabelsAcross(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(15, 0, value);
            }

            /// <summary>
            /// Key "LabelsDown" for string field 16.
            /// </summary>
            public static string LabelsDownId
            {
                get
                {
                    return "LabelsDown";
                }
            }

            /// <summary>
            /// Field 16, the last single-valued field before the repeating block that starts at 17.
            /// </summary>
            public static short LabelsDown
            {
                get
                {
                    return 16;
                }
            }

            public static string GetLabelsDown(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(16, 0);
            }

            public static void SetLabelsDown(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(16, 0, value);
            }

            /// <summary>
            /// Key "DataItem" selects every entry of field 17 at once in Retrieve and Store. No key
            /// picks a single entry.
            /// </summary>
            public static string DataItemId
            {
                get
                {
                    return "DataItem";
                }
            }

            /// <summary>
            /// Field 17, the first repeating field. Its entries sit in subfields 1, 2, 3 and so on,
            /// and no helper below passes subfield 0 for it.
            /// </summary>
            public static short DataItem
            {
                get
                {
                    return 17;
                }
            }

            /// <summary>
            /// Builds a view over field 17 through FieldView.Create. What that view exposes is
            /// defined by FieldView.
            /// </summary>
            public static FieldView GetDataItem(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 17);
            }

            /// <summary>
            /// Maps the zero-based subIndex to a one-based subfield: subIndex 0 reads subfield 1,
            /// and subIndex 2 reads subfield 3. This method does no bounds check, so any index is
            /// passed on to GetFieldString.
            /// </summary>
            public static string GetDataItem(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(17, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount for field 17 unchanged. No offset is applied here, unlike the
            /// indexed getter, which adds 1 to its index.
            /// </summary>
            public static int DataItemCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(17);
            }

            /// <summary>
            /// Writes values[i] to subfield i + 1, so an array of three strings fills subfields 1,
            /// 2 and 3 in order. An empty array writes nothing. A null array throws
            /// NullReferenceException at values.Length before any write. The loop makes no call for
            /// subfields above values.Length.
            /// </summary>
            public static void SetDataItem(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(17, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one entry at subIndex + 1. For example, subIndex 4 sets subfield 5 and leaves
            /// the other subfields of field 17 alone.
            /// </summary>
            public static void SetDataItem(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(17, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataXCoord" for the repeating field 18.
            /// </summary>
            public static string DataXCoordId
            {
                get
                {
                    return "DataXCoord";
                }
            }

            /// <summary>
            /// Field 18, repeating, addressed from subfield 1 upward like DataItem.
            /// </summary>
            public static short DataXCoord
            {
                get
                {
                    return 18;
                }
            }

            /// <summary>
            /// Wraps field 18 with FieldView.Create, as the other repeating fields do with their
            /// own numbers.
            /// </summary>
            public static FieldView GetDataXCoord(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 18);
            }

            /// <summary>
            /// Reads subfield subIndex + 1 of field 18. subIndex 0 gives the first entry, in
            /// subfield 1.
            /// </summary>
            public static string GetDataXCoord(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(18, subIndex + 1);
            }

            /// <summary>
            /// Reports SubfieldCount(18) as the record gives it.
            /// </summary>
            public static int DataXCoordCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(18);
            }

            /// <summary>
            /// Fills subfields 1 through values.Length of field 18 in array order. Two values write
            /// subfields 1 and 2 only.
            /// </summary>
            public static void SetDataXCoord(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(18, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Sets one entry of field 18, shifted by one, so subIndex 1 lands in subfield 2.
            /// </summary>
            public static void SetDataXCoord(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(18, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataYCoord" for the repeating field 19.
            /// </summary>
            public static string DataYCoordId
            {
                get
                {
                    return "DataYCoord";
                }
            }

            /// <summary>
            /// Field 19, repeating, the counterpart of field 18.
            /// </summary>
            public static short DataYCoord
            {
                get
                {
                    return 19;
                }
            }

            /// <summary>
            /// View over field 19 from FieldView.Create.
            /// </summary>
            public static FieldView GetDataYCoord(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 19);
            }

            /// <summary>
            /// Reads field 19 at subIndex + 1. Index 0 is its first entry.
            /// </summary>
            public static string GetDataYCoord(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(19, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(19) without adjustment.
            /// </summary>
            public static int DataYCoordCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(19);
            }

            /// <summary>
            /// Writes each element to field 19 at its index plus one. A null array throws before
            /// the first write.
            /// </summary>
            public static void SetDataYCoord(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(19, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Updates the single entry of field 19 at subIndex + 1.
            /// </summary>
            public static void SetDataYCoord(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(19, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataWidth" for the repeating field 20.
            /// </summary>
            public static string DataWidthId
            {
                get
                {
                    return "DataWidth";
                }
            }

            /// <summary>
            /// Field 20, repeating, with entries from subfield 1.
            /// </summary>
            public static short DataWidth
            {
                get
                {
                    return 20;
                }
            }

            /// <summary>
            /// View over field 20 through FieldView.Create.
            /// </summary>
            public static FieldView GetDataWidth(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 20);
            }

            /// <summary>
            /// Reads entry subIndex of field 20 from subfield subIndex + 1.
            /// </summary>
            public static string GetDataWidth(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(20, subIndex + 1);
            }

            /// <summary>
            /// Returns the record's subfield count for field 20.
            /// </summary>
            public static int DataWidthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(20);
            }

            /// <summary>
            /// Writes the array into field 20 starting at subfield 1. An empty array changes
            /// nothing.
            /// </summary>
            public static void SetDataWidth(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(20, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Writes one entry of field 20. subIndex 3 becomes subfield 4.
            /// </summary>
            public static void SetDataWidth(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(20, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataHeight" for the repeating field 21.
            /// </summary>
            public static string DataHeightId
            {
                get
                {
                    return "DataHeight";
                }
            }

            /// <summary>
            /// Field 21, repeating, addressed with the same one-based subfields.
            /// </summary>
            public static short DataHeight
            {
                get
                {
                    return 21;
                }
            }

            /// <summary>
            /// View over field 21 through FieldView.Create.
            /// </summary>
            public static FieldView GetDataHeight(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 21);
            }

            /// <summary>
            /// Reads field 21 at subIndex + 1.
            /// </summary>
            public static string GetDataHeight(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(21, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(21) as reported.
            /// </summary>
            public static int DataHeightCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(21);
            }

            /// <summary>
            /// Copies the array into field 21, element i going to subfield i + 1.
            /// </summary>
            public static void SetDataHeight(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(21, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Sets field 21 at subIndex + 1.
            /// </summary>
            public static void SetDataHeight(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(21, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataLines" for the repeating field 22.
            /// </summary>
            public static string DataLinesId
            {
                get
                {
                    return "DataLines";
                }
            }

            /// <summary>
            /// Field 22, the last of the six consecutive repeating fields 17 to 22.
            /// </summary>
            public static short DataLines
            {
                get
                {
                    return 22;
                }
            }

            /// <summary>
            /// View over field 22 through FieldView.Create.
            /// </summary>
            public static FieldView GetDataLines(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 22);
            }

            /// <summary>
            /// Reads field 22 at subIndex + 1.
            /// </summary>
            public static string GetDataLines(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(22, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(22) as the record gives it.
            /// </summary>
            public static int DataLinesCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(22);
            }

            /// <summary>
            /// Copies the array into field 22 from subfield 1 on.
            /// </summary>
            public static void SetDataLines(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(22, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Sets field 22 at subIndex + 1.
            /// </summary>
            public static void SetDataLines(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(22, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataAngle" for field 23.
            /// </summary>
            public static string DataAngleId
            {
                get
                {
                    return "DataAngle";
                }
            }

            /// <summary>
            /// Field 23 is single-valued even though it sits among the repeating Data fields. It
            /// has no list helpers, and Retrieve gives it a plain string.
            /// </summary>
            public static short DataAngle
            {
                get
                {
                    return 23;
                }
            }

            /// <summary>
            /// Reads subfield 0 of field 23, not subfield 1, because this field is not repeating.
            /// </summary>
            public static string GetDataAngle(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(23, 0);
            }

            /// <summary>
            /// Writes subfield 0 of field 23. A caller that treats it like the Data lists and
            /// writes subfield 1 would not reach this value.
            /// </summary>
            public static void SetDataAngle(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(23, 0, value);
            }

            /// <summary>
            /// Key "DataFontName" for field 24.
            /// </summary>
            public static string DataFontNameId
            {
                get
                {
                    return "DataFontName";
                }
            }

            /// <summary>
            /// Field 24, another single-valued Data field between the repeating fields 22 and 25.
            /// </summary>
            public static short DataFontName
            {
                get
                {
                    return 24;
                }
            }

            /// <summary>
            /// Reads field 24 at subfield 0.
            /// </summary>
            public static string GetDataFontName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(24, 0);
            }

            public static void SetDataFontName(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(24, 0, value);
            }

            /// <summary>
            /// Key "DataFontSize" for the repeating field 25.
            /// </summary>
            public static string DataFontSizeId
            {
                get
                {
                    return "DataFontSize";
                }
            }

            /// <summary>
            /// Field 25 is repeating, while its neighbours 24 and 26 are single strings.
            /// </summary>
            public static short DataFontSize
            {
                get
                {
                    return 25;
                }
            }

            /// <summary>
            /// View over field 25 through FieldView.Create.
            /// </summary>
            public static FieldView GetDataFontSize(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 25);
            }

            /// <summary>
            /// Reads field 25 at subIndex + 1.
            /// </summary>
            public static string GetDataFontSize(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(25, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(25) unchanged.
            /// </summary>
            public static int DataFontSizeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(25);
            }

            /// <summary>
            /// Copies the array into field 25, index i going to subfield i + 1.
            /// </summary>
            public static void SetDataFontSize(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(25, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Sets field 25 at subIndex + 1.
            /// </summary>
            public static void SetDataFontSize(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(25, subIndex + 1, value);
            }

            /// <summary>
            /// Key "DataColor" for field 26.
            /// </summary>
            public static string DataColorId
            {
                get
                {
                    return "DataColor";
                }
            }

            /// <summary>
            /// Field 26, single-valued, read at subfield 0 despite the Data prefix.
            /// </summary>
            public static short DataColor
            {
                get
                {
                    return 26;
                }
            }

            /// <summary>
            /// Returns the single string of field 26.
            /// </summary>
            public static string GetDataColor(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(26, 0);
            }

            public static void SetDataColor(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(26, 0, value);
            }

            /// <summary>
            /// Key "DataAttribute" for the repeating field 27, the last repeating field in the
            /// class.
            /// </summary>
            public static string DataAttributeId
            {
                get
                {
                    return "DataAttribute";
                }
            }

            /// <summary>
            /// Field 27, repeating. After it, every field up to 69 is single-valued.
            /// </summary>
            public static short DataAttribute
            {
                get
                {
                    return 27;
                }
            }

            /// <summary>
            /// View over field 27 through FieldView.Create.
            /// </summary>
            public static FieldView GetDataAttribute(Belrelor.IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 27);
            }

            /// <summary>
            /// Reads field 27 at subIndex + 1.
            /// </summary>
            public static string GetDataAttribute(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(27, subIndex + 1);
            }

            /// <summary>
            /// Returns SubfieldCount(27) as reported.
            /// </summary>
            public static int DataAttributeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(27);
            }

            /// <summary>
            /// Copies the array into field 27, starting at subfield 1.
            /// </summary>
            public static void SetDataAttribute(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(27, i + 1, values[i]);
                }
            }

            /// <summary>
            /// Sets field 27 at subIndex + 1.
            /// </summary>
            public static void SetDataAttribute(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(27, subIndex + 1, value);
            }

            /// <summary>
            /// Key "FreeformText" for field 28.
            /// </summary>
            public static string FreeformTextId
            {
                get
                {
                    return "FreeformText";
                }
            }

            /// <summary>
            /// Field 28, a single string.
            /// </summary>
            public static short FreeformText
            {
                get
                {
                    return 28;
                }
            }

            public static string GetFreeformText(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(28, 0);
            }

            public static void SetFreeformText(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(28, 0, value);
            }

            /// <summary>
            /// Key "FreeformIncrement" for field 29.
            /// </summary>
            public static string FreeformIncrementId
            {
                get
                {
                    return "FreeformIncrement";
                }
            }

            /// <summary>
            /// Field 29. It is stored as text, so any stepping arithmetic must parse it first.
            /// </summary>
            public static short FreeformIncrement
            {
                get
                {
                    return 29;
                }
            }

            public static string GetFreeformIncrement(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(29, 0);
            }

            public static void SetFreeformIncrement(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(29, 0, value);
            }

            /// <summary>
            /// Key "FreeformAccum" for field 30.
            /// </summary>
            public static string FreeformAccumId
            {
                get
                {
                    return "FreeformAccum";
                }
            }

            /// <summary>
            /// Field 30, a single string beside field 29.
            /// </summary>
            public static short FreeformAccum
            {
                get
                {
                    return 30;
                }
            }

            public static string GetFreeformAccum(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(30, 0);
            }

            public static void SetFreeformAccum(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(30, 0, value);
            }

            /// <summary>
            /// Key "PrinterName" for field 31.
            /// </summary>
            public static string PrinterNameId
            {
                get
                {
                    return "PrinterName";
                }
            }

            /// <summary>
            /// Field 31, a single string read at subfield 0.
            /// </summary>
            public static short PrinterName
            {
                get
                {
                    return 31;
                }
            }

            public static string GetPrinterName(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(31, 0);
            }

            public static void SetPrinterName(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(31, 0, value);
            }

            /// <summary>
            /// Key "PageWidth" for field 32.
            /// </summary>
            public static string PageWidthId
            {
                get
                {
                    return "PageWidth";
                }
            }

            /// <summary>
            /// Field 32, kept as text like the label geometry fields 9 to 16.
            /// </summary>
            public static short PageWidth
            {
                get
                {
                    return 32;
                }
            }

            public static string GetPageWidth(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(32, 0);
            }

            public static void SetPageWidth(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(32, 0, value);
            }

            /// <summary>
            /// Key "PageLength" for field 33.
            /// </summary>
            public static string PageLengthId
            {
                get
                {
                    return "PageLength";
                }
            }

            /// <summary>
            /// Field 33, paired with PageWidth at 32.
            /// </summary>
            public static short PageLength
            {
                get
                {
                    return 33;
                }
            }

            public static string GetPageLength(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(33, 0);
            }

            public static void SetPageLength(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(33, 0, value);
            }

            /// <summary>
            /// Key "ItemQuantity" for string field 34, which is separate from the fixed ushort
            /// Quantity at -8.
            /// </summary>
            public static string ItemQuantityId
            {
                get
                {
                    return "ItemQuantity";
                }
            }

            /// <summary>
            /// Field 34, a string, unlike the fixed Quantity field.
            /// </summary>
            public static short ItemQuantity
            {
                get
                {
                    return 34;
                }
            }

            public static string GetItemQuantity(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(34, 0);
            }

            public static void SetItemQuantity(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(34, 0, value);
            }

            /// <summary>
            /// Key "Lbl55". The Lbl keys are plain names matched in requiredFields like every other
            /// key.
            /// </summary>
            public static string Lbl55Id
            {
                get
                {
                    return "Lbl55";
                }
            }

            /// <summary>
            /// Field 35. The Lbl fields run 35 to 67 in declaration order, so the digits in a name
            /// do not give its field number.
            /// </summary>
            public static short Lbl55
            {
                get
                {
                    return 35;
                }
            }

            public static string GetLbl55(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(35, 0);
            }

            public static void SetLbl55(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(35, 0, value);
            }

            public static string Lbl92Id
            {
                get
                {
                    return "Lbl92";
                }
            }

            /// <summary>
            /// Field 36, though the name reads 92. It follows Lbl55 in declaration order.
            /// </summary>
            public static short Lbl92
            {
                get
                {
                    return 36;
                }
            }

            public static string GetLbl92(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(36, 0);
            }

            public static void SetLbl92(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(36, 0, value);
            }

            public static string Lbl90Id
            {
                get
                {
                    return "Lbl90";
                }
            }

            /// <summary>
            /// Field 37 for Lbl90.
            /// </summary>
            public static short Lbl90
            {
                get
                {
                    return 37;
                }
            }

            public static string GetLbl90(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(37, 0);
            }

            public static void SetLbl90(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(37, 0, value);
            }

            public static string Lbl91Id
            {
                get
                {
                    return "Lbl91";
                }
            }

            /// <summary>
            /// Field 38 for Lbl91.
            /// </summary>
            public static short Lbl91
            {
                get
                {
                    return 38;
                }
            }

            public static string GetLbl91(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(38, 0);
            }

            public static void SetLbl91(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(38, 0, value);
            }

            public static string Lbl88Id
            {
                get
                {
                    return "Lbl88";
                }
            }

            /// <summary>
            /// Field 39 for Lbl88. The name digits go down here while the field numbers keep
            /// rising.
            /// </summary>
            public static short Lbl88
            {
                get
                {
                    return 39;
                }
            }

            public static string GetLbl88(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(39, 0);
            }

            public static void SetLbl88(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(39, 0, value);
            }

            public static string Lbl93Id
            {
                get
                {
                    return "Lbl93";
                }
            }

            /// <summary>
            /// Field 40 for Lbl93.
            /// </summary>
            public static short Lbl93
            {
                get
                {
                    return 40;
                }
            }

            public static string GetLbl93(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(40, 0);
            }

            public static void SetLbl93(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(40, 0, value);
            }

            public static string Lbl94Id
            {
                get
                {
                    return "Lbl94";
                }
            }

            /// <summary>
            /// Field 41 for Lbl94.
            /// </summary>
            public static short Lbl94
            {
                get
                {
                    return 41;
                }
            }

            public static string GetLbl94(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(41, 0);
            }

            public static void SetLbl94(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(41, 0, value);
            }

            public static string Lbl95Id
            {
                get
                {
                    return "Lbl95";
                }
            }

            /// <summary>
            /// Field 42 for Lbl95.
            /// </summary>
            public static short Lbl95
            {
                get
                {
                    return 42;
                }
            }

            public static string GetLbl95(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(42, 0);
            }

            public static void SetLbl95(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(42, 0, value);
            }

            public static string Lbl96Id
            {
                get
                {
                    return "Lbl96";
                }
            }

            /// <summary>
            /// Field 43 for Lbl96.
            /// </summary>
            public static short Lbl96
            {
                get
                {
                    return 43;
                }
            }

            public static string GetLbl96(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(43, 0);
            }

            public static void SetLbl96(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(43, 0, value);
            }

            public static string Lbl56Id
            {
                get
                {
                    return "Lbl56";
                }
            }

            /// <summary>
            /// Field 44 for Lbl56, which comes after Lbl96 in numbering.
            /// </summary>
            public static short Lbl56
            {
                get
                {
                    return 44;
                }
            }

            public static string GetLbl56(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(44, 0);
            }

            public static void SetLbl56(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(44, 0, value);
            }

            public static string Lbl57Id
            {
                get
                {
                    return "Lbl57";
                }
            }

            /// <summary>
            /// Field 45 for Lbl57.
            /// </summary>
            public static short Lbl57
            {
                get
                {
                    return 45;
                }
            }

            public static string GetLbl57(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(45, 0);
            }

            public static void SetLbl57(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(45, 0, value);
            }

            public static string Lbl53Id
            {
                get
                {
                    return "Lbl53";
                }
            }

            /// <summary>
            /// Field 46 for Lbl53.
            /// </summary>
            public static short Lbl53
            {
                get
                {
                    return 46;
                }
            }

            public static string GetLbl53(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(46, 0);
            }

            public static void SetLbl53(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(46, 0, value);
            }

            public static string Lbl58Id
            {
                get
                {
                    return "Lbl58";
                }
            }

            /// <summary>
            /// Field 47 for Lbl58.
            /// </summary>
            public static short Lbl58
            {
                get
                {
                    return 47;
                }
            }

            public static string GetLbl58(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(47, 0);
            }

            public static void SetLbl58(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(47, 0, value);
            }

            public static string Lbl59Id
            {
                get
                {
                    return "Lbl59";
                }
            }

            /// <summary>
            /// Field 48 for Lbl59.
            /// </summary>
            public static short Lbl59
            {
                get
                {
                    return 48;
                }
            }

            public static string GetLbl59(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(48, 0);
            }

            public static void SetLbl59(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(48, 0, value);
            }

            public static string Lbl60Id
            {
                get
                {
                    return "Lbl60";
                }
            }

            /// <summary>
            /// Field 49 for Lbl60.
            /// </summary>
            public static short Lbl60
            {
                get
                {
                    return 49;
                }
            }

            public static string GetLbl60(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(49, 0);
            }

            public static void SetLbl60(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(49, 0, value);
            }

            public static string Lbl61Id
            {
                get
                {
                    return "Lbl61";
                }
            }

            /// <summary>
            /// Field 50 for Lbl61.
            /// </summary>
            public static short Lbl61
            {
                get
                {
                    return 50;
                }
            }

            public static string GetLbl61(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(50, 0);
            }

            public static void SetLbl61(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(50, 0, value);
            }

            public static string Lbl62Id
            {
                get
                {
                    return "Lbl62";
                }
            }

            /// <summary>
            /// Field 51 for Lbl62.
            /// </summary>
            public static short Lbl62
            {
                get
                {
                    return 51;
                }
            }

            public static string GetLbl62(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(51, 0);
            }

            public static void SetLbl62(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(51, 0, value);
            }

            public static string Lbl77Id
            {
                get
                {
                    return "Lbl77";
                }
            }

            /// <summary>
            /// Field 52 for Lbl77, placed between Lbl62 and Lbl63.
            /// </summary>
            public static short Lbl77
            {
                get
                {
                    return 52;
                }
            }

            public static string GetLbl77(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(52, 0);
            }

            public static void SetLbl77(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(52, 0, value);
            }

            public static string Lbl63Id
            {
                get
                {
                    return "Lbl63";
                }
            }

            /// <summary>
            /// Field 53 for Lbl63.
            /// </summary>
            public static short Lbl63
            {
                get
                {
                    return 53;
                }
            }

            public static string GetLbl63(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(53, 0);
            }

            public static void SetLbl63(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(53, 0, value);
            }

            public static string Lbl64Id
            {
                get
                {
                    return "Lbl64";
                }
            }

            /// <summary>
            /// Field 54 for Lbl64.
            /// </summary>
            public static short Lbl64
            {
                get
                {
                    return 54;
                }
            }

            public static string GetLbl64(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(54, 0);
            }

            public static void SetLbl64(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(54, 0, value);
            }

            public static string Lbl65Id
            {
                get
                {
                    return "Lbl65";
                }
            }

            /// <summary>
            /// Field 55 for Lbl65.
            /// </summary>
            public static short Lbl65
            {
                get
                {
                    return 55;
                }
            }

            public static string GetLbl65(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(55, 0);
            }

            public static void SetLbl65(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(55, 0, value);
            }

            public static string Lbl66Id
            {
                get
                {
                    return "Lbl66";
                }
            }

            /// <summary>
            /// Field 56 for Lbl66.
            /// </summary>
            public static short Lbl66
            {
                get
                {
                    return 56;
                }
            }

            public static string GetLbl66(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(56, 0);
            }

            public static void SetLbl66(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(56, 0, value);
            }

            public static string Lbl67Id
            {
                get
                {
                    return "Lbl67";
                }
            }

            /// <summary>
            /// Field 57 for Lbl67.
            /// </summary>
            public static short Lbl67
            {
                get
                {
                    return 57;
                }
            }

            public static string GetLbl67(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(57, 0);
            }

            public static void SetLbl67(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(57, 0, value);
            }

            public static string Lbl68Id
            {
                get
                {
                    return "Lbl68";
                }
            }

            /// <summary>
            /// Field 58 for Lbl68.
            /// </summary>
            public static short Lbl68
            {
                get
                {
                    return 58;
                }
            }

            public static string GetLbl68(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(58, 0);
            }

            public static void SetLbl68(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(58, 0, value);
            }

            public static string Lbl69Id
            {
                get
                {
                    return "Lbl69";
                }
            }

            /// <summary>
            /// Field 59 for Lbl69.
            /// </summary>
            public static short Lbl69
            {
                get
                {
                    return 59;
                }
            }

            public static string GetLbl69(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(59, 0);
            }

            public static void SetLbl69(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(59, 0, value);
            }

            public static string Lbl70Id
            {
                get
                {
                    return "Lbl70";
                }
            }

            /// <summary>
            /// Field 60 for Lbl70.
            /// </summary>
            public static short Lbl70
            {
                get
                {
                    return 60;
                }
            }

            public static string GetLbl70(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(60, 0);
            }

            public static void SetLbl70(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(60, 0, value);
            }

            public static string Lbl71Id
            {
                get
                {
                    return "Lbl71";
                }
            }

            /// <summary>
            /// Field 61 for Lbl71.
            /// </summary>
            public static short Lbl71
            {
                get
                {
                    return 61;
                }
            }

            public static string GetLbl71(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(61, 0);
            }

            public static void SetLbl71(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(61, 0, value);
            }

            public static string Lbl89Id
            {
                get
                {
                    return "Lbl89";
                }
            }

            /// <summary>
            /// Field 62 for Lbl89.
            /// </summary>
            public static short Lbl89
            {
                get
                {
                    return 62;
                }
            }

            public static string GetLbl89(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(62, 0);
            }

            public static void SetLbl89(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(62, 0, value);
            }

            public static string Lbl97Id
            {
                get
                {
                    return "Lbl97";
                }
            }

            /// <summary>
            /// Field 63 for Lbl97.
            /// </summary>
            public static short Lbl97
            {
                get
                {
                    return 63;
                }
            }

            public static string GetLbl97(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(63, 0);
            }

            public static void SetLbl97(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(63, 0, value);
            }

            public static string Lbl98Id
            {
                get
                {
                    return "Lbl98";
                }
            }

            /// <summary>
            /// Field 64 for Lbl98.
            /// </summary>
            public static short Lbl98
            {
                get
                {
                    return 64;
                }
            }

            public static string GetLbl98(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(64, 0);
            }

            public static void SetLbl98(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(64, 0, value);
            }

            public static string Lbl99Id
            {
                get
                {
                    return "Lbl99";
                }
            }

            /// <summary>
            /// Field 65 for Lbl99.
            /// </summary>
            public static short Lbl99
            {
                get
                {
                    return 65;
                }
            }

            public static string GetLbl99(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(65, 0);
            }

            public static void SetLbl99(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(65, 0, value);
            }

            public static string Lbl78Id
            {
                get
                {
                    return "Lbl78";
                }
            }

            /// <summary>
            /// Field 66 for Lbl78.
            /// </summary>
            public static short Lbl78
            {
                get
                {
                    return 66;
                }
            }

            public static string GetLbl78(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(66, 0);
            }

            public static void SetLbl78(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(66, 0, value);
            }

            public static string Lbl75Id
            {
                get
                {
                    return "Lbl75";
                }
            }

            /// <summary>
            /// Field 67 for Lbl75, the last Lbl field.
            /// </summary>
            public static short Lbl75
            {
                get
                {
                    return 67;
                }
            }

            public static string GetLbl75(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(67, 0);
            }

            public static void SetLbl75(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(67, 0, value);
            }

            /// <summary>
            /// Key "Copies" for field 68.
            /// </summary>
            public static string CopiesId
            {
                get
                {
                    return "Copies";
                }
            }

            /// <summary>
            /// Field 68, a string, so a copy count must be parsed by the caller.
            /// </summary>
            public static short Copies
            {
                get
                {
                    return 68;
                }
            }

            public static string GetCopies(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(68, 0);
            }

            public static void SetCopies(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(68, 0, value);
            }

            /// <summary>
            /// Key "Landscape" for field 69, the highest variable field number.
            /// </summary>
            public static string LandscapeId
            {
                get
                {
                    return "Landscape";
                }
            }

            /// <summary>
            /// Field 69. It is kept as text, so whatever marks true or false is decided outside
            /// this class.
            /// </summary>
            public static short Landscape
            {
                get
                {
                    return 69;
                }
            }

            public static string GetLandscape(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetFieldString(69, 0);
            }

            public static void SetLandscape(Belrelor.IMMD recordMMD, string value)
            {
                recordMMD.PutField(69, 0, value);
            }
        }

        /// <summary>
        /// Numbers the record's four links 1 to 4 and moves each as a ulong through GetRelation and
        /// PutRelation. These numbers are separate from field numbers, so relation 1 and field 1
        /// are different slots. The key strings here are matched against requiredRelations, not
        /// requiredFields.
        /// </summary>
        public class Relations
        {
            /// <summary>
            /// Key "Inventory". Retrieve and Store look for it in requiredRelations only, so
            /// putting it in requiredFields has no effect.
            /// </summary>
            public static string InventoryId
            {
                get
                {
                    return "Inventory";
                }
            }

            /// <summary>
            /// Relation 1.
            /// </summary>
            public static short Inventory
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// Returns the raw ulong for relation 1. A value of 0 gets no special treatment here.
            /// </summary>
            public static ulong GetInventory(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(1);
            }

            /// <summary>
            /// Writes the ulong for relation 1 as given.
            /// </summary>
            public static void SetInventory(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(1, value);
            }

            /// <summary>
            /// Key "Lot", matched in requiredRelations.
            /// </summary>
            public static string LotId
            {
                get
                {
                    return "Lot";
                }
            }

            /// <summary>
            /// Relation 2.
            /// </summary>
            public static short Lot
            {
                get
                {
                    return 2;
                }
            }

            /// <summary>
            /// Returns relation 2 as a ulong.
            /// </summary>
            public static ulong GetLot(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(2);
            }

            public static void SetLot(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(2, value);
            }

            /// <summary>
            /// Key "Customer", matched in requiredRelations.
            /// </summary>
            public static string CustomerId
            {
                get
                {
                    return "Customer";
                }
            }

            /// <summary>
            /// Relation 3.
            /// </summary>
            public static short Customer
            {
                get
                {
                    return 3;
                }
            }

            /// <summary>
            /// Returns relation 3 as a ulong.
            /// </summary>
            public static ulong GetCustomer(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(3);
            }

            public static void SetCustomer(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(3, value);
            }

            /// <summary>
            /// Key "Document", a relation key, distinct from the DocNumber and DocType field keys.
            /// </summary>
            public static string DocumentId
            {
                get
                {
                    return "Document";
                }
            }

            /// <summary>
            /// Relation 4, the highest relation number.
            /// </summary>
            public static short Document
            {
                get
                {
                    return 4;
                }
            }

            /// <summary>
            /// Returns relation 4 as a ulong.
            /// </summary>
            public static ulong GetDocument(Belrelor.IMMD recordMMD)
            {
                return recordMMD.GetRelation(4);
            }

            public static void SetDocument(Belrelor.IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(4, value);
            }
        }

        /// <summary>
        /// Copies chosen record values onto item, one test per member. When includeAll is true the
        /// || short-circuits and neither set is touched, so both may be null. When it is false, a
        /// null requiredFields throws at the first Contains, and a null requiredRelations throws at
        /// the Inventory test after all fields were already copied. Members not chosen keep
        /// whatever item held before.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, LABEL item, bool includeAll,
            System.Collections.Generic.ISet<string> requiredFields,
            System.Collections.Generic.ISet<string> requiredRelations)
        {
            // Fixed fields come first and use the same literals as the Fields accessors. The
            // nullable date from GetFixedDate is assigned as is.
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                item.Date = recordMMD.GetFixedDate(-4);
            }

            if (includeAll || requiredFields.Contains(Fields.TimeId))
            {
                item.Time = recordMMD.GetFixedFieldU16(-6);
            }

            if (includeAll || requiredFields.Contains(Fields.QuantityId))
            {
                item.Quantity = recordMMD.GetFixedFieldU16(-8);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                item.Flag = recordMMD.GetFixedFieldU16(-10);
            }

            // Single-valued strings read subfield 0 in ascending field order, 1 through 16 here.
            if (includeAll || requiredFields.Contains(Fields.IdId))
            {
                item.Id = recordMMD.GetFieldString(1, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FormatId))
            {
                item.Format = recordMMD.GetFieldString(2, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                item.Description = recordMMD.GetFieldString(3, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.CompanyNameId))
            {
                item.CompanyName = recordMMD.GetFieldString(4, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.AveryNumberId))
            {
                item.AveryNumber = recordMMD.GetFieldString(5, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DocNumberId))
            {
                item.DocNumber = recordMMD.GetFieldString(6, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DocTypeId))
            {
                item.DocType = recordMMD.GetFieldString(7, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FromInventoryId))
            {
                item.FromInventory = recordMMD.GetFieldString(8, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelWidthId))
            {
                item.LabelWidth = recordMMD.GetFieldString(9, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelHeightId))
            {
                item.LabelHeight = recordMMD.GetFieldString(10, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.TopMarginId))
            {
                item.TopMargin = recordMMD.GetFieldString(11, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LeftMarginId))
            {
                item.LeftMargin = recordMMD.GetFieldString(12, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.HorzSpaceId))
            {
                item.HorzSpace = recordMMD.GetFieldString(13, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VertSpaceId))
            {
                item.VertSpace = recordMMD.GetFieldString(14, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelsAcrossId))
            {
                item.LabelsAcross = recordMMD.GetFieldString(15, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelsDownId))
            {
                item.LabelsDown = recordMMD.GetFieldString(16, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DataItemId))
            {
                // A new list replaces any list item already held, so retrieving twice does not
                // duplicate entries. It is filled from GetSubfieldArray(17) in one block, not
                // through the indexed getter.
                item.DataItem = new System.Collections.Generic.List<string>();
                item.DataItem.AddRange(recordMMD.GetSubfieldArray(17));
            }

            if (includeAll || requiredFields.Contains(Fields.DataXCoordId))
            {
                // Field 18 gets a fresh list, filled from GetSubfieldArray(18).
                item.DataXCoord = new System.Collections.Generic.List<string>();
                item.DataXCoord.AddRange(recordMMD.GetSubfieldArray(18));
            }

            if (includeAll || requiredFields.Contains(Fields.DataYCoordId))
            {
                // Field 19 gets a fresh list, filled from GetSubfieldArray(19).
                item.DataYCoord = new System.Collections.Generic.List<string>();
                item.DataYCoord.AddRange(recordMMD.GetSubfieldArray(19));
            }

            if (includeAll || requiredFields.Contains(Fields.DataWidthId))
            {
                // Field 20 gets a fresh list, filled from GetSubfieldArray(20).
                item.DataWidth = new System.Collections.Generic.List<string>();
                item.DataWidth.AddRange(recordMMD.GetSubfieldArray(20));
            }

            if (includeAll || requiredFields.Contains(Fields.DataHeightId))
            {
                // Field 21 gets a fresh list, filled from GetSubfieldArray(21).
                item.DataHeight = new System.Collections.Generic.List<string>();
                item.DataHeight.AddRange(recordMMD.GetSubfieldArray(21));
            }

            if (includeAll || requiredFields.Contains(Fields.DataLinesId))
            {
                // Field 22 gets a fresh list, filled from GetSubfieldArray(22).
                item.DataLines = new System.Collections.Generic.List<string>();
                item.DataLines.AddRange(recordMMD.GetSubfieldArray(22));
            }

            if (includeAll || requiredFields.Contains(Fields.DataAngleId))
            {
                // DataAngle is field 23 and single-valued, so it is read as one string at subfield
                // 0 rather than as a list.
                item.DataAngle = recordMMD.GetFieldString(23, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DataFontNameId))
            {
                item.DataFontName = recordMMD.GetFieldString(24, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DataFontSizeId))
            {
                // Field 25 is repeating, so it gets a list, while 24 before it and 26 after it are
                // plain strings.
                item.DataFontSize = new System.Collections.Generic.List<string>();
                item.DataFontSize.AddRange(recordMMD.GetSubfieldArray(25));
            }

            if (includeAll || requiredFields.Contains(Fields.DataColorId))
            {
                item.DataColor = recordMMD.GetFieldString(26, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.DataAttributeId))
            {
                // Field 27 is the last member Retrieve loads as a list.
                item.DataAttribute = new System.Collections.Generic.List<string>();
                item.DataAttribute.AddRange(recordMMD.GetSubfieldArray(27));
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformTextId))
            {
                // Fields 28 to 34 are single strings read at subfield 0.
                item.FreeformText = recordMMD.GetFieldString(28, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformIncrementId))
            {
                item.FreeformIncrement = recordMMD.GetFieldString(29, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformAccumId))
            {
                item.FreeformAccum = recordMMD.GetFieldString(30, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PrinterNameId))
            {
                item.PrinterName = recordMMD.GetFieldString(31, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PageWidthId))
            {
                item.PageWidth = recordMMD.GetFieldString(32, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PageLengthId))
            {
                item.PageLength = recordMMD.GetFieldString(33, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.ItemQuantityId))
            {
                item.ItemQuantity = recordMMD.GetFieldString(34, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl55Id))
            {
                // The Lbl members follow in field order 35 to 67, which is declaration order, not
                // the order of the digits in their names.
                item.Lbl55 = recordMMD.GetFieldString(35, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl92Id))
            {
                item.Lbl92 = recordMMD.GetFieldString(36, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl90Id))
            {
                item.Lbl90 = recordMMD.GetFieldString(37, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl91Id))
            {
                item.Lbl91 = recordMMD.GetFieldString(38, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl88Id))
            {
                item.Lbl88 = recordMMD.GetFieldString(39, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl93Id))
            {
                item.Lbl93 = recordMMD.GetFieldString(40, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl94Id))
            {
                item.Lbl94 = recordMMD.GetFieldString(41, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl95Id))
            {
                item.Lbl95 = recordMMD.GetFieldString(42, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl96Id))
            {
                item.Lbl96 = recordMMD.GetFieldString(43, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl56Id))
            {
                item.Lbl56 = recordMMD.GetFieldString(44, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl57Id))
            {
                item.Lbl57 = recordMMD.GetFieldString(45, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl53Id))
            {
                item.Lbl53 = recordMMD.GetFieldString(46, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl58Id))
            {
                item.Lbl58 = recordMMD.GetFieldString(47, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl59Id))
            {
                item.Lbl59 = recordMMD.GetFieldString(48, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl60Id))
            {
                item.Lbl60 = recordMMD.GetFieldString(49, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl61Id))
            {
                item.Lbl61 = recordMMD.GetFieldString(50, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl62Id))
            {
                item.Lbl62 = recordMMD.GetFieldString(51, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl77Id))
            {
                item.Lbl77 = recordMMD.GetFieldString(52, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl63Id))
            {
                item.Lbl63 = recordMMD.GetFieldString(53, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl64Id))
            {
                item.Lbl64 = recordMMD.GetFieldString(54, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl65Id))
            {
                item.Lbl65 = recordMMD.GetFieldString(55, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl66Id))
            {
                item.Lbl66 = recordMMD.GetFieldString(56, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl67Id))
            {
                item.Lbl67 = recordMMD.GetFieldString(57, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl68Id))
            {
                item.Lbl68 = recordMMD.GetFieldString(58, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl69Id))
            {
                item.Lbl69 = recordMMD.GetFieldString(59, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl70Id))
            {
                item.Lbl70 = recordMMD.GetFieldString(60, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl71Id))
            {
                item.Lbl71 = recordMMD.GetFieldString(61, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl89Id))
            {
                item.Lbl89 = recordMMD.GetFieldString(62, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl97Id))
            {
                item.Lbl97 = recordMMD.GetFieldString(63, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl98Id))
            {
                item.Lbl98 = recordMMD.GetFieldString(64, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl99Id))
            {
                item.Lbl99 = recordMMD.GetFieldString(65, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl78Id))
            {
                item.Lbl78 = recordMMD.GetFieldString(66, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl75Id))
            {
                item.Lbl75 = recordMMD.GetFieldString(67, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.CopiesId))
            {
                // Copies and Landscape, fields 68 and 69, close the field block.
                item.Copies = recordMMD.GetFieldString(68, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.LandscapeId))
            {
                item.Landscape = recordMMD.GetFieldString(69, 0);
            }

            // Relations
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // Relations are tested against requiredRelations, a separate set from
                // requiredFields, and are read by relation number 1 to 4 through GetRelation.
                item.Inventory = recordMMD.GetRelation(1);
            }

            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                item.Lot = recordMMD.GetRelation(2);
            }

            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                item.Customer = recordMMD.GetRelation(3);
            }

            if (includeAll || requiredRelations.Contains(Relations.DocumentId))
            {
                item.Document = recordMMD.GetRelation(4);
            }
        }

        /// <summary>
        /// Writes chosen item members into the record, mirroring Retrieve in selection and order,
        /// with the same null rules for the two sets. Writes happen one by one, so an exception
        /// part way through leaves the earlier writes in the record.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, LABEL item, bool includeAll,
            System.Collections.Generic.ISet<string> requiredFields,
            System.Collections.Generic.ISet<string> requiredRelations)
        {
            if (includeAll || requiredFields.Contains(Fields.DateId))
            {
                // item.Date goes in as a nullable date, so a null Date is handed to
                // PutFixedFieldDate.
                recordMMD.PutFixedFieldDate(-4, item.Date);
            }

            if (includeAll || requiredFields.Contains(Fields.TimeId))
            {
                // Time, Quantity and Flag are written as ushort to -6, -8 and -10, matching the
                // fixed numbers used in Retrieve.
                recordMMD.PutFixedFieldU16(-6, item.Time);
            }

            if (includeAll || requiredFields.Contains(Fields.QuantityId))
            {
                recordMMD.PutFixedFieldU16(-8, item.Quantity);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                recordMMD.PutFixedFieldU16(-10, item.Flag);
            }

            if (includeAll || requiredFields.Contains(Fields.IdId))
            {
                // Single-valued strings have no null guard, so a chosen null member passes null to
                // PutField. The list fields below are guarded instead.
                recordMMD.PutField(1, 0, item.Id);
            }

            if (includeAll || requiredFields.Contains(Fields.FormatId))
            {
                recordMMD.PutField(2, 0, item.Format);
            }

            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                recordMMD.PutField(3, 0, item.Description);
            }

            if (includeAll || requiredFields.Contains(Fields.CompanyNameId))
            {
                recordMMD.PutField(4, 0, item.CompanyName);
            }

            if (includeAll || requiredFields.Contains(Fields.AveryNumberId))
            {
                recordMMD.PutField(5, 0, item.AveryNumber);
            }

            if (includeAll || requiredFields.Contains(Fields.DocNumberId))
            {
                recordMMD.PutField(6, 0, item.DocNumber);
            }

            if (includeAll || requiredFields.Contains(Fields.DocTypeId))
            {
                recordMMD.PutField(7, 0, item.DocType);
            }

            if (includeAll || requiredFields.Contains(Fields.FromInventoryId))
            {
                recordMMD.PutField(8, 0, item.FromInventory);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelWidthId))
            {
                recordMMD.PutField(9, 0, item.LabelWidth);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelHeightId))
            {
                recordMMD.PutField(10, 0, item.LabelHeight);
            }

            if (includeAll || requiredFields.Contains(Fields.TopMarginId))
            {
                recordMMD.PutField(11, 0, item.TopMargin);
            }

            if (includeAll || requiredFields.Contains(Fields.LeftMarginId))
            {
                recordMMD.PutField(12, 0, item.LeftMargin);
            }

            if (includeAll || requiredFields.Contains(Fields.HorzSpaceId))
            {
                recordMMD.PutField(13, 0, item.HorzSpace);
            }

            if (includeAll || requiredFields.Contains(Fields.VertSpaceId))
            {
                recordMMD.PutField(14, 0, item.VertSpace);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelsAcrossId))
            {
                recordMMD.PutField(15, 0, item.LabelsAcross);
            }

            if (includeAll || requiredFields.Contains(Fields.LabelsDownId))
            {
                recordMMD.PutField(16, 0, item.LabelsDown);
            }

            // The null check sits beside the selection test, so a chosen but null list is skipped
            // and field 17 is not written. Entry i goes to subfield i + 1, so a two-entry list
            // writes subfields 1 and 2, and this loop makes no call for a subfield 3.
            if ((includeAll || requiredFields.Contains(Fields.DataItemId)) && item.DataItem != null)
            {
                for (int i = 0; i < item.DataItem.Count; i++)
                {
                    recordMMD.PutField(17, i + 1, item.DataItem[i]);
                }
            }

            // Same rule for field 18: skipped when null, otherwise entries go to subfields 1
            // upward.
            if ((includeAll || requiredFields.Contains(Fields.DataXCoordId)) && item.DataXCoord != null)
            {
                for (int i = 0; i < item.DataXCoord.Count; i++)
                {
                    recordMMD.PutField(18, i + 1, item.DataXCoord[i]);
                }
            }

            // Field 19 is written the same way, list index plus one.
            if ((includeAll || requiredFields.Contains(Fields.DataYCoordId)) && item.DataYCoord != null)
            {
                for (int i = 0; i < item.DataYCoord.Count; i++)
                {
                    recordMMD.PutField(19, i + 1, item.DataYCoord[i]);
                }
            }

            // Field 20: a null list is skipped, and an empty list writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.DataWidthId)) && item.DataWidth != null)
            {
                for (int i = 0; i < item.DataWidth.Count; i++)
                {
                    recordMMD.PutField(20, i + 1, item.DataWidth[i]);
                }
            }

            // Field 21 is written entry by entry from subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.DataHeightId)) && item.DataHeight != null)
            {
                for (int i = 0; i < item.DataHeight.Count; i++)
                {
                    recordMMD.PutField(21, i + 1, item.DataHeight[i]);
                }
            }

            // Field 22, the last of the consecutive repeating fields, is written the same way.
            if ((includeAll || requiredFields.Contains(Fields.DataLinesId)) && item.DataLines != null)
            {
                for (int i = 0; i < item.DataLines.Count; i++)
                {
                    recordMMD.PutField(22, i + 1, item.DataLines[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.DataAngleId))
            {
                // Field 23 is single-valued, so it goes to subfield 0 without a null guard, unlike
                // the lists around it.
                recordMMD.PutField(23, 0, item.DataAngle);
            }

            if (includeAll || requiredFields.Contains(Fields.DataFontNameId))
            {
                recordMMD.PutField(24, 0, item.DataFontName);
            }

            // Field 25 is written as a list, between the single strings 24 and 26.
            if ((includeAll || requiredFields.Contains(Fields.DataFontSizeId)) && item.DataFontSize != null)
            {
                for (int i = 0; i < item.DataFontSize.Count; i++)
                {
                    recordMMD.PutField(25, i + 1, item.DataFontSize[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.DataColorId))
            {
                recordMMD.PutField(26, 0, item.DataColor);
            }

            // Field 27 is the last list written; its entries start at subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.DataAttributeId)) && item.DataAttribute != null)
            {
                for (int i = 0; i < item.DataAttribute.Count; i++)
                {
                    recordMMD.PutField(27, i + 1, item.DataAttribute[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformTextId))
            {
                // Fields 28 to 34 are written at subfield 0 in ascending order.
                recordMMD.PutField(28, 0, item.FreeformText);
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformIncrementId))
            {
                recordMMD.PutField(29, 0, item.FreeformIncrement);
            }

            if (includeAll || requiredFields.Contains(Fields.FreeformAccumId))
            {
                recordMMD.PutField(30, 0, item.FreeformAccum);
            }

            if (includeAll || requiredFields.Contains(Fields.PrinterNameId))
            {
                recordMMD.PutField(31, 0, item.PrinterName);
            }

            if (includeAll || requiredFields.Contains(Fields.PageWidthId))
            {
                recordMMD.PutField(32, 0, item.PageWidth);
            }

            if (includeAll || requiredFields.Contains(Fields.PageLengthId))
            {
                recordMMD.PutField(33, 0, item.PageLength);
            }

            if (includeAll || requiredFields.Contains(Fields.ItemQuantityId))
            {
                recordMMD.PutField(34, 0, item.ItemQuantity);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl55Id))
            {
                // The Lbl members go to fields 35 to 67 in declaration order, the same numbers
                // Retrieve reads.
                recordMMD.PutField(35, 0, item.Lbl55);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl92Id))
            {
                recordMMD.PutField(36, 0, item.Lbl92);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl90Id))
            {
                recordMMD.PutField(37, 0, item.Lbl90);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl91Id))
            {
                recordMMD.PutField(38, 0, item.Lbl91);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl88Id))
            {
                recordMMD.PutField(39, 0, item.Lbl88);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl93Id))
            {
                recordMMD.PutField(40, 0, item.Lbl93);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl94Id))
            {
                recordMMD.PutField(41, 0, item.Lbl94);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl95Id))
            {
                recordMMD.PutField(42, 0, item.Lbl95);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl96Id))
            {
                recordMMD.PutField(43, 0, item.Lbl96);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl56Id))
            {
                recordMMD.PutField(44, 0, item.Lbl56);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl57Id))
            {
                recordMMD.PutField(45, 0, item.Lbl57);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl53Id))
            {
                recordMMD.PutField(46, 0, item.Lbl53);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl58Id))
            {
                recordMMD.PutField(47, 0, item.Lbl58);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl59Id))
            {
                recordMMD.PutField(48, 0, item.Lbl59);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl60Id))
            {
                recordMMD.PutField(49, 0, item.Lbl60);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl61Id))
            {
                recordMMD.PutField(50, 0, item.Lbl61);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl62Id))
            {
                recordMMD.PutField(51, 0, item.Lbl62);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl77Id))
            {
                recordMMD.PutField(52, 0, item.Lbl77);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl63Id))
            {
                recordMMD.PutField(53, 0, item.Lbl63);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl64Id))
            {
                recordMMD.PutField(54, 0, item.Lbl64);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl65Id))
            {
                recordMMD.PutField(55, 0, item.Lbl65);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl66Id))
            {
                recordMMD.PutField(56, 0, item.Lbl66);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl67Id))
            {
                recordMMD.PutField(57, 0, item.Lbl67);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl68Id))
            {
                recordMMD.PutField(58, 0, item.Lbl68);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl69Id))
            {
                recordMMD.PutField(59, 0, item.Lbl69);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl70Id))
            {
                recordMMD.PutField(60, 0, item.Lbl70);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl71Id))
            {
                recordMMD.PutField(61, 0, item.Lbl71);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl89Id))
            {
                recordMMD.PutField(62, 0, item.Lbl89);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl97Id))
            {
                recordMMD.PutField(63, 0, item.Lbl97);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl98Id))
            {
                recordMMD.PutField(64, 0, item.Lbl98);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl99Id))
            {
                recordMMD.PutField(65, 0, item.Lbl99);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl78Id))
            {
                recordMMD.PutField(66, 0, item.Lbl78);
            }

            if (includeAll || requiredFields.Contains(Fields.Lbl75Id))
            {
                recordMMD.PutField(67, 0, item.Lbl75);
            }

            if (includeAll || requiredFields.Contains(Fields.CopiesId))
            {
                // Copies and Landscape finish the string fields at 68 and 69.
                recordMMD.PutField(68, 0, item.Copies);
            }

            if (includeAll || requiredFields.Contains(Fields.LandscapeId))
            {
                recordMMD.PutField(69, 0, item.Landscape);
            }

            // Relations
            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // Relations are written after every field, each chosen through requiredRelations
                // and stored by relation number with PutRelation.
                recordMMD.PutRelation(1, item.Inventory);
            }

            if (includeAll || requiredRelations.Contains(Relations.LotId))
            {
                recordMMD.PutRelation(2, item.Lot);
            }

            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                recordMMD.PutRelation(3, item.Customer);
            }

            if (includeAll || requiredRelations.Contains(Relations.DocumentId))
            {
                // Document is relation 4, the last write Store makes.
                recordMMD.PutRelation(4, item.Document);
            }
        }
    }
}
