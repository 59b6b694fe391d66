using System;
using Pilot.Shared.Models;

namespace WebServices.Native.Screens
{
    struct SedSOHolder
    {
		unsafe SedSalesOrderStatic* sos;

		unsafe public SedSOHolder(IntPtr sos)
		{
			this.sos = (SedSalesOrderStatic *)sos.ToPointer();
		}
    }
}
