/*
 * Fans RunningStatus values out to observers. Subscribe registers an observer once in a dictionary
 * and returns a Sub token. OnStatus snapshots the observers under the lock and calls OnNext on
 * each of them outside it. Disposing a Sub calls Remove, which deletes the entry and clears the
 * Sub. Every access to the observer dictionary is guarded by the one lock object, and Create takes
 * the native server status as an IntPtr.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Belrelor
{
    /// <summary>
    /// Provides access to the PWS Webserver status through an IObservable interface.
    /// </summary>
    public partial class ServerStatusWatcher : IObservable<RunningStatus>, IDisposable
    {
        /// <summary>
        /// Maps each subscribed observer to its Sub token; the key gives duplicate detection in
        /// Subscribe and lookup in Remove.
        /// </summary>
        private Dictionary<IObserver<RunningStatus>, Sub> observers = new Dictionary<IObserver<RunningStatus>, Sub>();
        private object @lock = new object();

        private unsafe Server.IWebServerStatus* serverStatus;

        private unsafe WatcherObs* watcher;

        private unsafe Server.IStatusSubToken* subToken;

        /// <summary>
        /// Creates a <see cref="ServerStatusWatcher"/> instance that provides access to the PWS Server Information.
        /// </summary>
        /// <returns>a new <see cref="ServerStatusWatcher"/> instance attached to the PWS Server's shared memory information.</returns>
        public static unsafe ServerStatusWatcher Create(IntPtr serverStatus)
        {
            // The IntPtr is reinterpreted as a native IWebServerStatus pointer and passed to the
            // constructor as is.
            return new ServerStatusWatcher((Server.IWebServerStatus*) serverStatus.ToPointer());
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                OnDispose(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                OnDispose(false);
            }
        }

        /// <summary>
        /// Explicit disposal runs Dispose(true), which calls OnDispose(true); KeepAlive keeps the
        /// instance reachable until that call returns.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public void OnStatus(RunningStatus status)
        {
            IObserver<RunningStatus>[] array = null;
            Monitor.Enter(@lock);
            try
            {
                // Copies the observer keys under the lock so that OnNext runs outside it; an
                // observer may then subscribe or dispose its token during the callback without
                // changing the collection being walked.
                array = new IObserver<RunningStatus>[observers.Count];
                observers.Keys.CopyTo(array, 0);
            }
            finally
            {
                Monitor.Exit(@lock);
            }
            if (array != null)
            {
                // Calls each observer in the snapshot in order. With three observers, indexes 0, 1
                // and 2 get OnNext; with none, the loop body is skipped.
                int num = 0;
                if (num < array.Length)
                {
                    do
                    {
                        array[num].OnNext(status);
                        num++;
                    }
                    while (num < array.Length);
                }
            }
            GC.KeepAlive(this);
        }

        public virtual IDisposable Subscribe(IObserver<RunningStatus> observer)
        {
            IDisposable result = null;
            Monitor.Enter(@lock);
            try
            {
                // A second Subscribe with the same observer returns EmptyDisposable.Empty, so
                // disposing that result leaves the first subscription in place.
                if (observers.ContainsKey(observer))
                {
                    result = EmptyDisposable.Empty;
                    GC.KeepAlive(this);
                    return result;
                }
                // The Sub keeps the owner and the observer so that disposing it can call Remove
                // with the right key.
                Sub sub = new Sub(this, observer);
                observers.Add(observer, sub);
                GC.KeepAlive(this);
                return sub;
            }
            finally
            {
                Monitor.Exit(@lock);
            }
        }

        private void Remove(IObserver<RunningStatus> status)
        {
            Sub sub = null;
            Monitor.Enter(@lock);
            try
            {
                sub = null;
                // An observer that is no longer in the dictionary is ignored, so a second removal
                // of the same observer does nothing.
                if (!observers.TryGetValue(status, out sub))
                {
                    GC.KeepAlive(this);
                    return;
                }
                observers.Remove(status);
                // Clearing the token drops its owner and observer references, so a later Dispose
                // of that Sub finds owner null and skips Remove.
                sub.Clear();
            }
            finally
            {
                Monitor.Exit(@lock);
            }
            GC.KeepAlive(this);
        }

        private void FinalizeCore()
        {
            OnDispose(false);
        }

        private void DestroyCore()
        {
            OnDispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Subscription token returned by Subscribe; disposing it removes its observer from the
        /// owning watcher.
        /// </summary>
        private sealed class Sub : IDisposable
        {
            private ServerStatusWatcher owner;
            private IObserver<RunningStatus> observer;

            public Sub(ServerStatusWatcher owner, IObserver<RunningStatus> observer)
            {
                this.owner = owner;
                this.observer = observer;
            }

            public void OnDispose(bool disposing)
            {
                // Reads owner into a local before the null check. Remove then takes the lock,
                // finds the entry and calls Clear on this same Sub.
                ServerStatusWatcher serverStatusWatcher = owner;
                if (serverStatusWatcher != null)
                {
                    serverStatusWatcher.Remove(observer);
                }
                GC.KeepAlive(this);
            }

            public void Clear()
            {
                owner = null;
                observer = null;
            }

            [HandleProcessCorruptedStateExceptions]
            protected void Dispose(bool disposing)
            {
                if (disposing)
                {
                    OnDispose(true);
                    GC.SuppressFinalize(this);
                }
                else
                {
                    OnDispose(false);
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }

            private void FinalizeCore()
            {
                OnDispose(false);
            }

            private void DestroyCore()
            {
                OnDispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
}
