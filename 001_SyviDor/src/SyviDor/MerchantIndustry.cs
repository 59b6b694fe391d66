/*
 * Eight merchant industry categories, numbered zero to seven in declared order.
 */
namespace SyviDor
{
    public enum MerchantIndustry
    {
        AutoRetail,
        DirectMarketing,
        ECommerce,
        FootRestaurant,
        HotelLodging,
        LoanRepayment,
        OilFueling,
        Retail
    }
}
