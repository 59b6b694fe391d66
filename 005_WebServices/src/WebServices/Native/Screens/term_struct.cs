namespace WebServices.Native.Screens
{
    /// <summary>
    /// The host's payment terms of a sales-order screen (a C struct kept at the end of SedSalesOrderStatic). Opaque:
    /// no managed code reads it.
    /// </summary>
    internal struct term_struct
    {
    }
}
