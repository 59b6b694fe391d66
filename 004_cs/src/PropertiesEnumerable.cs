/*
 * Exposes a WiaProperties collection to foreach. Each GetEnumerator call builds a fresh
 * PropertiesEnumerator over the same WiaProperties, and that enumerator holds native storage and
 * enumerator pointers plus the current WiaProperty. Disposal of the enumerator hands both the
 * explicit and the finalizer path to OnDispose with the disposing flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Belrelor.Wia
{
    internal partial class PropertiesEnumerable : IEnumerable<WiaProperty>, IDisposable
    {
        private WiaProperties self;

        internal PropertiesEnumerable(WiaProperties self)
        {
            this.self = self;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns a new enumerator on each call, so separate loops over the same collection never
        /// share a position.
        /// </summary>
        public virtual IEnumerator<WiaProperty> GetEnumerator()
        {
            return new PropertiesEnumerator(this.self);
        }

        public virtual IEnumerator EnumerableGetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The non-generic interface forwards through the virtual EnumerableGetEnumerator, so an
        /// override there also changes non-generic enumeration.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => EnumerableGetEnumerator();

        private partial class PropertiesEnumerator : IEnumerator<WiaProperty>
        {
            private WiaProperties self;
            private unsafe IWiaPropertyStorage* propertyStorage;
            private unsafe IEnumSTATPROPSTG* enumerator;
            private WiaProperty current;

            private void FinalizeCore()
            {
                OnDispose(false);
            }

            private void DestroyCore()
            {
                OnDispose(true);
            }

            [HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    OnDispose(true);
                }
                else
                {
                    OnDispose(false);
                }
            }

            /// <summary>
            /// Suppresses finalization after the explicit OnDispose(true) path has run, and
            /// KeepAlive keeps the enumerator reachable until that cleanup returns.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }

            public virtual WiaProperty Current
            {
                get
                {
                    return current;
                }
            }

            object IEnumerator.Current => Current;
        }
    }
}
