using System;

namespace Belrelor
{
    public partial class ServerStatusWatcher
    {
        private unsafe ServerStatusWatcher(Server.IWebServerStatus* serverStatus)
        {
            this.serverStatus = serverStatus;
        }

        /// <summary>The web server's current status.</summary>
        public unsafe RunningStatus Status
        {
            get
            {
                if (serverStatus == null) throw new ObjectDisposedException(nameof(ServerStatusWatcher));
                return (RunningStatus)serverStatus->Status;
            }
        }

        private unsafe void OnDispose(bool disposing)
        {
            serverStatus = null;
            watcher = null;
            subToken = null;
        }
    }
}
