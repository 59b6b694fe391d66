/*
 * Routes purchase invoice calls: "select_purchaseInvoice" goes to SelectPurchaseInvoice, and any
 * other method name is logged and answered with an error response. CloseService does nothing.
 */
using System.Security.Claims;
using Belrelor;
using WebServices.Controllers;
using Newtonsoft.Json.Linq;
using WebServices.Services;
using WebServices.Native;
using Pilot.Shared.Messages;
using Newtonsoft.Json;
using Pilot.Shared.Messages.Inventories;

namespace WebServices.Services
{
    partial class PurchaseInvoiceService : IWebService
    {
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            // Case-sensitive exact match on the method name.
            switch (method)
            {
                case "select_purchaseInvoice":
                    return SelectPurchaseInvoice(pws, data);
                default:
                    Tile0.OutProbe("Purchase Invoice Service, No Known Function Given. Method is " + method);
                    return Responses.CreateError("No function given.");
            }
        }
        public void CloseService(ManagedPWS mainPWs)
        {
            return;
        }
    }
}
