/*
 * Connects managed code to native Windows, C runtime and C++ library code in one mixed module.
 * Extern declarations bind native entry points. Plain static helpers work on raw native memory at
 * fixed byte offsets: 13-byte buffer entries, 128-bit values, a random engine whose 624-word state
 * is refilled in halves, size-based allocation with a 32-byte aligned path, and narrow-to-wide
 * string conversion. Native structures reach managed streams, completion sources, callbacks and
 * strings through GCHandles stored as 32-bit values, and these handles back the IStream methods
 * and image transfer callbacks. Startup and shutdown share a reference-counted lock, encoded
 * exit-list pointers and interlocked counters, so each lock and handle must exist before it is
 * used and be released once.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1 {
    /// <summary>
    /// FixedAddressValueType keeps each of these static fields at one fixed address, so native code
    /// can hold pointers to them. The per-domain exit list's begin and end pointers are kept
    /// encoded: _initatexit_app_domain and _atexit_helper store them through EncodePointer and read
    /// them back through DecodePointer, so they never hold a plain pointer between calls.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Holds the raw pointer form of a GCHandle. GetLockHandle rebuilds a GCHandle from it when it
    /// is non-null. SetLockObject sets it to null before passing the new lock object to yp.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* lockHandle;
    /// <summary>
    /// Counts InitializeLock calls. InitializeLock resets it to 0 only when it creates the lock
    /// object. ReleaseLock calls yr when a decrement brings it to exactly 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockCount;
    /// <summary>
    /// Capacity of the exit list in entries, not bytes. _initatexit_app_domain sets it to 32 to
    /// match its 128-byte block of 4-byte entries, and _atexit_helper raises it each time it
    /// enlarges the block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// Each of the four d.Progress fields is set back to the zero value by its own Reset method
    /// further down; nothing else in the code shown here writes them.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static d.Progress vtablesProgress;
    /// <summary>
    /// DomainUnload changes this from 0 to 1 with Interlocked.Exchange, so only one caller runs the
    /// unload sequence until ResetAppDomainUninitialized sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appDomainUninitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static d.Progress nativeProgress;
    /// <summary>
    /// DomainUnload does nothing while this is 0. ResetAppDomainInitialized clears it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int appDomainInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static d.Progress perProcessProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool entered;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static d.Progress perAppDomainProgress;
    /// <summary>
    /// DecodePointer and EncodePointer work as a pair. _atexit_helper decodes the stored list
    /// pointers before doing arithmetic on them, and re-encodes them before storing them back.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public extern static void* DecodePointer(void* _Ptr);
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [System.Security.SecurityCritical()]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public extern static void* EncodePointer(void* _Ptr);
    /// <summary>
    /// Declarations that carry only MethodImplOptions.Unmanaged and PreserveSig name no library.
    /// PreserveSig hands back the native return value unchanged, without turning it into an
    /// exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int InitializeCriticalSectionEx(
              _RTL_CRITICAL_SECTION* p0,
              uint p1,
              uint p2
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ATL.CAtlComModule* ConstructAtlComModule(
              ATL.CAtlComModule* p0
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void TermAtlComModule(
              ATL.CAtlComModule* p0
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void DestroyAtlComModule(
              ATL.CAtlComModule* p0
    );
    /// <summary>
    /// The Record.dll imports mix Cdecl and StdCall. Each declaration's CallingConvention must
    /// match how the export cleans the stack, or the stack is left unbalanced when the call
    /// returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static global_struct* SDE_get_global();
    /// <summary>
    /// HeapAlloc and HeapFree take the heap handle from GetProcessHeap as their first argument. A
    /// block from HeapAlloc goes back through HeapFree on the same heap, not through free or
    /// FreeMemory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* GetProcessHeap();
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int HeapFree(
              void* p0,
              uint p1,
              void* p2
    );
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* HeapAlloc(
              void* p0,
              uint p1,
              uint p2
    );
    /// <summary>
    /// There are two FreeMemory overloads. BufferEntryDestroy, BufferEntryClear and the context
    /// deleters call the one-argument form; this one also takes a size.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void FreeMemory(
              void* p0,
              uint p1
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void delete(
              void* p0,
              uint p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void _CxxThrowException(
              void* p0,
              _s__ThrowInfo* p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void free(void* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int* _errno();
    [System.Runtime.InteropServices.DllImport("error.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void message(
              uint p0,
              byte* p1
    );
    [System.Runtime.InteropServices.DllImport("tile0.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void outprobe(byte* p0);
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void GetPWS(screen_c** p0);
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static EncryptionService* ConstructEncryptionService(
              EncryptionService* p0,
              IBufferPool* p1,
              uint p2,
              byte* p3,
              uint p4,
              void* p5
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong NextRandomBelow(
              std.cj* p0,
              ulong p1
    );
    /// <summary>
    /// The bcrypt and ncrypt imports report failure as an int status and do not throw. Callers must
    /// test the returned value; SetLastError only captures the thread's last error code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptGenerateSymmetricKey(
              void* p0,
              void** p1,
              byte* p2,
              uint p3,
              byte* p4,
              uint p5,
              uint p6
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptSetProperty(
              void* p0,
              char* p1,
              byte* p2,
              uint p3,
              uint p4
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptDecrypt(
              uint p0,
              byte* p1,
              uint p2,
              void* p3,
              byte* p4,
              uint p5,
              uint* p6,
              uint p7
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptEncrypt(
              uint p0,
              byte* p1,
              uint p2,
              void* p3,
              byte* p4,
              uint p5,
              uint* p6,
              uint p7
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptCloseAlgorithmProvider(
              void* p0,
              uint p1
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptDestroyHash(void* p0);
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptFinishHash(
              void* p0,
              byte* p1,
              uint p2,
              uint p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static uint len(byte* p0);
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptHashData(
              void* p0,
              byte* p1,
              uint p2,
              uint p3
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptCreateHash(
              void* p0,
              void** p1,
              byte* p2,
              uint p3,
              byte* p4,
              uint p5,
              uint p6
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptGetProperty(
              void* p0,
              char* p1,
              byte* p2,
              uint p3,
              uint* p4,
              uint p5
    );
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptOpenAlgorithmProvider(
              void** p0,
              char* p1,
              char* p2,
              uint p3
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptFinalizeKey(
              uint p0,
              uint p1
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptSetProperty(
              uint p0,
              char* p1,
              byte* p2,
              uint p3,
              uint p4
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptGetProperty(
              uint p0,
              char* p1,
              byte* p2,
              uint p3,
              uint* p4,
              uint p5
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptOpenKey(
              uint p0,
              uint* p1,
              char* p2,
              uint p3,
              uint p4
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptCreatePersistedKey(
              uint p0,
              uint* p1,
              char* p2,
              char* p3,
              uint p4,
              uint p5
    );
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptOpenStorageProvider(
              uint* p0,
              char* p1,
              uint p2
    );
    /// <summary>
    /// SmartKeyHandleRelease is the caller of this import. It passes the 32-bit key handle and
    /// zeroes its own copy afterwards.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ncrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int NCryptFreeObject(uint p0);
    [System.Runtime.InteropServices.DllImport("bcrypt.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int BCryptDestroyKey(void* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void ThrowLengthError(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void _invalid_parameter_noinfo_noreturn();
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void __std_exception_destroy(__std_exception_data* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void __std_exception_copy(
              __std_exception_data* p0,
              __std_exception_data* p1
    );
    /// <summary>
    /// AllocateBytes, AllocateChars and AllocateSBytes use this native allocator for requests under
    /// 4096 bytes, and AllocateAligned uses it for its padded block. The 12-byte StreamWrapper
    /// blocks are also allocated directly through it. AllocateAligned treats a zero return as
    /// failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* @new(uint p0);
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void FreeMemory(void* p0);
    /// <summary>
    /// CopyTruncated copies through memmove, which allows the source and destination ranges to
    /// overlap.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* memmove(
              void* p0,
              void* p1,
              uint p2
    );
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* AllocateMemory(uint p0);
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int WideCharToMultiByte(
              uint p0,
              uint p1,
              char* p2,
              int p3,
              sbyte* p4,
              int p5,
              sbyte* p6,
              int* p7
    );
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* LocalFree(void* p0);
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void delete(void* p0);
    [System.Runtime.InteropServices.DllImport("Defusr.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* get_user_pref(
              MMD_struct* p0,
              short p1,
              byte* p2,
              byte* p3,
              byte* p4
    );
    [System.Runtime.InteropServices.DllImport("Defusr.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void PutPref(
              ushort p0,
              int p1,
              byte* p2,
              byte* p3,
              byte* p4,
              byte p5
    );
    /// <summary>
    /// The msvcp140d imports use ThisCall, so the first pointer is the object the member function
    /// acts on. It must point at a live, constructed stream, ios or buffer object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal extern static bool IsGood(std.ios_base* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int GetState(std.ios_base* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static long Width(std.ios_base* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static long Width(
              std.ios_base* p0,
              long p1
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void DestroyOutputStream(std.da* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void SetState(
              std.bs* p0,
              int p1,
              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              bool p2
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void DestroyIos(std.bs* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void DestroyStreambuf(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.da* ConstructOutputStream(
              std.da* p0,
              std.bt* p1,
              int p2
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.bs* ConstructIos(std.bs* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* PutBase(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void SetPutArea(
              std.bt* p0,
              sbyte* p1,
              sbyte* p2,
              sbyte* p3
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* PutPointer(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void SetGetArea(
              std.bt* p0,
              sbyte* p1,
              sbyte* p2,
              sbyte* p3
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void BumpGet(
              std.bt* p0,
              int p1
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* PutEnd(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* GetEnd(std.bt* p0);
    /// <summary>
    /// GetPointer, GetBase and BumpGet are the get-area accessors that StreambufPushBack relies on.
    /// BumpGet with -1 moves the next-read position back one character.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* GetPointer(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* GetBase(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void SetPutArea(
              std.bt* p0,
              sbyte* p1,
              sbyte* p2
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.bt* ConstructStreambuf(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* NextPut(std.bt* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int PutChar(
              std.bt* p0,
              sbyte p1
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void ClearState(
              std.bs* p0,
              int p1,
              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
              bool p2
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte GetFill(std.bs* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.bt* GetStreambuf(std.bs* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static long PutChars(
              std.bt* p0,
              sbyte* p1,
              long p2
    );
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* FlushStream(std.dc* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void StreamSuffix(std.dc* p0);
    [System.Runtime.InteropServices.DllImport("msvcp140d.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* GetTie(std.bs* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal extern static bool IsUncaughtException();
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* query(
              ulong p0,
              byte* p1,
              ushort p2,
              ushort p3,
              byte* p4,
              byte* p5
    );
    [System.Runtime.InteropServices.DllImport("error.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort* GetInErrorMessage();
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void __CxxUnregisterExceptionObject(
              void* p0,
              int p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int __CxxDetectRethrow(void* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int __CxxRegisterExceptionObject(
              void* p0,
              void* p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int __CxxExceptionFilter(
              void* p0,
              void* p1,
              int p2,
              void* p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* cpc(
              byte* p0,
              byte* p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort rcdlok(
              ushort p0,
              ulong p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort rcdunlok(
              ushort p0,
              ulong p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              double p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              float p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              ulong p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              uint p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              int p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              ushort p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static std.dc* Write(
              std.dc* p0,
              short p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rcwrtd(
              ushort p0,
              MMD_struct* p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rcwrt(
              ushort p0,
              MMD_struct* p1
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static double sbtof(byte* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static long atoll(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int sbtol(byte* p0);
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort fddel(
              MMD_struct* p0,
              short p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort fdbin(
              MMD_struct* p0,
              short p1,
              ushort p2,
              byte* p3,
              uint p4
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* fdput(
              MMD_struct* p0,
              short p1,
              ushort p2,
              void* p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rladda(
              MMD_struct* p0,
              ushort p1,
              ushort p2,
              ulong p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort fdadda(
              MMD_struct* p0,
              short p1,
              ushort p2,
              byte* p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort rldel(
              MMD_struct* p0,
              ushort p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rladdb(
              MMD_struct* p0,
              ushort p1,
              ushort p2,
              ulong p3
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rlput(
              MMD_struct* p0,
              ushort p1,
              ushort p2,
              ulong p3
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int TestLock(
              ushort p0,
              ulong p1,
              int p2,
              byte* p3,
              int p4,
              MMD_struct** p5
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void PutPWS(screen_c* p0);
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal extern static bool TryGetPWS(screen_c** p0);
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort rcclr(MMD_struct* p0);
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void rccpy(
              MMD_struct* p0,
              MMD_struct* p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static MMD_struct* rctmp();
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* stodt(
              ushort p0,
              byte* p1
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static short sbtos(byte* p0);
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong rlget(
              MMD_struct* p0,
              ushort p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort rllin(
              MMD_struct* p0,
              ushort p1
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort fdlin(
              MMD_struct* p0,
              short p1
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void fdcount(
              MMD_struct* p0,
              uint* p1,
              ushort* p2,
              ushort* p3
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ulong ixexac(
              ushort p0,
              MMD_struct* p1,
              byte* p2
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* nulls(
              void* p0,
              ushort p1
    );
    [System.Runtime.InteropServices.DllImport("Field.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static byte* fdget(
              MMD_struct* p0,
              short p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static MMD_struct* rcred(
              ushort p0,
              ulong p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort fremod(MMD_struct* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void ThrowOutOfRange(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void ThrowInvalidArgument(sbyte* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int strtol(
              sbyte* p0,
              sbyte** p1,
              int p2
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* malloc(uint p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static sbyte* strchr(
              sbyte* p0,
              int p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static ushort entrypoint(
              byte* p0,
              byte* p1,
              byte* p2
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static screen_c* CreatePWS(screen_c* p0);
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal extern static bool DestroyPWS(
              screen_c* p0,
              screen_c* p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int FreePropVariantArray(
              uint p0,
              tagPROPVARIANT* p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int CoCreateInstance(
              _GUID* p0,
              IUnknown* p1,
              uint p2,
              _GUID* p3,
              void** p4
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* LocalAlloc(
              uint p0,
              uint p1
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static uint FormatMessageA(
              uint p0,
              void* p1,
              uint p2,
              uint p3,
              sbyte* p4,
              uint p5,
              sbyte** p6
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static MMD_struct* rcalc(
              ushort p0,
              ushort p1
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static MMD_struct* rcredf(
              ushort p0,
              ulong p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("Record.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static MMD_struct* rcredlf(
              ushort p0,
              ulong p1,
              ushort p2
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void CoTaskMemFree(void* p0);
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int MultiByteToWideChar(
              uint p0,
              uint p1,
              sbyte* p2,
              int p3,
              char* p4,
              int p5
    );
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void SysFreeString(char* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static char* SysAllocString(char* p0);
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int VariantToPropVariant(
              tagVARIANT* p0,
              tagPROPVARIANT* p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int PropVariantToVariant(
              tagPROPVARIANT* p0,
              tagVARIANT* p1
    );
    [System.Runtime.InteropServices.DllImport("d_processbase: rcf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int VariantClear(tagVARIANT* p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// __current_exception and __current_exception_context return the addresses of slots.
    /// CurrentExceptionFilter fills those slots with the record and context pointers before it
    /// calls terminate.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void** __current_exception_context();
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void terminate();
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void** __current_exception();
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void* _getFiberPtrId();
    /// <summary>
    /// RunExitCallback calls _cexit only while ph is set and clears ph in the same branch, so a
    /// second RunExitCallback does not call it again.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void _cexit();
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void Sleep(uint p0);
    [System.Runtime.InteropServices.DllImport("ucrtbased", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void abort();
    [System.Runtime.CompilerServices.MethodImpl(
           System.Runtime.CompilerServices.MethodImplOptions.Unmanaged
         | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity()]
    internal extern static void __security_init_cookie();
    /// <summary>
    /// Passes the address of qa to _atexit_m. The returned status is not checked here.
    /// </summary>
    internal static void RegisterExitHandler() {
        _atexit_m((delegate*<void>)(&qa));
    }
    /// <summary>
    /// Assigns the configuration file name before StartWPFThread runs, so the setting is already in
    /// place when that thread starts.
    /// </summary>
    internal static void StartWPF() {
        System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile =
            "app.config";
        Belrelor.WPFCalls.StartWPFThread();
    }
    internal static void ShutdownWPF() {
        Belrelor.WPFCalls.Shutdown();
    }
    /// <summary>
    /// Treats the entry as two ints at offsets 0 and 4, a 32-bit block pointer at offset 8 and a
    /// flag byte at offset 12. It zeroes the two ints and the flag. It calls FreeMemory only when
    /// the pointer is non-zero, so an entry that never held a block is cleared without any free
    /// call.
    /// </summary>
    internal static void BufferEntryDestroy(BufferEntry* entry) {
        *(int*)entry = 0;
        *(int*)((nint)entry + 4) = 0;
        // The block pointer occupies 4 bytes. This is the same 13-byte layout that BufferEntryMove
        // and BufferEntrySwap use, and a zero value means the entry holds no block.
        uint buffer = (uint)(*(int*)((nint)entry + 8));
        if (buffer != 0u) {
            FreeMemory((void*)buffer);
        }
        *(sbyte*)((nint)entry + 12) = 0;
    }
    /// <summary>
    /// Moves one field at a time: each of the four fields is copied from other into entry and then
    /// zeroed in other. Ownership of the block pointer at offset 8 therefore passes to entry, and
    /// destroying other afterwards frees nothing. Returns entry so calls can be chained.
    /// </summary>
    internal static BufferEntry* BufferEntryMove(BufferEntry* entry, BufferEntry* other) {
        *(int*)entry = *(int*)other;
        *(int*)other = 0;
        *(int*)((nint)entry + 4) = *(int*)((nint)other + 4);
        *(int*)((nint)other + 4) = 0;
        *(int*)((nint)entry + 8) = *(int*)((nint)other + 8);
        *(int*)((nint)other + 8) = 0;
        *(byte*)((nint)entry + 12) = *(byte*)((nint)other + 12);
        *(sbyte*)((nint)other + 12) = 0;
        return entry;
    }
    /// <summary>
    /// Exchanges all four fields between the two entries, including the block pointer, so each
    /// block still has exactly one owner. When both arguments are the same entry the body is
    /// skipped and entry is returned unchanged.
    /// </summary>
    internal static BufferEntry* BufferEntrySwap(BufferEntry* entry, BufferEntry* other) {
        if ((nint)entry != (nint)other) {
            int first = *(int*)entry;
            *(int*)entry = *(int*)other;
            *(int*)other = first;
            int second = *(int*)((nint)entry + 4);
            *(int*)((nint)entry + 4) = *(int*)((nint)other + 4);
            *(int*)((nint)other + 4) = second;
            int buffer = *(int*)((nint)entry + 8);
            *(int*)((nint)entry + 8) = *(int*)((nint)other + 8);
            *(int*)((nint)other + 8) = buffer;
            // The flag is read through a non-zero test and written back as a bool. A flag byte of
            // 5 in entry therefore arrives in other as 1, while other's original byte is copied
            // into entry exactly.
            bool flag = *(byte*)((nint)entry + 12) != 0;
            *(byte*)((nint)entry + 12) = *(byte*)((nint)other + 12);
            *(bool*)((nint)other + 12) = flag;
        }
        return entry;
    }
    /// <summary>
    /// Same effect as BufferEntryDestroy: zeroes both ints and the flag, and frees the block at
    /// offset 8 only when the pointer is non-zero.
    /// </summary>
    internal static void BufferEntryClear(BufferEntry* entry) {
        *(int*)entry = 0;
        *(int*)((nint)entry + 4) = 0;
        uint buffer = (uint)(*(int*)((nint)entry + 8));
        if (buffer != 0u) {
            FreeMemory((void*)buffer);
        }
        *(sbyte*)((nint)entry + 12) = 0;
    }
    /// <summary>
    /// Shifts a 128-bit value right by count bits, filling with zeros. The value is stored as its
    /// low 64 bits at offset 0 and high 64 bits at offset 8. For counts of 64 or more, the low half
    /// receives the high half shifted by count % 64 and the high half becomes 0. For smaller
    /// counts, the bits leaving the high half move into the top of the low half.
    /// </summary>
    internal static void ShiftRight128(std._Base128* value, byte count) {
        // A zero count must return early. C# masks a 64-bit shift count to six bits, so high <<
        // (64 - 0) would shift by 0 and OR the whole high half into the low half.
        if (count != 0) {
            // Example with count 72: low becomes high >>> 8 and high becomes 0. Counts above 127
            // also go through count % 64, so count 130 gives low = high >>> 2 rather than 0.
            if (count >= 64u) {
                *(long*)value = *(long*)((nint)value + 8) >>> count % 64;
                *(long*)((nint)value + 8) = 0L;
            } else {
                // Example with count 4, high 0x1F and low 0x100: low becomes (0x1F << 60) | 0x10 =
                // 0xF000000000000010, so the four lowest high bits land at the top of low, and
                // high becomes 0x1.
                ulong high = (ulong)(*(long*)((nint)value + 8));
                *(long*)value = ((long)high << (64 - count)) | (*(long*)value >>> count);
                *(long*)((nint)value + 8) = (long)high >>> count;
            }
        }
    }
    /// <summary>
    /// Stores low at offset 0 and high at offset 8. ShiftRight128 and Base128Low read the halves at
    /// the same offsets.
    /// </summary>
    internal static std._Base128* Base128Construct(std._Base128* value, ulong low, ulong high) {
        *(long*)value = (long)low;
        *(long*)((nint)value + 8) = (long)high;
        return value;
    }
    /// <summary>
    /// Passes both objects to rz as buffer entries, then exchanges the 4-byte values at offset 16.
    /// That value is swapped rather than moved, so other ends up holding use's previous pool
    /// pointer. When both arguments are the same object, nothing is done.
    /// </summary>
    internal static BufferUse* BufferUseMoveAssign(BufferUse* use, BufferUse* other) {
        if ((nint)use != (nint)other) {
            rz((BufferEntry*)use, (BufferEntry*)other);
            IBufferPool** pool = (IBufferPool**)((nint)use + 16);
            IBufferPool** otherPool = (IBufferPool**)((nint)other + 16);
            int previous = *(int*)pool;
            *(int*)pool = *(int*)otherPool;
            *(int*)otherPool = previous;
        }
        return use;
    }
    /// <summary>
    /// Frees the NCrypt handle kept in the first 4 bytes and zeroes it, so a second release does
    /// not call NCryptFreeObject again. A zero handle is left alone. The status returned by
    /// NCryptFreeObject is not checked.
    /// </summary>
    internal static void SmartKeyHandleRelease(EncryptionKeyManager.SmartKeyHandle* handle) {
        uint key = (uint)(*(int*)handle);
        if (key != 0u) {
            NCryptFreeObject(key);
            *(int*)handle = 0;
        }
    }
    internal static void DestroyByteVector(std.bo* vector) {
        rm(vector);
    }
    /// <summary>
    /// Stores min at offset 0 and max at offset 8. DistributionInvoke reads them back in that order
    /// and passes them to sp.
    /// </summary>
    internal static std.bq* ParamTypeConstruct(std.bq* param, ulong min, ulong max) {
        *(long*)param = (long)min;
        *(long*)((nint)param + 8) = (long)max;
        return param;
    }
    /// <summary>
    /// Writes the 64-bit value at offset 5000, which MtNext ANDs into its first tempering step,
    /// then seeds the state through MtSeed with a fixed multiplier. The constant has to be written
    /// here because MtSeed touches only offsets 0 to 2503.
    /// </summary>
    internal static std.br* Mt64Construct(std.br* engine, ulong seed) {
        *(long*)((nint)engine + 5000) = 6148914691236517205L;
        MtSeed((std.cd*)engine, seed, 6364136223846793005ul);
        return engine;
    }
    internal static void DestroyGenerator(std.bv* generator) {
    }
    internal static void DestroyDistribution(std.bw* distribution) {
    }
    internal static void DestroyBitsHolder(std.bx._Bxty* holder) {
    }
    internal static void DestroyUnsignedBits(std.bz._Bxty* holder) {
    }
    /// <summary>
    /// Fills the first 312 state words, starting at offset 8. Word 0 is seed, and each later word i
    /// is (previous ^ (previous &gt;&gt; 62)) * factor + i, with the multiplication wrapping. The
    /// read position at offset 0 is then set to 312, so the first MtNext call runs MtTwistHalf
    /// before it reads any word.
    /// </summary>
    internal static void MtSeed(std.cd* engine, ulong seed, ulong factor) {
        *(long*)((nint)engine + 8) = (long)seed;
        ulong value = seed;
        uint index = 1u;
        std.cd* slot = (std.cd*)((nint)engine + 16);
        do {
            // Example with seed 1 and factor 1: word 1 = (0 ^ 1) * 1 + 1 = 2, and word 2 = (0 ^ 2)
            // * 1 + 2 = 4.
            value = ((value >> 62) ^ value) * factor + index;
            *(long*)slot = (long)value;
            index = index + 1u;
            slot = (std.cd*)((nint)slot + 8);
        } while (index < 312u);
        *(int*)engine = 312;
    }
    /// <summary>
    /// Multiplies two 64-bit values into a 128-bit product. Each input is held as two 32-bit
    /// halves, low half first, and the product is stored as four 32-bit words, lowest first. The
    /// result is cleared first; then the four 32-by-32 partial products are added in, each sum's
    /// upper 32 bits carrying into the next word.
    /// </summary>
    internal static void Multiply64To128(c.cg* left, c.cg* right, c.ch* result) {
        uint* word = (uint*)result;
        uint* end = (uint*)((nint)result + 16);
        while ((nint)word != (nint)end) {
            *word = 0;
            word = (uint*)((nint)word + 4);
        }
        // No intermediate sum can overflow 64 bits. Each is at most (2^32 - 1)^2 plus two values
        // below 2^32, and that total is exactly 2^64 - 1.
        ulong low = (ulong)(*(uint*)left) * (ulong)(*(uint*)right) + *(uint*)result;
        *(uint*)result = (uint)low;
        low = (ulong)(*(uint*)right) * (ulong)(*(uint*)((nint)left + 4)) + (low >> 32) + *(uint*)((nint)result + 4);
        *(uint*)((nint)result + 4) = (uint)low;
        low = low >> 32;
        *(uint*)((nint)result + 8) = (uint)low;
        // Example: left = right = 2^32, so both low halves are 0 and both high halves are 1. The
        // three products involving a low half are 0, and the high-by-high product 1 lands in word
        // 2, giving 2^64.
        ulong high = (ulong)(*(uint*)left) * (ulong)(*(uint*)((nint)right + 4)) + *(uint*)((nint)result + 4);
        *(uint*)((nint)result + 4) = (uint)high;
        high = (ulong)(*(uint*)((nint)left + 4)) * (ulong)(*(uint*)((nint)right + 4)) + (high >> 32) + *(uint*)((nint)result + 8);
        *(uint*)((nint)result + 8) = (uint)high;
        high = high >> 32;
        *(uint*)((nint)result + 12) = (uint)high;
    }
    /// <summary>
    /// Reads the two bounds written by ParamTypeConstruct and passes them to sp together with the
    /// parameter block and the engine.
    /// </summary>
    internal static ulong DistributionInvoke(std.bq* param, std.br* engine) {
        return sp((std.cc*)param, engine, (ulong)(*(long*)param), (ulong)(*(long*)((nint)param + 8)));
    }
    /// <summary>
    /// Reads a 32-bit pointer from the wrapper's first 4 bytes and passes it to rm only when it is
    /// non-zero, so an empty wrapper is destroyed without any call.
    /// </summary>
    internal static void DestroyRngWrapper(std.ci* wrapper) {
        uint engine = (uint)(*(int*)wrapper);
        if (engine != 0u) {
            rm(engine);
        }
    }
    /// <summary>
    /// These size limits are fixed values that ignore their argument: 2147483646 for wide strings,
    /// and 2147483647 for narrow strings and byte vectors.
    /// </summary>
    internal static uint WideStringMaxSize(std.bn* text) {
        return 2147483646u;
    }
    internal static uint StringMaxSize(std.bm* text) {
        return 2147483647u;
    }
    /// <summary>
    /// Allocates newCapacity bytes through AllocateBytes and sets the three 4-byte pointers to
    /// storage, storage and storage + newCapacity. The vector is left empty with room for
    /// newCapacity bytes. Any earlier pointers are overwritten, so callers use this on a vector
    /// that holds no storage. A capacity of 0 leaves all three pointers 0.
    /// </summary>
    internal static void ByteVectorAllocate(std.bo* vector, uint newCapacity) {
        byte* storage = AllocateBytes((std.bp*)vector, newCapacity);
        *(int*)vector = (int)storage;
        *(int*)((nint)vector + 4) = (int)storage;
        *(int*)((nint)vector + 8) = (int)((nint)storage + (int)newCapacity);
    }
    internal static uint ByteVectorMaxSize(std.bo* vector) {
        return 2147483647u;
    }
    internal static byte* AllocateBytes(std.bp* allocator, uint count) {
        void* block;
        if (count == 0u) {
            block = null;
        } else if (count >= 4096u) {
            block = AllocateAligned(count);
        } else {
            block = @new(count);
        }
        return (byte*)block;
    }
    /// <summary>
    /// Reads the engine pointer from the distribution's first 4 bytes and returns the next tempered
    /// word from MtNext.
    /// </summary>
    internal static ulong NextRandom(std.cj* distribution) {
        ulong value;
        do {
            value = MtNext((std.cd*)(*(int*)distribution));
        } while (value > ulong.MaxValue);
        return value;
    }
    internal static char* AllocateChars(std.ce* allocator, uint count) {
        if (count > 2147483647u) {
            qm();
        }
        uint bytes = count << 1;
        void* block;
        if (bytes == 0u) {
            block = null;
        } else if (bytes >= 4096u) {
            block = AllocateAligned(bytes);
        } else {
            block = @new(bytes);
        }
        return (char*)block;
    }
    /// <summary>
    /// Uses the same size rule as AllocateBytes and returns the block as sbyte*.
    /// </summary>
    internal static sbyte* AllocateSBytes(std.cf* allocator, uint count) {
        void* block;
        if (count == 0u) {
            block = null;
        } else if (count >= 4096u) {
            block = AllocateAligned(count);
        } else {
            block = @new(count);
        }
        return (sbyte*)block;
    }
    /// <summary>
    /// Same body as NextRandom.
    /// </summary>
    internal static ulong NextRandomValue(std.cj* distribution) {
        ulong value;
        do {
            value = MtNext((std.cd*)(*(int*)distribution));
        } while (value > ulong.MaxValue);
        return value;
    }
    /// <summary>
    /// The state is a double buffer of 624 words at offsets 8 to 4999, with the read position in
    /// the first 4 bytes. At position 312, MtTwistHalf fills words 312 to 623 from words 0 to 311.
    /// At 624 or more, MtTwist refills words 0 to 311 and sets the position to 0. Each call then
    /// reads the word at the position and advances it by one, so each twist serves 312 reads.
    /// </summary>
    internal static ulong MtNext(std.cd* engine) {
        uint index = (uint)(*(int*)engine);
        // Only a position of exactly 312 triggers the half twist. Positions 0 to 311 and 313 to
        // 623 read a word directly.
        if (index == 312u) {
            MtTwistHalf(engine);
        } else if (624u <= index) {
            MtTwist(engine);
        }
        index = (uint)(*(int*)engine);
        // The word at position index lives at offset 8 + index * 8; for example, position 312 is
        // read from offset 2504.
        ulong value = (ulong)(*(long*)((int)(index * 8u) + (nint)engine + 8));
        *(int*)engine = (int)index + 1;
        // Tempering applies four xor-shift steps with shifts of 29, 17, 37 and 43. The first is
        // masked by the value Mt64Construct stored at offset 5000 and the middle two by fixed
        // constants; together they turn the raw state word into the returned number.
        value = value ^ ((ulong)(*(long*)((nint)engine + 5000)) & (value >> 29));
        value = value ^ ((value & 62583042209491ul) << 17);
        value = value ^ ((value & 18446744073709535095ul) << 37);
        return (value >> 43) ^ value;
    }
    /// <summary>
    /// Computes words 312 to 623 one at a time. For k from 0 to 311, word k + 312 is word k + 156,
    /// xored with the combined bits shifted right by one, and xored with a fixed constant when the
    /// combined bits are odd. The combined bits take the top 33 bits of word k and the low 31 bits
    /// of word k + 1. For k = 311, word k + 1 is word 312, which the first step already wrote.
    /// </summary>
    internal static void MtTwistHalf(std.cd* engine) {
        std.cd* slot = (std.cd*)((nint)engine + 16);
        uint remaining = 312u;
        do {
            ulong mask;
            // The slot pointer starts at word 1, so for step k, slot - 8 is word k, slot itself is
            // word k + 1, slot + 1240 is word k + 156, and slot + 2488 is word k + 312.
            ulong bits = (ulong)((*(long*)((nint)slot - 8) & -2147483648L) | (*(long*)slot & 2147483647L));
            // Only the lowest bit of the combined value decides whether the constant is xored in,
            // and the unsigned shift right by one then drops that bit.
            if ((bits & 1ul) != 0ul) {
                mask = 13043109905998158313ul;
            } else {
                mask = 0ul;
            }
            *(long*)((nint)slot + 2488) = *(long*)((nint)slot + 1240) ^ ((long)bits >>> 1) ^ (long)mask;
            slot = (std.cd*)((nint)slot + 8);
            remaining = remaining - 1u;
        } while (remaining > 0u);
    }
    /// <summary>
    /// Refills words 0 to 311 from the upper half in three passes, then sets the position to 0. The
    /// first pass, for k from 312 to 467, writes word k - 312 from word k + 156. The second, for k
    /// from 468 to 622, writes word k - 312 from word k - 468, which the first pass just produced.
    /// The last step writes word 311 from word 623 and the new word 0.
    /// </summary>
    internal static void MtTwist(std.cd* engine) {
        // The slot starts at word 312, at offset 8 + 312 * 8. Here slot - 2496 is word k - 312 and
        // slot + 1248 is word k + 156.
        std.cd* slot = (std.cd*)((nint)engine + 2504);
        uint remaining = 156u;
        do {
            ulong mask;
            ulong bits = (ulong)((*(long*)slot & -2147483648L) | (*(long*)((nint)slot + 8) & 2147483647L));
            if ((bits & 1ul) != 0ul) {
                mask = 13043109905998158313ul;
            } else {
                mask = 0ul;
            }
            *(long*)((nint)slot - 2496) = *(long*)((nint)slot + 1248) ^ ((long)bits >>> 1) ^ (long)mask;
            slot = (std.cd*)((nint)slot + 8);
            remaining = remaining - 1u;
        } while (remaining > 0u);
        // Offset 3752 is word 468. The combined bits take the low 31 bits of word k + 1 and the
        // top 33 bits of word k, the same split as the first pass written in the other order.
        slot = (std.cd*)((nint)engine + 3752);
        remaining = 155u;
        do {
            ulong mask;
            ulong bits = (ulong)((*(long*)((nint)slot + 8) & 2147483647L) | (*(long*)slot & -2147483648L));
            if ((bits & 1ul) != 0ul) {
                mask = 13043109905998158313ul;
            } else {
                mask = 0ul;
            }
            *(long*)((nint)slot - 2496) = *(long*)((nint)slot - 3744) ^ ((long)bits >>> 1) ^ (long)mask;
            slot = (std.cd*)((nint)slot + 8);
            remaining = remaining - 1u;
        } while (remaining > 0u);
        ulong lastMask;
        // Word 623 sits at offset 4992 and the freshly written word 0 at offset 8. The result goes
        // to word 311 at offset 2496, after xoring word 155 at offset 1248.
        ulong lastBits = (ulong)((*(long*)((nint)engine + 4992) & -2147483648L) | (*(long*)((nint)engine + 8) & 2147483647L));
        if ((lastBits & 1ul) != 0ul) {
            lastMask = 13043109905998158313ul;
        } else {
            lastMask = 0ul;
        }
        *(long*)((nint)engine + 2496) = *(long*)((nint)engine + 1248) ^ ((long)lastBits >>> 1) ^ (long)lastMask;
        *(int*)engine = 0;
    }
    /// <summary>
    /// Allocates 35 extra bytes, rounds the start up to a 32-byte boundary and stores the raw
    /// pointer in the 4 bytes just before the aligned start. Rounding raw + 35 down to a multiple
    /// of 32 always puts the aligned pointer between 4 and 35 bytes past raw, so the stored pointer
    /// fits in front and bytes usable bytes fit after.
    /// </summary>
    internal static void* AllocateAligned(uint bytes) {
        uint total = bytes + 35u;
        // If bytes + 35 wraps around in unsigned arithmetic, total ends up no larger than bytes,
        // and that case goes to qm before any allocation. Example: bytes 4294967290 gives total
        // 29.
        if (total <= bytes) {
            qm();
        }
        uint raw = (uint)@new(total);
        if (raw != 0u) {
            // Example: raw 0x1004 becomes 0x1027 after adding 35 and 0x1020 after clearing the low
            // five bits. That leaves 28 bytes in front, and the raw value is written at 0x101C.
            void* aligned = (void*)((raw + 35u) & 4294967264u);
            *(int*)((nint)aligned - 4) = (int)raw;
            return aligned;
        }
        // A zero from @new goes to _invalid_parameter_noinfo_noreturn; null is returned only if
        // that call comes back.
        _invalid_parameter_noinfo_noreturn();
        return null;
    }
    internal static ulong Base128Low(std._Base128* value) {
        return (ulong)(*(long*)value);
    }
    /// <summary>
    /// Frees the 32-bit pointer stored in the context's first 4 bytes with FreeMemory.
    /// DeleteNarrowContext does the same for the narrow context.
    /// </summary>
    internal static void DeleteWideContext(msclr.interop.details.cv* context) {
        FreeMemory((void*)(*(int*)context));
    }
    /// <summary>
    /// Works on the object that starts 104 bytes into stream. tn runs on it first and DestroyIos
    /// afterwards, so the ios part is destroyed last.
    /// </summary>
    internal static void StringStreamDestroy(std.di* stream) {
        std.di* buffer = (std.di*)((nint)stream + 104);
        tn(buffer);
        DestroyIos((std.bs*)buffer);
    }
    /// <summary>
    /// Puts one character back into the get area. It succeeds only when a get position exists and
    /// is past the buffer start, and then only if meta is -1, meta equals the character just before
    /// the position, or bit 2 of the int at offset 60 is clear. On success it steps back one,
    /// writes meta unless meta is -1, and returns meta, or 0 for -1; otherwise it returns -1.
    /// </summary>
    internal static int StreambufPushBack(std.dk* buffer, int meta) {
        sbyte* next = GetPointer((std.bt*)buffer);
        if (next != null && (nuint)next > (nuint)GetBase((std.bt*)buffer)) {
            // Example: after reading "ab" with the position at 2, meta 'b' matches the previous
            // byte, so it is written back and the position becomes 1. Meta 'x' is accepted only
            // when bit 2 at offset 60 is clear; otherwise -1 is returned and the position does not
            // move.
            if (meta == -1 || (sbyte)meta == *(sbyte*)((nint)next - 1) ||
                (*(int*)((nint)buffer + 60) & 2) == 0) {
                BumpGet((std.bt*)buffer, -1);
                if (meta != -1) {
                    *GetPointer((std.bt*)buffer) = (sbyte)meta;
                }
                int result;
                if (meta == -1) {
                    result = 0;
                } else {
                    result = meta;
                }
                return result;
            }
        }
        return -1;
    }
    /// <summary>
    /// The identity check means rr and rs are never applied with text and right being the same
    /// object; in that case text is returned untouched.
    /// </summary>
    internal static std.bm* StringAssign(std.bm* text, std.bm* right) {
        if ((nint)text == (nint)right) {
            return text;
        }
        rr(text);
        rs(text, right);
        return text;
    }
    /// <summary>
    /// Sets the 4-byte value at offset 16 to 0, stores 15 at offset 20 and writes a zero into the
    /// first byte. WriteString and StringEquals read offset 16 as the length.
    /// </summary>
    internal static void StringInitEmpty(std.bm* text) {
        *(int*)((nint)text + 16) = 0;
        *(int*)((nint)text + 20) = 15;
        *(sbyte*)text = 0;
    }
    /// <summary>
    /// Builds a flag word from the mode bits. The start is 4 unless mode has bit 1; 2 is added when
    /// mode lacks bit 2, 8 when mode has bit 8, and 16 when mode has bit 4. Examples: mode 1 gives
    /// 2, mode 3 gives 0, mode 0 gives 6, mode 9 gives 10 and mode 6 gives 20.
    /// </summary>
    internal static int StreamModeToFlags(int mode) {
        int flags = 0;
        int initial;
        if ((mode & 1) != 0) {
            initial = flags;
        } else {
            initial = 4;
        }
        flags = initial;
        if ((mode & 2) == 0) {
            flags = flags | 2;
        }
        if ((mode & 8) != 0) {
            flags = flags | 8;
        }
        if ((mode & 4) != 0) {
            flags = flags | 16;
        }
        return flags;
    }
    /// <summary>
    /// Takes the length from offset 16 and the character pointer from ru, passes both to uh, and
    /// returns the stream uh returns.
    /// </summary>
    internal static std.dc* WriteString(std.dc* stream, std.bm* text) {
        sbyte* chars;
        uint length = (uint)(*(int*)((nint)text + 16));
        chars = ru((std.bz*)text);
        return uh(stream, chars, length);
    }
    /// <summary>
    /// Copies src into dst, truncated to count bytes, and always writes a terminating zero when dst
    /// is non-null, so dst needs room for count + 1 bytes. A null dst returns null with nothing
    /// written. A null src leaves dst as an empty string.
    /// </summary>
    internal static byte* CopyTruncated(byte* src, byte* dst, uint count) {
        if (dst == null) {
            return null;
        }
        if (src != null) {
            // Example: src "hello" with count 3 copies "hel" and writes the zero at dst[3]. With
            // count 10 the length 5 from len is used, so 5 bytes are copied and the zero goes to
            // dst[5].
            uint length = len(src);
            if (length < count) {
                count = (ushort)length;
            }
            memmove((void*)dst, (void*)src, count);
            *(sbyte*)((nint)dst + (int)count) = 0;
        } else {
            *(sbyte*)dst = 0;
        }
        return dst;
    }
    /// <summary>
    /// Takes the pointer held in right, zeroes right and stores the pointer in target, so only
    /// target refers to it afterwards. Whatever target held before is overwritten without any
    /// release call.
    /// </summary>
    internal static std.cz* MemberMoveAssign(std.cz* target, std.cz* right) {
        MMD_struct* value = (MMD_struct*)(*(int*)right);
        *(int*)right = 0;
        *(int*)target = (int)value;
        return target;
    }
    /// <summary>
    /// Measures other up to its first zero byte, then compares that length and those bytes with
    /// text's stored length and characters through BytesEqual. Example: text "abc" with size 3
    /// matches "abc". Against "ab" the lengths 3 and 2 differ, and BytesEqual returns false without
    /// reading any character.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool StringEquals(std.bm* text, sbyte* other) {
        // For an empty other the loop is skipped, so end stays at other and the length is 0.
        sbyte* end = other;
        if (*other != 0) {
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)other);
        uint size = (uint)(*(int*)((nint)text + 16));
        return BytesEqual(ru((std.bz*)text), size, other, (uint)length);
    }
    /// <summary>
    /// Returns false for different sizes, and true for two empty ranges without reading either
    /// pointer. Otherwise it compares byte by byte from the start and stops at the first
    /// difference. The loop walks right and reaches left through the fixed offset between the two
    /// pointers. Example: "ab" against "ac" matches the first byte, then compares 'b' with 'c' and
    /// returns false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool BytesEqual(sbyte* left, uint leftSize, sbyte* right, uint rightSize) {
        if (leftSize != rightSize) {
            return false;
        }
        if (leftSize == 0u) {
            return true;
        }
        uint remaining = leftSize;
        sbyte* current = right;
        int offset = (int)((nint)left - (nint)right);
        byte leftByte = *(byte*)left;
        byte rightByte = *(byte*)right;
        while (leftByte == rightByte) {
            if (remaining == 1u) {
                return true;
            }
            remaining = remaining - 1u;
            current = (sbyte*)((nint)current + 1);
            leftByte = *(byte*)(offset + (nint)current);
            rightByte = *(byte*)current;
        }
        return false;
    }
    /// <summary>
    /// Reads the 32-bit pointer stored at source. A null pointer gives a null string; otherwise the
    /// characters up to the first zero char become a new managed string.
    /// </summary>
    internal static string MarshalWideString(char** source) {
        char* text = (char*)(*(int*)source);
        string result;
        if (text == null) {
            result = null;
        } else {
            result = new string(text);
        }
        return result;
    }
    /// <summary>
    /// Forwards a server status to the managed watcher whose GCHandle sits 4 bytes into observer,
    /// casting the status to the running-status enum by its numeric value. Nothing is forwarded
    /// when the handle's target is null. OperationCanceledException is swallowed silently and every
    /// other exception goes to TrapDoNETException, so no exception leaves this method.
    /// </summary>
    internal static void OnServerStatus(Belrelor.WatcherObs* observer, Server.ServerStatus status) {
        try {
            Belrelor.WatcherObs* watcher = (Belrelor.WatcherObs*)((nint)observer + 4);
            if (PeekWatcher((ei*)watcher) != null) {
                GetWatcher((ei*)watcher).OnStatus((Belrelor.RunningStatus)status);
            }
        } catch (System.OperationCanceledException) {
        } catch (System.Exception ex) {
            Belrelor.ManagedError.TrapDoNETException(ex);
        }
    }
    /// <summary>
    /// Rebuilds a GCHandle from the 32-bit value at root and returns its target cast to the watcher
    /// type; PeekWatcher has the same body. A zero value makes the conversion to GCHandle throw, so
    /// the handle must already be allocated. A null target comes back as null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static Belrelor.ServerStatusWatcher GetWatcher(ei* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Belrelor.ServerStatusWatcher)handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static Belrelor.ServerStatusWatcher PeekWatcher(ei* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Belrelor.ServerStatusWatcher)handle.Target;
    }
    /// <summary>
    /// Frees the handle and zeroes the stored value, so root cannot be used to free or read the
    /// handle again. After this the target may be collected.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeWatcherHandle(ei* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Allocates a second, independent GCHandle to the same target and stores it in root, so root
    /// and source must each be freed separately. Whatever root held before is overwritten without
    /// being freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static ei* CopyWatcherHandle(ei* root, ei* source) {
        nint pointer = new System.IntPtr(*(int*)source);
        System.IntPtr copy;
        GCHandle original = (GCHandle)pointer;
        copy = (nint)GCHandle.Alloc(original.Target);
        *(int*)root = (int)copy.ToPointer();
        return root;
    }
    internal static void delete(void* pointer, void* place, e.__clr_placement_new_t tag) {
    }
    /// <summary>
    /// Compares the 16 bytes in order and returns 1 when every byte matches, or 0 at the first
    /// mismatch. Example: two GUIDs that differ only in their last byte pass 15 comparisons, and
    /// the sixteenth ends the loop with 0.
    /// </summary>
    internal static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2) {
        uint remaining = 16u;
        _GUID* current = rguid2;
        byte left = *(byte*)rguid1;
        byte right = *(byte*)rguid2;
        int offset = (int)((nint)rguid1 - (nint)rguid2);
        while (left == right) {
            if (remaining == 1u) {
                return 1;
            }
            remaining = remaining - 1u;
            current = (_GUID*)((nint)current + 1);
            left = *(byte*)(offset + (nint)current);
            right = *(byte*)current;
        }
        return 0;
    }
    /// <summary>
    /// Returns a fixed negative status without reading or writing any argument, so pcbRead and
    /// pcbWritten are left untouched. StreamClone does the same and leaves ppstm unset.
    /// </summary>
    internal static int StreamCopyTo(StreamWrapper* wrapper, IStream* pstm, _ULARGE_INTEGER cb, _ULARGE_INTEGER* pcbRead,
                             _ULARGE_INTEGER* pcbWritten) {
        return -2147467231;
    }
    /// <summary>
    /// Flushes the managed stream whose handle sits 4 bytes into the wrapper and returns 0 whatever
    /// grfCommitFlags holds. An exception from Flush is not caught here.
    /// </summary>
    internal static int StreamCommit(StreamWrapper* wrapper, uint grfCommitFlags) {
        GetStream((ek*)((nint)wrapper + 4)).Flush();
        return 0;
    }
    /// <summary>
    /// Revert, LockRegion and UnlockRegion accept any arguments and return 0 without acting on the
    /// stream.
    /// </summary>
    internal static int StreamRevert(StreamWrapper* wrapper) {
        return 0;
    }
    internal static int StreamLockRegion(StreamWrapper* wrapper, _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType) {
        return 0;
    }
    internal static int StreamUnlockRegion(StreamWrapper* wrapper, _ULARGE_INTEGER libOffset, _ULARGE_INTEGER cb, uint dwLockType) {
        return 0;
    }
    internal static int StreamClone(StreamWrapper* wrapper, IStream** ppstm) {
        return -2147467231;
    }
    /// <summary>
    /// Reads through a managed array: up to cb bytes go from the stream at wrapper + 4 into a new
    /// array, and only the count actually read is copied to pv. A read of 0, as at the end of the
    /// stream, copies nothing, still stores 0 in pcbRead, and returns 0. Any exception, including
    /// the overflow from a negative array size when cb exceeds int.MaxValue, returns the same
    /// negative status as a null pv.
    /// </summary>
    internal static int StreamRead(StreamWrapper* wrapper, void* pv, uint cb, uint* pcbRead) {
        try {
            if (pv == null) {
                return -2147467259;
            }
            byte[] data = new byte[(int)cb];
            int read = GetStream((ek*)((nint)wrapper + 4)).Read(data, 0, (int)cb);
            if (read > 0) {
                nint target = new System.IntPtr(pv);
                System.Runtime.InteropServices.Marshal.Copy(data, 0, target, read);
            }
            if (pcbRead != null) {
                *(int*)pcbRead = read;
            }
            return 0;
        } catch (System.Exception) {
            return -2147467259;
        }
    }
    /// <summary>
    /// Copies cb bytes from pv into a managed array and writes all of them to the stream at wrapper
    /// + 4. On success, pcbWritten, when given, receives cb. Any exception from the copy or the
    /// write returns the fixed negative status and leaves pcbWritten unchanged.
    /// </summary>
    internal static int StreamWrite(StreamWrapper* wrapper, void* pv, uint cb, uint* pcbWritten) {
        try {
            byte[] data = new byte[(int)cb];
            nint source = new System.IntPtr(pv);
            Marshal.Copy(source, data, 0, (int)cb);
            GetStream((ek*)((nint)wrapper + 4)).Write(data, 0, (int)cb);
            if (pcbWritten != null) {
                *(int*)pcbWritten = (int)cb;
            }
            return 0;
        } catch (System.Exception) {
            return -2147467259;
        }
    }
    /// <summary>
    /// Returns the stream target of the handle at root. A null target comes back as null, since the
    /// cast allows it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.IO.Stream GetStream(ek* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.IO.Stream)handle.Target;
    }
    /// <summary>
    /// Changes the target of the existing handle instead of allocating a new one. The value stored
    /// at root stays the same, and any earlier copy of that value sees the new stream.
    /// AllocStreamHandle must have run first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static ek* SetStream(ek* root, System.IO.Stream stream) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = stream;
        return root;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeStreamHandle(ek* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Allocates a handle with a null target so that SetStream can fill it later. The handle keeps
    /// its target reachable until FreeStreamHandle releases it. The previous value at root is
    /// overwritten.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ek* AllocStreamHandle(ek* root) {
        System.IntPtr handle = (nint)GCHandle.Alloc((object)null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }
    /// <summary>
    /// Gets the wide character count for _count input bytes from MultiByteToWideChar with code page
    /// 3 and a null output buffer. It adds 1 for the terminator that ConvertToWideChars writes.
    /// Example: three single-byte characters give 3, so the result is 4. An empty input returns 1
    /// without throwing, because the failure test applies only when _count is non-zero.
    /// </summary>
    internal static uint GetWideCharCount(sbyte* _str, uint _count) {
        // The API takes the length as an int, so counts above int.MaxValue are rejected before the
        // call.
        if (_count > 2147483647u) {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint length = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        if (length == 0u && _count != 0u) {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        return length + 1u;
    }
    /// <summary>
    /// Converts into _dest, which has room for _size wide characters, and writes a zero after the
    /// last converted one. Example: _size 4 from GetWideCharCount with "abc" gives written 3, and
    /// the zero goes to index 3. If written equals _size there is no room for the zero, and
    /// ArgumentException is thrown.
    /// </summary>
    internal static void ConvertToWideChars(char* _dest, uint _size, sbyte* _src, uint _count) {
        if (_size > 2147483647u || _count > 2147483647u) {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        uint written = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);
        // Success needs written below _size, so the zero fits, and written non-zero unless _size
        // is 1, the empty-input case. The zero is placed written * 2 bytes in, because each wide
        // character takes 2 bytes.
        if (written < _size && (written != 0u || _size == 1u)) {
            *(short*)((int)(written * 2u) + (nint)_dest) = 0;
            return;
        }
        throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
    }
    /// <summary>
    /// Dispatches on the message type in the first 4 bytes of the transfer parameters. Types 2 and
    /// 3 complete the preview task at callback + 8 with a result whose flag is true for 2 and false
    /// for 3, and whose format is the int at callback + 12. Other types are only logged.
    /// TrySetResult ignores later calls once the task is complete, so whichever of 2 or 3 arrives
    /// first decides the result. Every type returns 0.
    /// </summary>
    internal static int PreviewTransferNotify(Belrelor.Wia.PreviewTransferCallback* callback, int lFlags,
                                    _WiaTransferParams* pWiaTransferParams) {
        Belrelor.Wia.ImageScannerPreviewResult imageScannerPreviewResult;
        switch (*(int*)pWiaTransferParams) {
        case 1:
            System.Diagnostics.Debug.WriteLine("Transfer callback: Status");
            break;
        case 2:
            System.Diagnostics.Debug.WriteLine("Transfer callback: End of Stream");
            imageScannerPreviewResult = new Belrelor.Wia.ImageScannerPreviewResult(true, (Belrelor.Wia.ImageScannerFormat)(*(int*)((nint)callback + 12)));
            GetPreviewCompletion((ep*)((nint)callback + 8)).TrySetResult(imageScannerPreviewResult);
            break;
        case 3:
            System.Diagnostics.Debug.WriteLine("Transfer callback: End of Transfer");
            imageScannerPreviewResult = new Belrelor.Wia.ImageScannerPreviewResult(false, (Belrelor.Wia.ImageScannerFormat)(*(int*)((nint)callback + 12)));
            GetPreviewCompletion((ep*)((nint)callback + 8)).TrySetResult(imageScannerPreviewResult);
            break;
        case 5:
            System.Diagnostics.Debug.WriteLine("Transfer Callback: Msg Device Status");
            break;
        case 6:
            System.Diagnostics.Debug.WriteLine("Transfer Callback: Msg New Page");
            break;
        default:
            System.Diagnostics.Debug.WriteLine("Transfer callback: Unhandled message type");
            break;
        }
        return 0;
    }
    /// <summary>
    /// Allocates a 12-byte StreamWrapper, lets vq construct it around the target stream whose
    /// handle is at callback + 4, and returns it through ppDestination. The flag is set only after
    /// construction completes, so the finally block frees the raw block only when vq throws; the
    /// exception then propagates and ppDestination is not written. A failed allocation stores null
    /// and still returns 0.
    /// </summary>
    internal static int PreviewGetNextStream(Belrelor.Wia.PreviewTransferCallback* callback, int lFlags, char* bstrItemName,
                                    char* bstrFullItemName, IStream** ppDestination) {
        System.Diagnostics.Debug.WriteLine("Callback: GetNextStream");
        StreamWrapper* wrapper = (StreamWrapper*)@new(12u);
        bool constructed = false;
        StreamWrapper* result;
        try {
            if (wrapper != null) {
                result = vq(wrapper, GetTargetStream((ek*)((nint)callback + 4)));
            } else {
                result = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)wrapper, 12u);
            }
        }
        *(int*)ppDestination = (int)result;
        return 0;
    }
    /// <summary>
    /// Works like PreviewGetNextStream, except that a new MemoryStream first replaces the target of
    /// the handle at callback + 4 and the wrapper is built around it. Each call therefore gets a
    /// fresh, empty stream, and the previous one is no longer reachable through that handle.
    /// </summary>
    internal static int ScanGetNextStream(Belrelor.Wia.ScanTransferCallback* callback, int lFlags, char* bstrItemName,
                                    char* bstrFullItemName, IStream** ppDestination) {
        System.Diagnostics.Debug.WriteLine("Callback: GetNextStream");
        Belrelor.Wia.ScanTransferCallback* stream = (Belrelor.Wia.ScanTransferCallback*)((nint)callback + 4);
        SetMemoryStream((ct*)stream, new System.IO.MemoryStream());
        StreamWrapper* wrapper = (StreamWrapper*)@new(12u);
        bool constructed = false;
        StreamWrapper* result;
        try {
            if (wrapper != null) {
                result = vq(wrapper, PeekMemoryStream((ct*)stream));
            } else {
                result = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)wrapper, 12u);
            }
        }
        *(int*)ppDestination = (int)result;
        return 0;
    }
    /// <summary>
    /// Returns the scan completion source held by the handle at root; a zero handle value throws on
    /// conversion.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Threading.Tasks.TaskCompletionSource<Belrelor.Wia.ImageScannerScanResult> GetScanCompletion(en* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.Threading.Tasks.TaskCompletionSource<Belrelor.Wia.ImageScannerScanResult>)handle.Target;
    }
    /// <summary>
    /// Replaces the target of the existing scan completion handle; the value at root does not
    /// change.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static en* SetScanCompletion(en* root, System.Threading.Tasks.TaskCompletionSource<Belrelor.Wia.ImageScannerScanResult> completion) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = completion;
        return root;
    }
    /// <summary>
    /// Frees the scan completion handle and zeroes root, so the stored value cannot be used again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeScanCompletion(en* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Returns the page list held by the handle at root; PeekPageList has the same body.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Collections.Generic.List<byte[]> GetPageList(eo* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.Collections.Generic.List<byte[]>)handle.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static System.Collections.Generic.List<byte[]> PeekPageList(eo* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.Collections.Generic.List<byte[]>)handle.Target;
    }
    /// <summary>
    /// Replaces the page list target in place; AllocPageList must have created the handle first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static eo* SetPageList(eo* root, System.Collections.Generic.List<byte[]> pages) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = pages;
        return root;
    }
    /// <summary>
    /// Frees the page list handle and zeroes root, after which the list may be collected.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreePageList(eo* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Allocates a page list handle with a null target, overwriting whatever root held.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static eo* AllocPageList(eo* root) {
        System.IntPtr handle = (nint)GCHandle.Alloc((object)null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }
    /// <summary>
    /// PreviewTransferNotify reads the preview completion source through this accessor, using the
    /// handle at callback + 8.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Threading.Tasks.TaskCompletionSource<Belrelor.Wia.ImageScannerPreviewResult> GetPreviewCompletion(ep* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.Threading.Tasks.TaskCompletionSource<Belrelor.Wia.ImageScannerPreviewResult>)handle.Target;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreePreviewCompletion(ep* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// LanguageSupportDestroy releases the message handle through this method, which also zeroes
    /// the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeStringHandle(cs* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// LanguageSupportConstruct calls this so that SetString has a handle to fill before any
    /// message is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static cs* AllocStringHandle(cs* root) {
        System.IntPtr handle = (nint)GCHandle.Alloc((object)null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }
    /// <summary>
    /// TransferNotify reads the finished item's bytes through this accessor, using the handle at
    /// wrapper + 8.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.IO.MemoryStream GetMemoryStream(ct* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.IO.MemoryStream)handle.Target;
    }
    /// <summary>
    /// Same body as GetMemoryStream. ScanGetNextStream uses it to read back the stream it has just
    /// set.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.IO.MemoryStream PeekMemoryStream(ct* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.IO.MemoryStream)handle.Target;
    }
    /// <summary>
    /// Replaces the memory stream target in place; ScanGetNextStream calls it once per item.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static ct* SetMemoryStream(ct* root, System.IO.MemoryStream stream) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = stream;
        return root;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeMemoryStreamHandle(ct* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static ct* AllocMemoryStreamHandle(ct* root) {
        System.IntPtr handle = (nint)GCHandle.Alloc((object)null);
        *(int*)root = (int)handle.ToPointer();
        return root;
    }
    /// <summary>
    /// Frees the transfer callback handle and zeroes root.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeCallbackHandle(cu* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Same body as GetStream. PreviewGetNextStream uses it for the stream handle at callback + 4.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.IO.Stream GetTargetStream(ek* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (System.IO.Stream)handle.Target;
    }
    internal static void DeleteNarrowContext(msclr.interop.details.cw* context) {
        FreeMemory((void*)(*(int*)context));
    }
    /// <summary>
    /// A null pointer gives null. Otherwise the bytes up to the first zero are counted and passed
    /// with that count to wm, so an empty string reaches wm with length 0.
    /// </summary>
    internal static string MarshalNarrowString(sbyte** source) {
        sbyte* text = (sbyte*)(*(int*)source);
        string result;
        if (text == null) {
            result = null;
        } else {
            sbyte* end = text;
            if (*text != 0) {
                do {
                    end = (sbyte*)((nint)end + 1);
                } while (*end != 0);
            }
            int length = (int)((nint)end - (nint)text);
            result = wm(text, (uint)length);
        }
        return result;
    }
    /// <summary>
    /// Routes transfer messages to the managed callback whose handle is at wrapper + 4. Type 1
    /// passes the int at offset 4, the 64-bit value at offset 8 and the int at offset 16 of the
    /// parameters to OnTransferStatus. Type 2 collects the item's names and bytes and calls
    /// OnStreamFinished. Type 3 calls OnTransferFinished. Other types are only logged, and 0 is
    /// always returned.
    /// </summary>
    internal static int TransferNotify(Belrelor.Wia.TransferWrapper* wrapper, int lFlags, _WiaTransferParams* pWiaTransferParams) {
        switch (*(int*)pWiaTransferParams) {
        case 1:
            System.Console.WriteLine("Transfer callback: Status");
            GetTransferCallback((cu*)((nint)wrapper + 4)).OnTransferStatus(
                *(int*)((nint)pWiaTransferParams + 4),
                (ulong)(*(long*)((nint)pWiaTransferParams + 8)),
                *(int*)((nint)pWiaTransferParams + 16));
            break;
        case 2: {
            System.Console.WriteLine("Transfer callback: End of Stream");
            Belrelor.Wia.ITransferCallback callback = GetTransferCallback((cu*)((nint)wrapper + 4));
            // The full name comes from the handle at wrapper + 16 and the item name from wrapper +
            // 12, and the call passes the item name before the full name.
            string fullItemName = GetString((cs*)((nint)wrapper + 16));
            string itemName = GetString((cs*)((nint)wrapper + 12));
            // ToArray copies the whole stream contents regardless of the stream's current
            // position.
            byte[] data = GetMemoryStream((ct*)((nint)wrapper + 8)).ToArray();
            callback.OnStreamFinished(data, itemName, fullItemName);
            break;
        }
        case 3:
            System.Console.WriteLine("Transfer callback: End of Transfer");
            GetTransferCallback((cu*)((nint)wrapper + 4)).OnTransferFinished();
            break;
        case 5:
            System.Console.WriteLine("Transfer Callback: Msg Device Status");
            break;
        case 6:
            System.Console.WriteLine("Transfer Callback: Msg New Page");
            break;
        default:
            System.Console.WriteLine("Transfer callback: Unhandled message type");
            break;
        }
        return 0;
    }
    /// <summary>
    /// Returns the string target of the handle at root. LanguageSupportInitialize reads its failure
    /// message back this way.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static string GetString(cs* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }
    /// <summary>
    /// Replaces the string target in place; the handle at root must already exist.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static cs* SetString(cs* root, string text) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = text;
        return root;
    }
    [System.Security.SecuritySafeCritical]
    internal static Belrelor.Wia.ITransferCallback GetTransferCallback(cu* root) {
        nint pointer = new System.IntPtr(*(int*)root);
        GCHandle handle = (GCHandle)pointer;
        return (Belrelor.Wia.ITransferCallback)handle.Target;
    }
    /// <summary>
    /// Returns a GCHandle rebuilt from lockHandle, boxed, or null when lockHandle is null. The
    /// ValueType return type is what lets the null case be returned.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static System.ValueType GetLockHandle() {
        if (lockHandle != null) {
            nint pointer = new System.IntPtr(lockHandle);
            return (System.ValueType)GCHandle.FromIntPtr(pointer);
        }
        return null;
    }
    /// <summary>
    /// Sets lockHandle to null before handing value to yp.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void SetLockObject(object value) {
        lockHandle = null;
        yp(value);
    }
    /// <summary>
    /// Reports whether yq() returns a non-null object. InitializeLock, TryEnterLock, TryExitLock
    /// and InitializeLockAndCheck all check it before acting.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        int initialized;
        if (yq() == null) {
            initialized = 0;
        } else {
            initialized = 1;
        }
        return (byte)initialized != 0;
    }
    /// <summary>
    /// Reference-counted setup: the first call creates the lock object and resets lockCount to 0,
    /// and every call, the first included, adds one. Example: two calls leave lockCount at 2, and
    /// it takes two ReleaseLock calls to reach 0 and call yr.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void InitializeLock() {
        if (!IsLockInitialized()) {
            SetLockObject(new object());
            lockCount = 0;
        }
        lockCount = lockCount + 1;
    }
    /// <summary>
    /// Decrements every time. yr runs only on the step that reaches exactly 0, so a count driven
    /// below 0 never calls it again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLock() {
        lockCount = lockCount - 1;
        if (lockCount == 0) {
            yr();
        }
    }
    /// <summary>
    /// Calls Monitor.Enter on yq() without checking that the lock exists; Monitor.Enter throws
    /// ArgumentNullException for null. TryEnterLock makes that check first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        Monitor.Enter(yq());
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock() {
        Monitor.Exit(yq());
    }
    /// <summary>
    /// Returns true after entering, and false, with nothing held, when the lock does not exist.
    /// TryExitLock makes the same existence check, so a pair of calls stays balanced as long as the
    /// lock is not created or removed in between.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool locked = false;
        if (IsLockInitialized()) {
            EnterLock();
            locked = true;
        }
        return locked;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool unlocked = false;
        if (IsLockInitialized()) {
            ExitLock();
            unlocked = true;
        }
        return unlocked;
    }
    /// <summary>
    /// Adds one reference through InitializeLock and reports whether the lock exists afterwards.
    /// Both exit-list initializers rely on this result.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLockAndCheck() {
        InitializeLock();
        return IsLockInitialized();
    }
    /// <summary>
    /// Drops one reference added by InitializeLock.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void TerminateLock() {
        ReleaseLock();
    }
    /// <summary>
    /// Appends func to an exit list. The list's begin and end pointers are kept encoded, and its
    /// capacity in entries is at __pexit_list_size; a full block is enlarged under the lock.
    /// Returns 0 after storing func, and -1 when func is null, when the lock does not exist, or
    /// when an OutOfMemoryException escapes the fallback growth.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e,
                                                delegate*<void>** __ponexitbegin_e) {
        delegate*<void> registered = null;
        if (func == null) {
            return -1;
        }
        if (TryEnterLock()) {
            try {
                try {
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    int used = (int)((nint)end - (nint)begin);
                    // The list is full when the number of stored entries, used / 4, reaches the
                    // capacity. Example: with capacity 32, 32 stored entries trigger growth and 31
                    // do not.
                    if ((uint)(*(int*)__pexit_list_size - 1) < (uint)(used >>> 2)) {
                        try {
                            // Growth doubles the block up to a cap. Bytes is capacity * 4 and
                            // grows by min(bytes, 2048), while the capacity grows by min(capacity,
                            // 512), which keeps the two in step. Example: capacity 32 becomes a
                            // 256-byte block with capacity 64; capacity 600 grows from 2400 to
                            // 4448 bytes and to capacity 1112.
                            uint bytes = (uint)(*(int*)__pexit_list_size * 4);
                            uint grow;
                            if (bytes < 2048u) {
                                grow = bytes;
                            } else {
                                grow = 2048u;
                            }
                            nint newSize = new System.IntPtr((int)(bytes + grow));
                            nint oldBlock = new System.IntPtr((void*)begin);
                            System.IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            // Both pointers are rebuilt from the new block and the byte count
                            // already used, because the reallocation can move the block.
                            end = (delegate*<void>*)((nint)block.ToPointer() + used);
                            begin = (delegate*<void>*)block.ToPointer();
                            uint size = (uint)(*(int*)__pexit_list_size);
                            uint increment;
                            if (512u < size) {
                                increment = 512u;
                            } else {
                                increment = size;
                            }
                            *(int*)__pexit_list_size = (int)(size + increment);
                        } catch (System.OutOfMemoryException) {
                            // If the large growth throws OutOfMemoryException, a smaller growth of
                            // 16 bytes, room for four more entries, is tried. If that throws too,
                            // the outer catch leaves registered null and the function returns -1,
                            // with the stored pointers unchanged.
                            nint newSize = new System.IntPtr(*(int*)__pexit_list_size * 4 + 16);
                            nint oldBlock = new System.IntPtr((void*)begin);
                            System.IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            // Here end is shifted by the distance between the old and new block
                            // starts, which equals adding the used byte count to the new start.
                            end = (delegate*<void>*)((nint)block.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)block.ToPointer();
                            *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                        }
                    }
                    *end = func;
                    // Each entry is a 4-byte function pointer, so end advances by 4. Both pointers
                    // are re-encoded before they are stored back.
                    end = (delegate*<void>*)((nint)end + 4);
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer((void*)end);
                } catch (System.OutOfMemoryException) {
                }
            } finally {
                // The lock is released in the finally block, so it is let go whether or not growth
                // threw.
                TryExitLock();
            }
            if (registered != null) {
                return 0;
            }
        }
        return -1;
    }
    /// <summary>
    /// Does the same setup as _initatexit_app_domain but stores into os, ow and ot. It returns 1
    /// only when the lock exists, and 0 otherwise.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_m() {
        int result = 0;
        if (InitializeLockAndCheck()) {
            System.IntPtr block = Marshal.AllocHGlobal(128);
            os = (delegate*<void>*)EncodePointer(block.ToPointer());
            ow = os;
            ot = 32u;
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Creates an empty per-domain exit list: a 128-byte block for 32 four-byte entries whose
    /// encoded start becomes both begin and end. It returns 1 even when the lock does not exist; in
    /// that case the fields are left as they were.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static int _initatexit_app_domain() {
        if (InitializeLockAndCheck()) {
            System.IntPtr block = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    /// <summary>
    /// Returns 0 for any record whose first field differs from a fixed code. For a matching record,
    /// it stores the record and context pointers into the current-exception slots and calls
    /// terminate. The final return 0 is reached only if terminate comes back.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode = true)]
    internal static int CurrentExceptionFilter(_EXCEPTION_POINTERS* pExPtrs) {
        EHExceptionRecord* record = (EHExceptionRecord*)(*(int*)pExPtrs);
        if (*(int*)record != -529697949) {
            return 0;
        }
        *(int*)__current_exception() = (int)record;
        int context = *(int*)((nint)pExPtrs + 4);
        *(int*)__current_exception_context() = context;
        terminate();
        return 0;
    }
    /// <summary>
    /// Carries both the exception that stopped the module load and the one raised while cleaning up
    /// after it. Cleanup passes null as the second when the cleanup throw is not an Exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n"
            , innerException, nestedException);
    }
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new d.ModuleLoadException(errorMessage);
    }
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new d.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// InitializeUninitializer registers DomainUnload through this method.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Reads a native GUID as a 4-byte first field, two 2-byte fields and eight single bytes at
    /// offsets 8 to 15. These are passed in the same order that System.Guid's constructor takes
    /// them.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Guid ToManagedGuid(_GUID* guid) {
        System.Guid result = new System.Guid(*(uint*)guid,
            *(ushort*)((nint)guid + 4),
            *(ushort*)((nint)guid + 6),
            *(byte*)((nint)guid + 8),
            *(byte*)((nint)guid + 9),
            *(byte*)((nint)guid + 10),
            *(byte*)((nint)guid + 11),
            *(byte*)((nint)guid + 12),
            *(byte*)((nint)guid + 13),
            *(byte*)((nint)guid + 14),
            *(byte*)((nint)guid + 15));
        return result;
    }
    /// <summary>
    /// Returns false when __scrt_native_dllmain_reason is 0 or 1, and true for any other value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        uint reason = __scrt_native_dllmain_reason;
        switch (reason) {
        case 0x0:
        case 0x1:
            return false;
        }
        return true;
    }
    [System.Security.SecuritySafeCritical]
    internal static int KeepAliveCookie(void* cookie) {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }
    /// <summary>
    /// True when zj() holds while pd is false, or when zk() holds while pk is false and the native
    /// startup state is 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization() {
        int result;
        if ((zj() && !pd) || (zk() && !pk && (int)__scrt_current_native_startup_state == 0)) {
            result = 1;
        } else {
            result = 0;
        }
        return (byte)result != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessInitialized() {
        return pb;
    }
    /// <summary>
    /// Each Reset method sets one startup field back to zero or false and does nothing else.
    /// </summary>
    internal static void ResetAppDomainInitialized() {
        appDomainInitialized = 0;
    }
    internal static void ResetAppDomainUninitialized() {
        appDomainUninitialized = 0;
    }
    internal static void ResetEntered() {
        entered = false;
    }
    internal static void ResetPerAppDomainProgress() {
        perAppDomainProgress = (d.Progress)0;
    }
    internal static void ResetPerProcessProgress() {
        perProcessProgress = (d.Progress)0;
    }
    internal static void ResetVtablesProgress() {
        vtablesProgress = (d.Progress)0;
    }
    internal static void ResetNativeProgress() {
        nativeProgress = (d.Progress)0;
    }
    /// <summary>
    /// Stores the failure message in support before calling zn. If zn throws, a handler that reads
    /// the message back with GetString, as LanguageSupportInitialize does, reports this stage.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static void InitializeDefaultDomain(d.LanguageSupport* support) {
        SetString((cs*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        zn();
    }
    /// <summary>
    /// Uses the same message-first pattern; the step itself registers DomainUnload through
    /// RegisterModuleUninitializer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void InitializeUninitializer(d.LanguageSupport* support) {
        SetString((cs*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }
    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs _exit_callback, then clears pd. _cexit runs and the native startup state goes back to 0
    /// only while ph is set, and ph is cleared in the same branch, so a repeated call skips _cexit.
    /// pk is cleared last and 0 is returned.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static int RunExitCallback(void* cookie) {
        _exit_callback();
        pd = false;
        if (ph) {
            _cexit();
            __scrt_current_native_startup_state = (__scrt_native_startup_state)0;
            ph = false;
        }
        pk = false;
        return 0;
    }
    /// <summary>
    /// Runs the unload sequence at most once per initialization. It requires appDomainInitialized
    /// to be non-zero, and only the caller whose Interlocked.Exchange sees 0 in
    /// appDomainUninitialized proceeds. That caller decrements pe, runs the app exit callback, and
    /// calls aae only when the decrement, taken before the callback, reached 0.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object sender, System.EventArgs e) {
        if (appDomainInitialized != 0 && Interlocked.Exchange(ref appDomainUninitialized, 1) == 0) {
            bool last = Interlocked.Decrement(ref pe) == 0;
            RunAppExitCallback();
            if (last) {
                aae();
            }
        }
    }
    /// <summary>
    /// Undoes the pe increment made by LanguageSupportInitialize, using the same decrement,
    /// callback and aae sequence as DomainUnload. An exception here is rethrown as a nested load
    /// exception holding innerException and the new one. The bare catch covers throws that are not
    /// Exception objects and passes null as the nested exception.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void Cleanup(d.LanguageSupport* support, System.Exception innerException) {
        try {
            bool last = Interlocked.Decrement(ref pe) == 0;
            RunAppExitCallback();
            if (last) {
                aae();
            }
        } catch (System.Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }
    /// <summary>
    /// Allocates the message handle in support's first 4 bytes. It must run before
    /// LanguageSupportInitialize, whose SetString needs an existing handle; LanguageSupportDestroy
    /// frees the handle.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static d.LanguageSupport* LanguageSupportConstruct(d.LanguageSupport* support) {
        AllocStringHandle((cs*)support);
        return support;
    }
    [System.Security.SecurityCritical]
    internal static void LanguageSupportDestroy(d.LanguageSupport* support) {
        FreeStringHandle((cs*)support);
    }
    /// <summary>
    /// Stores a default failure message, increments pe, then runs aab. If anything throws, Cleanup
    /// undoes the increment only when it actually happened. A ModuleLoadException is then thrown
    /// carrying whatever message support holds at that point, which later steps may have replaced.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void LanguageSupportInitialize(d.LanguageSupport* support) {
        bool incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetString((cs*)support, "The C++ module failed to load.\n");
            // The increment sits in the finally block of an empty try inside a constrained region,
            // so a thread abort cannot cut it off halfway. The incremented flag then tells the
            // catch blocks reliably whether Cleanup has anything to undo.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                Interlocked.Increment(ref pe);
                incremented = true;
            }
            aab(support);
        } catch (System.Exception ex) {
            if (incremented) {
                Cleanup(support, ex);
            }
            ThrowModuleLoadException(GetString((cs*)support), ex);
        } catch {
            if (incremented) {
                Cleanup(support, null);
            }
            ThrowModuleLoadException(GetString((cs*)support), (System.Exception)null);
        }
    }
    /// <summary>
    /// Returns the handle of the module that defines d.ThisModule; ResolveMethodPointer resolves
    /// its tokens against this module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(d.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats the numeric value of methodToken as a metadata token in this module, not as an
    /// address. The token is resolved to a method handle, and that method's native entry pointer is
    /// returned. A value that is not a valid method token in this module makes ResolveMethodHandle
    /// throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.ModuleHandle module = GetThisModuleHandle();
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
