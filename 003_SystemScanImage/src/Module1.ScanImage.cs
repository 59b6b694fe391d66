// The natives of the bridge's <Module> (Module1) that the scan and image handlers (ImageManagementService.cs) call and the rest of
// the dump (004 Shared/bridge.cs) does not declare: COM start-up (ole32), and the std::function that the host hands
// a scan's completion to (its call operator and destructor, native code of System_ScanImage.dll).
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Each successful call must be matched by one CoUninitialize on the same thread.
    /// </summary>
    [DllImport("ole32.dll"), SuppressUnmanagedCodeSecurity]
    internal extern static int CoInitializeEx(void* reserved, uint coInit);

    [DllImport("ole32.dll"), SuppressUnmanagedCodeSecurity]
    internal extern static void CoUninitialize();

    /// <summary>Calls the host's completion callback with the scan's outcome.</summary>
    [DllImport("System_ScanImage.dll", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal extern static void aup(std.mr* callback, DoScanResult result);

    /// <summary>Destroys the host's completion callback (its storage is freed by delete).</summary>
    [DllImport("System_ScanImage.dll", CallingConvention = CallingConvention.ThisCall), SuppressUnmanagedCodeSecurity]
    internal extern static void auo(std.mr* callback);
}

/// <summary>The outcome of a scan as the host's callback takes it.</summary>
internal enum DoScanResult
{
    /// <summary>
    /// The values 0, 1 and 2 are what the host receives, so the order must not change.
    /// </summary>
    DoScanResult_SUCCESS,
    DoScanResult_FAILED,
    DoScanResult_ERROR
}
