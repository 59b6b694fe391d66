/*
 * Immutable model of a blend process for the mixing client. BlendProcess holds the lines to fill
 * and a string-keyed dictionary of the inventory items they use. Each BlendLine names a lot and an
 * inventory item, the quantity wanted and the quantity scanned so far, and the pallets already
 * added. BlendInventory lists the lots and pallets of an item that can be scanned, reusing
 * AvailableLotInfo and AvailablePalletInfo.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Models.Blends
{
    /// <summary>
    /// A blend process as prepared for mixing: its lines and the inventory items they use.
    /// </summary>
    public class BlendProcess
    {
        /// <summary>
        /// The list and the dictionary are stored by reference as given, not copied.
        /// </summary>
        public BlendProcess(string processId, List<BlendLine> lines, Dictionary<string, BlendInventory> inventories)
        {
            ProcessId = processId;
            Lines = lines;
            Inventories = inventories;
        }

        public string ProcessId { get; }
        public List<BlendLine> Lines { get; }
        public Dictionary<string, BlendInventory> Inventories { get; }
    }

    public class BlendLine
    {
        /// <summary>
        /// QuantityScanned is stored separately from Pallets, with no check that it equals the sum
        /// of the pallets' quantities.
        /// </summary>
        public BlendLine(string lotNumber, string inventoryId, decimal quantity, decimal quantityScanned, UnitOfMeasure unitOfMeasure,
            Packaging packaging, string howPack, List<ScannedPallet> pallets)
        {
            LotNumber = lotNumber;
            InventoryId = inventoryId;
            Quantity = quantity;
            QuantityScanned = quantityScanned;
            UnitOfMeasure = unitOfMeasure;
            Packaging = packaging;
            HowPack = howPack;
            Pallets = pallets;
        }

        public string LotNumber { get; }
        public string InventoryId { get; }
        public decimal Quantity { get; }
        public decimal QuantityScanned { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public Packaging Packaging { get; }
        public string HowPack { get; }
        public List<ScannedPallet> Pallets { get; }
    }

    public class BlendInventory
    {
        /// <summary>
        /// Lots and pallets are kept by reference, as given.
        /// </summary>
        public BlendInventory(string inventoryId, string variety, List<AvailableLotInfo> lots, List<AvailablePalletInfo> pallets)
        {
            InventoryId = inventoryId;
            Variety = variety;
            Lots = lots;
            Pallets = pallets;
        }

        public string InventoryId { get; }
        public string Variety { get; }
        public List<AvailableLotInfo> Lots { get; }
        public List<AvailablePalletInfo> Pallets { get; }
    }

    /// <summary>
    /// A pallet already added to a blend line.
    /// </summary>
    public class ScannedPallet
    {
        /// <summary>
        /// Quantity is the amount taken from this pallet for the line, with its own how-pack and
        /// packaging.
        /// </summary>
        public ScannedPallet(string palletId, decimal quantity, string howPack, Packaging packaging)
        {
            PalletId = palletId;
            Quantity = quantity;
            HowPack = howPack;
            Packaging = packaging;
        }

        public string PalletId { get; }
        public decimal Quantity { get; }
        public string HowPack { get; }
        public Packaging Packaging { get; }
    }
}
