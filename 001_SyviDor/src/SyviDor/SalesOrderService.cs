/*
 * Runs one card sale for an order. It picks the amount from the request, then fills the credit
 * card form parameters with customer details from a database record and optional token data. It
 * shows the form through one shared DraviLioService and writes the outcome into fields of the
 * caller's resultMMD. Amounts arrive and leave as hundredths, and the form works in whole units.
 * Every failure after the request null check is shown in a message box and returned as false.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SyviDor;
using Belrelor;

namespace SyviDor
{
    public static class SalesOrderService
    {
        /// <summary>
        /// Created once, on first use of the class, and reused by every charge and by Configure.
        /// </summary>
        static private DraviLioService service = new DraviLioService();

        public static bool ChargeSalesOrder(ChargeRequest chargeRequest, IMMD resultMMD)
        {
            // Thrown before the try, so it reaches the caller, while a null or empty resultMMD is
            // caught below and ends as false.
            if (chargeRequest is null)
                throw new ArgumentNullException(nameof(chargeRequest));
            try
            {
                if (resultMMD.Native == IntPtr.Zero)
                    throw new ArgumentNullException(nameof(resultMMD));

                decimal amount = default;

                // The credit amount wins; the debit amount is used only when the credit text is
                // missing, unparsable or zero. Parsing follows the current culture.
                if (decimal.TryParse(chargeRequest.CreditAmount, out var creditAmount))
                    amount = creditAmount;

                if (amount == decimal.Zero && decimal.TryParse(chargeRequest.DebitAmount, out var debitAmount))
                    amount = debitAmount;                

                // When neither amount is nonzero, no form is shown and resultMMD is left
                // untouched.
                if (amount == decimal.Zero)
                    return false;

                // Request amounts are hundredths, so '1250' becomes 12.50 on the form.
                var creditParams = new CreditCardFormParameters()
                {
                    TransactionType = TransactionType.Sale,
                    MerchantOrderNumber = chargeRequest.OrderId,
                    Amount = amount / new decimal(100),
                    CardPresentDefault = false,
                    LockParameters = true,
                };

                RefMMD customer = null;

                try
                {
                    // If the lookup yields no native record, the form opens without customer
                    // information.
                    customer = RefMMD.GetMMD(dbCur: 1, dma: chargeRequest.CustomerRelation);
                    if (customer.Native != IntPtr.Zero)
                    {
                        string ccName = customer.GetFieldString(2, 1);
                        string customerNames = customer.GetAllSubfieldsString(2).Replace('\xFF', '\n');
                        Debug.WriteLine($"Customer names: {customerNames}");

                        // A non-blank CCName in the request overrides the name read from field 2,
                        // subfield 1.
                        ccName = string.IsNullOrWhiteSpace(chargeRequest.CCName) ? ccName : chargeRequest.CCName;
                        string ALT_ADDR2 = customer.GetFieldString(4, 0);
                        string FCITY = customer.GetFieldString(5, 0);
                        string ST_PROV = customer.GetFieldString(6, 0);
                        string ZIP_CODE = customer.GetFieldString(7, 0);
                        string PHONE1 = customer.GetFieldString(9, 0);
                        string EMAIL = customer.GetFieldString(22, 0);

                        creditParams.CustomerInformation = new CustomerInformation()
                        {
                            CCName = ccName,
                            Address1 = ALT_ADDR2,
                            City = FCITY,
                            State = ST_PROV,
                            Zip = ZIP_CODE,
                            Phone = PHONE1,
                            Email = EMAIL
                        };
                    }

                    // Tokenization stays off unless the request brings a token, in which case the
                    // token and last four digits are passed with Tokenize set.
                    creditParams.Tokenization = new Tokenization
                    {
                        Tokenize = false,
                    };
                    if (!string.IsNullOrEmpty(chargeRequest.Token))
                    {
                        creditParams.Tokenization = new Tokenization
                        {
                            Token = chargeRequest.Token,
                            Last4Digits = chargeRequest.Last4Digits,
                            Tokenize = true
                        };
                    }

                    Debug.WriteLine($"Order ID {chargeRequest.OrderId} for {creditAmount}");

                    var creditResult = service.ShowCreditCardForm(creditParams);

                    Debug.WriteLine("dravilio 2: " + creditResult.Result);
                    // Field 1 receives the result code for every outcome, including declines.
                    resultMMD.PutField(index: 1, subfield: 0, value: creditResult.Result.ToString());
                    Debug.WriteLine("dravilio 3");

                    if (creditResult.Result == CreditResult.Success)
                    {
                        // Converts back to hundredths; decimal.ToInt64 truncates, so 12.50 gives
                        // '1250' and 12.505 also gives '1250'.
                        resultMMD.PutField(index: 2, subfield: 0, value: decimal.ToInt64(creditResult.Amount * new decimal(100)).ToString());
                        resultMMD.PutField(index: 3, subfield: 0, value: creditResult.ApprovalCode);
                        resultMMD.PutField(index: 4, subfield: 0, value: creditResult.TransactionId.ToString());
                        resultMMD.PutField(index: 5, subfield: 0, value: creditResult.OrderId.ToString());
                        resultMMD.PutField(index: 6, subfield: 0, value: creditResult.Detail.ToString());

                        // Token, last four digits and partial approval are written only when
                        // present, with partial approval as '1' or '0'.
                        if (!string.IsNullOrEmpty(creditResult.Token))
                            resultMMD.PutField(index: 7, subfield: 0, value: creditResult.Token);

                        if (!string.IsNullOrEmpty(creditResult.Last4Digits))
                            resultMMD.PutField(index: 8, subfield: 0, value: creditResult.Last4Digits);

                        resultMMD.PutField(index: 9, subfield: 0, value: creditResult.Terms);

                        if (creditResult.PartialApproval.HasValue)
                            resultMMD.PutField(index: 10, subfield: 0, value: creditResult.PartialApproval.Value ? "1" : "0");

                        resultMMD.PutField(index: 11, subfield: 0, value: creditResult.AccountType);
                        resultMMD.PutField(index: 12, subfield: 0, value: creditResult.Name);
                        resultMMD.PutField(index: 13, subfield: 0, value: creditResult.Expiration);
                    }
                    else if (creditResult.Result == CreditResult.Declined)
                    {
                        // On a decline, field 2 holds the reason text instead of an amount.
                        resultMMD.PutField(index: 2, subfield: 0, value: creditResult.DeclineReasion);
                    }

                    Debug.WriteLine("dravilio 8");
                    // True means the form ran and returned, not that the card was approved; field
                    // 1 tells which.
                    return true;
                } 
                finally
                {
                    // Releases the customer record on every path; it is still null if GetMMD
                    // threw.
                    customer?.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }

        public static void Configure() => service.ShowConfigDialog();
    }
}
