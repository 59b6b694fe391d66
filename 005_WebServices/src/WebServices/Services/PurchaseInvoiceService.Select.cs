/*
 * Looks up a purchase invoice by its id through the exact match on PI index 1. Returns an error
 * response when no id is given or no record is found. Otherwise it maps the record into a PI
 * object and returns it as a JSON response.
 */
using System;
using Belrelor;
using Newtonsoft.Json.Linq;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;

namespace WebServices.Services
{
    partial class PurchaseInvoiceService
    {
        /// <summary>
        /// The purchase invoice whose id (the vendor's invoice number, PI index 1) is given, read through PIMapping.
        /// </summary>
        private string SelectPurchaseInvoice(ManagedPWS pws, JToken data)
        {
            // The finally block makes the given session current again on every exit, including the
            // early error returns and exceptions.
            try
            {
                PurchaseInvoice request = data?.ToObject<PurchaseInvoice>();
                if (string.IsNullOrEmpty(request?.Id))
                {
                    return Responses.CreateError("No purchase invoice id given.");
                }

                // IndexExact gives 0 when no record has this exact id, and that case is answered
                // as DoesNotExist.
                ulong dma = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.PiIx1(pws.dbapl).Native, request.Id);
                if (dma == 0)
                {
                    return Responses.CreateError(ServiceStatusCode.DoesNotExist, "Purchase invoice '" + request.Id + "' could not be found.");
                }

                // The record handle is disposed once the invoice has been copied out and
                // serialized.
                using (RefMMD mmd = RefMMD.GetMMD(pws.dbapl, dma))
                {
                    var invoice = new PI();
                    PIMapping.Retrieve(mmd, invoice, true, null, null);
                    return Responses.CreateResponse(JObject.FromObject(invoice));
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }
    }
}
