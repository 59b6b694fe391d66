/*
 * Wraps a pointer to a native MMD_struct record and exposes its fields and relations to managed
 * callers, forwarding each operation to Module1 functions such as fdget, fdput, rlget and rlput.
 * The constructors and FromPtr set ownsMMD to false and allocate nothing; only Clone creates a new
 * native record, which it hands to a RefMMD. Most members first check for a null pointer and throw
 * NullReferenceException, so the shared Empty value fails on use. Text fields are read as
 * zero-terminated bytes; fixed-width fields are read by passing the width as fdget's subfield
 * argument; dates and times are stored as 16-bit day and minute counts.
 */
using System;
using System.Runtime.InteropServices;
using msclr;


using msclr.interop;

namespace Belrelor
{
    public partial struct ManagedMMD : IMMD
    {
        /// <summary>
        /// Wraps a null pointer, so any member that checks the pointer throws on it, and it
        /// compares equal to every other wrapper of a null pointer.
        /// </summary>
        public static ManagedMMD Empty = new ManagedMMD(System.IntPtr.Zero);

        /// <summary>
        /// Set to false by both constructors and by FromPtr.
        /// </summary>
        bool ownsMMD;
        /// <summary>
        /// The wrapped native record; because this is a struct, copies share the same pointer, so
        /// changes made through one copy are seen through all of them.
        /// </summary>
        unsafe MMD_struct* mmd;

        /// <summary>
        /// No check is made here, so IntPtr.Zero yields a wrapper that behaves like Empty.
        /// </summary>
        public unsafe ManagedMMD(IntPtr ptr) 
        { 
            ownsMMD = false;
            mmd = (MMD_struct*)ptr.ToPointer(); 
        }

        internal unsafe ManagedMMD(MMD_struct* mmd) 
        {
            ownsMMD = false;
            this.mmd = mmd; 
        }


        /// <summary>
        /// Gives the same result as the IntPtr constructor; both fields are assigned before the
        /// return because a struct local must be fully assigned before it is copied out.
        /// </summary>
        public static unsafe ManagedMMD FromPtr(nint ptr)
        {
            ManagedMMD mmd;
            IntPtr IP = ptr;
            mmd.ownsMMD = false;
            mmd.mmd = (MMD_struct*)IP.ToPointer();
            return mmd;
        }


        /// <summary>
        /// Stores the given address in the record's owning_pws field as an untyped pointer.
        /// </summary>
        public unsafe void SetOwningPWS(IntPtr pws)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            void* mmd_pws = pws.ToPointer();
            mmd->owning_pws = mmd_pws;
        }


        /// <summary>
        /// Index and subindex are truncated to ushort, so values above 65535 wrap; for example,
        /// 65536 becomes 0.
        /// </summary>
        public unsafe ulong GetRelation(int index, int subindex)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return Module1.rlget(mmd, (ushort)index, (ushort)subindex);
        }


        /// <summary>
        /// Reads subindex 0 of the relation index.
        /// </summary>
        public unsafe ulong GetRelation(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return Module1.rlget(mmd, (ushort)index, 0);
        }


        /// <summary>
        /// Sizes the array from rllin, then reads subindexes 1 through that count, so element i
        /// holds subindex i + 1; with a count of 3 the array holds subindexes 1, 2 and 3, and a
        /// count of 0 yields an empty array.
        /// </summary>
        public unsafe ulong[] GetRelations(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            ushort index2 = (ushort)index;
            ulong rel;
            ulong[] rels = new ulong[Module1.rllin(mmd, index2)];
            for (int i = 0; i < rels.Length; i = i + 1)
            {
                rel = Module1.rlget(mmd, index2, (ushort)(i + 1));
                rels[i] = rel;
            }
            return rels;
        }


        public unsafe void PutRelation(int index, int subindex, ulong value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            Module1.rlput(mmd, (ushort)index, (ushort)subindex, value);
        }


        /// <summary>
        /// Writes subindex 0, the same slot GetRelation(index) reads.
        /// </summary>
        public unsafe void PutRelation(int index, ulong value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            Module1.rlput(mmd, (ushort)index, 0, value);
        }


        public unsafe void AddRelation(int index, int subIndex, ulong value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            Module1.rladdb(mmd, (ushort)index, (ushort)subIndex, value);
        }


        /// <summary>
        /// Uses subindex 1 with rladdb, where GetRelation(index) and PutRelation(index, value) use
        /// subindex 0.
        /// </summary>
        public unsafe void AddRelation(int index, ulong value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            Module1.rladdb(mmd, (ushort)index, 1, value);
        }


        /// <summary>
        /// True for any nonzero result from rldel.
        /// </summary>
        public unsafe bool DeleteRelation(int index, int subindex)
        {
            ushort res;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            res = Module1.rldel(mmd, (ushort)index, (ushort)subindex);
            return ((res == 0) ? false : true);
        }


        /// <summary>
        /// Reads the relation at subindex and passes that same value to rladda at the same
        /// subindex; nothing happens when rllin reports 0 relations for the index.
        /// </summary>
        public unsafe void InsertRelationAt(int index, int subindex)
        {
            ushort index2 = (ushort)index;
            if (Module1.rllin(mmd, index2) != 0)
            {
                ushort subIndex = (ushort)subindex;
                ulong relation = Module1.rlget(mmd, index2, subIndex);
                Module1.rladda(mmd, index2, subIndex, relation);
            }
        }


        /// <summary>
        /// Field indexes are cast to short here, while relation indexes are cast to ushort.
        /// </summary>
        public unsafe int SubfieldCount(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return Module1.fdlin(mmd, (short)index);
        }


        /// <summary>
        /// Returns the largest fdlin count among the given indexes, or 0 when none are passed; for
        /// counts 2, 5 and 3 the running value goes 2, 5, 5.
        /// </summary>
        public unsafe int MaxSubFieldCount(params int[] indices)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            int count = 0;
            for (int i = 0; i < indices.Length; i = i + 1)
            {
                short index = (short)indices[i];
                int max;
                if (count > Module1.fdlin(mmd, index))
                {
                    max = count;
                }
                else
                {
                    max = Module1.fdlin(mmd, index);
                }
                count = max;
            }
            return count;
        }

        public unsafe int RelationCount(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return Module1.rllin(mmd, (ushort)index);
        }


        /// <summary>
        /// Allocates a new native record with rctmp and copies this record into it with rccpy; this
        /// wrapper keeps pointing at the source record.
        /// </summary>
        public unsafe RefMMD Clone()
        {
            ushort num = 0;
            MMD_struct* clone = Module1.rctmp();
            Module1.rccpy(mmd, clone);
            return new RefMMD(0ul, clone, num, false);
        }


        /// <summary>
        /// The record is cleared through rcclr, but the pointer held here stays the same.
        /// </summary>
        public unsafe void Clear()
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            Module1.rcclr(mmd);
        }


        /// <summary>
        /// Returns the raw address fdget gives for the field, without copying its bytes.
        /// </summary>
        public unsafe IntPtr GetFieldNative(int index, int subfield)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            IntPtr ptr = new IntPtr(Module1.fdget(mmd, (short)index, (ushort)subfield));
            return ptr;
        }


        public unsafe bool DeleteField(int index, int subfield)
        {
            ushort res;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            res = Module1.fddel(mmd, (short)index, (ushort)subfield);
            return ((res == 0) ? false : true);
        }

        /// <summary>
        /// Copies exactly bytes.Length bytes from the start of subfield 0, so the caller sets the
        /// read size by the size of the array it passes.
        /// </summary>
        public unsafe void GetBlob(int index, byte[] bytes)
        {
            byte* field;
            IntPtr src;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, 0);
            src = new IntPtr(field);
            Marshal.Copy(src, bytes, 0, bytes.Length);
        }


        /// <summary>
        /// Returns "" when fdget returns null; otherwise builds the string from the len bytes
        /// before the terminator. Subfield defaults to 0.
        /// </summary>
        public unsafe string GetFieldString(int index, int subfield = 0)
        {
            byte* ptr;
            uint len;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            ptr = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if (ptr != null)
            {
                len = Module1.len(ptr);
                return new string((sbyte*)ptr, 0, (int)len);
            }
            return "";
        }


        /// <summary>
        /// Reads from subfield 0 and counts bytes up to the first zero byte; when the first byte is
        /// zero the loop is skipped and the length is 0.
        /// </summary>
        public unsafe string GetAllSubfieldsString(int index)
        {
            sbyte* sptr;
            sbyte* field;
            uint length;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            sptr = (sbyte*)Module1.fdget(mmd, (short)index, 0);
            field = sptr;
            if (*sptr != 0)
            {
                do
                {
                    field++;
                }
                while (*field != 0);
            }
            length = (uint)(field - sptr);
            return new string(sptr, 0, (int)length);
        }


        /// <summary>
        /// Replaces every delim in the field text with a newline; delim is widened through byte, so
        /// -1 becomes character 255, the byte the two-argument PutMultilineString writes.
        /// </summary>
        public unsafe string GetMultilineString(int index, int subfield, sbyte delim)
        {
            byte* field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            string delimString;
            uint length = Module1.len(field);
            string str = new string((sbyte*)field, 0, (int)length);
            delimString = "" + (char)(byte)delim;
            return str.Replace(delimString, "\n");
        }


        /// <summary>
        /// Walks the field's subfields as consecutive zero-terminated strings, starting at subfield
        /// 1 and taking the count from fdlin. A buffer holding "ab\0c\0" with a count of 2 yields
        /// "ab" and "c".
        /// </summary>
        public unsafe string[] GetSubfieldArray(int index)
        {
            int i;
            byte* ptr;
            int na;
            uint len;
            string[] names;
            ushort alc;
            short index2;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            index2 = (short)index;
            alc = Module1.fdlin(mmd, index2);
            na = alc;
            names = new string[na];
            ptr = Module1.fdget(mmd, index2, 1);
            i = 0;
            na = alc;
            // With a count of 0 the do-while body is skipped and an empty array is returned.
            if (0 < na)
            {
                do
                {
                    len = Module1.len(ptr);
                    string item = new string((sbyte*)ptr, 0, (int)len);
                    // Steps past the string and its terminator to reach the next subfield.
                    ptr = ptr + (int)(len + 1);
                    names[i] = item;
                    i++;
                } while (i < na);
            }
            return names;
        }


        /// <summary>
        /// Same walk as GetSubfieldArray, with each delim in an item replaced by a newline.
        /// </summary>
        public unsafe string[] GetMultilineSubfieldArray(int index, sbyte delim)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            int i;
            byte* ptr;
            int na;
            uint len;
            string[] names;
            ushort alc;
            short index2;
            string delimString = "" + (char)(byte)delim;
            string str;
            index2 = (short)index;
            alc = Module1.fdlin(mmd, index2);
            na = alc;
            names = new string[na];
            ptr = Module1.fdget(mmd, index2, 1);
            i = 0;
            na = alc;
            if (0 < na)
            {
                do
                {
                    len = Module1.len(ptr);
                    string item = new string((sbyte*)ptr, 0, (int)len);
                    ptr = ptr + (int)(len + 1);
                    str = item.Replace(delimString, "\n");
                    names[i] = str;
                    i++;
                } while (i < na);
            }
            return names;
        }


        /// <summary>
        /// Returns null when the first byte, read as signed, is zero or negative, that is, for an
        /// empty field or one starting with a byte of 0x80 or above; otherwise sbtos converts the
        /// text.
        /// </summary>
        public unsafe short? GetField16(int index, int subfield)
        {
            byte* field;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if ((sbyte)*field > 0)
            {
                return Module1.sbtos(field);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Same null rule as GetField16, with sbtol doing the conversion.
        /// </summary>
        public unsafe int? GetField32(int index, int subfield)
        {
            byte* field;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if ((sbyte)*field > 0)
            {
                return Module1.sbtol(field);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Same null rule, with atoll doing the conversion.
        /// </summary>
        public unsafe long? GetField64(int index, int subfield)
        {
            byte* field;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if ((sbyte)*field > 0)
            {
                return Module1.atoll((sbyte*)field);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Same null rule, with sbtof doing the conversion; subfield defaults to 0.
        /// </summary>
        public unsafe double? GetFieldDouble(int index, int subfield = 0)
        {
            byte* field;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if ((sbyte)*field > 0)
            {
                return Module1.sbtof(field);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Parses the field text with decimal.TryParse under the current culture; an empty field or
        /// text that does not parse gives null.
        /// </summary>
        public unsafe decimal? GetFieldDecimal(int index, int subfield)
        {
            byte* field;
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            field = Module1.fdget(mmd, (short)index, (ushort)subfield);
            if ((sbyte)*field > 0)
            {
                string str = new string((sbyte*)field, 0, (int)Module1.len(field));
                decimal result;
                if (decimal.TryParse(str, out result))
                {
                    return result;
                }
            }
            return null;
        }


        /// <summary>
        /// Copies value into a temporary ANSI buffer, changes each newline byte in place to delim,
        /// stores the buffer with fdput, and frees it in finally even if fdput throws.
        /// </summary>
        public unsafe void PutMultilineString(int index, int subfield, string value, sbyte delim)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            int i;
            byte* field;
            IntPtr unmanagedString = IntPtr.Zero;
            try
            {
                unmanagedString = Marshal.StringToHGlobalAnsi(value);
                field = (byte*)unmanagedString.ToPointer();
                i = 0;
                while (i < value.Length)
                {
                    if (field[i] == '\n')
                    {
                        field[i] = (byte)delim;
                    }
                    i++;
                }
                Module1.fdput(mmd, (short)index, (ushort)subfield, field);
            }
            finally
            {
                if (unmanagedString != IntPtr.Zero) Marshal.FreeHGlobal(unmanagedString);
            }
        }


        /// <summary>
        /// Same as the four-argument overload with subfield 0 and byte 255 as the delimiter, which
        /// GetMultilineString turns back into newlines when given delim -1.
        /// </summary>
        public unsafe void PutMultilineString(int index, string value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            int i;
            byte* field;
            IntPtr unmanagedString = IntPtr.Zero;
            try
            {
                unmanagedString = Marshal.StringToHGlobalAnsi(value);
                field = (byte*)unmanagedString.ToPointer();
                i = 0;
                while (i < value.Length)
                {
                    if (field[i] == '\n')
                    {
                        field[i] = 255;
                    }
                    i++;
                }
                Module1.fdput(mmd, (short)index, 0, field);
            }
            finally
            {
                if (unmanagedString != IntPtr.Zero) Marshal.FreeHGlobal(unmanagedString);
            }
        }


        /// <summary>
        /// Fixed-width reads pass the width in bytes (1, 2, 4 or 8) as fdget's subfield argument
        /// and read the returned address as that type.
        /// </summary>
        public unsafe sbyte GetFixedField8(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(sbyte*)Module1.fdget(mmd, (short)index, 1);
        }


        public unsafe byte GetFixedFieldU8(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *Module1.fdget(mmd, (short)index, 1);
        }


        public unsafe short GetFixedField16(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(short*)Module1.fdget(mmd, (short)index, 2);
        }


        public unsafe ushort GetFixedFieldU16(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(ushort*)Module1.fdget(mmd, (short)index, 2);
        }


        public unsafe int GetFixedField32(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(int*)Module1.fdget(mmd, (short)index, 4);
        }


        /// <summary>
        /// Reads an int and casts it to uint, keeping the bits, so -1 reads as 4294967295.
        /// </summary>
        public unsafe uint GetFixedFieldU32(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return (uint)(*(int*)Module1.fdget(mmd, (short)index, 4));
        }


        public unsafe long GetFixedField64(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(long*)Module1.fdget(mmd, (short)index, 8);
        }


        public unsafe ulong GetFixedFieldU64(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // The cast keeps the bits, so -1 reads as 18446744073709551615.
            return (ulong)(*(long*)Module1.fdget(mmd, (short)index, 8));
        }


        public unsafe float GetFixedFieldSingle(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(float*)Module1.fdget(mmd, (short)index, 4);
        }


        public unsafe double GetFixedFieldDouble(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return *(double*)Module1.fdget(mmd, (short)index, 8);
        }


        /// <summary>
        /// Reads exactly size bytes, including any zero bytes, because the length is given instead
        /// of scanning for a terminator.
        /// </summary>
        public unsafe string GetFixedString(int index, int size)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            return new string((sbyte*)Module1.fdget(mmd, (short)index, (ushort)size), 0, size);
        }


        /// <summary>
        /// marshal_context frees the converted buffer when the using block disposes it, so fdput
        /// must finish with the buffer before then; maxSize is passed as fdput's subfield argument.
        /// </summary>
        public unsafe void PutFixedString(int index, int maxSize, string value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            using (marshal_context ctx = new marshal_context())
            {
                sbyte* fieldPtr = ctx.convert(value);
                Module1.fdput(mmd, (short)index, (ushort)maxSize, fieldPtr);
            }
        }


        /// <summary>
        /// The stored value is a day count in which 2 means 1 January 1900: 2 gives 1900-01-01 and
        /// 33 gives 1900-02-01. A stored 0 means no date and returns null.
        /// </summary>
        public unsafe DateTime? GetFixedDate(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            int julian = GetFixedFieldU16(index);
            if (julian == 0)
            {
                return null;
            }
            DateTime startDate = new DateTime(1900, 1, 1);
            TimeSpan dayDiff = TimeSpan.FromDays(julian - 2);
            return startDate + dayDiff;
        }


        /// <summary>
        /// The stored value is minutes since midnight, so 630 gives 10:30; a stored 0 returns null,
        /// so midnight also reads as null.
        /// </summary>
        public unsafe TimeSpan? GetFixedTime(int index)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            int minutes = GetFixedFieldU16(index);
            if (minutes == 0)
            {
                return null;
            }
            return TimeSpan.FromMinutes(minutes);
        }


        /// <summary>
        /// Null only when the date is 0; a time of 0 adds nothing, so a date of 2 with a time of
        /// 630 gives 1900-01-01 10:30.
        /// </summary>
        public unsafe DateTime? GetFixedDateTime(int dateIndex, int timeIndex)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            int julian = GetFixedFieldU16(dateIndex);
            int minutes = GetFixedFieldU16(timeIndex);
            if (julian == 0)
            {
                return null;
            }
            DateTime startDate = new DateTime(1900, 1, 1);
            TimeSpan dayDiff = TimeSpan.FromDays(julian - 2);
            TimeSpan minDiff = TimeSpan.FromMinutes(minutes);
            return startDate + dayDiff + minDiff;
        }


        public unsafe void PutFixedFieldDate(int index, DateTime? date)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            if (date.HasValue)
            {
                int julian;
                DateTime startDate = new DateTime(1900, 1, 1);
                TimeSpan dayDiff = date.GetValueOrDefault() - startDate;
                // TimeSpan.TotalDays is cut to whole days before adding 2, so 1900-01-11 stores 12
                // and any time of day is dropped.
                julian = (short)(int)dayDiff.TotalDays + 2;
                PutFixedFieldU16(index, (ushort)julian);
            }
            else
            {
                // Null stores 0, which GetFixedDate reads back as null.
                PutFixedFieldU16(index, 0);
            }
        }


        public unsafe void PutFixedFieldTime(int index, TimeSpan? time)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            if (time.HasValue)
            {
                ushort min;
                TimeSpan minDiff = time.GetValueOrDefault();
                // Total minutes are truncated to a whole number and masked to 16 bits, so 10:30
                // stores 630; null stores 0.
                min = (ushort)((uint)minDiff.TotalMinutes & 65535u);
                PutFixedFieldU16(index, min);
            }
            else
            {
                PutFixedFieldU16(index, 0);
            }
        }


        public unsafe void PutFixedFieldDateTime(int dateIndex, int timeIndex, DateTime? dateTime)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            if (dateTime.HasValue)
            {
                ushort julian;
                ushort min;
                DateTime startDate;
                DateTime date = dateTime.GetValueOrDefault();
                startDate = new DateTime(1900, 1, 1);
                TimeSpan dayDiff;
                TimeSpan timeOfDay;
                dayDiff = date - startDate;
                // The fractional day is kept until the cast truncates it: 1900-01-11 10:30 gives
                // 10.4375 + 2, which is stored as 12, and its time of day is stored as 630.
                julian = (ushort)((uint)(dayDiff.TotalDays + 2) & 65535u);
                timeOfDay = date.TimeOfDay;
                min = (ushort)((uint)timeOfDay.TotalMinutes & 65535u);
                PutFixedFieldU16(dateIndex, julian);
                PutFixedFieldU16(timeIndex, min);
            }
            else
            {
                // Null clears both fields to 0, so GetFixedDateTime returns null for them.
                PutFixedFieldU16(dateIndex, 0);
                PutFixedFieldU16(timeIndex, 0);
            }
        }


        /// <summary>
        /// The cursor is truncated to ushort before rcwrt is called, and rcwrt's result is returned
        /// unchanged.
        /// </summary>
        public unsafe ulong SaveMMD(int dbcur)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            return Module1.rcwrt((ushort)dbcur, mmd);
        }


        /// <summary>
        /// Same as SaveMMD but through rcwrtd.
        /// </summary>
        public unsafe ulong SaveMMDAndDump(int dbcur)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmmd is null");
            }
            return Module1.rcwrtd((ushort)dbcur, mmd);
        }

        /// <summary>
        /// Raw record address; IntPtr.Zero for Empty.
        /// </summary>
        public unsafe nint Native
        {
            get
            {
                IntPtr intPtr = new IntPtr(mmd);
                return intPtr;
            }
        }


        /// <summary>
        /// Equal only to another boxed ManagedMMD holding the same record address; ownsMMD is not
        /// compared.
        /// </summary>
        public override unsafe bool Equals(object obj)
        {
            if (((obj == null) ? null : obj.GetType()) == typeof(ManagedMMD))
            {
                ManagedMMD d = (ManagedMMD)obj;
                return d.mmd == mmd;
            }
            return false;
        }


        /// <summary>
        /// Compares record addresses only, so two wrappers built separately over one record are
        /// equal.
        /// </summary>
        public static unsafe bool operator ==(ManagedMMD a, ManagedMMD b)
        {
            return a.mmd == b.mmd;
        }


        public static unsafe bool operator !=(ManagedMMD a, ManagedMMD b)
        {
            return a.mmd != b.mmd;
        }
    }
}
