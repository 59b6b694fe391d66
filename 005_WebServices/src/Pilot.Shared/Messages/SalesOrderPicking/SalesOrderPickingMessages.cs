/*
 * Messages and view models for the sales-order picking client: fetching an order to pick, scanning
 * lots and pallets against its lines, validating an order for shipment, creating a shipment and
 * printing delivery tickets. GetSalesOrderResponse carries a PickSalesOrder, whose line items and
 * inventory items (with their available pallets and lots) are what the client matches scans
 * against. LinePickScanRequest carries a SessionId of the same type as the one in that response.
 * Some responses fix Success through their constructors: false with a Message on failure, true
 * with a value on success.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.SalesOrderPicking
{
    /// <summary>
    /// What a scan did to the order line it filled.
    /// </summary>
    public enum LineChange
    {
        None,
        NotChanged,
        CreatedNew,
        Removed,
    }

    public enum OrderConfirmStatus
    {
        SuccessAndOrderFinished,
        EnoughStockScanned,
        NotEnoughStockScanned,
        QuarantineOverride,
        Canceled,
    }

    public enum ClearResult
    {
        Cleared,
        Generic,
        LineCleared,
        NothingToClear,
    }

    /// <summary>
    /// Flags of a sales-order line code.
    /// </summary>
    public static class LineCodeValues
    {
        /// <summary>
        /// The line's lot was chosen on the order and must be the one picked.
        /// </summary>
        public const string PresetLot = "L";
    }

    /// <summary>
    /// All fields are optional settable values; TakeTimedOut pairs with
    /// GetSalesOrderResponse.ConfirmTakeTimedOut, as the client's confirmation to take over the
    /// order.
    /// </summary>
    public class GetSalesOrderPickingQuery
    {
        public string CurrentSO { get; set; }
        public string DesiredSO { get; set; }
        public bool Next { get; set; }
        public string CustomerId { get; set; }
        public string Product { get; set; }
        public bool TakeTimedOut { get; set; }
    }

    public class GetSalesOrderResponse
    {
        /// <summary>
        /// Leaves Success false and every other field at its default; with the setters, this lets a
        /// serializer or caller fill fields such as ConfirmTakeTimedOut, TakeSalesOrderId and
        /// TimeSinceAccess, which no other constructor sets.
        /// </summary>
        public GetSalesOrderResponse()
        {
        }

        /// <summary>
        /// Failure form: Value stays null and SessionId stays Guid.Empty.
        /// </summary>
        public GetSalesOrderResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// Success form: the take-over fields are not set here, so ConfirmTakeTimedOut stays false.
        /// </summary>
        public GetSalesOrderResponse(PickSalesOrder value, Guid sessionId, TimeSpan checkupTime)
        {
            Success = true;
            Value = value;
            SessionId = sessionId;
            CheckupTime = checkupTime;
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public PickSalesOrder Value { get; set; }
        public Guid SessionId { get; set; }
        public TimeSpan CheckupTime { get; set; }

        /// <summary>
        /// The order is held by a timed-out session: the client may confirm taking it over.
        /// </summary>
        public bool ConfirmTakeTimedOut { get; set; }
        public string TakeSalesOrderId { get; set; }
        /// <summary>
        /// Nullable, so it stays null unless a value is set.
        /// </summary>
        public TimeSpan? TimeSinceAccess { get; set; }
    }

    /// <summary>
    /// A sales order as the picking client sees it: its lines and the inventory items they use.
    /// </summary>
    public class PickSalesOrder
    {
        /// <summary>
        /// Both lists are stored by reference as given, not copied.
        /// </summary>
        public PickSalesOrder(string orderNumber, string customerName, string customerId, List<PickingLineItem> lineItems,
            List<PickingInventoryInfo> inventoryItems, bool hasShipment)
        {
            OrderNumber = orderNumber;
            CustomerName = customerName;
            CustomerId = customerId;
            LineItems = lineItems;
            InventoryItems = inventoryItems;
            HasShipment = hasShipment;
        }

        public string OrderNumber { get; }
        public string CustomerName { get; }
        public string CustomerId { get; }
        public List<PickingLineItem> LineItems { get; }
        public List<PickingInventoryInfo> InventoryItems { get; }

        /// <summary>
        /// The order is on a shipment that is not canceled.
        /// </summary>
        public bool HasShipment { get; }
    }

    /// <summary>
    /// The constructor values are read-only, while InventoryId, LotId, LotPreset and PalletId have
    /// setters, so they can be filled in after the line is built.
    /// </summary>
    public class PickingLineItem
    {
        public PickingLineItem(decimal pickQuantity, decimal scannedQuantity, string howPack, Packaging packaging,
            UnitOfMeasure unitOfMeasure, bool isPickQuantityStored)
        {
            PickQuantity = pickQuantity;
            ScannedQuantity = scannedQuantity;
            HowPack = howPack;
            Packaging = packaging;
            UnitOfMeasure = unitOfMeasure;
            IsPickQuantityStored = isPickQuantityStored;
        }

        public decimal PickQuantity { get; }
        public decimal ScannedQuantity { get; }
        public string HowPack { get; }
        public Packaging Packaging { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public bool IsPickQuantityStored { get; }
        public string InventoryId { get; set; }
        public string LotId { get; set; }
        public bool LotPreset { get; set; }
        public string PalletId { get; set; }
    }

    /// <summary>
    /// Pallets and Lots are the stock this item can be picked from, kept by reference as given.
    /// </summary>
    public class PickingInventoryInfo
    {
        public PickingInventoryInfo(string inventoryId, string species, string variety, string howSold, string howPurchased,
            UnitOfMeasure unitOfMeasure, string category, bool nonScannable, List<AvailablePalletInfo> pallets, List<AvailableLotInfo> lots)
        {
            InventoryId = inventoryId;
            Species = species;
            Variety = variety;
            HowSold = howSold;
            HowPurchased = howPurchased;
            UnitOfMeasure = unitOfMeasure;
            Category = category;
            NonScannable = nonScannable;
            Pallets = pallets;
            Lots = lots;
        }

        public string InventoryId { get; }
        public string Species { get; }
        public string Variety { get; }
        public string HowSold { get; }
        public string HowPurchased { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public string Category { get; }
        public bool NonScannable { get; }
        public List<AvailablePalletInfo> Pallets { get; }
        public List<AvailableLotInfo> Lots { get; }
    }

    public class LinePickScanRequest
    {
        /// <summary>
        /// Identifies the picking session, the same Guid type that GetSalesOrderResponse returns.
        /// </summary>
        public Guid SessionId { get; set; }
        public string OrderNumber { get; set; }
        public string LotNumber { get; set; }
        public string PalletNumber { get; set; }

        /// <summary>
        /// Quantity scanned (spelled as the clients send it).
        /// </summary>
        public decimal Quanitity { get; set; }
    }

    public class CheckSalesOrderValidRequest
    {
        public string SalesOrderNumber { get; set; }
    }

    public class CheckSalesOrderValidResponse
    {
        public bool Success { get; set; }
        public Validity Validity { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// PalletsCount is a whole number, while LooseBagsCount is decimal and can hold fractions.
        /// </summary>
        public int PalletsCount { get; set; }
        public decimal LooseBagsCount { get; set; }
    }

    public class CreateShipmentRequest
    {
        /// <summary>
        /// Each entry pairs an order number with its pallet and loose-bag counts for the shipment.
        /// </summary>
        public List<ShipmentOrder> SalesOrderNumbers { get; set; }
        public string DriverName { get; set; }
        public string TruckId { get; set; }
        public string CarrierId { get; set; }
        public string LoaderId { get; set; }

        /// <summary>
        /// An order to load on the shipment, with what it is loaded as.
        /// </summary>
        public class ShipmentOrder
        {
            public string SalesOrderNumber { get; set; }
            public int NumPallets { get; set; }
            public int NumLooseBags { get; set; }
        }
    }

    public class CreateShipmentResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Users holding the orders that could not be locked.
        /// </summary>
        public List<string> LockedBys { get; set; }
    }

    public class PrintSODeliveryTicketsRequest
    {
        public string OrderNumber { get; set; }
    }

    public class PrintSODeliveryTicketsResponse
    {
        /// <summary>
        /// Success form: Message stays null.
        /// </summary>
        public PrintSODeliveryTicketsResponse()
        {
            Success = true;
        }

        /// <summary>
        /// Failure form: Success is false and the message explains why.
        /// </summary>
        public PrintSODeliveryTicketsResponse(string message)
        {
            Success = false;
            Message = message;
        }

        public bool Success { get; }
        public string Message { get; }
    }
}
