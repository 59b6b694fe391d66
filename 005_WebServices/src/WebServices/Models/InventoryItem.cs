/*
 * Holds an inventory item's id, Specie, Variety and a double UnitPrice with its PriceUOM text.
 */
using System.Web;

namespace WebServices.Models {
    public class InventoryItem {
        public string ItemId { get; set; }
        public string Specie { get; set; }
        public string Variety { get; set; }
        public double UnitPrice { get; set; }
        public string PriceUOM { get; set; }
    }
}
