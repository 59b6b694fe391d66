/*
 * Five credit provider choices, valued zero to four in declared order.
 */
namespace SyviDor
{
    public enum CreditProvider
    {
        CarCareONE,
        CFNA,
        DriveCard,
        Goodyear,
        ServiceCentral
    }
}
