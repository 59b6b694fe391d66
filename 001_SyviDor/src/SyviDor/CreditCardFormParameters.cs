/*
 * Collects the options for the control's card form and flattens them into one parameter string
 * through chained StringBuilder Write calls. The five base fields are written every time, even
 * when null or default. The customer and tokenization blocks are appended only when their objects
 * are set, so leaving either null drops all of its keys.
 */
using System.Text;

namespace SyviDor
{
    /// <summary>
    /// The parameters of ATSSecurePostUI.ShowCreditCardForm, written as the control's "/KEY:value" string.
    /// </summary>
    public class CreditCardFormParameters
    {
        public TransactionType TransactionType { get; set; }
        public string MerchantOrderNumber { get; set; }
        public decimal Amount { get; set; }
        public bool CardPresentDefault { get; set; }
        public bool LockParameters { get; set; }
        public CustomerInformation CustomerInformation { get; set; }
        public Tokenization Tokenization { get; set; }

        public string ToParameterString()
        {
            var sb = new StringBuilder();

            // TransactionType goes out as the enum member's name (for example "PreAuth"), so
            // renaming a member changes the text sent. The last key is written as "LockParameter",
            // without the property's final s, and the receiving string reads that key.
            sb.Write("TransactionType", TransactionType.ToString())
              .Write("MerchantOrderNumber", MerchantOrderNumber)
              .Write("Amount", Amount)
              .Write("CardPresentDefault", CardPresentDefault)
              .Write("LockParameter", LockParameters);

            // When this is null, none of the CCName…Email keys appear at all, rather than
            // appearing with empty values.
            if (CustomerInformation != null)
            {
                sb.Write("CCName", CustomerInformation.CCName)
                  .Write("Address1", CustomerInformation.Address1)
                  .Write("City", CustomerInformation.City)
                  .Write("State", CustomerInformation.State)
                  .Write("Zip", CustomerInformation.Zip)
                  .Write("Phone", CustomerInformation.Phone)
                  .Write("Email", CustomerInformation.Email);
            }

            if (Tokenization != null)
            {
                sb.Write("Tokenize", Tokenization.Tokenize)
                  .Write("Token", Tokenization.Token)
                  .Write("Last4Digits", Tokenization.Last4Digits);
            }

            return sb.ToString();
        }
    }
}
