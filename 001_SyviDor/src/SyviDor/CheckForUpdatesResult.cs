/*
 * Holds the reply to the plural update call (the one taking install) as a read-only map of keys to
 * values; the private setter leaves TryParse as the only way to fill Values.
 */
using System.Collections.Generic;

namespace SyviDor
{
    /// <summary>
    /// The reply of ATSSecurePostUI.CheckForUpdates(install) ("KEY=value" lines).
    /// </summary>
    public class CheckForUpdatesResult : DataContainer
    {
        public IReadOnlyDictionary<string, string> Values { get; private set; }

        /// <summary>
        /// A null reply is parsed as an empty string.
        /// </summary>
        public static CheckForUpdatesResult TryParse(string values) =>
            new CheckForUpdatesResult { Values = ParseMultiLineKeyValues(values ?? "", "Check For Updates") };
    }
}
