/*
 * Exposes one native global_struct to managed code through static properties that read and write
 * its fields in place. The static constructor fetches the pointer once from SDE_get_global, so
 * every later access goes to the same native memory, and native code sees each change at once.
 * WindowWrapper adapts the window handle stored in that struct to the Windows Forms IWin32Window
 * interface, so it can be passed where an owner window is expected.
 */
using System;
using System.Runtime.InteropServices;

namespace Belrelor
{
    public static class ManagedGlobal
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so all properties work on the
        /// same struct.
        /// </summary>
        private static unsafe global_struct* G;


        static unsafe ManagedGlobal()
        {
            G = Module1.SDE_get_global(); 
        }
        
        /// <summary>
        /// The Global pointer to be shared with native code
        /// </summary>
        public static unsafe nint Native
        {
            get
            {
                IntPtr intPtr = new IntPtr(G);
                return intPtr;
            }
        }


        public static unsafe ControlFlags Control
        {
            get
            {
                // Control is a plain cast of the native int, so bits not named in ControlFlags
                // pass through both ways unchanged.
                return (ControlFlags)G->control;
            }
            set
            {
                G->control = (int)value;
            }
        }


        public static unsafe string StationId
        {
            get 
            {
                // Reads sid up to its first zero byte.
                return new string((sbyte*)G->sid);
            }
            set 
            {
                // Null and "" both clear the id by writing a zero into its first byte; any other
                // value is converted to a temporary ANSI buffer and copied into sid by cpc.
                if (value != null && value != "")
                {
                    IntPtr ptr_stationid = IntPtr.Zero;
                    try
                    {
                        ptr_stationid = Marshal.StringToHGlobalAnsi(value);
                        // The temporary buffer is freed in finally even if cpc throws.
                        Module1.cpc((byte*)ptr_stationid.ToPointer(), (byte*)G->sid, 39);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(ptr_stationid);
                    }
                }
                else G->sid[0] = 0;
            }
        }


        public static unsafe IntPtr StationIdP
        {
            get
            {
                // Returns the address of the sid buffer itself, not a copy, so native code writing
                // through it changes what StationId returns.
                IntPtr ptr = new IntPtr(G->sid);
                return ptr;
            }
        }


        public static unsafe IntPtr MainHWND
        {
            get
            {
                IntPtr intPtr = new IntPtr(G->hwnd);
                return intPtr;
            }
        }


        /// <summary>
        /// Builds a new wrapper on each read; each wrapper holds only the handle value.
        /// </summary>
        public static unsafe System.Windows.Forms.IWin32Window MainWindow
        {
            get
            {
                IntPtr intPtr = new IntPtr(G->hwnd);
                return new WindowWrapper(intPtr);
            }
        }
    }
    /// <summary>
    /// Minimal IWin32Window holding a handle fixed at construction.
    /// </summary>
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            mHandle = handle;
        }

        public virtual IntPtr Handle
        {
            get
            {
                return mHandle;
            }
        }

        private IntPtr mHandle;
    }
}
