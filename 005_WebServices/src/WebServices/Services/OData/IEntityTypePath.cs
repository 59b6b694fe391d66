using WebServices.Models.OData;

namespace WebServices.Services.OData
{
    /// <summary>
    /// A path that stands on an entity set: the file whose records it walks.
    /// </summary>
    interface IEntityTypePath
    {
        FileEntry FileEntry { get; }

        /// <summary>
        /// Carries the file together with the EDM entity set it is exposed as.
        /// </summary>
        FileEntryEntity FileEntryEntity { get; }
    }

    /// <summary>
    /// A path that stands on one record: its file and its address.
    /// </summary>
    interface ISpecificEntity
    {
        FileEntry FileEntry { get; }

        ulong DMA { get; }
    }
}
