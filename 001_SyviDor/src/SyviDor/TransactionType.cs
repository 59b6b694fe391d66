/*
 * Lists the transaction kinds, which are sent by member name in the form's parameter string.
 */
namespace SyviDor
{
    public enum TransactionType
    {
        Sale,
        PreAuth,
        PostAuth,
        AuthReversal,
        VAC,
        Refund,
        Void,
        Credit,
        BillPayment,
        AccountPayment,
        AccountPaymentReversal
    }
}
