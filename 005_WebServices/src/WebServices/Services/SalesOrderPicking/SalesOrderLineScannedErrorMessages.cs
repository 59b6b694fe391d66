/*
 * Supplies the error texts for a scanned sales order line: a fixed text for each failed check, and
 * one text built around the pallet id.
 */
namespace WebServices.Services.SalesOrderPicking
{
    public static class SalesOrderLineScannedErrorMessages
    {
        /// <summary>
        /// The id is quoted exactly as given, so a null or empty id shows as ''.
        /// </summary>
        public static string BadPalletNumber(string palletId) { return $"Bad pallet number: '{palletId}'"; }

        public static string ItemNotOnSalesOrder = "Item not on sales order";
        public static string LotNoSell = "Lot can't be sold";
        public static string PalletZeroQuantity = "Pallet Zero Qty";
        public static string PalletClosed = "Pallet Closed";
        public static string PalletHold = "Pallet Hold";
        public static string PalletNoInventory = "Pallet No Inventory";
        public static string LotNoInventory = "Lot No Inventory";
        public static string PalletNoLot = "Pallet No Lot";
        public static string LotAllCommitted = "All quantity is committed";
    }
}
