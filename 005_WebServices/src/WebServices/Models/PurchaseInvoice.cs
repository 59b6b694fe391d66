/*
 * Represents a purchase invoice identified only by a string Id.
 */
namespace WebServices.Models {
    class PurchaseInvoice {
        public string Id { get; set; }
    }
}
