/*
 * Maps a shipment record held behind IMMD to and from the SHIPMENT model. Fields gives each field
 * a string identifier, a numeric code, and static getters and setters that read or write one slot
 * of a record. Relations does the same for the single So relation. Retrieve copies record values
 * into a SHIPMENT and Store copies them back. In both, each member is gated by includeAll or by
 * its identifier being present in requiredFields or requiredRelations. Negative codes name fixed
 * slots holding dates and 16-bit values, while codes 1 to 16 hold lists of string subfields
 * numbered from 1.
 */
using System;
using Belrelor;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Every member is static and works only on the IMMD and SHIPMENT passed in. Calls therefore
    /// share no state and need no particular order.
    /// </summary>
    public class SHIPMENTMapping
    {
        /// <summary>
        /// Each field pairs a string identifier with a short code. Retrieve and Store look the
        /// identifier up in requiredFields, and the code names the field's slot in the record.
        /// Codes 1 to 16 are subfield lists; the negative codes are fixed slots and come with a
        /// matching Size.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// Fixed-slot codes step down by each field's Size: Date at -2 with size 2 puts Time at
            /// -2 - 2 = -4, then -6 and -8 follow the same way. The methods below pass these
            /// numbers as literals rather than reading these properties, so a code changed here
            /// must also be changed at every literal that uses it.
            /// </summary>
            public static String DateId { get { return "Date"; } }
            public static short Date { get { return -2; } }
            public static short DateSize { get { return 2; } }

            /// <summary>
            /// Time is read and written as an unsigned 16-bit value, not a DateTime; GetDateTime
            /// near the end reads it together with Date.
            /// </summary>
            public static String TimeId { get { return "Time"; } }
            public static short Time { get { return -4; } }
            public static short TimeSize { get { return 2; } }

            /// <summary>
            /// DepartureDate and DepartureTime repeat the Date and Time layout on the next two
            /// fixed slots, -6 and -8.
            /// </summary>
            public static String DepartureDateId { get { return "DepartureDate"; } }
            public static short DepartureDate { get { return -6; } }
            public static short DepartureDateSize { get { return 2; } }

            public static String DepartureTimeId { get { return "DepartureTime"; } }
            public static short DepartureTime { get { return -8; } }
            public static short DepartureTimeSize { get { return 2; } }

            /// <summary>
            /// From here on codes are positive and index repeatable string subfields rather than
            /// fixed slots, so no Size property is declared.
            /// </summary>
            public static String NumberId { get { return "Number"; } }
            public static short Number { get { return 1; } }

            public static String FacilityId { get { return "Facility"; } }
            public static short Facility { get { return 2; } }

            public static String FlagStringId { get { return "FlagString"; } }
            public static short FlagString { get { return 3; } }

            public static String TruckId { get { return "Truck"; } }
            public static short Truck { get { return 4; } }

            public static String DriverId { get { return "Driver"; } }
            public static short Driver { get { return 5; } }

            public static String LoaderId { get { return "Loader"; } }
            public static short Loader { get { return 6; } }

            public static String CommonCarrierId { get { return "CommonCarrier"; } }
            public static short CommonCarrier { get { return 7; } }

            public static String CommentsId { get { return "Comments"; } }
            public static short Comments { get { return 8; } }

            /// <summary>
            /// Unlike the fixed Date and DepartureDate, LoadDate, LoadTime, DeliveryDate and
            /// DeliveryTime are string subfield lists, so callers get text rather than DateTime or
            /// UInt16 values.
            /// </summary>
            public static String LoadDateId { get { return "LoadDate"; } }
            public static short LoadDate { get { return 9; } }

            public static String LoadTimeId { get { return "LoadTime"; } }
            public static short LoadTime { get { return 10; } }

            public static String DeliveryDateId { get { return "DeliveryDate"; } }
            public static short DeliveryDate { get { return 11; } }

            public static String DeliveryTimeId { get { return "DeliveryTime"; } }
            public static short DeliveryTime { get { return 12; } }

            public static String OrderCommentsId { get { return "OrderComments"; } }
            public static short OrderComments { get { return 13; } }

            public static String OrderDeliveryAddressId { get { return "OrderDeliveryAddress"; } }
            public static short OrderDeliveryAddress { get { return 14; } }

            public static String PalletsId { get { return "Pallets"; } }
            public static short Pallets { get { return 15; } }

            public static String LooseBagsId { get { return "LooseBags"; } }
            public static short LooseBags { get { return 16; } }

            /// <summary>
            /// Returns whatever GetFixedDate yields for slot -2. The result type is DateTime?, so
            /// callers must handle null.
            /// </summary>
            public static DateTime? GetDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-2);
            }
            /// <summary>
            /// Passes value through unchanged, null included, to slot -2; what a null does to the
            /// slot is decided by PutFixedFieldDate.
            /// </summary>
            public static void SetDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-2, value);
            }

            /// <summary>
            /// Returns the raw 16-bit contents of slot -4, with no conversion into hours or minutes
            /// here.
            /// </summary>
            public static UInt16 GetTime(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-4);
            }
            /// <summary>
            /// Writes the full 16-bit value to slot -4; any range check on the time is left to the
            /// caller.
            /// </summary>
            public static void SetTime(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-4, value);
            }

            /// <summary>
            /// Same pattern as GetDate, but on slot -6.
            /// </summary>
            public static DateTime? GetDepartureDate(IMMD recordMMD)
            {
                return recordMMD.GetFixedDate(-6);
            }
            public static void SetDepartureDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(-6, value);
            }

            /// <summary>
            /// Raw 16-bit read of slot -8, the time half of the departure pair.
            /// </summary>
            public static UInt16 GetDepartureTime(IMMD recordMMD)
            {
                return recordMMD.GetFixedFieldU16(-8);
            }
            public static void SetDepartureTime(IMMD recordMMD, UInt16 value)
            {
                recordMMD.PutFixedFieldU16(-8, value);
            }

            /// <summary>
            /// This overload takes no subIndex and returns a FieldView created over the record for
            /// code 1. The overloads below address single subfields instead.
            /// </summary>
            public static FieldView GetNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 1);
            }
            /// <summary>
            /// subIndex is zero-based for callers and shifted to the record's one-based subfield
            /// numbering: subIndex 0 reads subfield 1, and subIndex 2 reads subfield 3.
            /// </summary>
            public static String GetNumber(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(1, subIndex + 1);
            }
            /// <summary>
            /// Gives the number of subfields under code 1 as reported by the record. Calling
            /// GetNumber(record, i) for i from 0 to count - 1 walks the whole list.
            /// </summary>
            public static int NumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(1);
            }
            /// <summary>
            /// Writes values[0] to subfield 1, values[1] to subfield 2 and so on. An empty array
            /// writes nothing, and a null array throws NullReferenceException at values.Length.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(1, i + 1, values[i]);
            }
            /// <summary>
            /// Writes one subfield, at subIndex + 1; use the array overload to write several in
            /// order.
            /// </summary>
            public static void SetNumber(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(1, subIndex + 1, value);
            }

            /// <summary>
            /// Facility follows the Number pattern on code 2.
            /// </summary>
            public static FieldView GetFacility(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 2);
            }
            /// <summary>
            /// Same zero-to-one shift as GetNumber: subIndex 1 reads subfield 2 of code 2.
            /// </summary>
            public static String GetFacility(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(2, subIndex + 1);
            }
            public static int FacilityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(2);
            }
            /// <summary>
            /// The loop covers positions 1 to values.Length only, so a three-element array writes
            /// subfields 1, 2 and 3 of code 2.
            /// </summary>
            public static void SetFacility(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(2, i + 1, values[i]);
            }
            public static void SetFacility(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(2, subIndex + 1, value);
            }

            /// <summary>
            /// FlagString is kept as plain strings under code 3; this mapping does no parsing of
            /// the text.
            /// </summary>
            public static FieldView GetFlagString(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 3);
            }
            public static String GetFlagString(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(3, subIndex + 1);
            }
            /// <summary>
            /// Count of FlagString subfields, suitable as the upper bound for zero-based subIndex
            /// values.
            /// </summary>
            public static int FlagStringCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(3);
            }
            public static void SetFlagString(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(3, i + 1, values[i]);
            }
            public static void SetFlagString(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(3, subIndex + 1, value);
            }

            public static FieldView GetTruck(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 4);
            }
            /// <summary>
            /// subIndex 4 reads subfield 5 of code 4, following the same one-based shift.
            /// </summary>
            public static String GetTruck(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(4, subIndex + 1);
            }
            public static int TruckCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(4);
            }
            /// <summary>
            /// Each element goes to subfield i + 1 of code 4, in array order.
            /// </summary>
            public static void SetTruck(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(4, i + 1, values[i]);
            }
            public static void SetTruck(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(4, subIndex + 1, value);
            }

            public static FieldView GetDriver(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 5);
            }
            public static String GetDriver(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(5, subIndex + 1);
            }
            /// <summary>
            /// Reports how many Driver subfields the record holds under code 5.
            /// </summary>
            public static int DriverCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(5);
            }
            /// <summary>
            /// Writes values[i] to subfield i + 1 of code 5; the element count sets how many
            /// subfields are written.
            /// </summary>
            public static void SetDriver(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(5, i + 1, values[i]);
            }
            public static void SetDriver(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(5, subIndex + 1, value);
            }

            public static FieldView GetLoader(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 6);
            }
            public static String GetLoader(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(6, subIndex + 1);
            }
            public static int LoaderCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(6);
            }
            public static void SetLoader(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(6, i + 1, values[i]);
            }
            /// <summary>
            /// Writes only the Loader subfield at subIndex + 1 under code 6.
            /// </summary>
            public static void SetLoader(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(6, subIndex + 1, value);
            }

            /// <summary>
            /// CommonCarrier follows the same view, count and subfield pattern on code 7.
            /// </summary>
            public static FieldView GetCommonCarrier(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 7);
            }
            public static String GetCommonCarrier(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(7, subIndex + 1);
            }
            public static int CommonCarrierCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(7);
            }
            /// <summary>
            /// A two-element array writes subfields 1 and 2 of code 7.
            /// </summary>
            public static void SetCommonCarrier(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(7, i + 1, values[i]);
            }
            public static void SetCommonCarrier(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(7, subIndex + 1, value);
            }

            /// <summary>
            /// Code 8 holds the shipment's Comments; OrderComments at code 13 is a separate list.
            /// </summary>
            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 8);
            }
            public static String GetComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(8, subIndex + 1);
            }
            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(8);
            }
            public static void SetComments(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(8, i + 1, values[i]);
            }
            public static void SetComments(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(8, subIndex + 1, value);
            }

            public static FieldView GetLoadDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 9);
            }
            /// <summary>
            /// Returns the stored text of the subfield; no date parsing happens here.
            /// </summary>
            public static String GetLoadDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(9, subIndex + 1);
            }
            public static int LoadDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(9);
            }
            /// <summary>
            /// Values are written as given, so the caller decides how each LoadDate string is
            /// formatted.
            /// </summary>
            public static void SetLoadDate(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(9, i + 1, values[i]);
            }
            public static void SetLoadDate(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(9, subIndex + 1, value);
            }

            public static FieldView GetLoadTime(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 10);
            }
            public static String GetLoadTime(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(10, subIndex + 1);
            }
            /// <summary>
            /// Number of LoadTime subfields under code 10.
            /// </summary>
            public static int LoadTimeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(10);
            }
            public static void SetLoadTime(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(10, i + 1, values[i]);
            }
            public static void SetLoadTime(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(10, subIndex + 1, value);
            }

            public static FieldView GetDeliveryDate(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 11);
            }
            public static String GetDeliveryDate(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(11, subIndex + 1);
            }
            public static int DeliveryDateCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(11);
            }
            /// <summary>
            /// Writes DeliveryDate strings to subfields 1 to values.Length of code 11.
            /// </summary>
            public static void SetDeliveryDate(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(11, i + 1, values[i]);
            }
            public static void SetDeliveryDate(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(11, subIndex + 1, value);
            }

            public static FieldView GetDeliveryTime(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 12);
            }
            public static String GetDeliveryTime(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(12, subIndex + 1);
            }
            public static int DeliveryTimeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(12);
            }
            public static void SetDeliveryTime(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(12, i + 1, values[i]);
            }
            /// <summary>
            /// Writes one DeliveryTime string at one-based position subIndex + 1 of code 12.
            /// </summary>
            public static void SetDeliveryTime(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(12, subIndex + 1, value);
            }

            public static FieldView GetOrderComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 13);
            }
            public static String GetOrderComments(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(13, subIndex + 1);
            }
            public static int OrderCommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(13);
            }
            /// <summary>
            /// Each OrderComments element becomes its own subfield under code 13, starting at
            /// subfield 1.
            /// </summary>
            public static void SetOrderComments(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(13, i + 1, values[i]);
            }
            public static void SetOrderComments(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(13, subIndex + 1, value);
            }

            public static FieldView GetOrderDeliveryAddress(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 14);
            }
            /// <summary>
            /// subIndex 0 returns the first OrderDeliveryAddress subfield, position 1 of code 14.
            /// </summary>
            public static String GetOrderDeliveryAddress(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(14, subIndex + 1);
            }
            public static int OrderDeliveryAddressCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(14);
            }
            public static void SetOrderDeliveryAddress(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(14, i + 1, values[i]);
            }
            public static void SetOrderDeliveryAddress(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(14, subIndex + 1, value);
            }

            public static FieldView GetPallets(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 15);
            }
            /// <summary>
            /// Pallets is kept as strings, so any numeric use needs parsing by the caller.
            /// </summary>
            public static String GetPallets(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(15, subIndex + 1);
            }
            public static int PalletsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(15);
            }
            public static void SetPallets(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(15, i + 1, values[i]);
            }
            public static void SetPallets(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(15, subIndex + 1, value);
            }

            public static FieldView GetLooseBags(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, 16);
            }
            public static String GetLooseBags(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(16, subIndex + 1);
            }
            /// <summary>
            /// Count of LooseBags subfields under code 16, the last field code in this mapping.
            /// </summary>
            public static int LooseBagsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(16);
            }
            /// <summary>
            /// Same array write as the other lists, ending at code 16.
            /// </summary>
            public static void SetLooseBags(IMMD recordMMD, String[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutField(16, i + 1, values[i]);
            }
            public static void SetLooseBags(IMMD recordMMD, int subIndex, String value)
            {
                recordMMD.PutField(16, subIndex + 1, value);
            }

            /// <summary>
            /// Reads Date at -2 and Time at -4 together as one DateTime? through GetFixedDateTime.
            /// These two literals must stay in step with the Date and Time codes above.
            /// </summary>
            public static DateTime? GetDateTime(IMMD recordMMD)
            {
                return recordMMD.GetFixedDateTime(-2, -4);
            }
            /// <summary>
            /// Targets slots -2 and -4, the same two slots that SetDate and SetTime write
            /// separately.
            /// </summary>
            public static void SetDateTime(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDateTime(-2, -4, value);
            }
        }



        /// <summary>
        /// Relations mirrors the Fields pattern for links. So has the identifier "So", which is
        /// checked in requiredRelations, and code 1, which is used only with the relation methods
        /// of the record.
        /// </summary>
        public class Relations
        {
            public static String SoId { get { return "So"; } }
            public static short So { get { return 1; } }

            /// <summary>
            /// Returns a RelationView created over the record for relation code 1.
            /// </summary>
            public static RelationView GetSo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, 1);
            }
            /// <summary>
            /// Returns the UInt64 link at one-based position subIndex + 1, so subIndex 0 gives the
            /// first link.
            /// </summary>
            public static UInt64 GetSo(IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetRelation(1, subIndex + 1);
            }
            /// <summary>
            /// Number of So links as reported by RelationCount(1).
            /// </summary>
            public static int SoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(1);
            }
            /// <summary>
            /// Writes values[0] to position 1, values[1] to position 2, and so on. An empty array
            /// writes nothing.
            /// </summary>
            public static void SetSo(IMMD recordMMD, UInt64[] values)
            {
                for (int i = 0; i < values.Length; i++)
                    recordMMD.PutRelation(1, i + 1, values[i]);
            }
            /// <summary>
            /// Writes a single link at position subIndex + 1.
            /// </summary>
            public static void SetSo(IMMD recordMMD, int subIndex, UInt64 value)
            {
                recordMMD.PutRelation(1, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Fills item from the record for each requested member. When includeAll is true, ||
        /// short-circuits and the sets are never consulted, so they may be null. Otherwise both
        /// sets must be non-null, because each is read at least once. Members that are not
        /// requested keep whatever values item already had.
        /// </summary>
        public static void Retrieve(IMMD recordMMD,
                                        SHIPMENT item,
                                        bool includeAll,
                                        ISet<String> requiredFields,
                                        ISet<String> requiredRelations)
        {
            // The string identifiers from Fields are the keys expected in requiredFields. For
            // example, with includeAll false and a set holding only "Date" and "Time", just these
            // two fixed slots are copied.
            if (includeAll || requiredFields.Contains(Fields.DateId))
                item.Date = recordMMD.GetFixedDate(-2);

            // Copies the raw 16-bit value of slot -4 into item.Time.
            if (includeAll || requiredFields.Contains(Fields.TimeId))
                item.Time = recordMMD.GetFixedFieldU16(-4);

            if (includeAll || requiredFields.Contains(Fields.DepartureDateId))
                item.DepartureDate = recordMMD.GetFixedDate(-6);

            if (includeAll || requiredFields.Contains(Fields.DepartureTimeId))
                item.DepartureTime = recordMMD.GetFixedFieldU16(-8);

            // Each list field gets a new List that replaces any list item already held, filled
            // from GetSubfieldArray for its code. A repeated Retrieve therefore does not append to
            // old contents.
            if (includeAll || requiredFields.Contains(Fields.NumberId))
            {
                item.Number = new List<String>();
                item.Number.AddRange(recordMMD.GetSubfieldArray(1));
            }

            if (includeAll || requiredFields.Contains(Fields.FacilityId))
            {
                item.Facility = new List<String>();
                item.Facility.AddRange(recordMMD.GetSubfieldArray(2));
            }

            if (includeAll || requiredFields.Contains(Fields.FlagStringId))
            {
                item.FlagString = new List<String>();
                item.FlagString.AddRange(recordMMD.GetSubfieldArray(3));
            }

            if (includeAll || requiredFields.Contains(Fields.TruckId))
            {
                item.Truck = new List<String>();
                item.Truck.AddRange(recordMMD.GetSubfieldArray(4));
            }

            if (includeAll || requiredFields.Contains(Fields.DriverId))
            {
                item.Driver = new List<String>();
                item.Driver.AddRange(recordMMD.GetSubfieldArray(5));
            }

            if (includeAll || requiredFields.Contains(Fields.LoaderId))
            {
                item.Loader = new List<String>();
                item.Loader.AddRange(recordMMD.GetSubfieldArray(6));
            }

            if (includeAll || requiredFields.Contains(Fields.CommonCarrierId))
            {
                item.CommonCarrier = new List<String>();
                item.CommonCarrier.AddRange(recordMMD.GetSubfieldArray(7));
            }

            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                item.Comments = new List<String>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray(8));
            }

            // LoadDate is copied as strings from code 9, matching its string subfield storage.
            if (includeAll || requiredFields.Contains(Fields.LoadDateId))
            {
                item.LoadDate = new List<String>();
                item.LoadDate.AddRange(recordMMD.GetSubfieldArray(9));
            }

            if (includeAll || requiredFields.Contains(Fields.LoadTimeId))
            {
                item.LoadTime = new List<String>();
                item.LoadTime.AddRange(recordMMD.GetSubfieldArray(10));
            }

            if (includeAll || requiredFields.Contains(Fields.DeliveryDateId))
            {
                item.DeliveryDate = new List<String>();
                item.DeliveryDate.AddRange(recordMMD.GetSubfieldArray(11));
            }

            if (includeAll || requiredFields.Contains(Fields.DeliveryTimeId))
            {
                item.DeliveryTime = new List<String>();
                item.DeliveryTime.AddRange(recordMMD.GetSubfieldArray(12));
            }

            if (includeAll || requiredFields.Contains(Fields.OrderCommentsId))
            {
                item.OrderComments = new List<String>();
                item.OrderComments.AddRange(recordMMD.GetSubfieldArray(13));
            }

            if (includeAll || requiredFields.Contains(Fields.OrderDeliveryAddressId))
            {
                item.OrderDeliveryAddress = new List<String>();
                item.OrderDeliveryAddress.AddRange(recordMMD.GetSubfieldArray(14));
            }

            if (includeAll || requiredFields.Contains(Fields.PalletsId))
            {
                item.Pallets = new List<String>();
                item.Pallets.AddRange(recordMMD.GetSubfieldArray(15));
            }

            // The last field list, code 16, is handled the same way as the others.
            if (includeAll || requiredFields.Contains(Fields.LooseBagsId))
            {
                item.LooseBags = new List<String>();
                item.LooseBags.AddRange(recordMMD.GetSubfieldArray(16));
            }

            // Links are read one by one from position 1 to RelationCount inclusive, following the
            // one-based numbering. A count of 3 reads positions 1, 2 and 3, and a count of 0
            // leaves an empty list.
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                item.So = new List<UInt64>();
                for (int i = 1, n = recordMMD.RelationCount(1); i <= n; i++)
                    item.So.Add(recordMMD.GetRelation(1, i));
            }
        }

        /// <summary>
        /// Writes the requested members of item into the record, gated as in Retrieve and with the
        /// same null rules for the two sets. Requested fixed slots are written even when the model
        /// value is null, while list fields are skipped when their model list is null.
        /// </summary>
        public static void Store(IMMD recordMMD,
                                    SHIPMENT item,
                                    bool includeAll,
                                    ISet<String> requiredFields,
                                    ISet<String> requiredRelations)
        {
            // item.Date goes to slot -2 unchanged, null included.
            if (includeAll || requiredFields.Contains(Fields.DateId))
                recordMMD.PutFixedFieldDate(-2, item.Date);

            // The cast sends item.Time into the 16-bit slot at -4, the counterpart of
            // GetFixedFieldU16 in Retrieve.
            if (includeAll || requiredFields.Contains(Fields.TimeId))
                recordMMD.PutFixedFieldU16(-4, (ushort)item.Time);

            if (includeAll || requiredFields.Contains(Fields.DepartureDateId))
                recordMMD.PutFixedFieldDate(-6, item.DepartureDate);

            if (includeAll || requiredFields.Contains(Fields.DepartureTimeId))
                recordMMD.PutFixedFieldU16(-8, (ushort)item.DepartureTime);

            // A null list leaves the field alone, because the null check is part of the condition.
            // Elements go to subfields 1 to Count: a two-element list writes subfields 1 and 2,
            // and an empty list writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.NumberId)) && item.Number != null)
            {
                for (int i = 0; i < item.Number.Count; i++)
                    recordMMD.PutField(1, i + 1, item.Number[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.FacilityId)) && item.Facility != null)
            {
                for (int i = 0; i < item.Facility.Count; i++)
                    recordMMD.PutField(2, i + 1, item.Facility[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.FlagStringId)) && item.FlagString != null)
            {
                for (int i = 0; i < item.FlagString.Count; i++)
                    recordMMD.PutField(3, i + 1, item.FlagString[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.TruckId)) && item.Truck != null)
            {
                for (int i = 0; i < item.Truck.Count; i++)
                    recordMMD.PutField(4, i + 1, item.Truck[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.DriverId)) && item.Driver != null)
            {
                for (int i = 0; i < item.Driver.Count; i++)
                    recordMMD.PutField(5, i + 1, item.Driver[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.LoaderId)) && item.Loader != null)
            {
                for (int i = 0; i < item.Loader.Count; i++)
                    recordMMD.PutField(6, i + 1, item.Loader[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.CommonCarrierId)) && item.CommonCarrier != null)
            {
                for (int i = 0; i < item.CommonCarrier.Count; i++)
                    recordMMD.PutField(7, i + 1, item.CommonCarrier[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; i++)
                    recordMMD.PutField(8, i + 1, item.Comments[i]);
            }

            // LoadDate strings are written as stored text, with no formatting applied here.
            if ((includeAll || requiredFields.Contains(Fields.LoadDateId)) && item.LoadDate != null)
            {
                for (int i = 0; i < item.LoadDate.Count; i++)
                    recordMMD.PutField(9, i + 1, item.LoadDate[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.LoadTimeId)) && item.LoadTime != null)
            {
                for (int i = 0; i < item.LoadTime.Count; i++)
                    recordMMD.PutField(10, i + 1, item.LoadTime[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.DeliveryDateId)) && item.DeliveryDate != null)
            {
                for (int i = 0; i < item.DeliveryDate.Count; i++)
                    recordMMD.PutField(11, i + 1, item.DeliveryDate[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.DeliveryTimeId)) && item.DeliveryTime != null)
            {
                for (int i = 0; i < item.DeliveryTime.Count; i++)
                    recordMMD.PutField(12, i + 1, item.DeliveryTime[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.OrderCommentsId)) && item.OrderComments != null)
            {
                for (int i = 0; i < item.OrderComments.Count; i++)
                    recordMMD.PutField(13, i + 1, item.OrderComments[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.OrderDeliveryAddressId)) && item.OrderDeliveryAddress != null)
            {
                for (int i = 0; i < item.OrderDeliveryAddress.Count; i++)
                    recordMMD.PutField(14, i + 1, item.OrderDeliveryAddress[i]);
            }

            if ((includeAll || requiredFields.Contains(Fields.PalletsId)) && item.Pallets != null)
            {
                for (int i = 0; i < item.Pallets.Count; i++)
                    recordMMD.PutField(15, i + 1, item.Pallets[i]);
            }

            // The last field list, LooseBags, writes to code 16 under the same null and count
            // rules.
            if ((includeAll || requiredFields.Contains(Fields.LooseBagsId)) && item.LooseBags != null)
            {
                for (int i = 0; i < item.LooseBags.Count; i++)
                    recordMMD.PutField(16, i + 1, item.LooseBags[i]);
            }

            // Unlike the field lists, a null So is replaced by an empty list on item itself. After
            // Store the caller therefore sees a non-null item.So, even though no link was written.
            if (includeAll || requiredRelations.Contains(Relations.SoId))
            {
                if (item.So == null)
                    item.So = new List<UInt64>();
                // Positions start at 1, matching the numbering that Retrieve reads back.
                for (int i = 0; i < item.So.Count; i++)
                    recordMMD.PutRelation(1, i + 1, item.So[i]);
            }
        }
    }
}
