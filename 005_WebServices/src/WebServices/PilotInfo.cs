/*
 * Checks whether this assembly carries a Belrelor.PilotVersionAttribute and, if it does, passes
 * the attribute's Version and the fixed application name "WebServices" to the native version_error
 * export from error.dll.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WebServices
{
	public static class PilotInfo
	{
		public static void CheckPilotVersion()
		{
			if (typeof(PilotInfo).Assembly.GetCustomAttribute<Belrelor.PilotVersionAttribute>() is {} versionAtt)
			{
				Native.VersionError(versionAtt.Version, "WebServices");
			}
		}

		private static class Native {
            [DllImport("error.dll", EntryPoint = "version_error", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
            public static extern bool VersionError([MarshalAs(UnmanagedType.LPStr)] string version, [MarshalAs(UnmanagedType.LPStr)] string app);
        }
	}
}
