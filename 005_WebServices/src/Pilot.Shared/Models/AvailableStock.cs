/*
 * Immutable descriptions of stock that picking and blending can draw from: lot locations (a lot in
 * a facility bin) and single pallets. Each one is tagged with its inventory item, its how-pack
 * text, its parsed Packaging and its unit of measure. The how-pack text is kept beside the parsed
 * Packaging. Packaging.Matches(a, b, aHowPack, bHowPack, uom) uses the texts instead when either
 * parsed packaging is null.
 */
namespace Pilot.Shared.Models
{
    /// <summary>
    /// A lot location of an inventory item that can be picked from.
    /// </summary>
    public class AvailableLotInfo
    {
        /// <summary>
        /// Values are stored as given and none is checked, so Packaging or Quantity arrive exactly
        /// as the builder supplied them.
        /// </summary>
        public AvailableLotInfo(string lotNumber, string inventoryId, string howPack, UnitOfMeasure unitOfMeasure,
            string facility, string bin, decimal quantity, Packaging packaging)
        {
            LotNumber = lotNumber;
            InventoryId = inventoryId;
            HowPack = howPack;
            UnitOfMeasure = unitOfMeasure;
            Facility = facility;
            Bin = bin;
            Quantity = quantity;
            Packaging = packaging;
        }

        public string LotNumber { get; }
        public string InventoryId { get; }
        public string HowPack { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public string Facility { get; }
        public string Bin { get; }
        public decimal Quantity { get; }
        public Packaging Packaging { get; }
    }

    /// <summary>
    /// A pallet of an inventory item that can be picked.
    /// </summary>
    public class AvailablePalletInfo
    {
        /// <summary>
        /// Distance is a ushort, so it ranges from 0 to 65535 and cannot be negative.
        /// QuantityAvailable and OriginalQuantity are stored separately, with no check between
        /// them.
        /// </summary>
        public AvailablePalletInfo(string inventoryId, string palletId, string howPack, UnitOfMeasure unitOfMeasure,
            string location, ushort distance, decimal quantityAvailable, decimal originalQuantity, string lotNumber,
            Packaging packaging, bool lowLotOnHand)
        {
            InventoryId = inventoryId;
            PalletId = palletId;
            HowPack = howPack;
            UnitOfMeasure = unitOfMeasure;
            Location = location;
            Distance = distance;
            QuantityAvailable = quantityAvailable;
            OriginalQuantity = originalQuantity;
            LotNumber = lotNumber;
            Packaging = packaging;
            LowLotOnHand = lowLotOnHand;
        }

        public string InventoryId { get; }
        public string PalletId { get; }
        public string HowPack { get; }
        public UnitOfMeasure UnitOfMeasure { get; }
        public string Location { get; }
        public ushort Distance { get; }
        public decimal QuantityAvailable { get; }
        public decimal OriginalQuantity { get; }
        public string LotNumber { get; }
        public Packaging Packaging { get; }

        /// <summary>
        /// The lot holds less than the pallet, so only part of the pallet can be picked.
        /// </summary>
        public bool LowLotOnHand { get; }
    }
}
