/*
 * Builds the native observer that the web server's status object calls back into and subscribes
 * it. Status reads the server's current status. Dispose unsubscribes before freeing the observer's
 * handle and memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Belrelor
{
    public partial class ServerStatusWatcher
    {
        private unsafe ServerStatusWatcher(Server.IWebServerStatus* serverStatus)
        {
            this.serverStatus = serverStatus;

            // the native observer that the server calls back (Module1.OnServerStatus): a gcroot to this watcher at +4
            watcher = (WatcherObs*)Marshal.AllocHGlobal(8);
            *(int*)watcher = 0;
            *(int*)((byte*)watcher + 4) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(this));
            // The token is kept so that disposal can unsubscribe.
            subToken = serverStatus->Subscribe(watcher);
        }

        /// <summary>The web server's current status.</summary>
        public unsafe RunningStatus Status
        {
            get
            {
                // Throws once disposal has cleared the pointer.
                if (serverStatus == null) throw new ObjectDisposedException(nameof(ServerStatusWatcher));
                return (RunningStatus)serverStatus->Status;
            }
        }

        private unsafe void OnDispose(bool disposing)
        {
            if (subToken != null)
            {
                // Unsubscribes first, so the server no longer calls an observer that is about to
                // be freed.
                Server.IStatusSubToken.Release(subToken);
                subToken = null;
            }
            if (watcher != null)
            {
                // Frees the GCHandle stored at +4 before releasing the block that holds it.
                Module1.FreeWatcherHandle((ei*)((byte*)watcher + 4));
                Marshal.FreeHGlobal((IntPtr)watcher);
                watcher = null;
            }
            serverStatus = null;
        }
    }
}
