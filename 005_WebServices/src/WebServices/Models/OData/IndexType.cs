namespace WebServices.Models.OData {
    /// <summary>
    /// This enum represents the way Pilot builds indexes.  Each of the primary 
    /// indexes described by this enum is visibly different at the physical file layer/>
    /// </summary>
    public enum IndexType
    {
        /// <summary>
        /// Unhandled holds 0, so an IndexType field or array element never assigned reads as
        /// Unhandled, not Elastic.
        /// </summary>
        Unhandled,

        /// <summary>
        /// Elastic indexes are the preferred indexing method.  They build an index that
        /// doesn't require support from a secondary data store and insertion or removal of an 
        /// element has no effect on indexes below it.  Elastic Keyword field indexes must be built 
        /// upon by a child index to be fully functional.
        /// </summary>
        Elastic,

        /// <summary>
        /// FixedBSTree indexes are the secondary type, used to build quick indexes on
        /// fields that need faster random access.  They must use a secondary data store
        /// which means that insertion or removal of an element will affect indeces below it.
        /// </summary>
        Fixed,

        /// <summary>
        /// Relational indexes are the last of the primary types and allow for alternate 
        /// indexing of primary data.  They are similar to Elastic and FixedBSTree indexes
        /// but allow for a superset of the normal possibilities.  There are special relational
        /// indexes that exist in secondary files and allow for complete encapsulation of ordering.
        /// Those are the New Relational type indexes.  They visibly appear to Elastic Relationship
        /// indexes, but will not behave the same way.
        /// </summary>
        Relational
    }
}
