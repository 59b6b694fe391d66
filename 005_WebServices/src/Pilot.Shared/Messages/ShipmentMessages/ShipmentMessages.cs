/*
 * Request and response messages for loading shipments: confirming that an order is loaded, reading
 * a shipment being loaded, setting pallet counts, printing shipment labels and manifests, and
 * listing the shipments of an order or the orders of a shipment. Every response derives from
 * ShipmentResponse, whose two protected constructors fix Success once: the parameterless one marks
 * success and the message one marks failure. Payload responses chain implicitly to the success
 * constructor, so GetLoadingShipmentResponse and GetSalesOrderShipmentsResponse can only report
 * success. Requests are plain settable property bags.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Models.Shipments;

namespace Pilot.Shared.Messages.ShipmentMessages
{
    /// <summary>
    /// Answer of a shipment call: success, or failure with a message.
    /// </summary>
    public abstract class ShipmentResponse
    {
        /// <summary>
        /// Success form: Message stays null.
        /// </summary>
        protected ShipmentResponse()
        {
            Success = true;
        }

        /// <summary>
        /// Failure form: Success is false, and any payload of a derived class stays at its default.
        /// </summary>
        protected ShipmentResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// Both properties are get-only and set only by these constructors, so neither a derived
        /// class nor a caller can change them later.
        /// </summary>
        public bool Success { get; }
        public string Message { get; }
    }

    public class ConfirmShipmentOrderLoadedRequest
    {
        public string ShipmentId { get; set; }
        public string OrderNumber { get; set; }
    }

    public class ConfirmShipmentOrderLoadedResponse : ShipmentResponse
    {
        public ConfirmShipmentOrderLoadedResponse() { }
        public ConfirmShipmentOrderLoadedResponse(string message) : base(message) { }
    }

    public class GetLoadingShipmentRequest
    {
        public string ShipmentId { get; set; }
        public string OrderNumber { get; set; }
    }

    public class GetLoadingShipmentResponse : ShipmentResponse
    {
        /// <summary>
        /// Calls base() implicitly, so Success is true; a null value is not rejected.
        /// </summary>
        public GetLoadingShipmentResponse(LoadingShipment value)
        {
            Value = value;
        }

        public LoadingShipment Value { get; }
    }

    public class SetPalletCountRequest
    {
        public string ShipmentNumber { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Plain int with no range check, so zero or negative counts are passed through as sent.
        /// </summary>
        public int PalletCount { get; set; }
    }

    public class SetPalletCountResponse : ShipmentResponse
    {
        public SetPalletCountResponse() { }
        public SetPalletCountResponse(string message) : base(message) { }
    }

    /// <summary>
    /// Same fields as SetPalletCountRequest; only the response type differs.
    /// </summary>
    public class SetPalletCountAndPrintShipmentLabelsRequest
    {
        public string ShipmentNumber { get; set; }
        public string OrderNumber { get; set; }
        public int PalletCount { get; set; }
    }

    public class SetPalletCountAndPrintShipmentLabelsResponse : ShipmentResponse
    {
        public SetPalletCountAndPrintShipmentLabelsResponse() { }
        public SetPalletCountAndPrintShipmentLabelsResponse(string message) : base(message) { }
    }

    public class PrintShipmentLabelsRequest
    {
        public string ShipmentNumber { get; set; }
        public string OrderNumber { get; set; }
    }

    public class PrintShipmentLabelsResponse : ShipmentResponse
    {
        public PrintShipmentLabelsResponse() { }
        public PrintShipmentLabelsResponse(string message) : base(message) { }
    }

    public class PrintManifestRequest
    {
        public string ShipmentId { get; set; }
        public string OrderNumber { get; set; }
    }

    public class PrintManifestResponse : ShipmentResponse
    {
        public PrintManifestResponse() { }
        public PrintManifestResponse(string message) : base(message) { }
    }

    public class GetSalesOrderShipmentsRequest
    {
        public string OrderNumber { get; set; }
    }

    public class GetSalesOrderShipmentsResponse : ShipmentResponse
    {
        /// <summary>
        /// Success form: stores the order number and the list as given.
        /// </summary>
        public GetSalesOrderShipmentsResponse(string orderNumber, List<ShipmentInfo> shipments)
        {
            OrderNumber = orderNumber;
            Shipments = shipments;
        }

        public string OrderNumber { get; }
        public List<ShipmentInfo> Shipments { get; }

        public class ShipmentInfo
        {
            public string ShipmentId { get; set; }
            /// <summary>
            /// Nullable, so a shipment without a date is carried as null.
            /// </summary>
            public DateTime? Date { get; set; }
            public string TruckId { get; set; }
            public string Driver { get; set; }
        }
    }

    public class GetSalesOrdersForShipmentRequest
    {
        public string ShipmentNumber { get; set; }
    }

    public class GetSalesOrdersForShipmentResponse : ShipmentResponse
    {
        /// <summary>
        /// Failure form: ShipmentNumber and SalesOrders stay null.
        /// </summary>
        public GetSalesOrdersForShipmentResponse(string message) : base(message) { }

        /// <summary>
        /// Success form: the list is stored by reference, not copied.
        /// </summary>
        public GetSalesOrdersForShipmentResponse(string shipmentNumber, List<ShipmentSalesOrderDto> salesOrders)
        {
            ShipmentNumber = shipmentNumber;
            SalesOrders = salesOrders;
        }

        public string ShipmentNumber { get; }
        public List<ShipmentSalesOrderDto> SalesOrders { get; }
    }
}
