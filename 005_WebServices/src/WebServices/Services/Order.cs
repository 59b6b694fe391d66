namespace WebServices.Services
{
    /// <summary>
    /// Relation numbers of the A/R record (AR.Rels).
    /// </summary>
    enum REL
    {
        /// <summary>
        /// The values are relation numbers, not ordinals, so the members are sparse and must keep
        /// these numbers.
        /// </summary>
        SHIPTO_ENDUSER__AR_DATA = 2,
        END_USER_NAMES__AR_DATA_ = 13,
    }

    /// <summary>
    /// Databases the order records live in.
    /// </summary>
    static class Order
    {
        /// <summary>
        /// The application database, which holds the A/R records.
        /// </summary>
        public const ushort DBAR = 1;
    }
}
