/*
 * Reads fields of a native screen_c struct passed in as IntPtr. The constructor also fetches a
 * global_struct pointer from Module1.SDE_get_global. Sos and SedSO each read a 32-bit int at a
 * fixed byte offset and return it as IntPtr.
 */
namespace Belrelor.Screens {
	using System;

	public class SoPws {
		unsafe private screen_c *pws;
		unsafe private global_struct *G;

		unsafe public SoPws (IntPtr pws) {
			this.pws = (screen_c *)pws.ToPointer ();
			this.G = Module1.SDE_get_global ();
			GC.KeepAlive (this);
		}

		unsafe public IntPtr Sos {
			get {
				IntPtr result = new IntPtr (*(int*)((byte*)this.pws + 13840));
				IntPtr local=result;
				GC.KeepAlive (this);
				return (local);
				}
			}

		unsafe public IntPtr SedSO {
			get {
				IntPtr result = new IntPtr (*(int*)((byte*)this.pws + 13896));
				IntPtr local=result;
				GC.KeepAlive (this);
				return (local);
				}
			}
		}
}
