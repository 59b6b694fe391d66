using System;
using System.Linq;

namespace Belrelor
{
    /// <summary>
    /// Provides low-level access to all aspects of the PWS Record, in accordance with the "P5" Record Level
    /// specification. This does not include up-to-date navigation information (METR57 in the calling procedure),
    /// and functions that read or write data will generally operate relative to the existing navigation context rather
    /// than setting up their own.
    /// </summary>
    public interface IMMD
    {
        // -- locking

        /// <summary>
        /// Tries to obtain a lock on any database record whose *MMD currently referenced by this object,
        /// OR set the lock variable (RLR) to false.
        /// </summary>
        /// <param name="pws">The <see cref="ManagedPWS"/> instance that the calling thread uses.</param>
        /// <param name="takeLock">True to lock the record; false to unlock the record.</param>
        /// <returns>
        /// True if a lock was successfully taken, or the record was simply unlocked.
        /// False if a lock was required and the lock could not be taken.
        /// </returns>
        /// <remarks>
        /// Corresponds to the PWSLIB procedure PWS_FIELDP - 
        ///  /*** Lock mode = DB.LBYTE.B.ZERO15 ***/
        /// </remarks>
        bool TryLock(ManagedPWS pws, bool takeLock);

        // -- relation operations

        /// <summary>
        /// Gets the relation value at a specific index in this RANK/ROW.
        /// </summary>
        /// <param name="index">The relation index within this object's RANK/ROW.</param>
        /// <param name="subindex">The relation subindex within this object's RANK/ROW.</param>
        /// <returns>The relation value.</returns>
        ulong GetRelation(int index, int subindex);

        /// <summary>
        /// Gets the relation value at a specific index in this RANK/ROW.
        /// </summary>
        /// <param name="index">The relation index within this object's RANK/ROW.</param>
        /// <returns>The relation value.</returns>
        ulong GetRelation(int index);

        /// <summary>
        /// Retrieves all relation values at the specified global index in this RANK/ROW.
        /// </summary>
        /// <param name="index">The relation index within this object's RANK/ROW.</param>
        /// <returns>An array of <see cref="ulong"/> relation values.</returns>
        ulong[] GetRelations(int index);

        /// <summary>
        /// Sets the relation value at the end of a specific index in the RANK/ROW.
        /// </summary>
        /// <param name="index">The relation index within this object's RANK/ROW.</param>
        /// <param name="subindex">The relation subindex within this object's RANK/ROW.</param>
        /// <param name="value">The relation value to set.</param>
        void PutRelation(int index, int subindex, ulong value);

        /// <summary>
        /// Sets the relation value at the end of a specific index in the RANK/ROW.
        /// </summary>
        /// <param name="index">The relation index within this object's RANK/ROW.</param>
        /// <param name="value">The relation value to set.</param>
        void PutRelation(int index, ulong value);

        /// <summary>
        /// Adds or replaces aMMD relation.
        /// </summary>
        /// <param name="index">The relation index to replace in this object's RANK/ROW.</param>
        /// <param name="subIndex">The relation subindex to insert or replace.</param>
        /// <param name="value">The relation ID to set.</param>
        /// <remarks>
        /// The relations in this instance's record are adjusted such that after calling this function successfully,
        /// the relation index 'value' is now accessible and resolves to a MMD.
        /// Implements the functionality described in METR76 section 3.4
        /// </remarks>
        void AddRelation(int index, int subIndex, ulong value);

        /// <summary>
        /// Adds or replaces a MMD relation.
        /// </summary>
        /// <param name="index">The relation index to insert or replace.</param>
        /// <param name="value">The relation ID to set.</param>
        /// <remarks>
        /// The relations in this instance's record are adjusted such that after calling this function successfully,
        /// the relation index 'value' is now accessible and resolves to a MMD.
        /// Implements the functionality described in METR76 section 3.4
        /// </remarks>
        void AddRelation(int index, ulong value);

        /// <summary>
        /// Delete both the subfield containing the relation value, as well as that relation's value itself,
        /// OR just the relation value.
        /// </summary>
        /// <param name="index">The relation index to remove.</param>
        /// <param name="subindex">The subindex of the subfield to restore to default.</param>
        /// <returns>True if the relation was deleted; false if it wasn't found</returns>
        bool DeleteRelation(int index, int subindex);

        /// <summary>
        /// Inserts a new subfield at this instance's record
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="subindex">The subindex to insert at.</param>
        void InsertFieldAt(int index, int subindex);

        /// <summary>
        /// Inserts a new subfield at this instance's record
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="subindex">The subindex to insert at.</param>
        void InsertRelationAt(int index, int subindex);

        /// <summary>
        /// Calculates the number of subfields this instance's record at the specified global index.
        /// </summary>
        /// <param name="index">The index to calculate at.</param>
        /// <returns>
        /// Zero, if the field is uninitialized (ENTRY) or a intrinsic type (NON_FX), or the number of
        /// subfields present with containing data, including zero-length subfields.
        /// </returns>
        /// <remarks>
        /// This count does not include extra zero sub-fields which occupy a defined space in the array,
        /// but are trimmed from the end in the actual Concordance record as per METR57
        /// </remarks>
        int SubfieldCount(int index);

        /// <summary>
        /// Calculates the maximum number of subfields present within the specified global indexes.
        /// </summary>
        /// <param name="indices">An array of indexes to request the subfield count of.</param>
        int MaxSubFieldCount(params int[] indices);

        /// <summary>
        /// Calculates the number of subfields this instance's record at the specified global index.
        /// </summary>
        /// <param name="index">The index to get the subfield count of.</param>
        /// <returns>
        /// Zero, if the field is uninitialized (ENTRY) or a intrinsic type (NON_FX), or the number of
        /// subfields present with containing data, including zero-length subfields.
        /// </returns>
        /// <remarks>
        /// This count does not include extra zero sub-fields which occupy a defined space in the array,
        /// but are trimmed from the end in the actual Concordance record as per METR57
        /// </remarks>
        int RelationCount(int index);

        // -- field operations

        /// <summary>
        /// Duplicates this MMD object. The resulting copy may be modified without affecting this one.
        /// </summary>
        /// <returns>A copy of this instance.</returns>
        RefMMD Clone();

        /// <summary>
        /// Deletes all data saved in this object, so that the represented DATAFILE record will be a perfect copy
        /// of the one in memory at the moment the object was saved. The memory block is suitable for storing
        /// binary data with the ".PutBlob" and ".GetBlob" member functions.
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets a pointer to the named subfield of the indexed field.
        /// </summary>
        /// <param name="index">The 0-index relative index of the field to examine. This will be adjusted internally by ManagedRefMMD.</param>
        /// <param name="subfield">The subfield stored in this ManagedRefMMD.</param>
        /// <returns>
        /// Zero, when the adjusted index is out of bounds or the MMD data is not allocated, otherwise
        /// the address of the actual field data.
        /// </returns>
        /// <remarks>
        /// This corresponds to the GETFLD member function in MMD.CPP.
        /// </remarks>
        nint GetFieldNative(int index, int subfield);

        /// <summary>
        /// Sets the data in the specified field/subfield to a string value.
        /// </summary>
        /// <param name="index">The 0-index to set.</param>
        /// <param name="subfield">The subfield to set, or 0.</param>
        /// <param name="value">The string value to store in the field.</param>
        void PutField(int index, int subfield, string value);

        /// <summary>
        /// Sets the data in the specified field/subfield to a byte[] value.
        /// </summary>
        /// <param name="index">The 0-index to set.</param>
        /// <param name="subfield">The subfield to set, or 0.</param>
        /// <param name="value">The byte[] value to store in the field.</param>
        void PutField(int index, int subfield, byte[] value);

        /// <summary>
        /// Writes bytes to the buffer into the field/subfield.
        /// </summary>
        /// <param name="index">The 0-index to set.</param>
        /// <param name="subindex">The sub-index to set.</param>
        /// <param name="bytes">The bytes to store in the field</param>
        void PutBlob(int index, int subindex, byte[] bytes);

        /// <summary>
        /// Deletes the field at the specified index.
        /// </summary>
        /// <param name="index">The 0-index to delete.</param>
        /// <param name="subfield">The subfield, or 0.</param>
        /// <returns>True if the field was deleted, false if it was already an ENTRY type.</returns>
        bool DeleteField(int index, int subfield);

        /// <summary>
        /// Gets the object's bytes stored in the block of memory
        /// </summary>
        /// <param name="index">The 0-index within ROW1/RANK1 to get the data at.</param>
        /// <param name="bytes">The destination of the bytes.</param>
        /// <remarks>
        /// This corresponds to the GET_BLOB member function in MMD.CPP.
        /// </remarks>
        void GetBlob(int index, byte[] bytes);

        /// <summary>
        /// Gets a string containing the text at the specified index and subfield.
        /// This is a shortcut for GetField and performing an encoding operation.
        /// </summary>
        /// <param name="index">the 0-index within ROW1/RANK1 to get the data at.</param>
        /// <param name="subfield">The indexed subfield, one indexed. Passing 0 gets the first subfield.</param>
        /// <remarks>
        /// If the subfield does not exist, a zero-length string will be returned.
        /// </remarks>
        string GetFieldString(int index, int subfield = 0);

        /// <summary>
        /// Gets the string value of all subfields in the result.
        /// </summary>
        /// <param name="index">the 0-index within ROW1/RANK1 to get the data at.</param>
        string GetAllSubfieldsString(int index);

        /// <summary>
        /// Gets the string value of the field or subfield at the specified index,
        /// concatenated together with a delimiter and a line feed between.
        /// </summary>
        /// <param name="index">the 0-index within ROW1/RANK1 to get the data at.</param>
        /// <param name="subfield">The subfield to get. If 0, gets the entire field.</param>
        /// <param name="delim">The delimiter to concatenate the string values with.</param>
        string GetMultilineString(int index, int subfield, sbyte delim);

        /// <summary>
        /// Gets all subfield values in a field, as an array of strings.
        /// </summary>
        /// <param name="index">The 0-index within ROW1/RANK1 to get the data at</param>
        /// <returns>An array of all subfield values, in index order.</returns>
        string[] GetSubfieldArray(int index);

        /// <summary>
        /// Gets all subfield values in a field, as an array of strings.
        /// Subfields with multiple delimiter separated values (multiline) are split further.
        /// </summary>
        /// <param name="index">The 0-index within ROW1/RANK1 to get the data at</param>
        /// <param name="delim">The delimiter to concatenate the string values with.</param>
        /// <returns>An array of all subfield values, in index order.</returns>
        string[] GetMultilineSubfieldArray(int index, sbyte delim);

        // -- numbers

        /// <summary>
        /// Gets the 16-bit integer stored in the ROW1/RANK1 field.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="subfield">The subfield at this index (not 0-index) to examine.</param>
        /// <returns>The decoded number.</returns>
        /// <remarks>
        /// corresponds to the INT16 member function in DATAFILE.CPP.
        /// </remarks>
        short? GetField16(int index, int subfield);

        /// <summary>
        /// Gets the 32-bit integer stored in the ROW1/RANK1 field.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="subfield">The subfield at this index (not 0-index) to examine.</param>
        /// <returns>The decoded number.</returns>
        /// <remarks>
        /// corresponds to the INT32 member function in DATAFILE.CPP.
        /// </remarks>
        int? GetField32(int index, int subfield);

        /// <summary>
        /// Gets the 64-bit integer stored in the ROW1/RANK1 field.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="subfield">The subfield at this index (not 0-index) to examine.</param>
        /// <returns>The decoded number.</returns>
        /// <remarks>
        /// corresponds to the INT64 member function in DATAFILE.CPP.
        /// </remarks>
        long? GetField64(int index, int subfield);

        /// <summary>
        /// Gets the double-precision float stored in the ROW1/RANK1 field.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="subfield">The subfield at this index (not 0-index) to examine.</param>
        /// <returns>The decoded number.</returns>
        double? GetFieldDouble(int index, int subfield = 0);

        /// <summary>
        /// Returns a nullable value like the other numeric field getters, so callers must handle
        /// null rather than assume a number. Unlike GetFieldDouble, subfield has no default here
        /// and must always be passed. Index and subfield follow the same conventions as the numeric
        /// getters above.
        /// </summary>
        decimal? GetFieldDecimal(int index, int subfield);

        /// <summary>
        /// Concatenates the string value with a ROW1/RANK1 field, adding the delimiter between them.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="subfield">The subfield at this index (not 0-index) to examine.</param>
        /// <param name="value">The string to concatenate.</param>
        /// <param name="delim">The delimiter to use.</param>
        void PutMultilineString(int index, int subfield, string value, sbyte delim);

        /// <summary>
        /// Concatenates the string value with a ROW1/RANK1 field, adding a line feed as the delimiter between them.
        /// </summary>
        /// <param name="index">The 0-index within the field or subfield to decode.</param>
        /// <param name="value">The string to concatenate.</param>
        void PutMultilineString(int index, string value);

        // -- get 'fixed' values

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a one-byte signed integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        sbyte GetFixedField8(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a one-byte unsigned integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        byte GetFixedFieldU8(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a two-byte signed integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        short GetFixedField16(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a two-byte unsigned integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        ushort GetFixedFieldU16(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a four-byte signed integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        int GetFixedField32(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a four-byte unsigned integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        uint GetFixedFieldU32(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a eight-byte signed integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        long GetFixedField64(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a eight-byte unsigned integer.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        ulong GetFixedFieldU64(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a four-byte single-precision number.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        float GetFixedFieldSingle(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a 64-bit double-precision number.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value.</returns>
        double GetFixedFieldDouble(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a zero-padded string.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <param name="size">Maximum size of the string in bytes.</param>
        /// <returns>The decoded value.</returns>
        string GetFixedString(int index, int size);

        // -- put 'fixed' values

        /// <summary>
        /// Puts a zero-padded string into the specified index within ROW1/RANK1.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <param name="maxSize">maximum size of the string in bytes.</param>
        /// <param name="value">the string to store.</param>
        void PutFixedString(int index, int maxSize, string value);

        // -- get/set special types

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a 2-byte date value.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value; null if the field contained an ENTRY value or the date was illegal.</returns>
        DateTime? GetFixedDate(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a 4-byte time value.
        /// </summary>
        /// <param name="index">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value; null if the field was ENTRY or the time was illegal.</returns>
        TimeSpan? GetFixedTime(int index);

        /// <summary>
        /// Gets the specified index within ROW1/RANK1, as a six-byte date/time value.
        /// </summary>
        /// <param name="dateIndex">one-index into the ROW1/RANK1 storage.</param>
        /// <param name="timeIndex">one-index into the ROW1/RANK1 storage.</param>
        /// <returns>The decoded value; null if any field is ENTRY or the date was illegal.</returns>
        DateTime? GetFixedDateTime(int dateIndex, int timeIndex);

        // -- put fixed
        void PutFixedField8(int index, sbyte value);
        /// <summary>
        /// Write counterpart of GetFixedFieldU8. It takes the same one-based index into ROW1/RANK1,
        /// and the value is one byte wide.
        /// </summary>
        void PutFixedFieldU8(int index, byte value);
        /// <summary>
        /// Write counterpart of GetFixedField16, for a two-byte value. Use the same one-based index
        /// the getter reads so the value round-trips.
        /// </summary>
        void PutFixedField16(int index, short value);
        /// <summary>
        /// Write counterpart of GetFixedFieldU16, for a two-byte unsigned value at a one-based
        /// index.
        /// </summary>
        void PutFixedFieldU16(int index, ushort value);
        /// <summary>
        /// Write counterpart of GetFixedField32, for a four-byte signed value. Read it back at the
        /// same one-based index.
        /// </summary>
        void PutFixedField32(int index, int value);
        /// <summary>
        /// Write counterpart of GetFixedFieldU32, for a four-byte unsigned value at a one-based
        /// index.
        /// </summary>
        void PutFixedFieldU32(int index, uint value);
        /// <summary>
        /// Write counterpart of GetFixedField64, for an eight-byte signed value at a one-based
        /// index.
        /// </summary>
        void PutFixedField64(int index, long value);
        /// <summary>
        /// Write counterpart of GetFixedFieldU64, for an eight-byte unsigned value at a one-based
        /// index.
        /// </summary>
        void PutFixedFieldU64(int index, ulong value);
        /// <summary>
        /// Write counterpart of GetFixedFieldSingle, for a four-byte single-precision value.
        /// Reading the slot with GetFixedFieldDouble would expect eight bytes instead of four.
        /// </summary>
        void PutFixedFieldSingle(int index, float value);
        /// <summary>
        /// Write counterpart of GetFixedFieldDouble, for an eight-byte double-precision value at a
        /// one-based index.
        /// </summary>
        void PutFixedFieldDouble(int index, double value);
        /// <summary>
        /// Takes DateTime? so a value returned by GetFixedDate, including null, can be passed
        /// straight back without a check. The getter reads a two-byte slot. When a time of day must
        /// be kept as well, use PutFixedFieldDateTime, which spreads one value over two slots.
        /// </summary>
        void PutFixedFieldDate(int index, DateTime? date);
        /// <summary>
        /// Takes TimeSpan? to match GetFixedTime, which returns null for an ENTRY or illegal time.
        /// The getter reads a four-byte slot at the same one-based index.
        /// </summary>
        void PutFixedFieldTime(int index, TimeSpan? time);
        /// <summary>
        /// Mirror of GetFixedDateTime. One value is split across two separately indexed slots: a
        /// two-byte date at dateIndex and a four-byte time at timeIndex, six bytes in all. The two
        /// indices are passed independently, so the slots need not be adjacent. Read the value back
        /// with the same index pair, in the same order.
        /// </summary>
        void PutFixedFieldDateTime(int dateIndex, int timeIndex, DateTime? dateTime);

        /// <summary>
        /// Typed as nint, so its width follows the process: four bytes in a 32-bit process and
        /// eight in a 64-bit one. Keep it as nint rather than narrowing it to int.
        /// </summary>
        nint Native { get; }

        // -- prefix operations

        /// <summary>
        /// Gets the fixed length MMD buffer.
        /// </summary>
        ulong GetDMA();

        /// <summary>
        /// Gets the variable length MMD buffer (DATA) for this instance.
        /// </summary>
        /// <param name="dbcur">The database selection.</param>
        /// <returns><see cref="ManagedRefMMD"/> class containing data for the current MMD instance - or null if there is no data (See METR76 vol1/section 3.2 DataInfo)</returns>
        RefMMD GetDAD(ushort dbcur);

        /// <summary>
        /// Gets a text dump of the whole internal structure of this object.
        /// </summary>
        string GetDump(ushort dbcur);
    }
}
