namespace Belrelor
{
    public enum PrefScope
    {
        /// <summary>
        /// Indicates the system-level preferences store.
        /// </summary>
        System,

        /// <summary>
        /// Indicates the user-level preferences store. 
        /// </summary>
        User,

        /// <summary>
        /// Indicates the preferences of this station (a workstation of the host).
        /// </summary>
        Station,

        /// <summary>
        /// Indicates the preferences of the web server.
        /// </summary>
        Web
    }
}
