// The rest of the bridge's <Module> (Module1): globals and in-module functions that the decompiled dump (bridge.cs)
// uses but does not hold. They belong to the mixed-mode DLL's native half and the C++/CLI start-up code, so the
// functions are declared like the dump's other in-module natives (MethodImplOptions.Unmanaged, no managed body).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// These are module-wide statics, and each one starts at its type's default (0, false or null)
    /// until something assigns it.
    /// </summary>
    internal static int pe;
    internal static bool pb;
    internal static bool pd;
    internal static bool ph;
    internal static bool pk;
    /// <summary>
    /// These are pointers to function pointers, so reaching a callable address takes two
    /// dereferences, and a null field must not be dereferenced.
    /// </summary>
    internal static delegate*<void>* os;
    internal static delegate*<void>* ow;
    internal static uint ot;
    internal static uint __scrt_native_dllmain_reason;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// MethodImplOptions.Unmanaged marks each extern below as having native code in this same
    /// module, so there is no DllImport and no managed body. PreserveSig passes the signature
    /// through unchanged. SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack
    /// walk where code access security applies. This parameter is a managed function pointer
    /// (delegate*&lt;void&gt;) taken with &amp;StaticMethod, and the int result is returned without
    /// any conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static int _atexit_m(delegate*<void> p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void qa();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void _app_exit_callback();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void _exit_callback();
    /// <summary>
    /// MarshalAs(UnmanagedType.U1) reads the native return as a single byte, with zero meaning
    /// false. This matches a C++ bool rather than the four-byte Win32 BOOL that bool marshals as by
    /// default.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal extern static bool zj();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal extern static bool zk();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void zn();
    /// <summary>
    /// Parameters typed as pointers to the empty structs carry only an address: those structs have
    /// no fields, so C# callers cannot read through them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void aab(d.LanguageSupport* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void aae();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void yp(object p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static object yq();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void yr();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static BufferEntry* rz(BufferEntry* p0, BufferEntry* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void rm(std.bo* p0);
    /// <summary>
    /// This overload of rm is picked at compile time by argument type: a std.bo pointer selects the
    /// one above, and a uint selects this one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void rm(uint p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static ulong sp(std.cc* p0, std.br* p1, ulong p2, ulong p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void qm();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void tn(std.di* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void rr(std.bm* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void rs(std.bm* p0, std.bm* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static sbyte* ru(std.bz* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static std.dc* uh(std.dc* p0, sbyte* p1, uint p2);
    /// <summary>
    /// Takes a managed Stream next to a native pointer and returns a pointer of the same type as
    /// the first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static StreamWrapper* vq(StreamWrapper* p0, System.IO.Stream p1);
    /// <summary>
    /// sbyte* is the C# view of a C char*; this extern pairs it with a uint and returns a managed
    /// string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static string wm(sbyte* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal extern static void vo(NativeObject* p0);
}
