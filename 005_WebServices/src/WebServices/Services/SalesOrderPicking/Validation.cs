/*
 * Defines the lot-check error values for sales-order picking and SOValidationFields, a bundle of
 * order fields that are checked when constructed. Each SOCheckLotValidError pairs a
 * CheckLotValidErrorCode with a readable message and optional Data. Fixed errors are exposed as
 * static properties, and errors about particular lots, inventories or orders come from factory
 * methods that put the identifiers into both the message and Data. When two identifiers are
 * involved, Data joins them as "first::second" so a caller can split them apart again.
 */
using System;
using Pilot.Shared.Messages.Inventories;
using Belrelor;

namespace WebServices.Services.SalesOrderPicking
{
    /// <summary>
    /// The constructor is private, so every instance comes from the static properties or factory
    /// methods below. Data stays null unless a factory passes it.
    /// </summary>
    struct SOCheckLotValidError
    {
        public CheckLotValidErrorCode Code;
        public string Message;
        public string Data;

        private SOCheckLotValidError(CheckLotValidErrorCode code, string message, string data = null)
        {
            Code = code;
            Message = message;
            Data = data;
        }

        /// <summary>
        /// These are get-only properties of a struct type, so each access returns a copy. Changing
        /// a returned value's public fields does not alter the stored error.
        /// </summary>
        internal static SOCheckLotValidError UnknownError { get; } = new SOCheckLotValidError(CheckLotValidErrorCode.Uknown_Error, "Uknown Error");
        internal static SOCheckLotValidError NoMatchingLinesWithQuantity { get; } = new SOCheckLotValidError(CheckLotValidErrorCode.No_Matching_Line_With_Quantity, "No matching lines with quantity");
        internal static SOCheckLotValidError NoLineWithUnfulfilledQuantity { get; } = new SOCheckLotValidError(CheckLotValidErrorCode.No_Line_With_Unfulfilled_Quantity, "No Line With Unfulfilled Quantity");
        internal static SOCheckLotValidError NoLotLocations { get; } = new SOCheckLotValidError(CheckLotValidErrorCode.Occurs_Only_For_Interactive_Sales_Order_Line__No_lot_location, "Lot does not have any locations");

        internal static SOCheckLotValidError LotNoSell(string lotId)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Lot_Has_Sell_False, $"Lot {lotId} is set to not sell", lotId);
        }

        internal static SOCheckLotValidError BadLotNumber(string lotId)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Bad_Lot_Number, $"Bad lot number: '{lotId}'", lotId);
        }

        internal static SOCheckLotValidError LotAllCommitted()
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Lot_All_Committed, SalesOrderLineScannedErrorMessages.LotAllCommitted);
        }

        internal static SOCheckLotValidError LotDoesNotHaveAnAssoicatedInventory(string lotNumber)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Lot_Has_No_Inventory, $"Lot {lotNumber} does not have an associated inventory", lotNumber);
        }

        internal static SOCheckLotValidError LotVarietyNotOnSalesOrder(string lotId, string inventoryId)
        {
            // For example, lotId "A" and inventoryId "B" give Data "A::B" and the message "Lot A's
            // variety B is not on the sales order".
            return new SOCheckLotValidError(CheckLotValidErrorCode.No_Line_With_This_Lot_VarietyId, $"Lot {lotId}'s variety {inventoryId} is not on the sales order", lotId + "::" + inventoryId);
        }

        internal static SOCheckLotValidError LotDoesNotMatchPresetLot(string givenLot, string presetLot)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Chosen_Lot_Not_Preset_Lot, $"Lot {givenLot} does not match preset lot {presetLot}", givenLot + "::" + presetLot);
        }

        internal static SOCheckLotValidError PackagingDoesNotMatch(string lotHowPack, string lineHowPack)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Chosen_Lot_HowPack_Does_Not_Match_Sales_Order, $"Lot Packaging '{lotHowPack}' does not match line packaging '{lineHowPack}'", lotHowPack + "::" + lineHowPack);
        }

        internal static SOCheckLotValidError UnknownErrorWhenFindingMatchingLines(string errorValue)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Unknown_Error_When_Finding_Matching_Lines_For_Lot, $"Unknown Error when finding matching lines for the lot: '{errorValue}'", errorValue);
        }

        internal static SOCheckLotValidError UnknownErrorWhenFindingBestLineLot(string errorValue)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.Unknown_Error_When_Finding_Best_Line_And_Lot, $"Unknown Error when finding best SO line and lot location match: '{errorValue}'", errorValue);
        }

        internal static SOCheckLotValidError InventoryAlreadyFulfilledForOrder(string inventoryId)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.No_Line_With_This_Inventory_Id, $"Inventory {inventoryId} already filled for this order.", inventoryId);
        }


        internal static SOCheckLotValidError NoQuantitiesSetToBePickedOfLotInventory(string inventoryId)
        {
            // No data argument is passed here, so Data is null even though inventoryId appears in
            // the message.
            return new SOCheckLotValidError(CheckLotValidErrorCode.No_Line_With_This_Inventory_Id_And_Quantity_Remaining, $"No quantity set to be picked of Inventory {inventoryId} for this order.");
        }

        internal static SOCheckLotValidError CouldNotFindSalesOrder(string orderNumber)
        {
            return new SOCheckLotValidError(CheckLotValidErrorCode.SalesOrderId_Does_Not_Exist, $"Could not find sales order {orderNumber}", orderNumber);
        }




    }

    class SOValidationFields
    {
        /// <summary>
        /// Only orderNumber, itemShipDate and itemPickQuantity are checked: an empty order number
        /// or a null array throws. A null flagString becomes "". shipDate and inventory may be
        /// null. The public setters do not repeat these checks.
        /// </summary>
        public SOValidationFields(
            string orderNumber,
            string flagString,
            DateTime? shipDate,
            ulong name,
            RelationView inventory,
            DateTime?[] itemShipDate,
            decimal?[] itemPickQuantity)
        {
            if (String.IsNullOrEmpty(orderNumber)) throw new ArgumentException($"'{nameof(orderNumber)}' cannot be null or empty.", nameof(orderNumber));
            OrderNumber = orderNumber;
            FlagString = flagString ?? "";
            ShipDate = shipDate;
            Name = name;
            Inventory = inventory;
            // The two item arrays are not checked against each other for length.
            ItemShipDate = itemShipDate ?? throw new ArgumentNullException(nameof(itemShipDate));
            ItemPickQuantity = itemPickQuantity ?? throw new ArgumentNullException(nameof(itemPickQuantity));
        }

        public string OrderNumber { get; set; } = "";
        public string FlagString { get; set; } = "";
        public DateTime? ShipDate { get; set; }
        public ulong Name { get; set; }
        public RelationView Inventory { get; set; }
        public DateTime?[] ItemShipDate { get; set; }
        public decimal?[] ItemPickQuantity { get; set; }

    }
}
