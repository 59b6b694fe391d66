/*
 * Provides validity checks. A LineItem is valid when it and its InventoryItem exist and the item
 * Id is non-empty, so a null line returns false. A SimpleEntity holding id, name, phone and
 * address text is valid when its Id is non-empty.
 */
using Pilot.Shared.Models.SalesOrders;

namespace WebServices.Models {
    static class LineItemExtensions {
        public static bool IsValid(this LineItem self) {
            return !string.IsNullOrEmpty(self?.InventoryItem?.Id);
        }
    }

    class SimpleEntity {
        public string Id { get; set; }
        public bool IsValid() { return !string.IsNullOrEmpty(Id); }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
