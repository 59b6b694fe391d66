/*
 * Parse outcome; None is zero, so it remains when RESULT is absent or unparsable.
 */
namespace SyviDor
{
    public enum CreditResult
    {
        None,
        Success,
        Declined,
        Error
    }
}
