using System;
using System.Diagnostics;
using System.Windows.Forms;
using SyviDor;
using Belrelor;

namespace SyviDor
{
    public static class SalesOrderService
    {
        static private DraviLioService service = new DraviLioService();

        public static bool ChargeSalesOrder(ChargeRequest chargeRequest, IMMD resultMMD)
        {
            if (chargeRequest is null)
                throw new ArgumentNullException(nameof(chargeRequest));
            try
            {
                if (resultMMD.Native == IntPtr.Zero)
                    throw new ArgumentNullException(nameof(resultMMD));

                decimal amount = default;

                if (decimal.TryParse(chargeRequest.CreditAmount, out var creditAmount))
                    amount = creditAmount;

                if (amount == decimal.Zero && decimal.TryParse(chargeRequest.DebitAmount, out var debitAmount))
                    amount = debitAmount;                

                if (amount == decimal.Zero)
                    return false;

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
                    customer = RefMMD.GetMMD(relation1: 1, customerId: chargeRequest.CustomerRelation);
                    if (customer.Native != IntPtr.Zero)
                    {
                        string ccName = customer.GetFieldString(2, 1);
                        string customerNames = customer.GetAllSubfieldsString(2).Replace('\xFF', '\n');
                        Debug.WriteLine($"Customer names: {customerNames}");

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
                    resultMMD.PutField(fld: 1, variable: 0, value: creditResult.Result.ToString());
                    Debug.WriteLine("dravilio 3");

                    if (creditResult.Result == CreditResult.Success)
                    {
                        resultMMD.PutField(fld: 2, variable: 0, value: (creditResult.Amount * new decimal(100)).ToString());
                        resultMMD.PutField(fld: 3, variable: 0, value: creditResult.ApprovalCode);
                        resultMMD.PutField(fld: 4, variable: 0, value: creditResult.TransactionId.ToString());
                        resultMMD.PutField(fld: 5, variable: 0, value: creditResult.OrderId.ToString());
                        resultMMD.PutField(fld: 6, variable: 0, value: creditResult.Detail.ToString());

                        if (creditResult.Token.HasValue)
                            resultMMD.PutField(fld: 7, variable: 0, value: creditResult.Token.Value.ToString());

                        if (!string.IsNullOrEmpty(creditResult.Last4Digits))
                            resultMMD.PutField(fld: 8, variable: 0, value: creditResult.Last4Digits);

                        resultMMD.PutField(fld: 9, variable: 0, value: creditResult.Terms);

                        if (creditResult.PartialApproval.HasValue)
                            resultMMD.PutField(fld: 10, variable: 0, value: creditResult.PartialApproval.Value ? "1" : "0");

                        resultMMD.PutField(fld: 11, variable: 0, value: creditResult.AccountType);
                        resultMMD.PutField(fld: 12, variable: 0, value: creditResult.Name);
                        resultMMD.PutField(fld: 13, variable: 0, value: creditResult.Expiration);
                    }
                    else if (creditResult.Result == CreditResult.Declined)
                    {
                        resultMMD.PutField(fld: 2, variable: 0, value: creditResult.DeclineReasion);
                    }

                    Debug.WriteLine("dravilio 8");
                    return true;
                } 
                finally
                {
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
