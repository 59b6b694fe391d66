/*
 * Five kinds of photo identification, numbered zero to four as declared.
 */
namespace SyviDor
{
    public enum PhotoIdType
    {
        DriverLicense,
        GreenCard,
        MilitaryId,
        Passport,
        StateIdCard
    }
}
