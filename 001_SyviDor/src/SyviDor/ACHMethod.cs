/*
 * Five ACH method options, numbered zero to four in declared order.
 */
namespace SyviDor
{
    public enum ACHMethod
    {
        StandardACH,
        ExtendedACH,
        Check21,
        CheckGuarantee,
        PaperGuarantee
    }
}
