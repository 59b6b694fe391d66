/*
 * Holds the cardholder fields that CreditCardFormParameters writes under the same key names, but
 * only when an instance is attached.
 */
namespace SyviDor
{
    public class CustomerInformation
    {
        public string CCName { get; set; }
        public string Address1 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
