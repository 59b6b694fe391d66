using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Belrelor;
using WebServices.Native;

namespace WebServices.Services
{
    /// <summary>
    /// What a picking client holds between requests. A user has at most one session.
    /// </summary>
    abstract class SessionData : IDisposable
    {
        protected SessionData(Guid sessionId, string user)
        {
            SessionId = sessionId;
            User = user;
        }

        public Guid SessionId { get; }

        /// <summary>
        /// Name of the user the session belongs to.
        /// </summary>
        public string User { get; internal set; }

        /// <summary>
        /// The client has scanned or cleared something that is not confirmed yet.
        /// </summary>
        public bool HasMadeChanges { get; set; }

        /// <summary>
        /// Drops what the session holds, keeping the session itself.
        /// </summary>
        public void Clear()
        {
            HasMadeChanges = false;
            ClearInternal();
        }

        protected virtual void ClearInternal()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// The picking sessions of the users, by session id and by user.
    /// </summary>
    abstract class SessionManager<TSession, TParams> where TSession : SessionData
    {
        private readonly object sync = new object();
        private readonly Dictionary<Guid, TSession> sessions = new Dictionary<Guid, TSession>();
        private readonly Dictionary<string, Guid> userSessions = new Dictionary<string, Guid>(StringComparer.InvariantCultureIgnoreCase);

        public int Count
        {
            get
            {
                lock (sync)
                {
                    return sessions.Count;
                }
            }
        }

        protected abstract TSession CreateSession(ManagedPWS pws, Guid id, string name, TParams parameters);

        protected virtual void EndSessionInternal(ManagedPWS mainPWS, TSession session, ClaimsPrincipal claimsPrincipal)
        {
        }

        protected virtual void ShutdownInternal(ManagedPWS pws)
        {
        }

        /// <summary>
        /// Starts a session for the user, ending the one the user had.
        /// </summary>
        public TSession CreateSession(ManagedPWS pws, ClaimsPrincipal claimsPrincipal, TParams parameters)
        {
            var user = claimsPrincipal.Identity.Name;
            var current = CheckIfHasSession(claimsPrincipal) is Guid currentId ? GetSession(currentId) : null;
            if (current != null)
            {
                EndSession(pws, current, claimsPrincipal);
            }

            var session = CreateSession(pws, Guid.NewGuid(), user, parameters);
            lock (sync)
            {
                sessions[session.SessionId] = session;
                userSessions[user] = session.SessionId;
            }
            return session;
        }

        /// <summary>
        /// Hands the session (of a user who timed out) to this user, with what it holds.
        /// Where the session is gone, starts a new one.
        /// </summary>
        public TSession TakeSession(ManagedPWS pws, ClaimsPrincipal claimsPrincipal, Guid sessionId, TParams parameters)
        {
            var user = claimsPrincipal.Identity.Name;
            var current = CheckIfHasSession(claimsPrincipal) is Guid currentId && currentId != sessionId ? GetSession(currentId) : null;
            if (current != null)
            {
                EndSession(pws, current, claimsPrincipal);
            }

            lock (sync)
            {
                if (sessions.TryGetValue(sessionId, out var session))
                {
                    if (userSessions.TryGetValue(session.User, out var ownerSession) && ownerSession == sessionId)
                    {
                        userSessions.Remove(session.User);
                    }
                    session.User = user;
                    userSessions[user] = sessionId;
                    return session;
                }
            }
            return CreateSession(pws, claimsPrincipal, parameters);
        }

        /// <summary>
        /// The id of the user's session, if the user has one.
        /// </summary>
        public Guid? CheckIfHasSession(ClaimsPrincipal claimsPrincipal)
        {
            lock (sync)
            {
                return userSessions.TryGetValue(claimsPrincipal.Identity.Name, out var sessionId) ? sessionId : (Guid?)null;
            }
        }

        public TSession GetSession(Guid sessionId)
        {
            lock (sync)
            {
                return sessions.TryGetValue(sessionId, out var session) ? session : null;
            }
        }

        /// <summary>
        /// Ends the session: it is forgotten, what it claimed is freed and what it holds released.
        /// </summary>
        public void EndSession(ManagedPWS pws, TSession session, ClaimsPrincipal claimsPrincipal)
        {
            lock (sync)
            {
                if (!sessions.Remove(session.SessionId))
                {
                    return;
                }
                if (userSessions.TryGetValue(session.User, out var userSession) && userSession == session.SessionId)
                {
                    userSessions.Remove(session.User);
                }
            }

            EndSessionInternal(pws, session, claimsPrincipal);
            session.Dispose();
        }

        /// <summary>
        /// Ends every session when the service closes.
        /// </summary>
        public void Shutdown(ManagedPWS pws)
        {
            List<TSession> all;
            lock (sync)
            {
                all = sessions.Values.ToList();
                sessions.Clear();
                userSessions.Clear();
            }

            ShutdownInternal(pws);
            foreach (var session in all)
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// How often a client checks in: half the PICKING TIMEOUT preference (15 minutes if unset), at most two minutes.
        /// </summary>
        public TimeSpan GetCheckupTime()
        {
            if (!TimeSpan.TryParse(Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickingTimeout), out var timeout) || timeout == TimeSpan.Zero)
            {
                timeout = TimeSpan.FromMinutes(15);
            }
            return TimeSpan.FromSeconds(Math.Min(120, timeout.TotalSeconds / 2));
        }
    }
}
