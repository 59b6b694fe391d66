/*
 * Plain data holders for a card charge: ChargeRequest carries order id, amounts as text, customer
 * reference, card name and token data, while ChargeSalesResult is empty.
 */
namespace SyviDor
{
    public class ChargeSalesResult
    {

    }

    public class ChargeRequest
    {
        public string OrderId { get; set; }
        public string CreditAmount { get; set; }
        public string DebitAmount { get; set; }

        public uint CustomerRelation { get; set; }

        public string CCName { get; set; }

        public string Token { get; set; }

        public string Last4Digits { get; set; }
    }
}
