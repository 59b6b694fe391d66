using System;

namespace WebServices.Native
{
    /// <summary>
    /// Enum for flags used with exceptional_event records.
    /// </summary>
    public enum ExceptionalEventOpFlags
    {
        /// <summary>
        /// The only member and not 0, so default(ExceptionalEventOpFlags) matches no named value.
        /// </summary>
        AutoCostCorrection = 30

    };
}
