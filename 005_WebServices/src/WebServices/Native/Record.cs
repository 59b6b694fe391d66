/*
 * Thin wrappers over Record.dll for names, index lookups, raw reads, locks and record copies.
 * Strings become zero-padded ASCII buffers pinned during each call, and byte-array keys are passed
 * as given. TestLock can hand back a native MMD pointer, which the ref overload wraps in a new
 * RefMMD only when the caller had none. A nonzero native result is read as true.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using Belrelor;

namespace WebServices.Native
{
    static class Record
    {
        public unsafe static string DadName(ushort dbCur, ulong recDMA, ushort flag = 1)
        {
            // A DMA of 0 gives an empty string without calling the library.
            if (recDMA == 0)
            {
                return string.Empty;
            }

            var name = Record.Native.DadNameNative(dbCur, recDMA, flag);
            var length = Strings.Len(name);
            return new string(name, 0, length, Encoding.ASCII);
        }

        public static unsafe ulong IndexBest(ushort dbcur, IntPtr handle, string key)
        {
            // The key buffer is at least 31 bytes and zero-padded: AB gives 31 bytes with 29
            // zeros, and a 40-character key gives 41. ASCII writes at most one byte per character,
            // so the key fits.
            var bytes = new byte[Math.Max(31, key.Length + 1)];
            Encoding.ASCII.GetBytes(key, 0, key.Length, bytes, 0);
            fixed (byte* pKey = &bytes[0])
            {
                return Native.ixbest(dbcur, handle, pKey);
            }
        }

        /// <summary>
        /// The byte[] overloads pass the array as is, so any terminator or padding is up to the
        /// caller; an empty array throws IndexOutOfRangeException when its first element is pinned.
        /// </summary>
        public static unsafe ulong IndexBest(ushort dbcur, IntPtr handle, byte[] key)
        {
            fixed (byte* pKey = &key[0])
            {
                return Native.ixbest(dbcur, handle, pKey);
            }
        }

        public static unsafe ulong IndexExact(ushort dbcur, IntPtr handle, string key)
        {
            // Unlike IndexBest, a null or empty key returns 0 without a native call.
            if (string.IsNullOrEmpty(key))
            {
                return 0;
            }
            var bytes = new byte[Math.Max(31, key.Length + 1)];
            Encoding.ASCII.GetBytes(key, 0, key.Length, bytes, 0);
            fixed (byte* pKey = &bytes[0])
            {
                return Native.ixexac(dbcur, handle, pKey);
            }
        }

        public static unsafe ulong IndexExact(ushort dbcur, IntPtr handle, byte[] key)
        {
            fixed (byte* pKey = &key[0])
            {
                return Native.ixexac(dbcur, handle, pKey);
            }
        }

        public static unsafe ulong IndexStep(ushort dbcur, IntPtr handle, byte[] key, short step)
        {
            fixed (byte* pKey = &key[0])
            {
                return Native.ixstep(dbcur, handle, pKey, step);
            }
        }

        /// <summary>
        /// Copies size bytes from dma into destination; the caller must supply at least that much
        /// memory.
        /// </summary>
        public static unsafe void Sumin(ushort dbcur, ulong dma, uint size, IntPtr destination)
        {
            Native.sumin(dbcur, dma, size, (byte*)destination.ToPointer());
        }

        /// <summary>
        /// No managed state tracks whether a delayed write is open; both calls go straight to the
        /// library.
        /// </summary>
        public static void StartDelayedWrite()
        {
            Native.start_delayed_write();
        }

        public static void EndDelayedWrite()
        {
            Native.end_delayed_write();
        }

        public static unsafe bool TestLock(ushort dbcur, ulong dma, TestLockFlags flags, out string lockedBy, ref RefMMD mmd)
        {
            var userID = new byte[40];
            // The existing native pointer, or zero, is passed by address so the library can
            // replace it.
            IntPtr newMMD = mmd?.Native ?? IntPtr.Zero;
            int result;
            // Only with ReportWho does the library get the 40-byte buffer for the holder's name;
            // otherwise lockedBy is null.
            if (flags.HasFlag(TestLockFlags.ReportWho))
            {
                fixed (byte* pUserID = &userID[0])
                {
                    result = Native.TestLockNative(dbcur, dma, (int)flags, pUserID, userID.Length, &newMMD);
                }
                lockedBy = Encoding.ASCII.GetString(userID);
            }
            else
            {
                lockedBy = null;
                result = Native.TestLockNative(dbcur, dma, (int)flags, null, 0, &newMMD);
            }
            
            // A new wrapper is made only when the caller had no native MMD and the library
            // returned one.
            if ((mmd == null || mmd.Native == IntPtr.Zero) && newMMD != IntPtr.Zero)
            {
                mmd = new RefMMD(dma, newMMD, dbcur, true);
            }

            return result != 0;
        }

        /// <summary>
        /// Same as above but passes a null MMD pointer, so no MMD comes back.
        /// </summary>
        public static unsafe bool TestLock(ushort dbcur, ulong dma, TestLockFlags flags, out string lockedBy)
        {
            var userID = new byte[40];
            int result;
            if (flags.HasFlag(TestLockFlags.ReportWho))
            {
                fixed (byte* pUserID = &userID[0])
                {
                    result = Native.TestLockNative(dbcur, dma, (int)flags, pUserID, userID.Length, null);
                }
                lockedBy = Encoding.ASCII.GetString(userID);
            }
            else
            {
                lockedBy = null;
                result = Native.TestLockNative(dbcur, dma, (int)flags, null, 0, null);
            }

            return result != 0;
        }

        public static void RecordCopy(IMMD fromMMD, IMMD toMMD)
        {
            // Both MMDs are checked before rccpy so the library never receives a zero pointer; the
            // rccpy result is discarded.
            if (fromMMD == null || fromMMD.Native == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(fromMMD));
            }    

            if (toMMD == null || toMMD.Native == IntPtr.Zero)            
            {
                throw new ArgumentNullException(nameof(toMMD));
            }    
            Native.rccpy(fromMMD.Native, toMMD.Native);
        }

        public static bool UnlockRecord(ushort dbcur, ulong dma)
        {
            // A nonzero rcdunlok result counts as success.
            return Native.rcdunlok(dbcur, dma) != 0;
        }

        /// <summary>
        /// Entries without a CallingConvention use the DllImport default, Winapi.
        /// </summary>
        public static class Native
        {
            #region Index
            [DllImport("Record.dll")]
            public unsafe static extern ulong ixexac(ushort dbcur, IntPtr handle, byte* key);

            [DllImport("Record.dll")]
            public unsafe static extern ulong ixbest(ushort dbcur, IntPtr handle, byte* key);

            [DllImport("Record.dll")]
            public unsafe static extern ulong ixstep(ushort dbcur, IntPtr handle, byte* key, short step);

            [DllImport("Record.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern ulong rccpy(IntPtr from, IntPtr to);

            [DllImport("Record.dll", CallingConvention = CallingConvention.Cdecl)]
            public unsafe static extern byte* sumin(ushort handle, ulong pos, uint bytes,
                byte* buffer);

            [DllImport("Record.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void start_delayed_write();

            [DllImport("Record.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern void end_delayed_write();

            [DllImport("Record.dll", EntryPoint = "TestLock", CallingConvention = CallingConvention.StdCall)]
            public unsafe static extern int TestLockNative(
                ushort dbcur,
                ulong dma,
                int flag,
                byte* userID,
                int userIdLength,
                IntPtr* mmd);

            [DllImport("Record.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern ushort rcdunlok(ushort dbcur, ulong dma);

            [DllImport("Record.dll", EntryPoint = "dadname", CallingConvention = CallingConvention.Cdecl)]
            public unsafe static extern sbyte* DadNameNative(ushort dbcur, ulong recDMA, ushort flag);
            #endregion
        }

    }
}
