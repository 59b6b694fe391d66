/*
 * Fixed key strings used to look up preference values. Within these files, WebResponder passes
 * LogWeb_Key, WebPassword and WebUser to Native.Defusr.GetPref. Each property returns a new
 * reference to the same literal on every read.
 */
namespace WebServices
{
	static class PrefKeys
	{
		public static string SCANFacilities_Key { get { return "SCANFACILITIES"; } }
		public static string StartWebServer_Key { get { return "START WEB SERVER"; } }
		public static string WebServerPort_Key { get { return "PILOT WEB SERVER PORT"; } }
		public static string JWTAccessKey_Key { get { return "JWTKEY_ACCESS"; } }
		public static string JWTRefreshKey_Key { get { return "JWTKEY_REFRESH"; } }
		public static string UseManagedWeb_Key { get { return "USE MANAGED WEB"; } }
		public static string LogWeb_Key { get { return "LogWeb"; } }
		public static string PickingTimeout { get { return "PICKING TIMEOUT"; } }
		/// <summary>
		/// WebPassword and WebUser are read together in ConfirmDBConnection; if either value is
		/// empty, the user-and-password login always fails.
		/// </summary>
		public static string WebPassword { get { return "WEBPASSWORD"; } }
		public static string WebUser { get { return "WEBUSER"; } }
		public static string LotLocations { get { return "LOT LOCATIONS"; } }
		public static string PickingDateLimit { get { return "PICKING_DATE_LIMIT"; } }
		public static string PickSoMustBeConfirmed { get { return "PICK SO MUST BE CONFIRMED"; } }
	}
}
