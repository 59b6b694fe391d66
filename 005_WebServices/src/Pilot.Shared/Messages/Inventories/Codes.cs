using System;

namespace Pilot.Shared.Messages.Inventories
{
    /// <summary>
    /// Why a scanned lot is not valid for an order or blend. The numbers follow the engine's
    /// lot_number_valid_error_code; the sales-order names (snake case) and the blend names
    /// (Pascal case) that mean the same thing have the same number.
    /// </summary>
    public enum CheckLotValidErrorCode
    {
        Uknown_Error = 0,
        UnknownError = Uknown_Error,

        Bad_Lot_Number = 1,
        BadLotNumber = Bad_Lot_Number,

        Lot_Has_Sell_False = 2,
        LotNoSell = Lot_Has_Sell_False,

        Lot_All_Committed = 3,
        LotAllCommitted = Lot_All_Committed,

        Lot_Has_No_Inventory = 4,
        LotDoesNotHaveAnAssoicatedInventory = Lot_Has_No_Inventory,

        No_Line_With_This_Lot_VarietyId = 5,
        LotVarietyNotOnBlend = No_Line_With_This_Lot_VarietyId,

        No_Line_With_This_Inventory_Id = 6,
        InventoryAlreadyFulfilledForBlend = No_Line_With_This_Inventory_Id,
        LineItemAlreadyFullyPicked = No_Line_With_This_Inventory_Id,

        No_Line_With_This_Inventory_Id_And_Quantity_Remaining = 7,
        NoQuantitiesSetToBePickedOfLotInventory = No_Line_With_This_Inventory_Id_And_Quantity_Remaining,

        Chosen_Lot_Not_Preset_Lot = 8,
        LotDoesNotMatchPresetLot = Chosen_Lot_Not_Preset_Lot,

        Chosen_Lot_HowPack_Does_Not_Match_Sales_Order = 9,
        PackagingDoesNotMatch = Chosen_Lot_HowPack_Does_Not_Match_Sales_Order,

        No_Matching_Line_With_Quantity = 10,
        NoMatchingLinesWithQuantity = No_Matching_Line_With_Quantity,

        No_Line_With_Unfulfilled_Quantity = 11,
        NoLineWithUnfulfilledQuantity = No_Line_With_Unfulfilled_Quantity,

        Occurs_Only_For_Interactive_Sales_Order_Line__No_lot_location = 12,
        NoLotLocations = Occurs_Only_For_Interactive_Sales_Order_Line__No_lot_location,

        SalesOrderId_Does_Not_Exist = 13,
        SalesOrderCouldNotBeFound = SalesOrderId_Does_Not_Exist,
        CouldNotFindBlend = SalesOrderId_Does_Not_Exist,
        BlendFileError = SalesOrderId_Does_Not_Exist,

        Unknown_Error_When_Finding_Matching_Lines_For_Lot = 14,
        UnknownErrorWhenFindingMatchingLines = Unknown_Error_When_Finding_Matching_Lines_For_Lot,

        Unknown_Error_When_Finding_Best_Line_And_Lot = 15,
        UnknownErrorWhenFindingBestLineLot = Unknown_Error_When_Finding_Best_Line_And_Lot,
    }

    /// <summary>
    /// Error flags the engine reports for a scan or a picking screen (one bit each).
    /// </summary>
    [Flags]
    public enum OnLineScannedErrorCodes : ulong
    {
        BadLotNumber = 0x1,
        BadPalletNumber = 0x2,
        NotPickable = 0x4,
        ItemNotOnBlend = 0x8,
        NoHowPackMatch = 0x10,
        PalletZeroQuantity = 0x20,
        QuantityOverpicked = 0x40,
    }

    /// <summary>
    /// Whether an order or blend can be picked.
    /// </summary>
    public enum Validity
    {
        Valid,
        PickReady,
        NotForPicking,
        NotFound,
        InvalidOldProcessed,
        InvalidProcessed,
        Available,
    }

    public enum LinePickScanWarning
    {
        Generic,
        AlreadyScanned,
    }
}
