/*
 * Runs the dispatcher for the managed web server. All request handling goes through static state:
 * the static constructor builds shared service instances and a case-insensitive table of named
 * IWebService handlers, and Initialize adds the "odata" handler. ReceiveRequest parses each JSON
 * request, checks credentials, optionally logs a masked copy, and routes the method name and data
 * to the handler named by function.Class, always returning a response string. Shutdown closes
 * every registered handler. Operation PWS setup and cleanup must be called in pairs around work
 * that swaps the current PWS. WebResponse builds error payloads.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Claims;
using System.Windows;
using System.Windows.Interop;
using WebServices.Controllers;
using WebServices.Management;
using WebServices.Models.OData;
using WebServices.Services;
using WebServices.Services.BlendsPicking;
using WebServices.Services.OData;
using WebServices.Services.SalesOrderPicking;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Belrelor;
using static Belrelor.WPFCalls;

namespace WebServices
{
    /// <summary>
    /// Deserialized from the request's "function" object; Class selects the handler and Method is
    /// passed to its Route call.
    /// </summary>
    public class RequestFunction
    {
        public string Class { get; set; }
        public string Method { get; set; }
    }

    public static class WebResponder
    {
        private static IFacilityService facilityServices;
        private static IInventoryService inventoryService;
        private static ISalesOrderPickingService pickingService;
        private static IBlendProcessService blendService;

        private static ConcurrentDictionary<string, IWebService> webServices;
        /// <summary>
        /// The preference is read once and cached in logWeb; "Y" or "TRUE" in any case turns
        /// logging on, and a missing preference counts as off. ResetLogWeb clears the cache so the
        /// next read looks the preference up again.
        /// </summary>
        public static bool LogWeb => logWeb ?? (logWeb = Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.LogWeb_Key)?.ToUpperInvariant() is "Y" or "TRUE").Value;
        private static bool? logWeb;
        public static bool IsInitialized { get; private set; }
        
        /// <summary>
        /// The services are built once and shared, so the inventory, facility and shipment
        /// instances are the same objects used by every controller in the table.
        /// </summary>
        static WebResponder()
        {
            var facilityService = new FacilityService();
            var inventory = new InventoryService(facilityService);
            var shipmentService = new ShipmentService();
            var picking = new SalesOrderPickingService(inventory, facilityService, shipmentService);
            var blendsPicking = new BlendPickingService(inventory, facilityService);
            var blendProcess = new BlendProcessService(inventory, facilityService);
            facilityServices = facilityService;
            inventoryService = inventory;
            pickingService = picking;
            blendService = blendProcess;
            // The comparer makes lookups by class name case-insensitive, so "Inventory" and
            // "inventory" reach the same handler.
            webServices = new ConcurrentDictionary<string, IWebService>(
                new Dictionary<string, IWebService>
                {
                    { "image", new ImageService() },
                    { "customer", new CustomerService() },
                    { "salesOrders", new SalesOrderService() },
                    { "inventory", new InventoryController(facilityService, inventory) },
                    { "name", new NameService() },
                    { "system", new SystemService() },
                    { "blendController", new BlendController(inventory, blendProcess) },
                    { "blendPickingController", new BlendPickingController(blendsPicking) },
                    { "shipmentService", new ShipmentController(shipmentService) },
                    { "pickingService", new SalesOrderPickingController(picking, shipmentService) },
                    { "palletService", new PalletController() },
                    { "purchaseInvoice", new PurchaseInvoiceService() }
                }, StringComparer.InvariantCultureIgnoreCase);
        }

        internal static void ResetLogWeb() => logWeb = null;

        public static void ShowManagementDialog(ServerStatusWatcher statusWatcher)
        {
            // The dialog is built and shown on the UI dispatcher; any exception message is passed
            // to OutProbe rather than rethrown.
            UIDispatcher.Invoke((Action) (() =>
            {
                try
                {
                    var view = new ServerManagement(
                        new ServerManagementDialogViewModel(ManagedPWS.GetCurrent(), statusWatcher, facilityServices));
                    // Setting the owner to the main window handle links the WPF dialog to that
                    // native window.
                    new WindowInteropHelper(view).Owner = ManagedGlobal.MainHWND;
                    view.ShowActivated = true;
                    view.Show();
                }
                catch (Exception e)
                {
                    Native.Tile0.OutProbe(e.Message);
                }
            }));
        }

        /// <summary>
        /// If the version check or building ODataService throws, the exception is swallowed and
        /// IsInitialized stays false.
        /// </summary>
        public static void Initialize(Dictionary<string, List<WebServices.Models.OData.FileEntry>> entityTypes)
        {
            try
            {
                PilotInfo.CheckPilotVersion();
                
                var odataService = new ODataService(entityTypes);
                // The indexer adds "odata" or replaces an earlier instance, so calling Initialize
                // again is allowed.
                webServices["odata"] = odataService;

                var logweb = Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.LogWeb_Key);

                Native.Tile0.OutProbe($"Managed web server start: has token support: {AuthenticationService.HasTokenService}, LOGWEB: {logweb}");
                IsInitialized = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every path returns a string: errors come back from Responses.CreateError, and invalid
        /// JSON is handled separately from other exceptions.
        /// </summary>
        public static string ReceiveRequest(ManagedPWS web_pws, string request)
        {
            try
            {
                var json = JObject.Parse(request);
                var destination = json["function"]?.ToObject<RequestFunction>();
                if (destination == null || string.IsNullOrEmpty(destination.Class) ||
                    string.IsNullOrEmpty(destination.Method))
                {
                    if (LogWeb)
                    {
                        Native.Tile0.OutProbe("Web Error: No function given");
                    }

                    return Responses.CreateError("No function given.");
                }

                // A request is rejected only when all three hold: the credential check fails, the
                // call is not system login or refresh, and a token service exists. The method
                // names must match exactly, while the class name is matched without regard to
                // case. Without a token service the request goes on, and claimsPrincipal may be
                // null.
                if (!ConfirmDBConnection(json, out var claimsPrincipal) &&
                    !(string.Equals(destination.Class, "system", StringComparison.InvariantCultureIgnoreCase) &&
                      (destination.Method == "login" || destination.Method == "refresh")) && AuthenticationService.HasTokenService)
                {
                    if (LogWeb)
                    {
                        Native.Tile0.OutProbe("Incorrect db login from " + (json["user"]?.Value<string>() ?? "no user"));
                    }

                    return Responses.CreateError("Incorrect db login");
                }

                if (LogWeb)
                {
                    // The log works on a deep clone, so the masking below never changes the
                    // request that is routed to the service.
                    var jsonWeb = (JObject) json.DeepClone();
                    if (jsonWeb.Property("user") is not null)
                    {
                        // The top-level password is blanked only when a "user" property is
                        // present; a password inside "data" is replaced with "*".
                        jsonWeb["password"] = "";
                    }

                    if (jsonWeb.Property("data") is { } dataToken)
                    {
                        if (dataToken.Value is JObject dataJsonToken)
                        {
                            if (dataJsonToken.Property("password") is { } passwordToken)
                            {
                                passwordToken.Value = "*";
                            }
                        }
                    }

                    Native.Tile0.OutProbe(jsonWeb.ToString());
                }

                if (webServices.TryGetValue(destination.Class, out var webService))
                {
                    // The service receives "data", or "Content" when "data" is absent or null.
                    var results = webService.Route(web_pws, destination.Method, json["data"] ?? json["Content"],
                        claimsPrincipal);
                    if (LogWeb)
                    {
                        Native.Tile0.OutProbe(results);
                    }

                    return results;
                }

                Native.Tile0.OutProbe($"No service of type {destination.Class}.");
                return Responses.CreateError($"No service of type {destination.Class}.");
            }
            catch (JsonReaderException e)
            {
                Native.Tile0.OutProbe("Error parsing JSON: " + e);
                return Responses.CreateError("Error parsing JSON.");
            }
            catch (Exception e)
            {
                Native.Tile0.OutProbe($"Unknown error: {e}");
                return Responses.CreateError($"Unknown error: {e.Message}");
            }
        }

        public static void Shutdown(ManagedPWS webPWS)
        {
            // Calls CloseService on every registered handler, including "odata" if Initialize
            // added it.
            foreach (var webService in webServices.Values)
            {
                webService.CloseService(webPWS);
            }

            IsInitialized = false;
        }

        /// <summary>
        /// When a "token" value is present and a token service exists, only a string token is
        /// checked and other JSON values fail. In all other cases, including a token sent while no
        /// token service exists, the check falls back to comparing user and password with the
        /// stored preferences.
        /// </summary>
        private static bool ConfirmDBConnection(JObject jsonRequest, out ClaimsPrincipal claimsPrincipal)
        {
            if (jsonRequest["token"] is JValue jValue && AuthenticationService.HasTokenService)
            {
                if (jValue.Value is string token)
                {
                    return (claimsPrincipal = AuthenticationService.ConfirmAccessToken(token)) != null;
                }
            }
            else
            {
                var webpw = Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.WebPassword);
                var webuser = Native.Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.WebUser);
                if (webuser.Length == 0 || webpw.Length == 0)
                {
                    claimsPrincipal = null;
                    return false;
                }

                var user = jsonRequest["user"]?.Value<string>();
                var password = jsonRequest["password"]?.Value<string>();
                if (user == null || password == null)
                {
                    claimsPrincipal = null;
                    return false;
                }

                var givenpw = password;
                // A match produces a principal with one identity whose NameIdentifier claim is the
                // literal "$$$WebUser".
                if (user == webuser && givenpw == webpw)
                {
                    claimsPrincipal = new ClaimsPrincipal();
                    claimsPrincipal.AddIdentity(new ClaimsIdentity(new[]
                    {
                        new Claim(ClaimTypes.NameIdentifier, "$$$WebUser")
                    }));

                    return true;
                }

                claimsPrincipal = null;
                return false;
            }

            claimsPrincipal = null;
            return false;
        }

        /// <summary>
        /// Creates a PWS from web_pws, marks it in use and makes it current. CleanupOperationPWS
        /// must then be called to decrement InUse, dispose it and make web_pws current again.
        /// </summary>
        public static ManagedPWS SetupOperationPWS(ManagedPWS web_pws, string purpose)
        {
            var pws = ManagedPWS.Create(web_pws);
            pws.ScreenName = "WebService-op";
            ++pws.InUse;
            pws.Control11 |= PwsControl11Flags.IgnoreEscapeKey;
            pws.Control14 |= PwsControl14Flags.NoOutwin;
            ManagedPWS.SetCurrent(pws);
            return pws;
        }

        public static void CleanupOperationPWS(ManagedPWS web_pws, ManagedPWS oppws)
        {
            --oppws.InUse;
            oppws.Dispose();
            ManagedPWS.SetCurrent(web_pws);
        }

        public static void ExportPilotRecords()
        {
            // Does nothing until Initialize has registered "odata".
            if (webServices.TryGetValue("odata", out var value))
            {
                ((ODataService) value).ExportStuff();
            }
        }
        
    }

    public class WebResponse<T>
    {
        
    }
    
    public class WebResponse
    { 
        public string status { get; set; }
        public int code { get; set; }
        public string message { get; set; }
        
        public WebResponse(string status, int code, string message)
        {
            this.status = status;
            this.code = code;
            this.message = message;
        }

        /// <summary>
        /// The enum is turned into its int value through Util.EnumToInt; for example, a member
        /// whose value is 3 gives code 3.
        /// </summary>
        public static WebResponse Create<T>(string status, T code, string message) where T : struct, Enum
        {
            int errorCode = Util.EnumToInt(code);
            return new WebResponse(status, errorCode, message);
        }

        /// <summary>
        /// The output always carries "error" as its status, and takes code and message from this
        /// instance.
        /// </summary>
        public string ToJson()
        {
            return new JObject(
                new JProperty("status", "error"),
                new JProperty("code", code),
                new JProperty("message", message)
                ).ToString();
        }
    }
}
