/*
 * Six ulong values kept in declared order by sequential layout.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct GL
	{
		public ulong
			gl,
			pc1,
			pc2,
			pc3,
			pc4,
			job;
	}
}
