using System;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// State of a picking scan against the record it was loaded from.
    /// </summary>
    public enum ScanStatus
    {
        Original,
        New,
        Changed,
        Removed,
    }

    /// <summary>
    /// Why no order or blend line matches a scanned lot or pallet.
    /// </summary>
    public enum FindLineItemError
    {
        VarietyNotFound,
        NoItemsWithQuantity,
        LotNotMatchingPresets,
        PackagingDoesNotMatch,
        ShouldNotReach,
    }

    /// <summary>
    /// Why no line and lot location pair fits a scanned lot.
    /// </summary>
    public enum LineLotErrorCodes
    {
        PresetLotNotSelected,
        NoLineWithUnfulfilledQuantity,
        NoLotLocations,
        NoHowPackMatch,
    }

    /// <summary>
    /// Pilot modules that a table belongs to.
    /// </summary>
    [Flags]
    public enum PrimaryModules
    {
        AccountsPayable = 1,
        SalesOrders = 2,
    }
}
