using System;
using System.Runtime.InteropServices;

namespace Belrelor
{
    public static class ManagedError
    {
        public static unsafe void ShowMessageBox(MessageFlags flags, string text)
        {
            IntPtr ptr_text = IntPtr.Zero;

            try
            {
                // Characters outside the ANSI code page may not survive the conversion.
                ptr_text = Marshal.StringToHGlobalAnsi(text);

                Module1.message((uint)flags, (byte*)ptr_text.ToPointer());
            }
            finally
            {
                if (ptr_text != IntPtr.Zero) Marshal.FreeHGlobal(ptr_text);
                ptr_text = IntPtr.Zero;
            }
        }

        /// <summary>Reports an exception caught on a native callback to the host's log instead of letting it cross into native code.</summary>
        public static void TrapDoNETException(Exception ex)
        {
            ShowMessageBox(MessageFlags.Log, ex.ToString());
        }
    }
}
