/*
 * Wraps native screen and record-lock handles behind disposable managed objects. Unlocker holds a
 * 16-bit pair and releases a native lock through Module1.rcdunlok whenever it is disposed.
 * ManagedPWS holds a raw screen_c pointer plus an ownership flag, and exposes fields by reading
 * and writing fixed byte offsets into that native block. Every field accessor except Native throws
 * NullReferenceException once the pointer is null, which Destroy causes by clearing it after the
 * native destroy call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

namespace Belrelor
{
    /// <summary>
    /// Releases a native lock on disposal; DoUnlock may also be called directly, and each call
    /// issues a fresh unlock.
    /// </summary>
    internal class Unlocker : IDisposable
    {
        private ushort dbcur;
        private ushort @file;

        /// <summary>
        /// The int argument is cast unchecked to ushort, so only its low 16 bits survive, e.g.
        /// 65537 becomes 1.
        /// </summary>
        public Unlocker(int dbcur, ushort file)
        {
            this.dbcur = (ushort)dbcur;
            this.@file = file;
        }

        private void OnFinalize()
        {
            DoUnlock();
        }

        private void OnDispose()
        {
            DoUnlock();
            GC.SuppressFinalize(this);
        }

        public void DoUnlock()
        {
            // The ushort is promoted to int before the arithmetic, so it cannot overflow: file 2
            // gives 2*8+1016 = 1032, and the largest, 65535, gives 525296, which is then widened
            // to ulong.
            Module1.rcdunlok(dbcur, (ulong)(@file * 8 + 1016));
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DoUnlock();
                GC.SuppressFinalize(this);
            }
            else
            {
                DoUnlock();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public sealed partial class ManagedPWS : IDisposable
    {
        /// <summary>
        /// When false, the constructors suppress finalization so the finalize path never runs for a
        /// borrowed pointer.
        /// </summary>
        internal bool ownsPWS;
        internal unsafe screen_c* pws;
        /// <summary>
        /// Filled once by the static constructor from SDE_get_global and shared by every instance.
        /// </summary>
        static unsafe global_struct* G;

        static unsafe ManagedPWS()
        {
            G = Module1.SDE_get_global();
        }

        public unsafe ManagedPWS(screen_c* pws, [MarshalAs(UnmanagedType.U1)] bool ownsPWS)
        {
            this.ownsPWS = ownsPWS;
            this.pws = pws;
            if (!ownsPWS)
                GC.SuppressFinalize(this);
        }

        public unsafe ManagedPWS(IntPtr pws, [MarshalAs(UnmanagedType.U1)] bool ownsPWS)
        {
            this.ownsPWS = ownsPWS;
            this.pws = (screen_c*)pws.ToPointer();
            if (!ownsPWS)
                GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls Cleanup(true) whatever ownsPWS holds; only the finalize path checks ownership.
        /// </summary>
        private void OnDispose()
        {
            Cleanup(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void OnFinalize()
        {
            // Skips cleanup when the pointer was already cleared, for example by Destroy, or when
            // the block is borrowed.
            if (pws != null && ownsPWS)
                Cleanup(false);
        }

        public unsafe string ScreenName
        {
            get
            {
                screen_c* num1 = pws;
                if (num1 == null)
                {
                    throw new NullReferenceException("PWS is null");
                }

                // Reads bytes from offset 0 of the native block up to the first zero byte.
                return new string((sbyte*)num1);
            }
            set
            {
                if (pws == null)
                    throw new NullReferenceException("PWS is null");
                // A null or empty value just writes a zero byte at offset 0, leaving an empty
                // terminated name.
                if (string.IsNullOrEmpty(value))
                {
                    *(sbyte*)pws = 0;
                }
                else
                {
                    void* num;
                    IntPtr sieNative = Marshal.StringToHGlobalAnsi(value);
                    try
                    {
                        byte* num2 = (byte*)sieNative.ToPointer();
                        num = pws;
                        // Copies from the temporary ANSI buffer into the start of the native
                        // block, passing 79 to Module1.cpc.
                        Module1.cpc(num2, (byte*)num, 79);
                    }
                    finally
                    {
                        // Runs in finally so the unmanaged buffer is released even if the copy
                        // throws.
                        Marshal.FreeHGlobal(sieNative);
                    }

                }

                // Keeps this wrapper reachable until the native write is done, so a finalizer
                // cannot run in the middle of it.
                GC.KeepAlive(this);
            }
        }

        public unsafe PwsControlFlags Control
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                // Reads a 32-bit value at a fixed byte offset and reinterprets it, via uint, as
                // the flags enum; the setter writes the same bits back.
                return (PwsControlFlags)(uint)(*(int*)((nint)num + 35924));
            }
            set
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                *(int*)((nint)num + 35924) = (int)(uint)value;
            }
        }

        public unsafe PwsControl3Flags Control3
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                return (PwsControl3Flags)(uint)(*(int*)((nint)num + 35936));
            }
            set
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                *(int*)((nint)num + 35936) = (int)(uint)value;
            }
        }

        public unsafe PwsControl11Flags Control11
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                return (PwsControl11Flags)(uint)(*(int*)((nint)num + 35968));
            }
            set
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                *(int*)((nint)num + 35968) = (int)(uint)value;
            }
        }

        public unsafe PwsControl14Flags Control14
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                return (PwsControl14Flags)(uint)(*(int*)((nint)num + 37688));
            }
            set
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                *(int*)((nint)num + 37688) = (int)(uint)value;
            }
        }

        public unsafe ManagedPWS ParentPWS
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                // Offset 96 is read as a 32-bit address and wrapped without ownership, so the
                // parent wrapper has finalization suppressed; a stored zero yields a wrapper whose
                // accessors throw.
                return new ManagedPWS(new IntPtr(*(int*)((nint)num + 96)), false);
            }
        }

        public unsafe ManagedMMD ScreenMMD
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                // Wraps the 32-bit address stored at this offset; the setter stores the new
                // value's Native address there as a 32-bit int.
                ManagedMMD result = new ManagedMMD((IntPtr)(*(int*)((nint)num + 36032)));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                if (pws == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                // Reading value.Native throws if value is null, before anything is written.
                void* num1 = ((IntPtr)value.Native).ToPointer();
                *(int*)((nint)pws + 36032) = (int)num1;
                GC.KeepAlive(this);
            }
        }

        public unsafe ManagedMMD ScreenRCD
        {
            get
            {
                screen_c* num = pws;
                if (num == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                // Same layout as ScreenMMD but at the next 4-byte slot, also wrapped as a
                // ManagedMMD.
                ManagedMMD result = new ManagedMMD((IntPtr)(*(int*)((nint)num + 36036)));
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                if (pws == null)
                {
                    throw new NullReferenceException("PWS is null");
                }
                void* num = ((IntPtr)value.Native).ToPointer();
                *(int*)((nint)pws + 36036) = (int)num;
                GC.KeepAlive(this);
            }
        }

        public unsafe IntPtr Native
        {
            get
            {
                // Unlike the other accessors this never throws; a cleared pointer gives
                // IntPtr.Zero.
                IntPtr result = new IntPtr(pws);
                GC.KeepAlive(this);
                return result;
            }
        }

        public unsafe ushort dbapl {
            get {
                screen_c* num = pws;
                if (num == null) {
                    throw new NullReferenceException("PWS is null");
                }
                // A 16-bit field at its own fixed offset, read and written in place.
                return *(ushort*)((nint)num + 2586);
            }
            set {
                screen_c* num = pws;
                if (num == null) {
                    throw new NullReferenceException("PWS is null");
                }
                *(ushort*)((nint)num + 2586) = value;
            }
        }

        /// <summary>
        /// Hands the wrapped pointer to Module1.PutPWS; a null wrapper, or one whose pointer was
        /// cleared, passes null.
        /// </summary>
        public static unsafe void SetCurrent(ManagedPWS pws)
        {
            if (pws != null)
            {
                Module1.PutPWS(pws.pws);
            }
            else
            {
                Module1.PutPWS(null);
            }
        }

        /// <summary>
        /// Does nothing when either the wrapper or its pointer is null, so calling it twice is
        /// harmless.
        /// </summary>
        public static unsafe void Destroy(ManagedPWS pws, ManagedPWS previousPWS)
        {
            if (pws != null)
            {
                screen_c* num = pws.pws;
                if (num != null)
                {
                    screen_c* pPWS_Prev;
                    if (previousPWS != null)
                    {
                        pPWS_Prev = previousPWS.pws;
                    }
                    else
                    {
                        pPWS_Prev = null;
                    }

                    // The previous screen is passed as null when previousPWS is null.
                    Module1.DestroyPWS(num, pPWS_Prev);
                    // Clearing the pointer makes later accessors throw and stops OnFinalize from
                    // cleaning the block up again.
                    pws.pws = null;
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // OnDispose already suppressed finalization; KeepAlive then holds the wrapper until
            // the native cleanup has returned.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
