namespace Belrelor
{
    /// <summary>
    /// Represents possible states of the webserver.
    /// </summary>
    public enum RunningStatus
    {
        /// <summary>
        /// The server has stopped.
        /// </summary>
        Stopped = 0,

        /// <summary>
        /// The server is in the process of starting.
        /// </summary>
        Starting = 1,

        /// <summary>
        /// The server is running.
        /// </summary>
        Running = 2,

        /// <summary>
        /// The server is in the process of shutting down.
        /// </summary>
        Stopping = 3,

        /// <summary>
        /// The server encountered a severe error and cannot start.
        /// </summary>
        Errored = 4
    }
}
