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
        User
    }
}
