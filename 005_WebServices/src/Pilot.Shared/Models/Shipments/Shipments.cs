namespace Pilot.Shared.Models.Shipments
{
    /// <summary>
    /// An order being loaded on a shipment.
    /// </summary>
    public class LoadingShipment
    {
        public string ShipmentId { get; set; }
        public string OrderNumber { get; set; }
        public int PalletCount { get; set; }

        /// <summary>
        /// Delivery stop of the order (the last order loaded is the first stop).
        /// </summary>
        public int Stop { get; set; }
    }

    /// <summary>
    /// An order on a shipment.
    /// </summary>
    public class ShipmentSalesOrderDto
    {
        public string OrderNumber { get; set; }
        public int PalletCount { get; set; }
        public int LooseBagsCount { get; set; }
    }
}
