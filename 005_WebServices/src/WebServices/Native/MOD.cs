using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WebServices.Native {
	/// <summary>
	/// MOD_MMD points back to MMD while MMD_MOD points here, so the two layouts depend on each
	/// other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct MOD
	{
		public unsafe MMD * MOD_MMD;		// /* Pointer back to the MMD itself */
		public ulong MOD_siz;				// /* The sive of the MMD buffer */
		public ulong MOD_DMA;				// /* the original disk address(recno) */

	}
}
