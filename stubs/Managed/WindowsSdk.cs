// Placeholders for the Windows SDK types (COM, OLE automation, SEH, WIA 2.0) that the bridge's decompiled <Module>
// (004_cs/src/Shared/bridge.cs) names. The bridge only passes pointers to them between native calls, so each is an
// opaque struct; _ULARGE_INTEGER and _GUID keep their Windows sizes because they are passed or read by value.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _ULARGE_INTEGER { }
internal struct IStream { }
internal struct IUnknown { }
internal struct tagVARIANT { }
internal struct tagPROPVARIANT { }
internal struct _EXCEPTION_POINTERS { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _WiaTransferParams { }
