// The bridge's own native (C++) types that its decompiled <Module> (bridge.cs) names. Their native half was not
// shipped; the managed code only holds pointers to them and reads them at fixed offsets, so they are opaque here.
internal struct StreamWrapper { }
internal struct BufferEntry { }
internal struct BufferUse { }
internal struct IBufferPool { }
internal struct EncryptionService { }
internal struct EncryptionKeyManager { internal struct SmartKeyHandle { } }

namespace Belrelor
{
    /// <summary>The native observer that the web server's status calls back (a gcroot to the ServerStatusWatcher at +4).</summary>
    internal struct WatcherObs { }
}

namespace Belrelor.Wia
{
    internal struct PreviewTransferCallback { }
    internal struct ScanTransferCallback { }
    internal struct TransferWrapper { }
}
