/*
 * Wraps a native MMD_struct pointer and exposes its fields and relations to managed callers
 * through Module1 calls. Static factories (GetMMD, MakeMMD and their variants) and Clone get a
 * pointer from Module1 and pass it to the constructors. Instance methods then read or write fields
 * by index and subfield, and SaveMMD writes the record back. Most methods read the pointer, throw
 * NullReferenceException if it is null and end with GC.KeepAlive, so the finalizer cannot free the
 * struct during a call. Dispose or the finalizer frees the struct at most once and nulls the
 * pointer; after that, checking accessors throw.
 */
namespace Belrelor 
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using msclr.interop;

	public sealed partial class RefMMD: IMMD, IDisposable
		{
		/// <summary>
		/// Record address that disposal passes to Module1.rcdunlok when unlock is set; factories
		/// that allocate a fresh struct pass 0.
		/// </summary>
		private ulong dma;
		/// <summary>
		/// Native struct this object owns. It is set to null on disposal, which turns each checking
		/// accessor into a NullReferenceException.
		/// </summary>
		unsafe private MMD_struct *mmd;
		/// <summary>
		/// Database handle passed to rcdunlok on disposal and carried over to clones.
		/// </summary>
		private ushort db;
		/// <summary>
		/// When true, disposal calls Module1.rcdunlok(db, dma) before freeing the struct; every
		/// factory in this class passes false.
		/// </summary>
		bool unlock;

		/// <summary>
		/// Takes ownership of a pointer that arrives as IntPtr, so the struct is freed when this
		/// object is disposed or finalized.
		/// </summary>
		unsafe public RefMMD (ulong dma, IntPtr ptr, ushort db, [MarshalAs(UnmanagedType.U1)] bool unlock)
		{
			this.dma = dma;
			mmd = (MMD_struct *)ptr.ToPointer ();
			this.unlock = unlock;
			this.db = db;
		}

		/// <summary>
		/// Same as the public constructor but takes the raw pointer; the factories and Clone use
		/// this one.
		/// </summary>
		unsafe internal RefMMD (ulong dma, MMD_struct *mmd, ushort db, [MarshalAs(UnmanagedType.U1)] bool unlock)
		{
			this.dma = dma;
			this.mmd = mmd;
			this.unlock = unlock;
			this.db = db;
		}

		/// <summary>
		/// Frees the struct at most once: the null check plus clearing mmd turns repeat calls, and
		/// a finalizer run after Dispose, into no-ops. The disposing flag does not change what is
		/// released.
		/// </summary>
		private unsafe void DoDispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (mmd != null)
				{
				if (unlock) Module1.rcdunlok (this.db, this.dma);
				Module1.fremod (mmd);
				}
			mmd = null;
		}

		/// <summary>
		/// Finalizer path; it releases the same native memory as explicit disposal.
		/// </summary>
		private void FinalizeCore ()
			{
			DoDispose (false);
			}

		/// <summary>
		/// Explicit disposal path; suppressing finalization stops the finalizer from reaching
		/// DoDispose again.
		/// </summary>
		private void DisposeCore ()
			{
			DoDispose (true);
			GC.SuppressFinalize (this);
			}

		/// <summary>
		/// Runs only if Dispose was never called, so a struct that was never released still gets
		/// freed.
		/// </summary>
		~RefMMD ()
			{
			Dispose (false);
			}

		/// <summary>
		/// Stores the given screen pointer in the struct's owning_pws field; this object takes no
		/// ownership of that screen.
		/// </summary>
		unsafe public void SetOwningPWS (IntPtr pws)
		{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			mmd->owning_pws = (void *)pws;

			// Keeps this wrapper reachable until the native work finishes; otherwise the finalizer
			// could free mmd while the raw pointer is still in use.
			GC.KeepAlive (this);
		}
		
		/// <summary>
		/// Index and subindex are truncated to 16 bits before rlget, so 65537 becomes 1.
		/// </summary>
		unsafe public ulong GetRelation (int index, int subindex)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			ulong result = Module1.rlget (d, (ushort)index, (ushort)subindex);

			GC.KeepAlive (this);
			return result;
		}

		/// <summary>
		/// Reads subindex 0 of the relation.
		/// </summary>
		unsafe public  ulong GetRelation (int index)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			ulong result = Module1.rlget (d, (ushort)index, (ushort)0);

			GC.KeepAlive (this);
			return result;
		}

		/// <summary>
		/// Entries are read with 1-based subindices. A count of 3 from rllin leads to rlget calls
		/// for subindices 1, 2 and 3, and a count of 0 returns an empty array.
		/// </summary>
		unsafe public  ulong[] GetRelations (int index)
		{
			if (mmd == null) throw new NullReferenceException ("Mmd is null");

			ushort rindex=(ushort)index;

			ushort count = Module1.rllin (mmd, rindex);

			ulong[] result = new ulong[count];
			for (int i = 0; i < result.Length; i++)
				{
				ulong v =Module1.rlget (mmd, rindex, (ushort)(i + 1));
				result[i] = v;
				}

			GC.KeepAlive (this);
			return result;
		}

		/// <summary>
		/// Overwrites the value at index and subindex through rlput.
		/// </summary>
		unsafe public  void PutRelation (int index, int subindex, ulong value)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			Module1.rlput (d, (ushort)index, (ushort)subindex, value);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Same as the three-argument overload but writes subindex 0.
		/// </summary>
		unsafe public  void PutRelation (int index, ulong value)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			Module1.rlput (d, (ushort)index, 0, value);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Adds a value through rladdb at the given subindex.
		/// </summary>
		unsafe public  void AddRelation (int index, int subIndex, ulong value)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			Module1.rladdb (d, (ushort)index, (ushort)subIndex, value);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Passes subindex 1 to rladdb, whereas PutRelation(index, value) uses 0.
		/// </summary>
		unsafe public  void AddRelation (int index, ulong value)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			Module1.rladdb (d, (ushort)index, 1, value);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Returns true when rldel reports a nonzero result.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe public  bool DeleteRelation (int index, int subindex)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			bool result = (Module1.rldel (d, (ushort)index, (ushort)subindex) != 0);

			GC.KeepAlive (this);
			return result;
		}

		/// <summary>
		/// Reads the value at subindex and passes it to rladda at the same subindex, so that value
		/// appears again at that position. A relation whose count is 0 is left untouched.
		/// </summary>
		unsafe public  void InsertRelationAt (int index, int subindex)
		{
			ushort rindex=(ushort)index;
			ushort rsubindex=(ushort)subindex;

			ushort count = Module1.rllin (mmd, rindex);
			if (count == 0)
				{
				GC.KeepAlive (this);
				return;
				}

			ulong val = Module1.rlget (mmd, rindex, rsubindex);
			Module1.rladda (mmd, rindex, rsubindex, val);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Returns the subfield count from fdlin; index is narrowed to short.
		/// </summary>
		unsafe public  int SubfieldCount (int index)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			ushort count = Module1.fdlin (d, (short)index);

			GC.KeepAlive (this);
			return (count);
		}

		/// <summary>
		/// Returns the largest fdlin count across the given indices, or 0 when none are given. For
		/// counts 2, 5 and 3 the running maximum goes 2, 5, 5.
		/// </summary>
		unsafe public  int MaxSubFieldCount (params int[] indices)
		{
			if (mmd == null) throw new NullReferenceException ("Mmd is null");

			int result = 0;

			for (int i = 0; i < indices.Length; i++)
				{
				short cindex = (short)indices[i];
				result = (result > Module1.fdlin (mmd, cindex)) ? result : Module1.fdlin (mmd, cindex);
				}
			GC.KeepAlive (this);
			return (result);
		}

		unsafe public  int RelationCount (int index)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			ushort count = Module1.rllin (d, (ushort)index);

			GC.KeepAlive (this);
			return (count);
		}

		/// <summary>
		/// Allocates a temporary struct with rctmp and copies this one into it with rccpy. The copy
		/// has dma 0 and unlock false, so disposing it frees only the copy and never calls
		/// rcdunlok. Each of the two objects must be disposed on its own.
		/// </summary>
		unsafe public  RefMMD Clone ()
		{
			MMD_struct *clone = Module1.rctmp ();
			Module1.rccpy (mmd, clone);
			return (new RefMMD (0, clone, db, false));
		}

		/// <summary>
		/// Clears the struct's contents in place through rcclr; the struct stays allocated.
		/// </summary>
		unsafe public  void Clear ()
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmmd is null");

			Module1.rcclr (d);
			GC.KeepAlive (this);
		}

		/// <summary>
		/// Raw pointer into field data; it is valid only while this object is alive and not
		/// disposed.
		/// </summary>
		unsafe public  IntPtr GetFieldNative(int index, int subfield)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			IntPtr result = new IntPtr (Module1.fdget (d, (short)index, (ushort)subfield));

			GC.KeepAlive (this);
			return (result);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		unsafe public  bool DeleteField (int index, int subfield)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			bool result = (Module1.fddel (d, (short)index, (ushort)subfield) != 0);

			GC.KeepAlive (this);
			return (result);
		}

		/// <summary>
		/// Copies exactly bytes.Length bytes from subfield 0, so the size of the caller's array
		/// decides how much is read.
		/// </summary>
		unsafe public  void GetBlob (int index, byte []bytes)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *src=Module1.fdget (d, (short)index, 0);
			IntPtr ptr=new IntPtr (src);
			Marshal.Copy (ptr, bytes, 0, bytes.Length);

			GC.KeepAlive (this);
		}


		/// <summary>
		/// Returns an empty string when fdget returns null; otherwise builds the string from the
		/// len(p) bytes at p.
		/// </summary>
		unsafe public  string GetFieldString (int index, int subfield = 0)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p=Module1.fdget (d, (short)index, (ushort)subfield);
			string result = "";
			if (p != null)
				{
				uint len = Module1.len (p);
				result = new string ((sbyte *)p, 0, (int)len);
				}

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Reads from subfield 0 and finds the zero terminator itself instead of calling
		/// Module1.len; bytes "ab\0" give "ab".
		/// </summary>
		unsafe public  string GetAllSubfieldsString (  int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			sbyte *p = (sbyte *)Module1.fdget (d, (short)index, 0);
			sbyte *end = p;
			while (*end != 0)
				{                 
				end = end + 1;
				}

			uint len = (uint)(end - p);
			string result = new string (p, 0, (int)len);

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Reads one subfield and turns each delim character into a newline, so "a|b" with delim
		/// '|' becomes "a\nb".
		/// </summary>
		unsafe public  string GetMultilineString (  int index, int subfield, sbyte delim )
			{
			byte *p = Module1.fdget (mmd, (short)index, (ushort)subfield);
			uint len = Module1.len (p);
			string v = new string ((sbyte *)p, 0, (int)len);
			// Casting through byte keeps a negative delim such as -1 as character 255 instead of
			// sign-extending it.
			string s = new string ((char)(byte)delim, 1);
			string result = v.Replace (s, "\n");

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Subfields begin at subfield 1 and are stored back to back, each ending in a zero byte.
		/// </summary>
		unsafe public  string[] GetSubfieldArray (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			short cindex = (short)index;
			ushort count = Module1.fdlin (d, cindex);

			string[] result = new string[count];
			byte *p = Module1.fdget (mmd, cindex, 1);
			for (uint i = 0; i < count; i++)
				{
				uint l = Module1.len (p);
				string v = new string ((sbyte *)p, 0, (int)l);
				// Steps over the string and its terminator: after "ab" (length 2) p moves 3 bytes,
				// so "ab\0c\0" with count 2 yields "ab" and "c".
				p += l + 1;
				result[i] = v;
				}

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Combines GetSubfieldArray's walk with GetMultilineString's delimiter replacement on each
		/// subfield.
		/// </summary>
		unsafe public  string[] GetMultilineSubfieldArray (int index, sbyte delim)
			{
			if (mmd == null) throw new NullReferenceException ("Mmd is null");

			string s = new string ((char)(byte)delim, 1);

			short cindex = (short)index;
			ushort count = Module1.fdlin (mmd, cindex);

			string[] result = new string[count];
			byte *p = Module1.fdget (mmd, cindex, 1);
			for (uint i = 0; i < count; i++)
				{
				uint l = Module1.len (p);
				string v = new string ((sbyte *)p, 0, (int)l);
				p += l + 1;
				string r = v.Replace (s, "\n");
				result[i] = r;
				}

			GC.KeepAlive (this);
			return (result);
	 }

		/// <summary>
		/// Returns null when the first byte, read as signed, is not positive: an empty field (0) or
		/// one starting with a byte of 0x80 or above. Otherwise sbtos converts the text.
		/// </summary>
		unsafe public  Nullable<short> GetField16 (int index, int subfield)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p =Module1.fdget (d, (short)index, (ushort)subfield);
			if ((sbyte)*p > 0)
				{
				Nullable<short> result = Module1.sbtos (p);
				GC.KeepAlive (this);
				return (result);
				}

			GC.KeepAlive (this);
			return (null);
			}

		/// <summary>
		/// Same first-byte test as GetField16; sbtol converts the text.
		/// </summary>
		unsafe public  Nullable<int> GetField32 (int index, int subfield)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p = Module1.fdget (d, (short)index, (ushort)subfield);

			if ((sbyte)*p > 0)
				{
				Nullable<int> result = Module1.sbtol (p);
				GC.KeepAlive (this);
				return (result);
				}

			GC.KeepAlive (this);
			return (null);
			}

		/// <summary>
		/// Same first-byte test; atoll parses the text.
		/// </summary>
		unsafe public  Nullable<Int64> GetField64 (int index, int subfield)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p =Module1.fdget (d, (short)index, (ushort)subfield);

			if ((sbyte)*p > 0)
				{
				Nullable<Int64> result = Module1.atoll ((sbyte *)p);
				GC.KeepAlive (this);
				return (result);
				}

			GC.KeepAlive (this);
			return (null);
			}

		/// <summary>
		/// Same first-byte test; sbtof converts the text, and subfield defaults to 0.
		/// </summary>
		unsafe public  Nullable<double> GetFieldDouble (int index, int subfield = 0)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p = Module1.fdget (d, (short)index, (ushort)subfield);

			if ((sbyte)*p > 0)
				{
				Nullable<double> result = Module1.sbtof (p);
				GC.KeepAlive (this);
				return (result);
				}

			GC.KeepAlive (this);
			return (null);
			}

		/// <summary>
		/// Same first-byte test, then Decimal.TryParse under the current culture. Text that does
		/// not parse yields null instead of an exception.
		/// </summary>
		unsafe public  Nullable<decimal> GetFieldDecimal (int index, int subfield)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p = Module1.fdget (d, (short)index, (ushort)subfield);

			if ((sbyte)*p > 0)
				{
				string s = new string ((sbyte *)p, 0, (int)Module1.len (p));
				Decimal val;
				if (Decimal.TryParse (s, out val))
					{
					Nullable<decimal> result = val;
					GC.KeepAlive (this);
					return (result);
					}
				}

			GC.KeepAlive (this);
			return (null);
			}

		/// <summary>
		/// Converts value to ANSI bytes in unmanaged memory, turns each 0x0a byte into delim and
		/// stores the result with fdput. The finally block frees the buffer even if fdput throws.
		/// </summary>
		unsafe public  void PutMultilineString (int index, int subfield, string value, sbyte delim)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			IntPtr sp = IntPtr.Zero;
			try
				{
				sp = Marshal.StringToHGlobalAnsi (value);
				byte *p = (byte *)sp.ToPointer ();

				// Scans only the first value.Length bytes, one per character of value.
				for (int i = 0; i < value.Length; i++)
					{
					if (p[i] == 0x0a)
						p[i] = (byte)delim;
					}

				Module1.fdput (d, (short)index, (ushort)subfield, p);
				}
			finally
				{
				if (sp != IntPtr.Zero) Marshal.FreeHGlobal (sp);
				}

			GC.KeepAlive (this);
			}

		/// <summary>
		/// Same as the four-argument overload but writes subfield 0 and uses 0xff as the delimiter.
		/// </summary>
		unsafe public  void PutMultilineString (int index, string value)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			IntPtr sp = IntPtr.Zero;
			try
				{
				sp = Marshal.StringToHGlobalAnsi (value);
				byte *p = (byte *)sp.ToPointer ();

				for (int i = 0; i < value.Length; i++)
					{
					if (p[i] == 0x0a)
						p[i] = 0xff;
					}

				Module1.fdput (d, (short)index, (ushort)0, p);
				}
			finally
				{
				if (sp != IntPtr.Zero) Marshal.FreeHGlobal (sp);
				}

			GC.KeepAlive (this);
			}

		/// <summary>
		/// Fixed-width getters pass the value's byte size (1, 2, 4 or 8) as fdget's third argument
		/// and read that many bytes directly from the returned pointer.
		/// </summary>
		unsafe public  sbyte GetFixedField8 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			sbyte result = *((sbyte *)Module1.fdget (d, (short)index, 1));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  byte GetFixedFieldU8 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte result = *((byte *)Module1.fdget (d, (short)index, 1));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  short GetFixedField16 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			short result = *((short *)Module1.fdget (d, (short)index, 2));

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Date and time accessors below build on this 16-bit read.
		/// </summary>
		unsafe public  ushort GetFixedFieldU16 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			ushort result = *((ushort *)Module1.fdget (d, (short)index, 2));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  int GetFixedField32 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			int result = *((int *)Module1.fdget (d, (short)index, 4));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  uint GetFixedFieldU32 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			uint result = *((uint *)Module1.fdget (d, (short)index, 4));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  Int64 GetFixedField64 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			Int64 result = *((Int64 *)Module1.fdget (d, (short)index, 8));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  UInt64 GetFixedFieldU64 (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			UInt64 result = *((UInt64 *)Module1.fdget (d, (short)index, 8));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  float GetFixedFieldSingle (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			float result = *((float *)Module1.fdget (d, (short)index, 4));

			GC.KeepAlive (this);
			return (result);
			}

		unsafe public  double GetFixedFieldDouble (int index)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			double result = *((double *)Module1.fdget (d, (short)index, 8));

			GC.KeepAlive (this);
			return (result);
			}
	 

		/// <summary>
		/// Returns exactly size bytes as a string, including any trailing padding or zero bytes,
		/// because the length is fixed instead of found by len.
		/// </summary>
		unsafe public  string GetFixedString (int index, int size)
			{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmd is null");

			byte *p = Module1.fdget (d, (short)index, (ushort)size);
			string result = (new string ((sbyte *)p, 0, size));

			GC.KeepAlive (this);
			return (result);
			}

		/// <summary>
		/// Converts value to a native string through a marshal_context and writes it with fdput,
		/// passing maxSize as the third argument. The context and the memory it converted are
		/// disposed after the write.
		/// </summary>
		unsafe  public  void PutFixedString (int index, int maxSize, string value)
		{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			msclr.interop.marshal_context context = new msclr.interop.marshal_context ();
			sbyte *src = context.convert (value);
			Module1.fdput (mmd, (short)index, (ushort)maxSize, src);

              if (context != null) ((IDisposable)context).Dispose ( );

			GC.KeepAlive (this);
		}

		/// <summary>
		/// The stored value is a day count where 2 means 1900-01-01, and 0 means no date and yields
		/// null. For example, 36526 gives 1900-01-01 plus 36524 days, which is 2000-01-01.
		/// </summary>
		unsafe public  Nullable<DateTime> GetFixedDate (int index)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			int days = GetFixedFieldU16 (index);

			if (days == 0)
				{
				return (null);
				}
			else
				{
				DateTime root = new DateTime (1900, 1, 1);
				TimeSpan offset = new TimeSpan (days-2, 0, 0, 0);

				DateTime result = root + offset;

				GC.KeepAlive (this);
				return (result);
				}
			}

		/// <summary>
		/// The stored value is minutes since midnight, so 90 gives 01:30. A value of 0 yields null,
		/// so a time of exactly midnight reads back as null.
		/// </summary>
		unsafe public  Nullable<TimeSpan> GetFixedTime (int index)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			ushort val = GetFixedFieldU16 (index);

			if (val == 0)
				{
				return (null);
				}
			else
				{
				TimeSpan result = TimeSpan.FromMinutes (val);

				GC.KeepAlive (this);
				return (result);
				}
			}

		/// <summary>
		/// Date and time live in two fields. Only a zero day count yields null; a zero minute count
		/// just means midnight.
		/// </summary>
		unsafe public  Nullable<DateTime> GetFixedDateTime (int dateIndex, int timeIndex)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			int days = GetFixedFieldU16 (dateIndex);
			int minutes = GetFixedFieldU16 (timeIndex);

			if (days == 0)
				{
				return (null);
				}
			else
				{
				DateTime root = new DateTime (1900, 1, 1);
				TimeSpan dtoffset = new TimeSpan (days-2, 0, 0, 0);
				TimeSpan ttoffset = TimeSpan.FromMinutes ((int)(minutes));

				DateTime result = root + dtoffset + ttoffset;

				GC.KeepAlive (this);
				return (result);
				}
			}

		/// <summary>
		/// Inverse of GetFixedDate: days since 1900-01-01 plus 2, with the time of day dropped by
		/// the int cast. The short cast wraps large counts, but the ushort cast restores the bits.
		/// For 2000-01-01 the count is 36524, which as short is -29012; plus 2 gives -29010, stored
		/// as 36526. Null stores 0.
		/// </summary>
		unsafe public  void PutFixedFieldDate (int index, Nullable<DateTime> date)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			if (date != null)
				{
				DateTime root = new DateTime (1900, 1, 1);
				TimeSpan val = date.GetValueOrDefault ( ) - root;

				int days = (short)(int)val.TotalDays + 2;
				PutFixedFieldU16 (index, (ushort)days);
				}
			else
				{
				PutFixedFieldU16 (index, 0);
				}
			}

		/// <summary>
		/// Stores whole minutes and keeps only the low 16 bits, so 1:30:45 stores 90. Null stores
		/// 0.
		/// </summary>
		unsafe public  void PutFixedFieldTime (int index, Nullable<TimeSpan> time)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			if (time != null)
				{
				ushort minutes = (ushort)((uint)time.GetValueOrDefault ( ).TotalMinutes & 0xffff);
				PutFixedFieldU16 (index, minutes);
				}
			else
				{
				PutFixedFieldU16 (index, 0);
				}
			}

		/// <summary>
		/// Writes the day count and the minutes of the time of day to two fields. For 2000-01-01
		/// 12:00, TotalDays 36524.5 plus 2 truncates to 36526, and the minutes are 720. Null zeroes
		/// both fields.
		/// </summary>
		unsafe public  void PutFixedFieldDateTime (int dateIndex, int timeIndex, Nullable<DateTime> dateTime)
			{
			if (mmd == null) throw new NullReferenceException ("Mmmd is null");

			if (dateTime != null)
				{
				DateTime val = dateTime.GetValueOrDefault ( );

				DateTime root = new DateTime (1900, 1, 1);
				TimeSpan valDays = val - root;
				ushort days = (ushort)((uint)(valDays.TotalDays + 2) & 0xffff);

				TimeSpan valTime = val.TimeOfDay;
				ushort minutes = (ushort)((uint)valTime.TotalMinutes & 0xffff);

				PutFixedFieldU16 (dateIndex, days);
				PutFixedFieldU16 (timeIndex, minutes);
				}
			else
				{
				PutFixedFieldU16 (dateIndex, 0);
				PutFixedFieldU16 (timeIndex, 0);
				}
			}

		/// <summary>
		/// Reads a record with Module1.rcred and wraps it with unlock false, so disposal frees the
		/// struct without calling rcdunlok.
		/// </summary>
		unsafe public  static RefMMD GetMMD (ushort dbCur, ulong dma)
		{
			MMD_struct *mmd = Module1.rcred (dbCur, dma);
			return new RefMMD(dma, mmd, dbCur, false);
		}

		/// <summary>
		/// Wraps the result of Module1.rcredlf with unlock false.
		/// </summary>
		unsafe public  static RefMMD GetMMD_rcredlf (ushort dbCur, ulong dma, ushort fileNum)
			{
			return (new RefMMD (dma, Module1.rcredlf (dbCur, dma, fileNum), dbCur, false));
			}

		/// <summary>
		/// Wraps the result of Module1.rcredf with unlock false.
		/// </summary>
		unsafe public  static RefMMD GetMMD_rcredf (ushort dbCur, ulong dma, ushort fileNum)
			{
			return (new RefMMD (dma, Module1.rcredf (dbCur, dma, fileNum), dbCur, false));
			}

		/// <summary>
		/// Wraps a struct from Module1.rcalc for the given db and file number, with dma 0.
		/// </summary>
		unsafe public  static RefMMD MakeMMD (int dbcur, int fileNum)
		{
			return (new RefMMD (0, Module1.rcalc ((ushort)dbcur, (ushort)fileNum), (ushort)dbcur, false));
		}

		/// <summary>
		/// Wraps a temporary struct from rctmp, with db 0 and dma 0.
		/// </summary>
		unsafe public  static RefMMD MakeMMD ()
			{
			return (new RefMMD (0, Module1.rctmp ( ), 0, false));
			}

		/// <summary>
		/// Writes the struct through rcwrt and returns the ulong it reports.
		/// </summary>
		unsafe public  ulong SaveMMD (int dbcur)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmmd is null");

			ulong offset = Module1.rcwrt ((ushort)dbcur, d);

			GC.KeepAlive (this);
			return (offset);
		}

		/// <summary>
		/// Same as SaveMMD but writes through rcwrtd.
		/// </summary>
		unsafe public  ulong SaveMMDAndDump (int dbcur)
		{
			MMD_struct *d = mmd;
			if (d == null) throw new NullReferenceException ("Mmmd is null");

			ulong offset =  Module1.rcwrtd ((ushort)dbcur, d);

			GC.KeepAlive (this);
			return (offset);
		}

		/// <summary>
		/// Raw struct pointer. It is IntPtr.Zero after disposal and must not be used once this
		/// object is disposed or collected.
		/// </summary>
		unsafe public  IntPtr Native
			{
			 get
				{
				IntPtr result = new IntPtr (this.mmd);
				GC.KeepAlive (this);
				return (result);
			   }
			}

		/// <summary>
		/// Two wrappers are equal only when both are exactly RefMMD and hold the same native
		/// pointer. Two disposed wrappers therefore compare equal, because both pointers are null.
		/// </summary>
		[return: MarshalAs (UnmanagedType.U1)]
		unsafe public  sealed override bool Equals (object obj)
		{
			if (obj != null)
				{
				Type type = obj.GetType ( );
				if (typeof(RefMMD) == type)
				  {
				   return (((RefMMD)obj).mmd == this.mmd);   
				  }
				}

			GC.KeepAlive (this);
			return (false);
		}

		/// <summary>
		/// Sends explicit disposal to DisposeCore and finalization to FinalizeCore.
		/// </summary>
		protected void Dispose ([MarshalAs (UnmanagedType.U1)] bool disposing)
			{
			if (disposing)
				DisposeCore ( );  
			else
		 		FinalizeCore ( );
			}

		/// <summary>
		/// Calls after the first do nothing, because DoDispose has already cleared mmd.
		/// </summary>
		public  void Dispose ()
			{
			Dispose (true);
			GC.SuppressFinalize (this);
			GC.KeepAlive (this);
			}
	}
}
