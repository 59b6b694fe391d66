// Stand-in for the host's native web server status (C++ namespace Server: IWebServerStatus, IStatusSubToken,
// ServerStatus), which ServerStatusWatcher (004) wraps. The host's web server can't be had here: the stand-in is the
// status word that the host (stubs/Host) keeps in native memory and updates as its server starts and stops, with the
// observers subscribed to it. A subscribed observer is the bridge's native WatcherObs; the server calls it back as
// the bridge's native half would, through Module1.OnServerStatus.
using System;
using System.Runtime.InteropServices;

namespace Server
{
    /// <summary>The web server's state; ServerStatusWatcher casts it to Belrelor.RunningStatus (same order).</summary>
    internal enum ServerStatus { Stopped, Starting, Running, Stopping, Errored }

    /// <summary>The host's status block, shared with the managed side by pointer.</summary>
    internal unsafe struct IWebServerStatus
    {
        public ServerStatus Status;

        // the subscriptions, newest first
        internal IStatusSubToken* subscribers;

        // guards the subscriptions; the observers are called back under it, so a released one is never called
        internal static readonly object Gate = new object();

        /// <summary>A new status block (Stopped, no subscribers) in native memory.</summary>
        public static IWebServerStatus* Create()
        {
            var status = (IWebServerStatus*)Marshal.AllocHGlobal(sizeof(IWebServerStatus));
            *status = default;
            return status;
        }

        /// <summary>Subscribes a native observer to the status changes; releasing the token ends it.</summary>
        public IStatusSubToken* Subscribe(Belrelor.WatcherObs* observer)
        {
            lock (Gate)
            {
                fixed (IWebServerStatus* self = &this)
                {
                    var token = (IStatusSubToken*)Marshal.AllocHGlobal(sizeof(IStatusSubToken));
                    token->server = self;
                    token->observer = observer;
                    token->next = subscribers;
                    subscribers = token;
                    return token;
                }
            }
        }

        /// <summary>Sets the status and calls every subscribed observer back with it.</summary>
        public void SetStatus(ServerStatus status)
        {
            lock (Gate)
            {
                Status = status;
                for (IStatusSubToken* token = subscribers, next; token != null; token = next)
                {
                    next = token->next;
                    Module1.OnServerStatus(token->observer, status);
                }
            }
        }
    }

    /// <summary>A subscription to status changes, handed back by IWebServerStatus.Subscribe.</summary>
    internal unsafe struct IStatusSubToken
    {
        internal IWebServerStatus* server;
        internal Belrelor.WatcherObs* observer;
        internal IStatusSubToken* next;

        /// <summary>Ends the subscription and frees the token.</summary>
        public static void Release(IStatusSubToken* token)
        {
            lock (IWebServerStatus.Gate)
            {
                for (var link = &token->server->subscribers; *link != null; link = &(*link)->next)
                {
                    if (*link == token)
                    {
                        *link = token->next;
                        break;
                    }
                }
            }
            Marshal.FreeHGlobal((IntPtr)token);
        }
    }
}
