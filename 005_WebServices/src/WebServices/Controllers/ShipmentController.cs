using System;
using System.Linq;
using System.Security.Claims;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.ShipmentMessages;
using Pilot.Shared.Models.Shipments;
using Belrelor;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Native.Screens;
using WebServices.Services;

namespace WebServices.Controllers {
    /// <summary>
    /// Web service entry point for shipment operations, selected by method name through Route.
    /// Results and failures are returned as response strings. Only ConfirmOrderLoaded and
    /// GetLoadingShipment turn exceptions into error responses; in the other methods exceptions
    /// pass to the caller of Route.
    /// </summary>
    class ShipmentController : IWebService {
        private readonly IShipmentService shipmentService;

        public ShipmentController(
            IShipmentService shipmentService)
        {
            this.shipmentService = shipmentService;
        }

        /// <summary>
        /// Nothing is held between calls, so there is nothing to release.
        /// </summary>
        public void CloseService(ManagedPWS mainPWS) { }
        /// <summary>
        /// The method name must match one of the cases exactly, including case. Any other name is
        /// logged and answered with an error.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal) {
            switch(method) {
                case "ConfirmOrderLoaded":
                    return ConfirmOrderLoaded(pws, data, claimsPrincipal);
                case "GetLoadingShipment":
                    return GetLoadingShipment(pws, data, claimsPrincipal);
                case "PrintShipmentLabels":
                    return PrintShipmentLabels(pws, data, claimsPrincipal);
                case "PrintManifestAndTickets":
                    return PrintManifestAndTickets(pws, data, claimsPrincipal);
                case "SetShipmentPalletsAndPrintShipmentLabels":
                    return SetShipmentPalletsAndPrintShipmentLabels(pws, data, claimsPrincipal);
                case "SetShipmentPallets":
                    return SetShipmentPallets(pws, data, claimsPrincipal);
                case "GetShipmentsForSalesOrder":
                    return GetShipmentsForSalesOrder(pws, data, claimsPrincipal);
                case "GetOrdersForShipment":
                    return GetOrdersForShipment(pws, data, claimsPrincipal);
                default:
                    Tile0.OutProbe("Shipment Controller, No Known Method Given. Method is " + method);
                    return Responses.CreateError("Incorrect function given.");
            }
        }

        /// <summary>
        /// Marks an order as loaded on a shipment. It takes the shipment lock first so that two
        /// users cannot change the same shipment at once.
        /// </summary>
        private string ConfirmOrderLoaded(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            ConfirmShipmentOrderLoadedRequest confirmRequest = data.ToObject<ConfirmShipmentOrderLoadedRequest>();
            try {
                ulong soDMA = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, confirmRequest.OrderNumber);
                if(soDMA == 0) {
                    return Responses.CreateError("No Sales Order \"" + confirmRequest.OrderNumber + "\"");
                }
                ulong shipmentDMA = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, confirmRequest.ShipmentId);
                if(shipmentDMA == 0) {
                    return Responses.CreateError("No Shipment \"" + confirmRequest.ShipmentId + "\"");
                }

                RefMMD shipmentMMD = null;
                try {
                    // If another user holds the lock, this returns a normal response that carries
                    // a message, not an error. shipmentMMD may still be null at this point, which
                    // is why the finally uses a null check before Dispose.
                    if(!RefMMD.GetAndLockMMD(pws.dbapl, shipmentDMA, pws, out string currentUser, out shipmentMMD)) {
                        ConfirmShipmentOrderLoadedResponse resp = new ConfirmShipmentOrderLoadedResponse("The shipment " + confirmRequest.ShipmentId + " is currently being used by " + currentUser + " and can not be modified at this time.");
                        return Responses.CreateResponse(JObject.FromObject(resp));
                    }

                    // The shipment is saved only when the order was confirmed on it. Returning
                    // early on OrderNotOnShipment leaves the record unsaved while the lock is
                    // released by Dispose.
                    if(SedShipment.ConfirmShipmentOrder(pws, shipmentMMD, soDMA) == SedShipment.ConfirmShipmentOrderLoadedResult.OrderNotOnShipment) {
                        return Responses.CreateResponse(JObject.FromObject(new ConfirmShipmentOrderLoadedResponse($"The order {confirmRequest.OrderNumber} is not part of shipment {confirmRequest.ShipmentId}. Possibly removed in the middle of processing.")));
                    }

                    // Save must happen before the finally disposes the record.
                    shipmentMMD.SaveMMD(pws.dbapl);
                    return Responses.CreateResponse(JObject.FromObject(new ConfirmShipmentOrderLoadedResponse()));
                }
                finally {
                    shipmentMMD?.Dispose();
                }
            }
            catch(Exception ex) {
                return Responses.CreateError(ex.Message);
            }
            finally {
                // Every exit path resets the current workspace to pws, including early returns and
                // caught exceptions.
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Returns the shipment id, pallet count and stop number for one order on a shipment.
        /// </summary>
        private string GetLoadingShipment(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            GetLoadingShipmentRequest loadingShipmentRequest = data.ToObject<GetLoadingShipmentRequest>();
            try {
                ulong soDMA = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, loadingShipmentRequest.OrderNumber);
                if(soDMA == 0) {
                    return Responses.CreateError("No Sales Order \"" + loadingShipmentRequest.OrderNumber + "\"");
                }

                using(RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, soDMA)) {
                    ulong shipmentDMA = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, loadingShipmentRequest.ShipmentId);
                    // If the id lookup fails, this falls back to the order's first shipment
                    // relation. The reply then carries that shipment's own number, not the id that
                    // was requested.
                    if(shipmentDMA == 0) {
                        shipmentDMA = SOMapping.Relations.GetShipment(soMMD, 0);
                        if(shipmentDMA != 0) {
                            Tile0.OutProbe("GetLoadingShipment: Attempted to find the shipment " + loadingShipmentRequest.ShipmentId + " via id search but it was not found. Using the shipment of sales order " + loadingShipmentRequest.OrderNumber + ".");
                        }
                        else {
                            return Responses.CreateError("No Shipment \"" + loadingShipmentRequest.ShipmentId + "\"");
                        }
                    }

                    using(RefMMD shipmentMMD = RefMMD.GetMMD(pws.dbapl, shipmentDMA)) {
                        RelationView soRelations = SHIPMENTMapping.Relations.GetSo(shipmentMMD);
                        // The position is kept one-based so that 0 can mean "order not on this
                        // shipment". The same one-based value is the index used to read the
                        // pallets field below.
                        int shipmentIndex = 0;
                        for(int i = 0; i < soRelations.Count; i++) {
                            if(soRelations[i] == soDMA) {
                                shipmentIndex = i + 1;
                                break;
                            }
                        }

                        if(shipmentIndex == 0) {
                            return Responses.CreateError("Sales Order \"" + loadingShipmentRequest.OrderNumber + "\" is not part of shipment \"" + loadingShipmentRequest.ShipmentId + "\".");
                        }

                        // A pallets value that does not parse fails the whole request here.
                        // GetOrdersForShipment treats the same case as 0 instead.
                        if(!int.TryParse(shipmentMMD.GetFieldString((int)SHIPMENTMapping.Fields.Pallets, shipmentIndex), out int currentPalletCount)) {
                            return Responses.CreateError("Data Error: The pallets field of shipment \"" + loadingShipmentRequest.ShipmentId + "\" is not a valid number.");
                        }

                        // Stop counts from the end of the order list, so the last order loaded is
                        // the first stop. With three orders, the order at position 1 gets stop 3
                        // and the order at position 3 gets stop 1.
                        int stop = soRelations.Count - shipmentIndex + 1;
                        return Responses.CreateResponse(JObject.FromObject(new GetLoadingShipmentResponse(new LoadingShipment() {
                            ShipmentId = SHIPMENTMapping.Fields.GetNumber(shipmentMMD, 0),
                            OrderNumber = loadingShipmentRequest.OrderNumber,
                            PalletCount = currentPalletCount,
                            Stop = stop
                        })));
                    }
                }
            }
            catch(Exception ex) {
                return Responses.CreateError(ex.Message);
            }
            finally {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Validates the request, stores the pallet count for the order on the shipment, then
        /// prints the shipment labels.
        /// </summary>
        private string SetShipmentPalletsAndPrintShipmentLabels(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            SetPalletCountAndPrintShipmentLabelsRequest request = data.ToObject<SetPalletCountAndPrintShipmentLabelsRequest>();
            if(request == null) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - no request contents sent");
            }
            if(string.IsNullOrEmpty(request.OrderNumber)) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - missing order number");
            }
            if(string.IsNullOrEmpty(request.ShipmentNumber)) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - missing shipment number");
            }
            // Only exactly zero is refused. Any other count is passed to the service as-is.
            if(request.PalletCount == 0) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - pallet count is 0");
            }

            // A lookup result of 0 means no record was found. Not-found cases come back as a
            // normal response with a message, while malformed requests come back as errors.
            ulong dmaSo = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, request.OrderNumber);
            if(dmaSo == 0) {
                return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse("Could not find Sales Order '" + request.OrderNumber + "'"));
            }

            using(RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, dmaSo)) {
                ulong dmaShipment = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, request.ShipmentNumber);
                if(dmaShipment == 0) {
                    return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse("Could not find shipment '" + request.ShipmentNumber + "'"));
                }

                // The sales order record stays open while the service sets pallets on the
                // shipment. Labels are printed only after that call reports success.
                if(!shipmentService.SetShipmentPallets(pws, soMMD, dmaShipment, request.PalletCount, out string setShipmentPalletsErr)) {
                    return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse("An error occurred when setting the shipment pallets: " + setShipmentPalletsErr));
                }

                // Printing happens only after the pallet count has been stored, so the labels
                // reflect the new count.
                SedShipment.PrintShipmentLabelsFromSO(pws, dmaSo, dmaShipment);
                return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse());
            }
        }

        /// <summary>
        /// Same validation and pallet update as SetShipmentPalletsAndPrintShipmentLabels, but
        /// nothing is printed.
        /// </summary>
        private string SetShipmentPallets(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            SetPalletCountRequest request = data.ToObject<SetPalletCountRequest>();
            if(request == null) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - no request contents sent");
            }
            if(string.IsNullOrEmpty(request.OrderNumber)) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - missing order number");
            }
            if(string.IsNullOrEmpty(request.ShipmentNumber)) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - missing shipment number");
            }
            if(request.PalletCount == 0) {
                return Responses.CreateError("Bad request: shipment pallet labels printing - pallet count is 0");
            }

            ulong dmaSo = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, request.OrderNumber);
            if(dmaSo == 0) {
                return Responses.CreateResponse(new SetPalletCountResponse("Could not find Sales Order '" + request.OrderNumber + "'"));
            }

            using(RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, dmaSo)) {
                ulong dmaShipment = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, request.ShipmentNumber);
                if(dmaShipment == 0) {
                    return Responses.CreateResponse(new SetPalletCountResponse("Could not find shipment '" + request.ShipmentNumber + "'"));
                }

                if(!shipmentService.SetShipmentPallets(pws, soMMD, dmaShipment, request.PalletCount, out string setShipmentPalletsErr)) {
                    return Responses.CreateResponse(new SetPalletCountResponse("An error occurred when setting the shipment pallets: " + setShipmentPalletsErr));
                }

                return Responses.CreateResponse(new SetPalletCountResponse());
            }
        }

        /// <summary>
        /// Prints labels for an existing shipment without changing its pallet count.
        /// </summary>
        private string PrintShipmentLabels(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            PrintShipmentLabelsRequest request = data.ToObject<PrintShipmentLabelsRequest>();

            ulong dmaSo = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, request.OrderNumber);
            if(dmaSo == 0) {
                return Responses.CreateResponse(new PrintShipmentLabelsResponse("Could not find Sales Order '" + request.OrderNumber + "'"));
            }

            ulong dmaShipment = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, request.ShipmentNumber);
            if(dmaShipment == 0) {
                return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse("Could not find shipment '" + request.ShipmentNumber + "'"));
            }

            SedShipment.PrintShipmentLabelsFromSO(pws, dmaSo, dmaShipment);
            return Responses.CreateResponse(new PrintShipmentLabelsResponse());
        }

        /// <summary>
        /// Prints the manifest and delivery tickets. It looks the shipment up by id first and falls
        /// back to the order's shipment.
        /// </summary>
        private string PrintManifestAndTickets(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            PrintManifestRequest request = data.ToObject<PrintManifestRequest>();

            ulong dmaShipment = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, request.ShipmentId);
            if(dmaShipment == 0) {
                // This fallback uses the order's first shipment relation when the shipment id is
                // not found. The reply to the caller is the same either way.
                ulong dmaSo = Record.IndexExact(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, request.OrderNumber);
                using(RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, dmaSo)) {
                    dmaShipment = soMMD.GetRelation((int)SOMapping.Relations.Shipment, 0);
                    if(dmaShipment == 0) {
                        return Responses.CreateResponse(new PrintManifestResponse($"Could not find shipment '{request.ShipmentId}'"));
                    }
                }
            }

            SedShipment.PrintManifestAndDeliveryTickets(pws, dmaShipment);
            return Responses.CreateResponse(new PrintManifestResponse());
        }

        /// <summary>
        /// Lists the shipments linked to one sales order, with the number, date, truck and driver
        /// of each.
        /// </summary>
        private string GetShipmentsForSalesOrder(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            GetSalesOrderShipmentsRequest request = data.ToObject<GetSalesOrderShipmentsRequest>();
            if(request == null) {
                return Responses.CreateError("Bad Request: GetOrdersForShipment - no request contents sent");
            }

            if(string.IsNullOrEmpty(request.OrderNumber)) {
                return Responses.CreateError("Bad Request: GetOrdersForShipment - no order number");
            }

            ulong dmaSalesOrder = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.SoIx1(pws.dbapl).Native, request.OrderNumber);
            if(dmaSalesOrder == 0) {
                return Responses.CreateResponse(new SetPalletCountAndPrintShipmentLabelsResponse("Could not find Sales Order '" + request.OrderNumber + "'"));
            }

            using(RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, dmaSalesOrder)) {
                // An order can list the same shipment more than once, so duplicates are removed
                // before each shipment is read. Zero entries are skipped inside the loop.
                ulong[] shipmentDmas = SOMapping.Relations.GetShipment(soMMD).Distinct().ToArray();
                var shipmentInfos = new System.Collections.Generic.List<GetSalesOrderShipmentsResponse.ShipmentInfo>();

                foreach(ulong shipmentDma in shipmentDmas) {
                    if(shipmentDma == 0) { continue; }
                    using(RefMMD shipmentMmd = RefMMD.GetMMD(pws.dbapl, shipmentDma)) {
                        // Shipments whose flag string contains flag "0" are left out of the
                        // result.
                        if(Strings.CheckFlagStringAny(SHIPMENTMapping.Fields.GetFlagString(shipmentMmd, 0), "0")) {
                            continue;
                        }

                        var shipmentInfo = new GetSalesOrderShipmentsResponse.ShipmentInfo {
                            ShipmentId = SHIPMENTMapping.Fields.GetNumber(shipmentMmd, 0),
                            Date = SHIPMENTMapping.Fields.GetDate(shipmentMmd),
                            TruckId = SHIPMENTMapping.Fields.GetTruck(shipmentMmd, 0),
                            Driver = SHIPMENTMapping.Fields.GetDriver(shipmentMmd, 0)
                        };

                        shipmentInfos.Add(shipmentInfo);
                    }
                }

                return Responses.CreateResponse(new GetSalesOrderShipmentsResponse(request.OrderNumber, shipmentInfos));
            }
        }

        /// <summary>
        /// Lists the orders on a shipment, along with each order's pallet and loose-bag counts
        /// taken from the shipment record.
        /// </summary>
        private string GetOrdersForShipment(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
            GetSalesOrdersForShipmentRequest request = data.ToObject<GetSalesOrdersForShipmentRequest>();
            if(request == null) {
                return Responses.CreateError("Bad Request: GetOrdersForShipment - no request contents sent");
            }

            if(string.IsNullOrEmpty(request.ShipmentNumber)) {
                return Responses.CreateError("Bad Request: GetOrdersForShipment - no shipment number");
            }

            ulong dmaShipment = Record.IndexBest(pws.dbapl, ManagedGlobalDatabases.ShipmentIx1(pws.dbapl).Native, request.ShipmentNumber);
            if(dmaShipment == 0) {
                return Responses.CreateResponse(new GetSalesOrdersForShipmentResponse("Could not find shipment '" + request.ShipmentNumber + "'"));
            }

            using(RefMMD shipmentMMD = RefMMD.GetMMD(pws.dbapl, dmaShipment)) {
                int soCount = SHIPMENTMapping.Relations.SoCount(shipmentMMD);
                var salesOrders = new System.Collections.Generic.List<ShipmentSalesOrderDto>();

                for(int i = 0; i < soCount; i++) {
                    // Zero relations are skipped, so the result can be shorter than soCount.
                    ulong dmaSalesOrder = SHIPMENTMapping.Relations.GetSo(shipmentMMD, i);
                    if(dmaSalesOrder != 0) {
                        using(RefMMD salesOrderMmd = RefMMD.GetMMD(pws.dbapl, dmaSalesOrder)) {
                            // Pallet and loose-bag fields that do not parse are reported as 0, so
                            // one bad row does not fail the list.
                            if(!int.TryParse(SHIPMENTMapping.Fields.GetPallets(shipmentMMD, i), out int palletCount)) {
                                palletCount = 0;
                            }

                            if(!int.TryParse(SHIPMENTMapping.Fields.GetLooseBags(shipmentMMD, i), out int looseBagCount)) {
                                looseBagCount = 0;
                            }

                            salesOrders.Add(new ShipmentSalesOrderDto() {
                                OrderNumber = SOMapping.Fields.GetOrderNumber(salesOrderMmd),
                                PalletCount = palletCount,
                                LooseBagsCount = looseBagCount
                            });
                        }
                    }
                }

                return Responses.CreateResponse(new GetSalesOrdersForShipmentResponse(request.ShipmentNumber, salesOrders));
            }
        }
    }
}
