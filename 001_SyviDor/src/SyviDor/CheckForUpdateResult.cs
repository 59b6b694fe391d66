/*
 * Holds the reply to the single update check as a read-only map of keys to values, which only
 * TryParse can fill.
 */
using System.Collections.Generic;

namespace SyviDor
{
    /// <summary>
    /// The reply of ATSSecurePostUI.CheckForUpdate ("KEY=value" lines).
    /// </summary>
    public class CheckForUpdateResult : DataContainer
    {
        public IReadOnlyDictionary<string, string> Values { get; private set; }

        /// <summary>
        /// A null reply is parsed as an empty string rather than passed on to the parser.
        /// </summary>
        public static CheckForUpdateResult TryParse(string values) =>
            new CheckForUpdateResult { Values = ParseMultiLineKeyValues(values ?? "", "Check For Update") };
    }
}
