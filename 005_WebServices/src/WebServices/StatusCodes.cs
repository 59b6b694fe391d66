namespace WebServices
{
    /// <summary>
    /// Status codes of the customer service, numbered after the general <see cref="ServiceStatusCode"/>s.
    /// </summary>
    public enum CustomerStatusCode
    {
        /// <summary>
        /// Numbering starts at ServiceStatusCode.Count so these values never overlap the general
        /// codes. IncorrectLogin is Count + 1.
        /// </summary>
        AlreadyACustomer = (int)ServiceStatusCode.Count,
        IncorrectLogin,
    }

    /// <summary>
    /// Status codes of the image service, numbered after the general <see cref="ServiceStatusCode"/>s.
    /// </summary>
    public enum ImageStatusCode
    {
        BadRequest = (int)ServiceStatusCode.Count,
    }
}
