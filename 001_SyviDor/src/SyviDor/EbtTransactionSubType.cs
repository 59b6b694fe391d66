/*
 * Ten EBT sub-types: the plain EBT member, plus sales, withdrawal, balance inquiries and returns
 * for cash-benefit and food-stamp accounts.
 */
namespace SyviDor
{
    public enum EbtTransactionSubType
    {
        EBT,
        EBT_CashBenefitSale,
        EBT_FoodStampSale,
        EBT_FoodStampVoucherSale,
        EBT_CashBenefitWithdrawal,
        EBT_BalanceInquiry,
        EBT_CashBenefitBalanceInquiry,
        EBT_FoodStampBalanceInquiry,
        EBT_FoodStampReturn,
        EBT_CashBenefitReturn
    }
}
