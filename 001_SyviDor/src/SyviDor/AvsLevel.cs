/*
 * Seven match rules that combine street address with five-digit or nine-digit postal code checks,
 * from a single field up to both.
 */
namespace SyviDor
{
    public enum AvsLevel
    {
        OnlyAddressMustMatch,
        OnlyPostalCodeMustMatch,
        Only9DigitPostalCodeMustMatch,
        EitherAddressOrPostalCodeMustMatch,
        EitherAddressOr9DigitPostalCodeMustMatch,
        AddressAnd5DigitPostalCodeMustMatch,
        AddressAnd9DigitPostalCodeMustMatch
    }
}
