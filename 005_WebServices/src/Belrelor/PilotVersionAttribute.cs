using System;

namespace Belrelor
{
    /// <summary>
    /// The Pilot version this assembly was built for; PilotInfo.CheckPilotVersion hands it to the host's version check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class PilotVersionAttribute : Attribute
    {
        /// <summary>
        /// Stored exactly as given. It is not parsed or validated here.
        /// </summary>
        public PilotVersionAttribute(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }
}
