/*
 * Copies the values of one stored record, reached through an IMMD handle, into a PI object and
 * back, addressing each value by a short numeric id. The nested Fields class gives every value a
 * string key and an id: negative ids go through the fixed-field calls as unsigned numbers or
 * nullable dates, and positive ids go through the text calls, either as one value at entry 0 or as
 * a repeating list from entry 1 up. Relations does the same for ulong links, single or repeating,
 * in a numbering of their own. Retrieve reads and Store writes the members whose keys the caller
 * selects, or every member when includeAll is true. The static Get and Set helpers reach one value
 * at a time without any selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Belrelor;

namespace WebServices.Models.Mapping
{
    /// <summary>
    /// Carries no state. Its own members are static and the two nested classes hold only static
    /// members, so the mapping needs no instance and nothing is shared between calls except the
    /// record and item passed in.
    /// </summary>
    public class PIMapping
    {
        /// <summary>
        /// Each field comes with an Id string and a short number. The Id string is the key that
        /// Retrieve and Store look for in requiredFields; the number is the only thing passed to
        /// the record calls. The seven fixed fields also carry a Size. Only the key strings are
        /// compared, so a caller's field list must hold exactly these strings as its set's comparer
        /// sees them.
        /// </summary>
        public class Fields
        {
            // Terms
            public static string TermsId
            {
                // The key for Terms. Retrieve and Store test it with requiredFields.Contains, so a
                // request selects Terms only if its set holds a string equal to this one. The
                // numeric id below is unaffected by this text.
                get { return "Terms"; }
            }

            public static short Terms
            {
                // Below zero, which routes Terms to the fixed-field calls instead of
                // GetFieldString. Among the fixed fields, each id's magnitude is the previous
                // magnitude plus the field's own Size: 0 + 4 = 4 here, 4 + 8 = 12 for PaidAmount,
                // 12 + 2 = 14 for Flag, and so on by twos to 22 for ExtendedFlag. Resizing one
                // field without moving the ids after it breaks that pattern.
                get { return -4; }
            }

            public static short TermsSize
            {
                // Equal to sizeof(uint), the type GetTerms returns. Nothing in this class reads
                // the Size properties, so the mapping itself does not change if this number does.
                get { return 4; }
            }

            public static uint GetTerms(IMMD recordMMD)
            {
                // Reads the uint directly with the fixed-field call and applies no conversion.
                // Unlike Retrieve, it looks at no selection set, so it works whether or not Terms
                // was requested.
                return recordMMD.GetFixedFieldU32(Terms);
            }

            public static void SetTerms(IMMD recordMMD, uint value)
            {
                // Writes the uint with the same call Store uses for Terms, so the two paths agree
                // on where the value lands.
                recordMMD.PutFixedFieldU32(Terms, value);
            }


            // PaidAmount
            public static string PaidAmountId
            {
                get { return "PaidAmount"; }
            }

            public static short PaidAmount
            {
                // -12 is -(4 + 8): the Terms magnitude plus this field's Size of 8.
                get { return -12; }
            }

            public static short PaidAmountSize
            {
                // Equal to sizeof(ulong), the width of the value that GetPaidAmount returns and
                // SetPaidAmount takes.
                get { return 8; }
            }

            public static ulong GetPaidAmount(IMMD recordMMD)
            {
                // The 64-bit value from GetFixedFieldU64 is returned as it is. This method does no
                // arithmetic, so any unit or scaling of the amount is left to the caller.
                return recordMMD.GetFixedFieldU64(PaidAmount);
            }

            public static void SetPaidAmount(IMMD recordMMD, ulong value)
            {
                // Takes a ulong, so a negative amount cannot be passed; the value goes straight to
                // PutFixedFieldU64.
                recordMMD.PutFixedFieldU64(PaidAmount, value);
            }


            // Flag
            public static string FlagId
            {
                get { return "Flag"; }
            }

            public static short Flag
            {
                // -(12 + 2): the PaidAmount magnitude plus this field's Size of 2.
                get { return -14; }
            }

            public static short FlagSize
            {
                // Equal to sizeof(ushort), matching the type used by GetFlag and SetFlag.
                get { return 2; }
            }

            public static ushort GetFlag(IMMD recordMMD)
            {
                // Returns the raw ushort. No bit in it is tested or named in this class, so any
                // meaning of individual bits is up to the callers.
                return recordMMD.GetFixedFieldU16(Flag);
            }

            public static void SetFlag(IMMD recordMMD, ushort value)
            {
                // Replaces all 16 bits at once. To change a single bit, a caller must read with
                // GetFlag, alter the bit and write the whole value back.
                recordMMD.PutFixedFieldU16(Flag, value);
            }


            // PaymentDueDate
            public static string PaymentDueDateId
            {
                get { return "PaymentDueDate"; }
            }

            public static short PaymentDueDate
            {
                // -(14 + 2), continuing the step of two from Flag.
                get { return -16; }
            }

            public static short PaymentDueDateSize
            {
                // Same Size as the ushort fields, although the value surfaces as DateTime?. The
                // change between the stored form and DateTime? happens inside GetFixedDate and
                // PutFixedFieldDate, not here.
                get { return 2; }
            }

            public static DateTime? GetPaymentDueDate(IMMD recordMMD)
            {
                // The result is nullable, so callers must handle a missing date. The read call is
                // named GetFixedDate and the write call PutFixedFieldDate; the names differ, but
                // both take this same id.
                return recordMMD.GetFixedDate(PaymentDueDate);
            }

            public static void SetPaymentDueDate(IMMD recordMMD, DateTime? value)
            {
                // Passes the DateTime? on unchanged, so null and non-null dates go through the
                // same PutFixedFieldDate call.
                recordMMD.PutFixedFieldDate(PaymentDueDate, value);
            }


            // VendorInvoiceDate
            public static string VendorInvoiceDateId
            {
                get { return "VendorInvoiceDate"; }
            }

            public static short VendorInvoiceDate
            {
                // -(16 + 2).
                get { return -18; }
            }

            public static short VendorInvoiceDateSize
            {
                get { return 2; }
            }

            public static DateTime? GetVendorInvoiceDate(IMMD recordMMD)
            {
                // Same pattern as GetPaymentDueDate, but with id -18. Swapping the two ids would
                // silently exchange the dates, since both are DateTime? and the compiler cannot
                // tell them apart.
                return recordMMD.GetFixedDate(VendorInvoiceDate);
            }

            public static void SetVendorInvoiceDate(IMMD recordMMD, DateTime? value)
            {
                // Writes through PutFixedFieldDate with id -18; null is passed on, as with the
                // other date setters.
                recordMMD.PutFixedFieldDate(VendorInvoiceDate, value);
            }


            // ReceivedDate
            public static string ReceivedDateId
            {
                get { return "ReceivedDate"; }
            }

            public static short ReceivedDate
            {
                // -(18 + 2).
                get { return -20; }
            }

            public static short ReceivedDateSize
            {
                get { return 2; }
            }

            public static DateTime? GetReceivedDate(IMMD recordMMD)
            {
                // The third nullable date, read with GetFixedDate like the other two.
                return recordMMD.GetFixedDate(ReceivedDate);
            }

            public static void SetReceivedDate(IMMD recordMMD, DateTime? value)
            {
                recordMMD.PutFixedFieldDate(ReceivedDate, value);
            }


            // ExtendedFlag
            public static string ExtendedFlagId
            {
                get { return "ExtendedFlag"; }
            }

            public static short ExtendedFlag
            {
                // -(20 + 2): the last and largest fixed id. Taking the pattern one step further
                // would give -(22 + Size).
                get { return -22; }
            }

            public static short ExtendedFlagSize
            {
                get { return 2; }
            }

            public static ushort GetExtendedFlag(IMMD recordMMD)
            {
                // A separate ushort from Flag, read at id -22; the two are never combined in this
                // class.
                return recordMMD.GetFixedFieldU16(ExtendedFlag);
            }

            public static void SetExtendedFlag(IMMD recordMMD, ushort value)
            {
                // Like SetFlag, this overwrites all 16 bits of the value.
                recordMMD.PutFixedFieldU16(ExtendedFlag, value);
            }


            // VendorInvoice
            public static string VendorInvoiceId
            {
                // The key for the repeating VendorInvoice text field. It is distinct from
                // VendorInvoiceDateId, so selecting one does not bring in the other.
                get { return "VendorInvoice"; }
            }

            public static short VendorInvoice
            {
                // The first positive id. Text ids run from 1 to 38 with no gaps, ending at Fob.
                // Relations also starts at 1, but its ids only ever reach the relation calls, so
                // within this class the two numberings do not meet.
                get { return 1; }
            }

            public static FieldView GetVendorInvoice(IMMD recordMMD)
            {
                // Returns what FieldView.Create builds for this id over the given record. To get
                // one entry as a string instead, use the overload with a subIndex.
                return FieldView.Create(recordMMD, VendorInvoice);
            }

            public static string GetVendorInvoice(IMMD recordMMD, int subIndex)
            {
                // subIndex is zero-based for the caller and shifted by one for the record, whose
                // repeating entries start at 1: subIndex 0 reads entry 1 and subIndex 2 reads
                // entry 3. Entry 0 is the slot the single-valued fields use, and it is reached
                // here only with subIndex -1.
                return recordMMD.GetFieldString(VendorInvoice, subIndex + 1);
            }

            public static int VendorInvoiceCount(IMMD recordMMD)
            {
                // Counts entries with SubfieldCount. Looping subIndex from 0 to count - 1 through
                // the accessor above therefore passes entries 1 to count to the record.
                return recordMMD.SubfieldCount(VendorInvoice);
            }

            public static void SetVendorInvoice(IMMD recordMMD, string[] values)
            {
                // values[i] is written to entry i + 1, so a three-item array fills entries 1, 2
                // and 3. Only those entries are written: an empty array writes nothing, no entry
                // beyond values.Length is touched, and a null array throws at values.Length before
                // any write.
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(VendorInvoice, i + 1, values[i]);
                }
            }

            public static void SetVendorInvoice(IMMD recordMMD, int subIndex, string value)
            {
                // Writes one entry at subIndex + 1 and leaves the others alone in this call; for
                // example, subIndex 4 writes entry 5.
                recordMMD.PutField(VendorInvoice, subIndex + 1, value);
            }


            // QuantityOrdered
            public static string QuantityOrderedId
            {
                get { return "QuantityOrdered"; }
            }

            public static short QuantityOrdered
            {
                get { return 2; }
            }

            public static FieldView GetQuantityOrdered(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, QuantityOrdered);
            }

            public static string GetQuantityOrdered(IMMD recordMMD, int subIndex)
            {
                // The same zero-based to one-based shift as VendorInvoice: subIndex 1 reads entry
                // 2. The quantity comes back as text, and no parsing to a number happens here.
                return recordMMD.GetFieldString(QuantityOrdered, subIndex + 1);
            }

            public static int QuantityOrderedCount(IMMD recordMMD)
            {
                // SubfieldCount for id 2. The count and the subIndex accessor together cover
                // entries 1 to count.
                return recordMMD.SubfieldCount(QuantityOrdered);
            }

            public static void SetQuantityOrdered(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes the quantity strings as given, in order, to entries 1 through
                    // values.Length.
                    recordMMD.PutField(QuantityOrdered, i + 1, values[i]);
                }
            }

            public static void SetQuantityOrdered(IMMD recordMMD, int subIndex, string value)
            {
                // Replaces a single quantity at entry subIndex + 1.
                recordMMD.PutField(QuantityOrdered, subIndex + 1, value);
            }


            // QuantityReceived
            public static string QuantityReceivedId
            {
                get { return "QuantityReceived"; }
            }

            public static short QuantityReceived
            {
                // Id 3 sits right after QuantityOrdered. The two repeating lists are stored
                // separately, and nothing here checks that they hold the same number of entries.
                get { return 3; }
            }

            public static FieldView GetQuantityReceived(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, QuantityReceived);
            }

            public static string GetQuantityReceived(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of the received quantities.
                return recordMMD.GetFieldString(QuantityReceived, subIndex + 1);
            }

            public static int QuantityReceivedCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(QuantityReceived);
            }

            public static void SetQuantityReceived(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // The same write loop as the other repeating fields, here for id 3.
                    recordMMD.PutField(QuantityReceived, i + 1, values[i]);
                }
            }

            public static void SetQuantityReceived(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(QuantityReceived, subIndex + 1, value);
            }


            // Description
            public static string DescriptionId
            {
                get { return "Description"; }
            }

            public static short Description
            {
                // Positive 4, so this is a text field, while Terms is -4, a fixed field. The two
                // share the magnitude 4 and differ only in sign, and each is passed only to its
                // own kind of call.
                get { return 4; }
            }

            public static FieldView GetDescription(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Description);
            }

            public static string GetDescription(IMMD recordMMD, int subIndex)
            {
                // Returns one description entry, at subIndex + 1 on the record.
                return recordMMD.GetFieldString(Description, subIndex + 1);
            }

            public static int DescriptionCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Description);
            }

            public static void SetDescription(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Entries 1 to values.Length get the descriptions in array order.
                    recordMMD.PutField(Description, i + 1, values[i]);
                }
            }

            public static void SetDescription(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Description, subIndex + 1, value);
            }


            // UnitPrice
            public static string UnitPriceId
            {
                get { return "UnitPrice"; }
            }

            public static short UnitPrice
            {
                // Id 5. Prices are handled as strings throughout, with no number format applied in
                // this class.
                get { return 5; }
            }

            public static FieldView GetUnitPrice(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitPrice);
            }

            public static string GetUnitPrice(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 gives the price text of entry 1; any numeric parsing is up to the
                // caller.
                return recordMMD.GetFieldString(UnitPrice, subIndex + 1);
            }

            public static int UnitPriceCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitPrice);
            }

            public static void SetUnitPrice(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes each price string exactly as passed in.
                    recordMMD.PutField(UnitPrice, i + 1, values[i]);
                }
            }

            public static void SetUnitPrice(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitPrice, subIndex + 1, value);
            }


            // LineTransNum
            public static string LineTransNumId
            {
                get { return "LineTransNum"; }
            }

            public static short LineTransNum
            {
                // Id 6, repeating, unlike FreightTransNum and TotalTransNum right after it, which
                // hold one value each.
                get { return 6; }
            }

            public static FieldView GetLineTransNum(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, LineTransNum);
            }

            public static string GetLineTransNum(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 6.
                return recordMMD.GetFieldString(LineTransNum, subIndex + 1);
            }

            public static int LineTransNumCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(LineTransNum);
            }

            public static void SetLineTransNum(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes each string to entry i + 1 of id 6.
                    recordMMD.PutField(LineTransNum, i + 1, values[i]);
                }
            }

            public static void SetLineTransNum(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(LineTransNum, subIndex + 1, value);
            }


            // FreightTransNum
            public static string FreightTransNumId
            {
                get { return "FreightTransNum"; }
            }

            public static short FreightTransNum
            {
                // Id 7, the first single-valued text field.
                get { return 7; }
            }

            public static string GetFreightTransNum(IMMD recordMMD)
            {
                // Single-valued text fields always use entry 0, the slot the repeating accessors
                // never reach with a non-negative subIndex. There is no count or FieldView
                // accessor for them.
                return recordMMD.GetFieldString(FreightTransNum, 0);
            }

            public static void SetFreightTransNum(IMMD recordMMD, string value)
            {
                // Writes entry 0 with whatever value is given, null included, since no check is
                // made here. Store does the same for every selected single text field.
                recordMMD.PutField(FreightTransNum, 0, value);
            }


            // TotalTransNum
            public static string TotalTransNumId
            {
                get { return "TotalTransNum"; }
            }

            public static short TotalTransNum
            {
                // Id 8, single-valued like id 7.
                get { return 8; }
            }

            public static string GetTotalTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(TotalTransNum, 0);
            }

            public static void SetTotalTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(TotalTransNum, 0, value);
            }


            // OrderedBy
            public static string OrderedById
            {
                get { return "OrderedBy"; }
            }

            public static short OrderedBy
            {
                // Id 9, single-valued.
                get { return 9; }
            }

            public static string GetOrderedBy(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(OrderedBy, 0);
            }

            public static void SetOrderedBy(IMMD recordMMD, string value)
            {
                recordMMD.PutField(OrderedBy, 0, value);
            }


            // Invoice
            public static string InvoiceId
            {
                get { return "Invoice"; }
            }

            public static short Invoice
            {
                // Id 10, a single text value distinct from VendorInvoice (id 1, repeating). The
                // two keys differ, so each must be selected on its own.
                get { return 10; }
            }

            public static string GetInvoice(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(Invoice, 0);
            }

            public static void SetInvoice(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Invoice, 0, value);
            }


            // Newterms
            public static string NewtermsId
            {
                get { return "Newterms"; }
            }

            public static short Newterms
            {
                // Id 11, a text field held apart from the fixed Terms value at -4. The two are
                // read and written by different calls, and neither is derived from the other here.
                get { return 11; }
            }

            public static string GetNewterms(IMMD recordMMD)
            {
                // Reads entry 0 of id 11, returned as text.
                return recordMMD.GetFieldString(Newterms, 0);
            }

            public static void SetNewterms(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Newterms, 0, value);
            }


            // ShipVia
            public static string ShipViaId
            {
                get { return "ShipVia"; }
            }

            public static short ShipVia
            {
                // Id 12, repeating, so it gets the FieldView, count and subIndex accessors, unlike
                // the single fields around it.
                get { return 12; }
            }

            public static FieldView GetShipVia(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, ShipVia);
            }

            public static string GetShipVia(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 12.
                return recordMMD.GetFieldString(ShipVia, subIndex + 1);
            }

            public static int ShipViaCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(ShipVia);
            }

            public static void SetShipVia(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Each string goes to entry i + 1 of id 12.
                    recordMMD.PutField(ShipVia, i + 1, values[i]);
                }
            }

            public static void SetShipVia(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(ShipVia, subIndex + 1, value);
            }


            // Priority
            public static string PriorityId
            {
                get { return "Priority"; }
            }

            public static short Priority
            {
                // Id 13, single-valued.
                get { return 13; }
            }

            public static string GetPriority(IMMD recordMMD)
            {
                // Returns the stored text; any ordering or numeric value is left to callers.
                return recordMMD.GetFieldString(Priority, 0);
            }

            public static void SetPriority(IMMD recordMMD, string value)
            {
                recordMMD.PutField(Priority, 0, value);
            }


            // VarVar0
            public static string VarVar0Id
            {
                get { return "VarVar0"; }
            }

            public static short VarVar0
            {
                // VarVar0 to VarVar9 take ids 14 to 23 in order, so VarVarN has id 14 + N: VarVar3
                // is 17 and VarVar9 is 23. All ten are single-valued text at entry 0.
                get { return 14; }
            }

            public static string GetVarVar0(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar0, 0);
            }

            public static void SetVarVar0(IMMD recordMMD, string value)
            {
                // Writes entry 0 of id 14; null is passed through, as for the other single text
                // setters.
                recordMMD.PutField(VarVar0, 0, value);
            }


            // VarVar1
            public static string VarVar1Id
            {
                get { return "VarVar1"; }
            }

            public static short VarVar1
            {
                get { return 15; }
            }

            public static string GetVarVar1(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar1, 0);
            }

            public static void SetVarVar1(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar1, 0, value);
            }


            // VarVar2
            public static string VarVar2Id
            {
                get { return "VarVar2"; }
            }

            public static short VarVar2
            {
                // 14 + 2 = 16 for VarVar2.
                get { return 16; }
            }

            public static string GetVarVar2(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar2, 0);
            }

            public static void SetVarVar2(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar2, 0, value);
            }


            // VarVar3
            public static string VarVar3Id
            {
                get { return "VarVar3"; }
            }

            public static short VarVar3
            {
                get { return 17; }
            }

            public static string GetVarVar3(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar3, 0);
            }

            public static void SetVarVar3(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar3, 0, value);
            }


            // VarVar4
            public static string VarVar4Id
            {
                get { return "VarVar4"; }
            }

            public static short VarVar4
            {
                // 14 + 4 = 18 for VarVar4.
                get { return 18; }
            }

            public static string GetVarVar4(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar4, 0);
            }

            public static void SetVarVar4(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar4, 0, value);
            }


            // VarVar5
            public static string VarVar5Id
            {
                get { return "VarVar5"; }
            }

            public static short VarVar5
            {
                get { return 19; }
            }

            public static string GetVarVar5(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar5, 0);
            }

            public static void SetVarVar5(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar5, 0, value);
            }


            // VarVar6
            public static string VarVar6Id
            {
                get { return "VarVar6"; }
            }

            public static short VarVar6
            {
                // 14 + 6 = 20 for VarVar6.
                get { return 20; }
            }

            public static string GetVarVar6(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar6, 0);
            }

            public static void SetVarVar6(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar6, 0, value);
            }


            // VarVar7
            public static string VarVar7Id
            {
                get { return "VarVar7"; }
            }

            public static short VarVar7
            {
                get { return 21; }
            }

            public static string GetVarVar7(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar7, 0);
            }

            public static void SetVarVar7(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar7, 0, value);
            }


            // VarVar8
            public static string VarVar8Id
            {
                get { return "VarVar8"; }
            }

            public static short VarVar8
            {
                // 14 + 8 = 22 for VarVar8.
                get { return 22; }
            }

            public static string GetVarVar8(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar8, 0);
            }

            public static void SetVarVar8(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar8, 0, value);
            }


            // VarVar9
            public static string VarVar9Id
            {
                get { return "VarVar9"; }
            }

            public static short VarVar9
            {
                // 14 + 9 = 23, the last of the ten.
                get { return 23; }
            }

            public static string GetVarVar9(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(VarVar9, 0);
            }

            public static void SetVarVar9(IMMD recordMMD, string value)
            {
                recordMMD.PutField(VarVar9, 0, value);
            }


            // UnitOfMeasure
            public static string UnitOfMeasureId
            {
                get { return "UnitOfMeasure"; }
            }

            public static short UnitOfMeasure
            {
                // Id 24, the next number after VarVar9; repeating.
                get { return 24; }
            }

            public static FieldView GetUnitOfMeasure(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, UnitOfMeasure);
            }

            public static string GetUnitOfMeasure(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 24.
                return recordMMD.GetFieldString(UnitOfMeasure, subIndex + 1);
            }

            public static int UnitOfMeasureCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(UnitOfMeasure);
            }

            public static void SetUnitOfMeasure(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes entries 1 to values.Length of id 24.
                    recordMMD.PutField(UnitOfMeasure, i + 1, values[i]);
                }
            }

            public static void SetUnitOfMeasure(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(UnitOfMeasure, subIndex + 1, value);
            }


            // Pls
            public static string PlsId
            {
                get { return "Pls"; }
            }

            public static short Pls
            {
                // Id 25, repeating.
                get { return 25; }
            }

            public static FieldView GetPls(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Pls);
            }

            public static string GetPls(IMMD recordMMD, int subIndex)
            {
                // subIndex + 1, so subIndex 0 reads entry 1 of id 25.
                return recordMMD.GetFieldString(Pls, subIndex + 1);
            }

            public static int PlsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Pls);
            }

            public static void SetPls(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to id 25.
                    recordMMD.PutField(Pls, i + 1, values[i]);
                }
            }

            public static void SetPls(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Pls, subIndex + 1, value);
            }


            // HowPackaged
            public static string HowPackagedId
            {
                get { return "HowPackaged"; }
            }

            public static short HowPackaged
            {
                // Id 26, repeating.
                get { return 26; }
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
                {
                    // Writes in array order to id 26.
                    recordMMD.PutField(HowPackaged, i + 1, values[i]);
                }
            }

            public static void SetHowPackaged(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(HowPackaged, subIndex + 1, value);
            }


            // Comments
            public static string CommentsId
            {
                get { return "Comments"; }
            }

            public static short Comments
            {
                // Id 27, repeating. The text is kept as separate entries and is not joined into
                // one string in this class.
                get { return 27; }
            }

            public static FieldView GetComments(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Comments);
            }

            public static string GetComments(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 returns entry 1 only, not the whole list. To cover all entries, use
                // GetComments without a subIndex, or loop up to CommentsCount.
                return recordMMD.GetFieldString(Comments, subIndex + 1);
            }

            public static int CommentsCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Comments);
            }

            public static void SetComments(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Each array element becomes its own entry, filling entries 1 to
                    // values.Length.
                    recordMMD.PutField(Comments, i + 1, values[i]);
                }
            }

            public static void SetComments(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Comments, subIndex + 1, value);
            }


            // WhereAllocated
            public static string WhereAllocatedId
            {
                get { return "WhereAllocated"; }
            }

            public static short WhereAllocated
            {
                // Id 28, a single value placed between the repeating ids 27 and 29.
                get { return 28; }
            }

            public static string GetWhereAllocated(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(WhereAllocated, 0);
            }

            public static void SetWhereAllocated(IMMD recordMMD, string value)
            {
                recordMMD.PutField(WhereAllocated, 0, value);
            }


            // PlsPercent
            public static string PlsPercentId
            {
                get { return "PlsPercent"; }
            }

            public static short PlsPercent
            {
                // Id 29, repeating and kept separate from Pls at 25; nothing here checks that the
                // two lists line up.
                get { return 29; }
            }

            public static FieldView GetPlsPercent(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, PlsPercent);
            }

            public static string GetPlsPercent(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 29.
                return recordMMD.GetFieldString(PlsPercent, subIndex + 1);
            }

            public static int PlsPercentCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PlsPercent);
            }

            public static void SetPlsPercent(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to id 29.
                    recordMMD.PutField(PlsPercent, i + 1, values[i]);
                }
            }

            public static void SetPlsPercent(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(PlsPercent, subIndex + 1, value);
            }


            // PoLineNumber
            public static string PoLineNumberId
            {
                get { return "PoLineNumber"; }
            }

            public static short PoLineNumber
            {
                // Id 30, repeating.
                get { return 30; }
            }

            public static FieldView GetPoLineNumber(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, PoLineNumber);
            }

            public static string GetPoLineNumber(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 30; the number comes back as text.
                return recordMMD.GetFieldString(PoLineNumber, subIndex + 1);
            }

            public static int PoLineNumberCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(PoLineNumber);
            }

            public static void SetPoLineNumber(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(PoLineNumber, i + 1, values[i]);
                }
            }

            public static void SetPoLineNumber(IMMD recordMMD, int subIndex, string value)
            {
                // Replaces only entry subIndex + 1 of id 30.
                recordMMD.PutField(PoLineNumber, subIndex + 1, value);
            }


            // LineTaxRate
            public static string LineTaxRateId
            {
                get { return "LineTaxRate"; }
            }

            public static short LineTaxRate
            {
                // Id 31, single-valued: only entry 0 is read or written, unlike the repeating ids
                // 29 and 30 just before it.
                get { return 31; }
            }

            public static string GetLineTaxRate(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(LineTaxRate, 0);
            }

            public static void SetLineTaxRate(IMMD recordMMD, string value)
            {
                recordMMD.PutField(LineTaxRate, 0, value);
            }


            // TaxTransNum
            public static string TaxTransNumId
            {
                get { return "TaxTransNum"; }
            }

            public static short TaxTransNum
            {
                // Id 32, single-valued.
                get { return 32; }
            }

            public static string GetTaxTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(TaxTransNum, 0);
            }

            public static void SetTaxTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(TaxTransNum, 0, value);
            }


            // StandardCostVarianceTransNum
            public static string StandardCostVarianceTransNumId
            {
                get { return "StandardCostVarianceTransNum"; }
            }

            public static short StandardCostVarianceTransNum
            {
                // Id 33, single-valued.
                get { return 33; }
            }

            public static string GetStandardCostVarianceTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StandardCostVarianceTransNum, 0);
            }

            public static void SetStandardCostVarianceTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StandardCostVarianceTransNum, 0, value);
            }


            // StandardCostInventoryTransNum
            public static string StandardCostInventoryTransNumId
            {
                get { return "StandardCostInventoryTransNum"; }
            }

            public static short StandardCostInventoryTransNum
            {
                // Id 34, right after id 33; the two are separate single values.
                get { return 34; }
            }

            public static string GetStandardCostInventoryTransNum(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(StandardCostInventoryTransNum, 0);
            }

            public static void SetStandardCostInventoryTransNum(IMMD recordMMD, string value)
            {
                recordMMD.PutField(StandardCostInventoryTransNum, 0, value);
            }


            // Quality
            public static string QualityId
            {
                get { return "Quality"; }
            }

            public static short Quality
            {
                // Id 35, repeating.
                get { return 35; }
            }

            public static FieldView GetQuality(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Quality);
            }

            public static string GetQuality(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 35.
                return recordMMD.GetFieldString(Quality, subIndex + 1);
            }

            public static int QualityCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Quality);
            }

            public static void SetQuality(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to id 35.
                    recordMMD.PutField(Quality, i + 1, values[i]);
                }
            }

            public static void SetQuality(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Quality, subIndex + 1, value);
            }


            // LineCode
            public static string LineCodeId
            {
                get { return "LineCode"; }
            }

            public static short LineCode
            {
                // Id 36, repeating.
                get { return 36; }
            }

            public static FieldView GetLineCode(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, LineCode);
            }

            public static string GetLineCode(IMMD recordMMD, int subIndex)
            {
                // Applies subIndex + 1 on id 36.
                return recordMMD.GetFieldString(LineCode, subIndex + 1);
            }

            public static int LineCodeCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(LineCode);
            }

            public static void SetLineCode(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutField(LineCode, i + 1, values[i]);
                }
            }

            public static void SetLineCode(IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(LineCode, subIndex + 1, value);
            }


            // PaymentAuthorizedBy
            public static string PaymentAuthorizedById
            {
                get { return "PaymentAuthorizedBy"; }
            }

            public static short PaymentAuthorizedBy
            {
                // Id 37, single-valued.
                get { return 37; }
            }

            public static string GetPaymentAuthorizedBy(IMMD recordMMD)
            {
                return recordMMD.GetFieldString(PaymentAuthorizedBy, 0);
            }

            public static void SetPaymentAuthorizedBy(IMMD recordMMD, string value)
            {
                recordMMD.PutField(PaymentAuthorizedBy, 0, value);
            }


            // Fob
            public static string FobId
            {
                get { return "Fob"; }
            }

            public static short Fob
            {
                // Id 38, the highest text id and the last field here; it is repeating.
                get { return 38; }
            }

            public static FieldView GetFob(IMMD recordMMD)
            {
                return FieldView.Create(recordMMD, Fob);
            }

            public static string GetFob(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of id 38.
                return recordMMD.GetFieldString(Fob, subIndex + 1);
            }

            public static int FobCount(IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fob);
            }

            public static void SetFob(IMMD recordMMD, string[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to id 38.
                    recordMMD.PutField(Fob, i + 1, values[i]);
                }
            }

            public static void SetFob(IMMD recordMMD, int subIndex, string value)
            {
                // Replaces only entry subIndex + 1 of id 38.
                recordMMD.PutField(Fob, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Links are stored as ulong values, each with a key checked against requiredRelations and
        /// a short id from 1 to 14 in a numbering separate from Fields. Six links (Tj, ToOtherPi,
        /// ShipTo, Salesman, LineSi, Memorize) are single and use the GetRelation and PutRelation
        /// overloads without an index. The other eight repeat; they are counted with RelationCount
        /// and addressed by indexes starting at 1.
        /// </summary>
        public class Relations
        {
            // Tj
            public static string TjId
            {
                // The key for Tj, looked up only in requiredRelations and never in requiredFields.
                get { return "Tj"; }
            }

            public static short Tj
            {
                // Id 1, a single link.
                get { return 1; }
            }

            public static ulong GetTj(IMMD recordMMD)
            {
                // Uses the GetRelation overload that takes the id alone, the one used for single
                // links; the repeating links pass an index as well.
                return recordMMD.GetRelation(Tj);
            }

            public static void SetTj(IMMD recordMMD, ulong value)
            {
                // Writes the one ulong for this link with the index-free PutRelation.
                recordMMD.PutRelation(Tj, value);
            }


            // Inventory
            public static string InventoryId
            {
                get { return "Inventory"; }
            }

            public static short Inventory
            {
                // Id 2, the first repeating link.
                get { return 2; }
            }

            public static RelationView GetInventory(IMMD recordMMD)
            {
                // Returns what RelationView.Create builds for this id; the subIndex overload gives
                // one ulong instead.
                return RelationView.Create(recordMMD, Inventory);
            }

            public static ulong GetInventory(IMMD recordMMD, int subIndex)
            {
                // The same shift as the text fields: subIndex 0 asks for entry 1, which is also
                // where the loop in Retrieve starts.
                return recordMMD.GetRelation(Inventory, subIndex + 1);
            }

            public static int InventoryCount(IMMD recordMMD)
            {
                // RelationCount gives the number of entries; Retrieve uses it as its loop's upper
                // bound and reads entries 1 to count.
                return recordMMD.RelationCount(Inventory);
            }

            public static void SetInventory(IMMD recordMMD, ulong[] values)
            {
                // values[i] goes to entry i + 1. An empty array writes nothing, entries past
                // values.Length are not touched, and a null array throws at values.Length.
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(Inventory, i + 1, values[i]);
                }
            }

            public static void SetInventory(IMMD recordMMD, int subIndex, ulong value)
            {
                // Writes one link at entry subIndex + 1.
                recordMMD.PutRelation(Inventory, subIndex + 1, value);
            }


            // Po
            public static string PoId
            {
                get { return "Po"; }
            }

            public static short Po
            {
                // Id 3, repeating.
                get { return 3; }
            }

            public static RelationView GetPo(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Po);
            }

            public static ulong GetPo(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of link 3.
                return recordMMD.GetRelation(Po, subIndex + 1);
            }

            public static int PoCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Po);
            }

            public static void SetPo(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to link 3.
                    recordMMD.PutRelation(Po, i + 1, values[i]);
                }
            }

            public static void SetPo(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Po, subIndex + 1, value);
            }


            // CheckPaidBy
            public static string CheckPaidById
            {
                get { return "CheckPaidBy"; }
            }

            public static short CheckPaidBy
            {
                // Id 4, repeating.
                get { return 4; }
            }

            public static RelationView GetCheckPaidBy(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, CheckPaidBy);
            }

            public static ulong GetCheckPaidBy(IMMD recordMMD, int subIndex)
            {
                // Applies subIndex + 1 on link 4.
                return recordMMD.GetRelation(CheckPaidBy, subIndex + 1);
            }

            public static int CheckPaidByCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(CheckPaidBy);
            }

            public static void SetCheckPaidBy(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes entries 1 to values.Length of link 4.
                    recordMMD.PutRelation(CheckPaidBy, i + 1, values[i]);
                }
            }

            public static void SetCheckPaidBy(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(CheckPaidBy, subIndex + 1, value);
            }


            // InventoryAux
            public static string InventoryAuxId
            {
                get { return "InventoryAux"; }
            }

            public static short InventoryAux
            {
                // Id 5, repeating and held apart from Inventory at id 2; the two lists are read
                // and written independently.
                get { return 5; }
            }

            public static RelationView GetInventoryAux(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, InventoryAux);
            }

            public static ulong GetInventoryAux(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of link 5.
                return recordMMD.GetRelation(InventoryAux, subIndex + 1);
            }

            public static int InventoryAuxCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(InventoryAux);
            }

            public static void SetInventoryAux(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to link 5.
                    recordMMD.PutRelation(InventoryAux, i + 1, values[i]);
                }
            }

            public static void SetInventoryAux(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(InventoryAux, subIndex + 1, value);
            }


            // ToOtherPi
            public static string ToOtherPiId
            {
                get { return "ToOtherPi"; }
            }

            public static short ToOtherPi
            {
                // Id 6, a single link.
                get { return 6; }
            }

            public static ulong GetToOtherPi(IMMD recordMMD)
            {
                // Index-free GetRelation for id 6.
                return recordMMD.GetRelation(ToOtherPi);
            }

            public static void SetToOtherPi(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(ToOtherPi, value);
            }


            // ShipTo
            public static string ShipToId
            {
                get { return "ShipTo"; }
            }

            public static short ShipTo
            {
                // Id 7, a single link.
                get { return 7; }
            }

            public static ulong GetShipTo(IMMD recordMMD)
            {
                // Reads one ulong for link 7.
                return recordMMD.GetRelation(ShipTo);
            }

            public static void SetShipTo(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(ShipTo, value);
            }


            // Si
            public static string SiId
            {
                get { return "Si"; }
            }

            public static short Si
            {
                // Id 8, repeating.
                get { return 8; }
            }

            public static RelationView GetSi(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Si);
            }

            public static ulong GetSi(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of link 8.
                return recordMMD.GetRelation(Si, subIndex + 1);
            }

            public static int SiCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Si);
            }

            public static void SetSi(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes in array order to link 8.
                    recordMMD.PutRelation(Si, i + 1, values[i]);
                }
            }

            public static void SetSi(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Si, subIndex + 1, value);
            }


            // Salesman
            public static string SalesmanId
            {
                get { return "Salesman"; }
            }

            public static short Salesman
            {
                // Id 9, a single link.
                get { return 9; }
            }

            public static ulong GetSalesman(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Salesman);
            }

            public static void SetSalesman(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Salesman, value);
            }


            // LineSi
            public static string LineSiId
            {
                get { return "LineSi"; }
            }

            public static short LineSi
            {
                // Id 10, a single link, whereas Si at id 8 repeats; the shared part of the names
                // does not tie the two together in this class.
                get { return 10; }
            }

            public static ulong GetLineSi(IMMD recordMMD)
            {
                // Reads one ulong for link 10 through the index-free overload.
                return recordMMD.GetRelation(LineSi);
            }

            public static void SetLineSi(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(LineSi, value);
            }


            // Memorize
            public static string MemorizeId
            {
                get { return "Memorize"; }
            }

            public static short Memorize
            {
                // Id 11, a single link.
                get { return 11; }
            }

            public static ulong GetMemorize(IMMD recordMMD)
            {
                return recordMMD.GetRelation(Memorize);
            }

            public static void SetMemorize(IMMD recordMMD, ulong value)
            {
                recordMMD.PutRelation(Memorize, value);
            }


            // Folio
            public static string FolioId
            {
                get { return "Folio"; }
            }

            public static short Folio
            {
                // Id 12, repeating.
                get { return 12; }
            }

            public static RelationView GetFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Folio);
            }

            public static ulong GetFolio(IMMD recordMMD, int subIndex)
            {
                // Applies subIndex + 1 on link 12.
                return recordMMD.GetRelation(Folio, subIndex + 1);
            }

            public static int FolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Folio);
            }

            public static void SetFolio(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes entries 1 to values.Length of link 12.
                    recordMMD.PutRelation(Folio, i + 1, values[i]);
                }
            }

            public static void SetFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(Folio, subIndex + 1, value);
            }


            // LineFolio
            public static string LineFolioId
            {
                get { return "LineFolio"; }
            }

            public static short LineFolio
            {
                // Id 13, repeating like Folio at 12, in contrast with the single LineSi at 10.
                get { return 13; }
            }

            public static RelationView GetLineFolio(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, LineFolio);
            }

            public static ulong GetLineFolio(IMMD recordMMD, int subIndex)
            {
                // subIndex 0 reads entry 1 of link 13.
                return recordMMD.GetRelation(LineFolio, subIndex + 1);
            }

            public static int LineFolioCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(LineFolio);
            }

            public static void SetLineFolio(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    recordMMD.PutRelation(LineFolio, i + 1, values[i]);
                }
            }

            public static void SetLineFolio(IMMD recordMMD, int subIndex, ulong value)
            {
                recordMMD.PutRelation(LineFolio, subIndex + 1, value);
            }


            // Customer
            public static string CustomerId
            {
                get { return "Customer"; }
            }

            public static short Customer
            {
                // Id 14, the last link; repeating.
                get { return 14; }
            }

            public static RelationView GetCustomer(IMMD recordMMD)
            {
                return RelationView.Create(recordMMD, Customer);
            }

            public static ulong GetCustomer(IMMD recordMMD, int subIndex)
            {
                // Applies subIndex + 1 on link 14.
                return recordMMD.GetRelation(Customer, subIndex + 1);
            }

            public static int CustomerCount(IMMD recordMMD)
            {
                return recordMMD.RelationCount(Customer);
            }

            public static void SetCustomer(IMMD recordMMD, ulong[] values)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Writes entries 1 to values.Length of link 14.
                    recordMMD.PutRelation(Customer, i + 1, values[i]);
                }
            }

            public static void SetCustomer(IMMD recordMMD, int subIndex, ulong value)
            {
                // Replaces only entry subIndex + 1 of link 14.
                recordMMD.PutRelation(Customer, subIndex + 1, value);
            }
        }

        /// <summary>
        /// Fills item from the record one member at a time: the seven fixed fields first, then the
        /// text fields in id order, then the links. A member is read only when includeAll is true
        /// or its key is in the matching set; members not selected keep whatever item already held.
        /// Because || stops at a true includeAll, the sets are not read in that case and may be
        /// null. With includeAll false both sets must be non-null, since every test calls Contains.
        /// Field keys are checked only in requiredFields and link keys only in requiredRelations,
        /// and no field key equals a link key.
        /// </summary>
        public static void Retrieve(IMMD recordMMD, PI item, bool includeAll, ISet<string> requiredFields, ISet<string> requiredRelations)
        {
            // Fixed fields are read inline with the same calls the Fields getters use, so changing
            // a getter alone does not change what Retrieve does.
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                item.Terms = recordMMD.GetFixedFieldU32(Fields.Terms);
            }

            if (includeAll || requiredFields.Contains(Fields.PaidAmountId))
            {
                // Assigns the raw ulong read from id -12.
                item.PaidAmount = recordMMD.GetFixedFieldU64(Fields.PaidAmount);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                // The two ushort flags are copied whole; no bits are split out.
                item.Flag = recordMMD.GetFixedFieldU16(Fields.Flag);
            }

            if (includeAll || requiredFields.Contains(Fields.PaymentDueDateId))
            {
                // Each date arrives from GetFixedDate as DateTime?, so item's date members can
                // receive null.
                item.PaymentDueDate = recordMMD.GetFixedDate(Fields.PaymentDueDate);
            }

            if (includeAll || requiredFields.Contains(Fields.VendorInvoiceDateId))
            {
                item.VendorInvoiceDate = recordMMD.GetFixedDate(Fields.VendorInvoiceDate);
            }

            if (includeAll || requiredFields.Contains(Fields.ReceivedDateId))
            {
                item.ReceivedDate = recordMMD.GetFixedDate(Fields.ReceivedDate);
            }

            if (includeAll || requiredFields.Contains(Fields.ExtendedFlagId))
            {
                item.ExtendedFlag = recordMMD.GetFixedFieldU16(Fields.ExtendedFlag);
            }

            if (includeAll || requiredFields.Contains(Fields.VendorInvoiceId))
            {
                // A new list replaces any list item already had, so entries from an earlier
                // Retrieve are not merged in, and a selected repeating field ends with a non-null
                // list.
                item.VendorInvoice = new List<string>();
                // Entries come from GetSubfieldArray in one call, not from the FieldView or count
                // accessors in Fields; the link blocks below read theirs one index at a time
                // instead.
                item.VendorInvoice.AddRange(recordMMD.GetSubfieldArray(Fields.VendorInvoice));
            }

            if (includeAll || requiredFields.Contains(Fields.QuantityOrderedId))
            {
                item.QuantityOrdered = new List<string>();
                // The same replace-then-fill step, for id 2.
                item.QuantityOrdered.AddRange(recordMMD.GetSubfieldArray(Fields.QuantityOrdered));
            }

            if (includeAll || requiredFields.Contains(Fields.QuantityReceivedId))
            {
                item.QuantityReceived = new List<string>();
                item.QuantityReceived.AddRange(recordMMD.GetSubfieldArray(Fields.QuantityReceived));
            }

            if (includeAll || requiredFields.Contains(Fields.DescriptionId))
            {
                item.Description = new List<string>();
                // The same replace-then-fill step, for Description at id 4.
                item.Description.AddRange(recordMMD.GetSubfieldArray(Fields.Description));
            }

            if (includeAll || requiredFields.Contains(Fields.UnitPriceId))
            {
                item.UnitPrice = new List<string>();
                item.UnitPrice.AddRange(recordMMD.GetSubfieldArray(Fields.UnitPrice));
            }

            if (includeAll || requiredFields.Contains(Fields.LineTransNumId))
            {
                item.LineTransNum = new List<string>();
                item.LineTransNum.AddRange(recordMMD.GetSubfieldArray(Fields.LineTransNum));
            }

            if (includeAll || requiredFields.Contains(Fields.FreightTransNumId))
            {
                // Single text values are read from entry 0 and assigned directly, with no list
                // involved; unselected ones are left as they were on item.
                item.FreightTransNum = recordMMD.GetFieldString(Fields.FreightTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.TotalTransNumId))
            {
                item.TotalTransNum = recordMMD.GetFieldString(Fields.TotalTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.OrderedById))
            {
                item.OrderedBy = recordMMD.GetFieldString(Fields.OrderedBy, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.InvoiceId))
            {
                item.Invoice = recordMMD.GetFieldString(Fields.Invoice, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                item.Newterms = recordMMD.GetFieldString(Fields.Newterms, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.ShipViaId))
            {
                // ShipVia is repeating, so it gets a new list filled from GetSubfieldArray, like
                // the earlier lists.
                item.ShipVia = new List<string>();
                item.ShipVia.AddRange(recordMMD.GetSubfieldArray(Fields.ShipVia));
            }

            if (includeAll || requiredFields.Contains(Fields.PriorityId))
            {
                item.Priority = recordMMD.GetFieldString(Fields.Priority, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                // The ten VarVar values are read in one block each, ids 14 to 23, all from entry
                // 0.
                item.VarVar0 = recordMMD.GetFieldString(Fields.VarVar0, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                item.VarVar1 = recordMMD.GetFieldString(Fields.VarVar1, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                item.VarVar2 = recordMMD.GetFieldString(Fields.VarVar2, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                item.VarVar3 = recordMMD.GetFieldString(Fields.VarVar3, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                item.VarVar4 = recordMMD.GetFieldString(Fields.VarVar4, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                item.VarVar5 = recordMMD.GetFieldString(Fields.VarVar5, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                item.VarVar6 = recordMMD.GetFieldString(Fields.VarVar6, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                item.VarVar7 = recordMMD.GetFieldString(Fields.VarVar7, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                item.VarVar8 = recordMMD.GetFieldString(Fields.VarVar8, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                item.VarVar9 = recordMMD.GetFieldString(Fields.VarVar9, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.UnitOfMeasureId))
            {
                item.UnitOfMeasure = new List<string>();
                // Filled from GetSubfieldArray for id 24.
                item.UnitOfMeasure.AddRange(recordMMD.GetSubfieldArray(Fields.UnitOfMeasure));
            }

            if (includeAll || requiredFields.Contains(Fields.PlsId))
            {
                item.Pls = new List<string>();
                item.Pls.AddRange(recordMMD.GetSubfieldArray(Fields.Pls));
            }

            if (includeAll || requiredFields.Contains(Fields.HowPackagedId))
            {
                item.HowPackaged = new List<string>();
                item.HowPackaged.AddRange(recordMMD.GetSubfieldArray(Fields.HowPackaged));
            }

            if (includeAll || requiredFields.Contains(Fields.CommentsId))
            {
                item.Comments = new List<string>();
                item.Comments.AddRange(recordMMD.GetSubfieldArray(Fields.Comments));
            }

            if (includeAll || requiredFields.Contains(Fields.WhereAllocatedId))
            {
                // A single value from entry 0 of id 28, between the repeating ids 27 and 29.
                item.WhereAllocated = recordMMD.GetFieldString(Fields.WhereAllocated, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.PlsPercentId))
            {
                item.PlsPercent = new List<string>();
                item.PlsPercent.AddRange(recordMMD.GetSubfieldArray(Fields.PlsPercent));
            }

            if (includeAll || requiredFields.Contains(Fields.PoLineNumberId))
            {
                item.PoLineNumber = new List<string>();
                item.PoLineNumber.AddRange(recordMMD.GetSubfieldArray(Fields.PoLineNumber));
            }

            if (includeAll || requiredFields.Contains(Fields.LineTaxRateId))
            {
                item.LineTaxRate = recordMMD.GetFieldString(Fields.LineTaxRate, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.TaxTransNumId))
            {
                item.TaxTransNum = recordMMD.GetFieldString(Fields.TaxTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.StandardCostVarianceTransNumId))
            {
                item.StandardCostVarianceTransNum = recordMMD.GetFieldString(Fields.StandardCostVarianceTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.StandardCostInventoryTransNumId))
            {
                item.StandardCostInventoryTransNum = recordMMD.GetFieldString(Fields.StandardCostInventoryTransNum, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.QualityId))
            {
                item.Quality = new List<string>();
                // A new list for id 35, filled from GetSubfieldArray.
                item.Quality.AddRange(recordMMD.GetSubfieldArray(Fields.Quality));
            }

            if (includeAll || requiredFields.Contains(Fields.LineCodeId))
            {
                item.LineCode = new List<string>();
                item.LineCode.AddRange(recordMMD.GetSubfieldArray(Fields.LineCode));
            }

            if (includeAll || requiredFields.Contains(Fields.PaymentAuthorizedById))
            {
                item.PaymentAuthorizedBy = recordMMD.GetFieldString(Fields.PaymentAuthorizedBy, 0);
            }

            if (includeAll || requiredFields.Contains(Fields.FobId))
            {
                item.Fob = new List<string>();
                // The last text field; the link blocks follow.
                item.Fob.AddRange(recordMMD.GetSubfieldArray(Fields.Fob));
            }

            // From here on the selection set is requiredRelations, so a link key placed in
            // requiredFields selects nothing.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                // A single link, read with the index-free GetRelation.
                item.Tj = recordMMD.GetRelation(Relations.Tj);
            }

            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // A fresh list is built even when the link has no entries, so a selected repeating
                // link always ends as a list, possibly an empty one.
                item.Inventory = new List<ulong>();
                // The count is read once, before the loop, and the loop bound does not change
                // during it.
                int subfieldCount = recordMMD.RelationCount(Relations.Inventory);
                // Starts at 1 and includes the count, because link entries are numbered from 1,
                // matching the subIndex + 1 helpers. With a count of 3 this reads entries 1, 2 and
                // 3 in that order; with 0 the body never runs.
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.Inventory.Add(recordMMD.GetRelation(Relations.Inventory, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.PoId))
            {
                // The same count-and-loop pattern, for id 3.
                item.Po = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.Po);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.Po.Add(recordMMD.GetRelation(Relations.Po, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.CheckPaidById))
            {
                item.CheckPaidBy = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.CheckPaidBy);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.CheckPaidBy.Add(recordMMD.GetRelation(Relations.CheckPaidBy, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.InventoryAuxId))
            {
                item.InventoryAux = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.InventoryAux);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.InventoryAux.Add(recordMMD.GetRelation(Relations.InventoryAux, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.ToOtherPiId))
            {
                // ToOtherPi and ShipTo are single links, assigned straight from GetRelation
                // without a list.
                item.ToOtherPi = recordMMD.GetRelation(Relations.ToOtherPi);
            }

            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                item.ShipTo = recordMMD.GetRelation(Relations.ShipTo);
            }

            if (includeAll || requiredRelations.Contains(Relations.SiId))
            {
                // The repeating link 8 uses the counted loop, while the similarly named LineSi
                // below is a single read.
                item.Si = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.Si);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.Si.Add(recordMMD.GetRelation(Relations.Si, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                // Salesman, LineSi and Memorize are each a single ulong.
                item.Salesman = recordMMD.GetRelation(Relations.Salesman);
            }

            if (includeAll || requiredRelations.Contains(Relations.LineSiId))
            {
                item.LineSi = recordMMD.GetRelation(Relations.LineSi);
            }

            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                item.Memorize = recordMMD.GetRelation(Relations.Memorize);
            }

            if (includeAll || requiredRelations.Contains(Relations.FolioId))
            {
                // A counted loop for link 12.
                item.Folio = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.Folio);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.Folio.Add(recordMMD.GetRelation(Relations.Folio, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.LineFolioId))
            {
                item.LineFolio = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.LineFolio);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.LineFolio.Add(recordMMD.GetRelation(Relations.LineFolio, i));
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                // The last link block: a new list filled from entries 1 to RelationCount.
                item.Customer = new List<ulong>();
                int subfieldCount = recordMMD.RelationCount(Relations.Customer);
                for (int i = 1; i <= subfieldCount; i++)
                {
                    item.Customer.Add(recordMMD.GetRelation(Relations.Customer, i));
                }
            }
        }

        /// <summary>
        /// Writes item into the record with the same selection rule as Retrieve. Member by member,
        /// it makes the same call as the matching Set helper, in the same order: fixed fields, text
        /// fields by id, then links. Repeating values are written to entries 1 through the list's
        /// Count, and no call here removes or clears entries beyond Count. The selection sets may
        /// be null only when includeAll is true.
        /// </summary>
        public static void Store(IMMD recordMMD, PI item, bool includeAll, ISet<string> requiredFields,
            ISet<string> requiredRelations)
        {
            // Fixed fields are value types on item, so each selected one is written every time,
            // with no null test.
            if (includeAll || requiredFields.Contains(Fields.TermsId))
            {
                recordMMD.PutFixedFieldU32(Fields.Terms, item.Terms);
            }

            if (includeAll || requiredFields.Contains(Fields.PaidAmountId))
            {
                recordMMD.PutFixedFieldU64(Fields.PaidAmount, item.PaidAmount);
            }

            if (includeAll || requiredFields.Contains(Fields.FlagId))
            {
                recordMMD.PutFixedFieldU16(Fields.Flag, item.Flag);
            }

            if (includeAll || requiredFields.Contains(Fields.PaymentDueDateId))
            {
                // Dates are passed to PutFixedFieldDate as DateTime?, null included.
                recordMMD.PutFixedFieldDate(Fields.PaymentDueDate, item.PaymentDueDate);
            }

            if (includeAll || requiredFields.Contains(Fields.VendorInvoiceDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.VendorInvoiceDate, item.VendorInvoiceDate);
            }

            if (includeAll || requiredFields.Contains(Fields.ReceivedDateId))
            {
                recordMMD.PutFixedFieldDate(Fields.ReceivedDate, item.ReceivedDate);
            }

            if (includeAll || requiredFields.Contains(Fields.ExtendedFlagId))
            {
                recordMMD.PutFixedFieldU16(Fields.ExtendedFlag, item.ExtendedFlag);
            }

            // A null list is skipped for repeating text fields, so item need not carry every
            // selected list; in that case no entry of the field is written in this call.
            if ((includeAll || requiredFields.Contains(Fields.VendorInvoiceId)) && item.VendorInvoice != null)
            {
                // Entry i + 1 gets item.VendorInvoice[i], so a two-item list writes entries 1 and
                // 2.
                for (int i = 0; i < item.VendorInvoice.Count; i++)
                {
                    recordMMD.PutField(Fields.VendorInvoice, i + 1, item.VendorInvoice[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.QuantityOrderedId)) && item.QuantityOrdered != null)
            {
                for (int i = 0; i < item.QuantityOrdered.Count; i++)
                {
                    recordMMD.PutField(Fields.QuantityOrdered, i + 1, item.QuantityOrdered[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.QuantityReceivedId)) && item.QuantityReceived != null)
            {
                for (int i = 0; i < item.QuantityReceived.Count; i++)
                {
                    recordMMD.PutField(Fields.QuantityReceived, i + 1, item.QuantityReceived[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.DescriptionId)) && item.Description != null)
            {
                for (int i = 0; i < item.Description.Count; i++)
                {
                    recordMMD.PutField(Fields.Description, i + 1, item.Description[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.UnitPriceId)) && item.UnitPrice != null)
            {
                for (int i = 0; i < item.UnitPrice.Count; i++)
                {
                    recordMMD.PutField(Fields.UnitPrice, i + 1, item.UnitPrice[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.LineTransNumId)) && item.LineTransNum != null)
            {
                for (int i = 0; i < item.LineTransNum.Count; i++)
                {
                    recordMMD.PutField(Fields.LineTransNum, i + 1, item.LineTransNum[i]);
                }
            }

            // Single text values have no null test: a selected value is passed to PutField at
            // entry 0 even when it is null.
            if (includeAll || requiredFields.Contains(Fields.FreightTransNumId))
            {
                recordMMD.PutField(Fields.FreightTransNum, 0, item.FreightTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.TotalTransNumId))
            {
                recordMMD.PutField(Fields.TotalTransNum, 0, item.TotalTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.OrderedById))
            {
                recordMMD.PutField(Fields.OrderedBy, 0, item.OrderedBy);
            }

            if (includeAll || requiredFields.Contains(Fields.InvoiceId))
            {
                recordMMD.PutField(Fields.Invoice, 0, item.Invoice);
            }

            if (includeAll || requiredFields.Contains(Fields.NewtermsId))
            {
                recordMMD.PutField(Fields.Newterms, 0, item.Newterms);
            }

            // ShipVia follows the repeating pattern: a null list skips it, and an empty list
            // writes nothing.
            if ((includeAll || requiredFields.Contains(Fields.ShipViaId)) && item.ShipVia != null)
            {
                for (int i = 0; i < item.ShipVia.Count; i++)
                {
                    recordMMD.PutField(Fields.ShipVia, i + 1, item.ShipVia[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.PriorityId))
            {
                recordMMD.PutField(Fields.Priority, 0, item.Priority);
            }

            // VarVar0 to VarVar9 are written in one block each, to entry 0 of ids 14 to 23.
            if (includeAll || requiredFields.Contains(Fields.VarVar0Id))
            {
                recordMMD.PutField(Fields.VarVar0, 0, item.VarVar0);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar1Id))
            {
                recordMMD.PutField(Fields.VarVar1, 0, item.VarVar1);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar2Id))
            {
                recordMMD.PutField(Fields.VarVar2, 0, item.VarVar2);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar3Id))
            {
                recordMMD.PutField(Fields.VarVar3, 0, item.VarVar3);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar4Id))
            {
                recordMMD.PutField(Fields.VarVar4, 0, item.VarVar4);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar5Id))
            {
                recordMMD.PutField(Fields.VarVar5, 0, item.VarVar5);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar6Id))
            {
                recordMMD.PutField(Fields.VarVar6, 0, item.VarVar6);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar7Id))
            {
                recordMMD.PutField(Fields.VarVar7, 0, item.VarVar7);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar8Id))
            {
                recordMMD.PutField(Fields.VarVar8, 0, item.VarVar8);
            }

            if (includeAll || requiredFields.Contains(Fields.VarVar9Id))
            {
                recordMMD.PutField(Fields.VarVar9, 0, item.VarVar9);
            }

            // The repeating id 24, written only when the list is non-null.
            if ((includeAll || requiredFields.Contains(Fields.UnitOfMeasureId)) && item.UnitOfMeasure != null)
            {
                for (int i = 0; i < item.UnitOfMeasure.Count; i++)
                {
                    recordMMD.PutField(Fields.UnitOfMeasure, i + 1, item.UnitOfMeasure[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.PlsId)) && item.Pls != null)
            {
                for (int i = 0; i < item.Pls.Count; i++)
                {
                    recordMMD.PutField(Fields.Pls, i + 1, item.Pls[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.HowPackagedId)) && item.HowPackaged != null)
            {
                for (int i = 0; i < item.HowPackaged.Count; i++)
                {
                    recordMMD.PutField(Fields.HowPackaged, i + 1, item.HowPackaged[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.CommentsId)) && item.Comments != null)
            {
                for (int i = 0; i < item.Comments.Count; i++)
                {
                    recordMMD.PutField(Fields.Comments, i + 1, item.Comments[i]);
                }
            }

            // A single value at entry 0 of id 28, written even when null.
            if (includeAll || requiredFields.Contains(Fields.WhereAllocatedId))
            {
                recordMMD.PutField(Fields.WhereAllocated, 0, item.WhereAllocated);
            }

            if ((includeAll || requiredFields.Contains(Fields.PlsPercentId)) && item.PlsPercent != null)
            {
                for (int i = 0; i < item.PlsPercent.Count; i++)
                {
                    recordMMD.PutField(Fields.PlsPercent, i + 1, item.PlsPercent[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.PoLineNumberId)) && item.PoLineNumber != null)
            {
                for (int i = 0; i < item.PoLineNumber.Count; i++)
                {
                    recordMMD.PutField(Fields.PoLineNumber, i + 1, item.PoLineNumber[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.LineTaxRateId))
            {
                recordMMD.PutField(Fields.LineTaxRate, 0, item.LineTaxRate);
            }

            if (includeAll || requiredFields.Contains(Fields.TaxTransNumId))
            {
                recordMMD.PutField(Fields.TaxTransNum, 0, item.TaxTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.StandardCostVarianceTransNumId))
            {
                recordMMD.PutField(Fields.StandardCostVarianceTransNum, 0, item.StandardCostVarianceTransNum);
            }

            if (includeAll || requiredFields.Contains(Fields.StandardCostInventoryTransNumId))
            {
                recordMMD.PutField(Fields.StandardCostInventoryTransNum, 0, item.StandardCostInventoryTransNum);
            }

            if ((includeAll || requiredFields.Contains(Fields.QualityId)) && item.Quality != null)
            {
                for (int i = 0; i < item.Quality.Count; i++)
                {
                    recordMMD.PutField(Fields.Quality, i + 1, item.Quality[i]);
                }
            }

            if ((includeAll || requiredFields.Contains(Fields.LineCodeId)) && item.LineCode != null)
            {
                for (int i = 0; i < item.LineCode.Count; i++)
                {
                    recordMMD.PutField(Fields.LineCode, i + 1, item.LineCode[i]);
                }
            }

            if (includeAll || requiredFields.Contains(Fields.PaymentAuthorizedById))
            {
                recordMMD.PutField(Fields.PaymentAuthorizedBy, 0, item.PaymentAuthorizedBy);
            }

            // The last text field; the link blocks follow, tested against requiredRelations.
            if ((includeAll || requiredFields.Contains(Fields.FobId)) && item.Fob != null)
            {
                for (int i = 0; i < item.Fob.Count; i++)
                {
                    recordMMD.PutField(Fields.Fob, i + 1, item.Fob[i]);
                }
            }

            // Links are checked against requiredRelations only.
            if (includeAll || requiredRelations.Contains(Relations.TjId))
            {
                // A single link, written with the index-free PutRelation.
                recordMMD.PutRelation(Relations.Tj, item.Tj);
            }

            if (includeAll || requiredRelations.Contains(Relations.InventoryId))
            {
                // For links, a null list is replaced on item with an empty one before the loop, so
                // Store changes item here, whereas the text blocks leave a null list as it is. The
                // empty list then writes nothing.
                item.Inventory = item.Inventory ?? new List<ulong>();
                // Entry i + 1 gets item.Inventory[i], matching the 1-to-count reading in Retrieve,
                // so a list that is read and stored unchanged goes back to the same entries.
                for (int i = 0; i < item.Inventory.Count; i++)
                {
                    recordMMD.PutRelation(Relations.Inventory, i + 1, item.Inventory[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.PoId))
            {
                // The same null-to-empty step, for id 3.
                item.Po = item.Po ?? new List<ulong>();
                for (int i = 0; i < item.Po.Count; i++)
                {
                    recordMMD.PutRelation(Relations.Po, i + 1, item.Po[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.CheckPaidById))
            {
                item.CheckPaidBy = item.CheckPaidBy ?? new List<ulong>();
                for (int i = 0; i < item.CheckPaidBy.Count; i++)
                {
                    recordMMD.PutRelation(Relations.CheckPaidBy, i + 1, item.CheckPaidBy[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.InventoryAuxId))
            {
                item.InventoryAux = item.InventoryAux ?? new List<ulong>();
                for (int i = 0; i < item.InventoryAux.Count; i++)
                {
                    recordMMD.PutRelation(Relations.InventoryAux, i + 1, item.InventoryAux[i]);
                }
            }

            // The single links ToOtherPi and ShipTo go through the index-free PutRelation.
            if (includeAll || requiredRelations.Contains(Relations.ToOtherPiId))
            {
                recordMMD.PutRelation(Relations.ToOtherPi, item.ToOtherPi);
            }

            if (includeAll || requiredRelations.Contains(Relations.ShipToId))
            {
                recordMMD.PutRelation(Relations.ShipTo, item.ShipTo);
            }

            if (includeAll || requiredRelations.Contains(Relations.SiId))
            {
                // A null Si list becomes empty on item before writing.
                item.Si = item.Si ?? new List<ulong>();
                for (int i = 0; i < item.Si.Count; i++)
                {
                    recordMMD.PutRelation(Relations.Si, i + 1, item.Si[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.SalesmanId))
            {
                recordMMD.PutRelation(Relations.Salesman, item.Salesman);
            }

            if (includeAll || requiredRelations.Contains(Relations.LineSiId))
            {
                recordMMD.PutRelation(Relations.LineSi, item.LineSi);
            }

            if (includeAll || requiredRelations.Contains(Relations.MemorizeId))
            {
                recordMMD.PutRelation(Relations.Memorize, item.Memorize);
            }

            if (includeAll || requiredRelations.Contains(Relations.FolioId))
            {
                // The null-to-empty step, then entries 1 to Count of link 12.
                item.Folio = item.Folio ?? new List<ulong>();
                for (int i = 0; i < item.Folio.Count; i++)
                {
                    recordMMD.PutRelation(Relations.Folio, i + 1, item.Folio[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.LineFolioId))
            {
                item.LineFolio = item.LineFolio ?? new List<ulong>();
                for (int i = 0; i < item.LineFolio.Count; i++)
                {
                    recordMMD.PutRelation(Relations.LineFolio, i + 1, item.LineFolio[i]);
                }
            }

            if (includeAll || requiredRelations.Contains(Relations.CustomerId))
            {
                // The last block: a null Customer list is set to empty on item and writes nothing.
                item.Customer = item.Customer ?? new List<ulong>();
                for (int i = 0; i < item.Customer.Count; i++)
                {
                    // Writes entry i + 1 of link 14.
                    recordMMD.PutRelation(Relations.Customer, i + 1, item.Customer[i]);
                }
            }
        }
    }
}
