// Stand-in for the host's native web server status (C++ namespace Server: IWebServerStatus, IStatusSubToken,
// ServerStatus), which ServerStatusWatcher (004) wraps. The host's web server can't be had here: the stand-in is the
// status word that the host (stubs/Host) keeps in native memory and updates as its server starts and stops.
namespace Server
{
    /// <summary>The web server's state; ServerStatusWatcher casts it to Belrelor.RunningStatus (same order).</summary>
    internal enum ServerStatus { Stopped, Starting, Running, Stopping, Errored }

    /// <summary>The host's status block, shared with the managed side by pointer.</summary>
    internal struct IWebServerStatus
    {
        public ServerStatus Status;
    }

    /// <summary>A subscription to status changes, handed back by the host.</summary>
    internal struct IStatusSubToken { }
}
