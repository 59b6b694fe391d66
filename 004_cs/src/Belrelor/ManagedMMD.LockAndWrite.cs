/*
 * Locks, writes and dumps a record buffer that the struct holds as a raw MMD_struct pointer, with
 * each step a native call through Module1. Text fields go in NUL-terminated, blobs go in with an
 * explicit length, and fixed-size numbers go in as raw bytes whose size travels in the subfield
 * argument. GetDMA reads the record's disk address, which GetDAD uses to load the stored copy.
 * Most methods throw NullReferenceException when the pointer is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Belrelor
{
    public partial struct ManagedMMD
    {
        public unsafe bool TryLock(ManagedPWS pws, bool takeLock)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            if (takeLock)
            {
                MMD_struct* d = mmd;
                // TestLock gets no flags and no user buffer, so it only reports whether the lock
                // was taken; the owning PWS is set only on success.
                bool locked = Module1.TestLock(mmd->dbID, GetDMA(), 0, null, 0, &d) != 0;
                if (locked && pws != null)
                {
                    SetOwningPWS(pws.Native);
                }
                return locked;
            }
            // Releasing calls rcdunlok without checking for a held lock, since the struct keeps no
            // record of one, and always reports true.
            Module1.rcdunlok(mmd->dbID, GetDMA());
            return true;
        }


        public unsafe void InsertFieldAt(int index, int subindex)
        {
            short index2 = (short)index;
            // A nonzero result from fdlin lets the insert go ahead, and the field at index and
            // subindex is then duplicated through fdadda.
            if (Module1.fdlin(mmd, index2) != 0)
            {
                ushort subIndex = (ushort)subindex;
                byte* field = Module1.fdget(mmd, index2, subIndex);
                uint length = (field == null) ? 0 : Module1.len(field);
                // The bytes are copied out of the record into a NUL-terminated stack buffer before
                // fdadda gets them; a null field becomes an empty string of one zero byte.
                byte* copy = stackalloc byte[(int)length + 1];
                for (uint i = 0; i < length; i = i + 1)
                {
                    copy[i] = field[i];
                }
                copy[length] = 0;
                Module1.fdadda(mmd, index2, subIndex, copy);
            }
        }


        public unsafe void PutField(int index, int subfield, string value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // The string is converted to the ANSI code page and NUL-terminated, and null is
            // written as an empty string; the buffer is freed even if fdput throws.
            IntPtr text = Marshal.StringToHGlobalAnsi(value ?? "");
            try
            {
                Module1.fdput(mmd, (short)index, (ushort)subfield, text.ToPointer());
            }
            finally
            {
                Marshal.FreeHGlobal(text);
            }
        }


        public unsafe void PutField(int index, int subfield, byte[] value)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // A zero byte is appended, so {0x41, 0x42} is passed as {0x41, 0x42, 0}, and null as a
            // single zero byte.
            byte[] text = new byte[(value?.Length ?? 0) + 1];
            if (value != null)
            {
                Array.Copy(value, text, value.Length);
            }
            fixed (byte* p = text)
            {
                Module1.fdput(mmd, (short)index, (ushort)subfield, p);
            }
        }


        public unsafe void PutBlob(int index, int subindex, byte[] bytes)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // The length is passed explicitly and no terminator is added, so zero bytes inside the
            // blob are kept; bytes must not be null, since its Length is read.
            fixed (byte* p = bytes)
            {
                Module1.fdbin(mmd, (short)index, (ushort)subindex, p, (uint)bytes.Length);
            }
        }


        private unsafe void PutFixed(int index, void* value, int size)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // For fixed fields the subfield argument carries the value's size in bytes:
            // PutFixedField32(5, 7) calls fdput(mmd, 5, 4, &value).
            Module1.fdput(mmd, (short)index, (ushort)size, value);
        }

        public unsafe void PutFixedField8(int index, sbyte value) => PutFixed(index, &value, 1);
        public unsafe void PutFixedFieldU8(int index, byte value) => PutFixed(index, &value, 1);
        public unsafe void PutFixedField16(int index, short value) => PutFixed(index, &value, 2);
        public unsafe void PutFixedFieldU16(int index, ushort value) => PutFixed(index, &value, 2);
        public unsafe void PutFixedField32(int index, int value) => PutFixed(index, &value, 4);
        public unsafe void PutFixedFieldU32(int index, uint value) => PutFixed(index, &value, 4);
        public unsafe void PutFixedField64(int index, long value) => PutFixed(index, &value, 8);
        public unsafe void PutFixedFieldU64(int index, ulong value) => PutFixed(index, &value, 8);
        public unsafe void PutFixedFieldSingle(int index, float value) => PutFixed(index, &value, 4);
        public unsafe void PutFixedFieldDouble(int index, double value) => PutFixed(index, &value, 8);


        /// <summary>The record's disk address, as the engine keeps it in the buffer's MOD (0 for a record never written).</summary>
        public unsafe ulong GetDMA()
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            // A buffer without a MOD has no disk address and yields 0.
            return (mmd->mod == null) ? 0 : ((WebServices.Native.MOD*)mmd->mod)->MOD_DMA;
        }


        /// <summary>The record's data as stored in database <paramref name="dbcur"/>, or null if it was never written.</summary>
        public RefMMD GetDAD(ushort dbcur)
        {
            ulong dma = GetDMA();
            return (dma == 0) ? null : RefMMD.GetMMD(dbcur, dma);
        }


        public unsafe string GetDump(ushort dbcur)
        {
            if (mmd == null)
            {
                throw new NullReferenceException("Mmd is null");
            }
            uint size;
            ushort relations, fields;
            Module1.fdcount(mmd, &size, &relations, &fields);

            StringBuilder dump = new StringBuilder();
            dump.AppendLine($"MMD db {dbcur} DMA {GetDMA()} size {size} fields {fields} relations {relations}");
            // Fields and relations are numbered from 1; each line joins a field's subfields with
            // "|", as in "F2: a|b", or a relation's entries with ",".
            for (int f = 1; f <= fields; f = f + 1)
            {
                dump.AppendLine($"F{f}: {string.Join("|", GetSubfieldArray(f))}");
            }
            for (int r = 1; r <= relations; r = r + 1)
            {
                dump.AppendLine($"R{r}: {string.Join(",", GetRelations(r))}");
            }
            return dump.ToString();
        }
    }
}
