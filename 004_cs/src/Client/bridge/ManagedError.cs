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
                ptr_text = Marshal.StringToHGlobalAnsi(text);

                Module1.message((uint)flags, (byte*)ptr_text.ToPointer());
            }
            finally
            {
                if (ptr_text != IntPtr.Zero) Marshal.FreeHGlobal(ptr_text);
                ptr_text = IntPtr.Zero;
            }
        }
    }
}
