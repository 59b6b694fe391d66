namespace WebServices
{
    /// <summary>
    /// Service status code is used to return specific error conditions to the app.
    /// </summary>
    public enum ServiceStatusCode
    {
        OK,
        GeneralError,
        RequestError,
        CustomerRequired,
        DoesNotExist,
        NotAuthorized,
        CouldNotGetData,
        ServerConfigurationError,
        LoginError,
        /// <summary>
        /// Count is 9, the number of codes above it; new codes go above Count to keep that true.
        /// </summary>
        Count
    }
}
