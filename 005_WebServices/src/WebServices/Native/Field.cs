/*
 * Declares P/Invoke entry points into Field.dll, and every one receives the caller's MMD struct by
 * readonly reference. Most also take a short field number, and many take a ushort subfield as
 * well. Methods marked unsafe pass or return raw byte pointers, so pinning and sizing the buffers
 * is left to the caller.
 */
using System.Runtime.InteropServices;

namespace WebServices.Native {
    public static class Field {
        public static class Native {
            /// <summary>
            /// The DLL is located at first call rather than at startup, so a missing Field.dll
            /// surfaces as a DllNotFoundException from whichever method runs first.
            /// </summary>
            [DllImport("Field.dll", EntryPoint = "fdbin")]
            public static extern unsafe void fdbin(in MMD mmd, short field, ushort subfield, byte* datum, uint count);
            [DllImport("Field.dll", EntryPoint = "fdcount")]
            public static extern void fdcount(in MMD mmd, out ushort rcdsize, out ushort relcount, out ushort fldcount);
            /// <summary>
            /// field and subfield are passed by ref, so the native side can write new values back
            /// into the caller's variables; result arrives as a short rather than a bool.
            /// </summary>
            [DllImport("Field.dll", EntryPoint = "fdfnd")]
            public static extern void fdfnd(in MMD mmd, ref short field, ref ushort subfield, out short result /*PBOOL*/, ushort IS_FDPUT);
            [DllImport("Field.dll", EntryPoint = "fdget")]
            public static extern unsafe byte* fdget(in MMD mmd, short field, ushort subfield);
            [DllImport("Field.dll", EntryPoint = "rlget")]
            public static extern ulong rlget(in MMD mmd, short field, ushort subfield);
            

            [DllImport("Field.dll", EntryPoint = "fdlin")]
            public static extern ushort fdlin(in MMD mmd, short field);
            [DllImport("Field.dll", EntryPoint = "rllin")]
            public static extern ushort rllin(in MMD mmd, short field);
            [DllImport("Field.dll", EntryPoint = "fdlin_fast")]
            public static extern uint fdlin_fast(in MMD mmd, short field);

            //delete field
            [DllImport("Field.dll", EntryPoint = "fddel")]
            public static extern ushort fddel(in MMD mmd, short field, ushort subfield);

            [DllImport("Field.dll", EntryPoint = "fdpt")]
            public static extern unsafe void fdpt(in MMD mmd, short field, ushort subfield, byte* datum, ushort flag, uint count);
            [DllImport("Field.dll", EntryPoint = "fdput")]
            public static extern unsafe void fdput(in MMD mmd, short field, ushort subfield, void* datum);
            [DllImport("Field.dll", EntryPoint = "fdaddb")]
            public static extern unsafe ushort fdaddb(in MMD mmd, short field, ushort subfield, byte* datum);
        }
    }
}
