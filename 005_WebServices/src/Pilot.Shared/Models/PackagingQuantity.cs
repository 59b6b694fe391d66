namespace Pilot.Shared.Models
{
    /// <summary>
    /// Quantities of a scan candidate (lot location or pallet) and of the line it would fill,
    /// expressed in one packaging and unit.
    /// </summary>
    public class PackagingQuantity
    {
        public PackagingQuantity(Packaging packaging, string howPack, decimal quantityAvailable, decimal quantityDesired,
            decimal quantityScanned, decimal lineQuantity, decimal lineQuantityScanned)
        {
            Packaging = packaging;
            HowPack = howPack;
            QuantityAvailable = quantityAvailable;
            QuantityDesired = quantityDesired;
            QuantityScanned = quantityScanned;
            LineQuantity = lineQuantity;
            LineQuantityScanned = lineQuantityScanned;
        }

        public Packaging Packaging { get; }

        public string HowPack { get; }

        public decimal QuantityAvailable { get; }

        public decimal QuantityDesired { get; }

        public decimal QuantityScanned { get; }

        public decimal LineQuantity { get; }

        public decimal LineQuantityScanned { get; }
    }
}
