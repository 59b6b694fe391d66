/*
 * Views a native screen_c struct passed in as IntPtr and exposes WebPopupMsgID, a 16-bit value at
 * byte offset 37704 that is read as unsigned and written as signed.
 */
namespace Belrelor.PwsViews {
	using System;

		public class PwsWebServiceView {
		   unsafe private screen_c *pws;

		   unsafe public PwsWebServiceView (IntPtr pws) {
				   this.pws =(screen_c *) pws.ToPointer ( );
					  GC.KeepAlive(this);
				   }

					// Web service popup id
					unsafe public int WebPopupMsgID {
					   get {
					   return (*(ushort*)((byte*)this.pws + 37704));

					   }
					   set{
					   *(short*)((byte*)this.pws + 37704) = (short) value;
					   }
			   }
		}

}
