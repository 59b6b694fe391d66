/*
 * Holds the outcome of validating a scanned lot or pallet against an inventory line: the
 * quantities before and after adjustment, the matched inventory record and its description,
 * whether the item is at the wrong facility, and the line number. LotValidInfo stores its
 * arguments as given. PalletValidInfo also carries the lot number, inventory id, and the rescan
 * and low-on-hand flags, and it rejects missing identifiers when it is built.
 */
using System;

using Pilot.Shared.Models;

namespace WebServices.Services.Inventories
{
  /// <summary>
  /// No argument is checked. LineNumber has a private setter, so outside this class it is fixed
  /// once the object is constructed, while every other property stays writable.
  /// </summary>
  class LotValidInfo
  {
    public LotValidInfo(PackagingQuantity originalQuantities, PackagingQuantity adjustedQuantities, ulong inventoryDMA, string inventoryDesc, bool wrongFacility, int lineNumber)
    {
      OriginalQuantities = originalQuantities;
      AdjustedQuantities = adjustedQuantities;
      InventoryDMA = inventoryDMA;
      InventoryDesc = inventoryDesc;
      WrongFacility = wrongFacility;
      LineNumber = lineNumber;
    }

    public PackagingQuantity OriginalQuantities { get; set; }

    public PackagingQuantity AdjustedQuantities { get; set; }

    public ulong InventoryDMA { get; set; }

    public string InventoryDesc { get; set; }

    public bool WrongFacility { get; set; }

    public int LineNumber { get; private set; }
  }

  class PalletValidInfo
  {
    public PalletValidInfo(PackagingQuantity originalQuantities,
                           PackagingQuantity adjustedQuantities, 
                           ulong inventoryDMA,
                           string inventoryDesc,
                           bool wrongFacility,
                           int lineNumber,
                           bool isRescan,
                           string lotNumber,
                           string inventoryId,
                           bool lowLotOnHand)
    {
      // A null or empty inventoryDesc, lotNumber or inventoryId throws ArgumentException, and a
      // null originalQuantities throws ArgumentNullException; adjustedQuantities may be null.
      // Because the setters are public, these guarantees hold only at construction.
      if (string.IsNullOrEmpty(inventoryDesc)) { throw new ArgumentException("'inventoryDesc' cannot be null or empty.", nameof(inventoryDesc)); }
      if (string.IsNullOrEmpty(lotNumber)) { throw new ArgumentException("'lotNumber' cannot be null or empty.", nameof(lotNumber)); }
      if (string.IsNullOrEmpty(inventoryId)) { throw new ArgumentException("'inventoryId' cannot be null or empty.", nameof(inventoryId)); }

      OriginalQuantities = originalQuantities ?? throw new ArgumentNullException(nameof(originalQuantities));
      AdjustedQuantities = adjustedQuantities;
      InventoryDMA = inventoryDMA;
      InventoryDesc = inventoryDesc;
      WrongFacility = wrongFacility;
      LineNumber = lineNumber;
      IsRescan = isRescan;
      LotNumber = lotNumber;
      InventoryId = inventoryId;
      LowLotOnHand = lowLotOnHand;
    }

    public PackagingQuantity OriginalQuantities { get; set; }

    public PackagingQuantity AdjustedQuantities { get; set; }

    public ulong InventoryDMA { get; set; }

    public string InventoryDesc { get; set; }

    public bool WrongFacility { get; set; }

    public int LineNumber { get; set; }

    public bool IsRescan { get; set; }

    public string LotNumber { get; set; }

    public string InventoryId { get; set; }

    /// <summary>
    /// Get-only, so unlike the other properties it cannot change after construction.
    /// </summary>
    public bool LowLotOnHand { get; }
  }
}
