/*
 * Locks, writes and dumps a record loaded through the engine, which this class holds as a raw
 * MMD_struct pointer along with its database, disk address and a flag for whether it holds the
 * lock. Methods that use the pointer call GC.KeepAlive(this) after their native calls, so the
 * object stays reachable and cannot be collected or finalized while the pointer is in use. Writes
 * follow the same conventions as ManagedMMD.
 */
namespace Belrelor
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;

	public sealed partial class RefMMD
		{
		/// <summary>
		/// Reads the record at <paramref name="dma"/> and locks it for this PWS. On success the returned
		/// record unlocks on dispose; when another user holds the lock, <paramref name="lockUser"/> names them.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe public static bool GetAndLockMMD (ushort dbcur, ulong dma, ManagedPWS pws, out string lockUser, out RefMMD mmd)
			{
			// This buffer receives the lock holder's name, which TestLock reports under the
			// ReportWho flag; the size passed to TestLock matches it.
			byte *user = stackalloc byte[40];
			MMD_struct *d = null;

			int locked = Module1.TestLock (dbcur, dma, (int)WebServices.Native.TestLockFlags.ReportWho, user, 40, &d);
			// Success needs both a nonzero result and a record pointer; otherwise the holder's
			// name is read from the buffer, with its length taken from len.
			if (locked != 0 && d != null)
				{
				lockUser = null;
				mmd = new RefMMD (dma, d, dbcur, true);
				if (pws != null) mmd.SetOwningPWS (pws.Native);
				return (true);
				}

			lockUser = new string ((sbyte *)user, 0, (int)Module1.len (user));
			mmd = null;
			return (false);
			}

		[return: MarshalAs (UnmanagedType.U1)]
		unsafe public bool TryLock (ManagedPWS pws, [MarshalAs (UnmanagedType.U1)] bool takeLock)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			if (takeLock)
				{
				// unlock records whether this object holds the lock, so asking again while it does
				// returns true without a second TestLock.
				if (unlock) return (true);
				unlock = Module1.TestLock (db, dma, 0, null, 0, &d) != 0;
				if (unlock && pws != null) SetOwningPWS (pws.Native);
				GC.KeepAlive (this);
				return (unlock);
				}

			// Releasing unlocks only when the lock is held and then clears the flag, so a second
			// release makes no native call; it always returns true.
			if (unlock) Module1.rcdunlok (db, dma);
			unlock = false;
			GC.KeepAlive (this);
			return (true);
			}

		unsafe public void InsertFieldAt (int index, int subindex)
			{
			short cindex = (short)index;
			ushort csubindex = (ushort)subindex;

			// When fdlin returns 0, nothing is inserted.
			if (Module1.fdlin (mmd, cindex) == 0)
				{
				GC.KeepAlive (this);
				return;
				}

			byte *p = Module1.fdget (mmd, cindex, csubindex);
			uint l = (p == null) ? 0 : Module1.len (p);
			// The subfield is copied into a NUL-terminated stack buffer before fdadda receives it;
			// a null field gives one zero byte.
			byte *copy = stackalloc byte[(int)l + 1];
			for (uint i = 0; i < l; i++) copy[i] = p[i];
			copy[l] = 0;
			Module1.fdadda (mmd, cindex, csubindex, copy);
			GC.KeepAlive (this);
			}

		unsafe public void PutField (int index, int subfield, string value)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			// sp starts at zero, so the finally block frees only a buffer that was actually
			// allocated; a null value is written as an empty string.
			IntPtr sp = IntPtr.Zero;
			try
				{
				sp = Marshal.StringToHGlobalAnsi (value ?? "");
				Module1.fdput (d, (short)index, (ushort)subfield, sp.ToPointer ());
				}
			finally
				{
				if (sp != IntPtr.Zero) Marshal.FreeHGlobal (sp);
				}

			GC.KeepAlive (this);
			}

		unsafe public void PutField (int index, int subfield, byte[] value)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			// One zero byte is appended as a terminator, so 3 bytes go in as 4, and null goes in
			// as just the zero.
			byte[] text = new byte[(value?.Length ?? 0) + 1];
			if (value != null) Array.Copy (value, text, value.Length);
			fixed (byte *p = text)
				{
				Module1.fdput (d, (short)index, (ushort)subfield, p);
				}

			GC.KeepAlive (this);
			}

		unsafe public void PutBlob (int index, int subindex, byte[] bytes)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			// The blob's length is passed and no terminator is added, so inner zero bytes survive;
			// bytes must not be null.
			fixed (byte *p = bytes)
				{
				Module1.fdbin (d, (short)index, (ushort)subindex, p, (uint)bytes.Length);
				}

			GC.KeepAlive (this);
			}

		unsafe private void PutFixed (int index, void *value, int size)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			// The subfield argument carries the byte size: PutFixedFieldDouble(9, 1.5) passes 8.
			Module1.fdput (d, (short)index, (ushort)size, value);
			GC.KeepAlive (this);
			}

		unsafe public void PutFixedField8 (int index, sbyte value) { PutFixed (index, &value, 1); }
		unsafe public void PutFixedFieldU8 (int index, byte value) { PutFixed (index, &value, 1); }
		unsafe public void PutFixedField16 (int index, short value) { PutFixed (index, &value, 2); }
		unsafe public void PutFixedFieldU16 (int index, ushort value) { PutFixed (index, &value, 2); }
		unsafe public void PutFixedField32 (int index, int value) { PutFixed (index, &value, 4); }
		unsafe public void PutFixedFieldU32 (int index, uint value) { PutFixed (index, &value, 4); }
		unsafe public void PutFixedField64 (int index, long value) { PutFixed (index, &value, 8); }
		unsafe public void PutFixedFieldU64 (int index, ulong value) { PutFixed (index, &value, 8); }
		unsafe public void PutFixedFieldSingle (int index, float value) { PutFixed (index, &value, 4); }
		unsafe public void PutFixedFieldDouble (int index, double value) { PutFixed (index, &value, 8); }

		/// <summary>The record's disk address, as the engine keeps it in the buffer's MOD (0 for a record never written).</summary>
		unsafe public ulong GetDMA ()
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			// Without a MOD the record has no disk address and 0 is returned, which GetDAD maps to
			// null.
			ulong result = (d->mod == null) ? 0 : ((WebServices.Native.MOD *)d->mod)->MOD_DMA;
			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>The record's data as stored in database <paramref name="dbcur"/>, or null if it was never written.</summary>
		public RefMMD GetDAD (ushort dbcur)
			{
			ulong address = GetDMA ();
			return (address == 0) ? null : GetMMD (dbcur, address);
			}

		unsafe public string GetDump (ushort dbcur)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			uint size;
			ushort relations, fields;
			Module1.fdcount (d, &size, &relations, &fields);

			StringBuilder dump = new StringBuilder ();
			dump.AppendLine ($"MMD db {dbcur} DMA {GetDMA ()} size {size} fields {fields} relations {relations}");
			// Fields and relations are numbered from 1; subfields are joined with "|" and relation
			// entries with ",".
			for (int f = 1; f <= fields; f++)
				dump.AppendLine ($"F{f}: {string.Join ("|", GetSubfieldArray (f))}");
			for (int r = 1; r <= relations; r++)
				dump.AppendLine ($"R{r}: {string.Join (",", GetRelations (r))}");

			GC.KeepAlive (this);
			return (dump.ToString ());
			}
		}
}
