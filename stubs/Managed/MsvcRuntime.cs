// Placeholders for the MSVC C++ runtime, STL, ATL and msclr types that the bridge's decompiled <Module>
// (004_cs/src/Shared/bridge.cs) names. The bridge was a C++/CLI DLL; these types belong to the Microsoft C++
// libraries it was built with and can't be had here. The bridge only holds pointers to them (or passes them on),
// so each is an opaque struct; the few managed ones (CRT start-up exceptions, the module uninitializer) do what
// their callers in bridge.cs need. Names are the decompiler's (std.bm = std::string, std.dc = std::ostream, …).
using System;
using System.Runtime.InteropServices;

namespace std
{
    internal struct _Base128 { }
    internal struct bm { }
    internal struct bn { }
    internal struct bo { }
    internal struct bp { }
    internal struct bq { }
    internal struct br { }
    internal struct bs { }
    internal struct bt { }
    internal struct bv { }
    internal struct bw { }
    internal struct bx { internal struct _Bxty { } }
    internal struct bz { internal struct _Bxty { } }
    internal struct cc { }
    internal struct cd { }
    internal struct ce { }
    internal struct cf { }
    internal struct ci { }
    internal struct cj { }
    internal struct cz { }
    internal struct da { }
    internal struct dc { }
    internal struct di { }
    internal struct dk { }
    internal struct ios_base { }
    internal struct lq { }      // std::function<void(DoScanResult)> (003's scan completion callback)
    internal struct mr { }      // its base (_Func_class), through which it is called and destroyed
}

namespace ATL
{
    internal struct CAtlComModule { }
}

namespace msclr.interop
{
    namespace details
    {
        internal struct cv { }
        internal struct cw { }
    }

    /// <summary>msclr's marshal_context: converts managed strings to native ANSI strings that live until it is disposed.</summary>
    internal sealed class marshal_context : IDisposable
    {
        private readonly System.Collections.Generic.List<IntPtr> allocations = new System.Collections.Generic.List<IntPtr>();

        public unsafe sbyte* convert(string value)
        {
            IntPtr p = Marshal.StringToHGlobalAnsi(value);
            allocations.Add(p);
            return (sbyte*)p.ToPointer();
        }

        public void Dispose()
        {
            foreach (IntPtr p in allocations) Marshal.FreeHGlobal(p);
            allocations.Clear();
        }
    }
}

// <CrtImplementationDetails> of the C++/CLI start-up code.
namespace d
{
    internal enum Progress { NotStarted, Started, Finished }
    internal struct LanguageSupport { }
    internal sealed class ThisModule { }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal sealed class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) { NestedException = nestedException; }

        public Exception NestedException { get; }
    }

    internal static class ModuleUninitializer
    {
        internal static class _ModuleUninitializer
        {
            /// <summary>Runs the handler when the application domain unloads or the process exits.</summary>
            public static void AddHandler(EventHandler handler)
            {
                AppDomain.CurrentDomain.DomainUnload += handler;
                AppDomain.CurrentDomain.ProcessExit += handler;
            }
        }
    }
}

namespace c
{
    internal struct cg { }
    internal struct ch { }
}

namespace e
{
    internal struct __clr_placement_new_t { }
}

internal struct __std_exception_data { }
internal struct EHExceptionRecord { }
internal struct _s__ThrowInfo { }
internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

// gcroot<T> instantiations (vcclr.h): a GCHandle kept in a 32-bit native slot.
internal struct ei { }
internal struct ek { }
internal struct ct { }
internal struct cs { }
internal struct cu { }
internal struct en { }
internal struct eo { }
internal struct ep { }
