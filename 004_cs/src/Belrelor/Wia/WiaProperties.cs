/*
 * Wraps a native WIA property storage pointer and returns an enumerable over its properties,
 * throwing ObjectDisposedException once the pointer is null.
 */
using System;
using System.Collections.Generic;

namespace Belrelor.Wia
{
    public class WiaProperties
    {
        internal unsafe IWiaPropertyStorage* wiaPropertyStorage;

        public unsafe IEnumerable<WiaProperty> GetProperties()
        {
            if (wiaPropertyStorage == null)
            {
                throw new ObjectDisposedException("WiaProperties is disposed");
            }

            return new PropertiesEnumerable(this);
        }
    }
}
