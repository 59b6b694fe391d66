/*
 * Wraps an address as a SedSalesOrderStatic pointer; Value returns a reference, so edits write
 * through.
 */
using System;

namespace WebServices.Native.Screens
{
    struct SedSOHolder
    {
		unsafe SedSalesOrderStatic* sos;

		unsafe public SedSOHolder(IntPtr sos)
		{
			this.sos = (SedSalesOrderStatic *)sos.ToPointer();
		}

		unsafe public ref SedSalesOrderStatic Value => ref *sos;
    }
}
