using System;
using System.Runtime.InteropServices;

namespace WebServices.Native
{
	/// <summary>
	/// Sequential layout must match the native struct; reordering or retyping a field shifts every
	/// later offset.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct MMD
	{
		public IntPtr MMD_Handle;  //context of MMD, game, price, customer, etc
		public MMD *
			MMD_twin,            //BOM, the other screen on user's desktop
			MMD_next;            //only used in the MMD unit itself?
		public MOD*				MMD_MOD;          //associated with this MMD
		public byte* 			MMD_buf;          //full-sized address of data being held
		public IntPtr			MMD_RCD_or_MMD_fastRCD;
		public uint 			MMD_flag;
		public ushort 			MMD_dbID;
		public uint 			MMD_age;
		public IntPtr 			MMD_PWS;
		public Int64			MMD_lock;
		public short	 		in_use;
	}
}
