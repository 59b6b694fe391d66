/*
 * Holds the fields of the first receipt group as raw strings. CreditCardFormResult.TryParse fills
 * each property from the matching pipe-separated key and leaves it null when the key is absent, so
 * values here are never converted to numbers or dates.
 */
namespace SyviDor
{
    public class ReceiptGroup
    {
        public string TransactionType { get; set; }
        public string TransactionResult { get; set; }
        public string Timestamp { get; set; }
        public string MerchantOrderNumber { get; set; }
        public string MerchantId { get; set; }
        public string TermId { get; set; }
        /// <summary>
        /// Kept as text, unlike CreditCardFormResult.Amount, which is parsed to decimal.
        /// </summary>
        public string Amount { get; set; }
        public string Cashback { get; set; }
        public string EntryMethod { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
        public string Account { get; set; }
        public string OrderId { get; set; }
        public string TransactionId { get; set; }
        public string AuthCode { get; set; }
        public string DeclineCode { get; set; }
        public string DeclineMessage { get; set; }
        public string BatchNumber { get; set; }
        public string AvsResult { get; set; }
        public string Cvv2Result { get; set; }
        public string OdometerReading { get; set; }
        public string VechileId { get; set; }
        public string PurchaseDevSequenceNumber { get; set; }
        public string Balance { get; set; }
    }
}
