/*
 * Defines the shapes for listing inventory across facilities, where each summary holds one item's
 * lots and pallets with their quantities. The request has no properties, and the response is
 * mutable with Success and the list. Summaries, lots and pallets are immutable once constructed.
 */
using System.Collections.Generic;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.Inventories
{
    public class GetInventoriesForFacilitiesRequest
    {
    }

    /// <summary>
    /// Both properties are settable and nothing here ties them together, so a false Success may
    /// still come with a list, and a true one with null.
    /// </summary>
    public class GetInventoriesForFacilitiesResponse
    {
        public bool Success { get; set; }
        public List<InventorySummary> Inventories { get; set; }
    }

    public class InventorySummary
    {
        /// <summary>
        /// The lot and pallet lists are kept by reference as passed, not copied.
        /// </summary>
        public InventorySummary(string inventoryId, string specie, string variety, decimal quantityAvailable,
            List<LotSummary> lots, List<PalletSummary> pallets)
        {
            InventoryId = inventoryId;
            Specie = specie;
            Variety = variety;
            QuantityAvailable = quantityAvailable;
            Lots = lots;
            Pallets = pallets;
        }

        public string InventoryId { get; }
        public string Specie { get; }
        public string Variety { get; }
        public decimal QuantityAvailable { get; }
        public List<LotSummary> Lots { get; }
        public List<PalletSummary> Pallets { get; }
    }

    public class LotSummary
    {
        /// <summary>
        /// Committed quantity is reported next to the total rather than subtracted from it, so a
        /// reader computes any remainder itself.
        /// </summary>
        public LotSummary(string lotNumber, string howPack, UnitOfMeasure unitOfMeasure, decimal quantity, decimal quantityCommitted)
        {
            LotNumber = lotNumber;
            HowPack = howPack;
            UnitOfMeasure = unitOfMeasure;
            Quantity = quantity;
            QuantityCommitted = quantityCommitted;
        }

        public string LotNumber { get; }
        public string HowPack { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public decimal Quantity { get; }
        public decimal QuantityCommitted { get; }
    }

    public class PalletSummary
    {
        /// <summary>
        /// A pallet carries both its current available quantity and the quantity it started with,
        /// and both use the same unit of measure.
        /// </summary>
        public PalletSummary(string palletId, string howPack, UnitOfMeasure unitOfMeasure, decimal quantityAvailable, decimal originalQuantity)
        {
            PalletId = palletId;
            HowPack = howPack;
            UnitOfMeasure = unitOfMeasure;
            QuantityAvailable = quantityAvailable;
            OriginalQuantity = originalQuantity;
        }

        public string PalletId { get; }
        public string HowPack { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public decimal QuantityAvailable { get; }
        public decimal OriginalQuantity { get; }
    }
}
