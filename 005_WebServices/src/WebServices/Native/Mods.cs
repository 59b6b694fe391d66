/*
 * Wraps a raw pointer to a native MMD structure in a small struct and describes its parts with
 * helper classes. NativeMMD only stores the pointer and frees nothing, so every copy refers to the
 * same native memory, which the native side must keep alive. The field and relation classes each
 * carry their own copy of the NativeMMD with an index, and the multi forms add a subfield count;
 * FixedField instead keeps a byte offset and size. MMDDebugView is the debugger proxy named on the
 * struct.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;

using Belrelor;

namespace WebServices.Native
{
    /// <summary>
    /// Represents an opaque C-level MMD structure and provides 
    /// access to the underlying arrays using indexes.
    /// </summary>
    [DebuggerTypeProxyAttribute(typeof(NativeMMD.MMDDebugView))]
    public struct NativeMMD
    {
        private unsafe MMD* mmd;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe int Len(byte* src)
        {
            var length = 0;
            // Counts bytes until a 0 or 255; null or a leading 0 or 255 yields 0, and 'X', 'Y', 0
            // yields 2.
            if (src is not null && *src is not 0 and not 255)
            {
                // Moving back one byte lets the pre-increment in the loop test read the first byte
                // again.
                src--;
                while (*(++src) is not 0 and not 255)
                    ++length;
            }

            return length;
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static unsafe string FieldToString(byte* src) => Encoding.ASCII.GetString(src, Len(src));
        public unsafe NativeMMD(MMD* mmd)
        {
            this.mmd = mmd;
        }
        /// <summary>
        /// Takes the address held in the IntPtr; no check for zero is made.
        /// </summary>
        public unsafe NativeMMD(IntPtr mmd)
        {
            this.mmd = (MMD*)mmd.ToPointer();
        }

        internal abstract class MMDField
        {
        }
        [DebuggerDisplay("Index = {Index}, Value = {Value}")]
        internal class SingleField : MMDField
        {
            NativeMMD mmd;
            short index;
            public SingleField(NativeMMD mmd, short index)
            {
                this.mmd = mmd;
                this.index = index;
            }

            public int Index { get { return index; } }
        }
        [DebuggerDisplay("Index = {Index}, Count = {Count}")]
        internal class MultiField : MMDField
        {
            NativeMMD mmd;
            short index;
            public MultiField(NativeMMD mmd, short index, int subfieldCount)
            {
                this.mmd = mmd;
                this.index = index;
                Count = subfieldCount;
            }

            public int Index { get { return index; } }
            public int Count { get; }
        }
        /// <summary>
        /// Locates its data by offset and size rather than by index.
        /// </summary>
        internal class FixedField : MMDField
        {
            private NativeMMD mmd;
            private short offset;
            private int size;

            public FixedField(NativeMMD mmd, short offset, int size)
            {
                this.mmd = mmd;
                this.offset = offset;
                this.size = size;
            }
        }

        internal abstract class Relation
        {
        }
        [DebuggerDisplay("Index = {Index}, Value = {Value}")]
        internal class SingleRelation : Relation
        {
            NativeMMD mmd;
            short index;
            public SingleRelation(NativeMMD mmd, short index)
            {
                this.mmd = mmd;
                this.index = index;
            }

            public int Index { get { return index; } }
        }
        [DebuggerDisplay("Index = {Index}, Count = {Count}")]
        internal class MultiRelation : Relation
        {
            NativeMMD mmd;
            short index;
            public MultiRelation(NativeMMD mmd, short index, int subfieldCount)
            {
                this.mmd = mmd;
                this.index = index;
                Count = subfieldCount;
            }

            public int Index { get { return index; } }
            public int Count { get; }
        }

        internal class MMDDebugView
        {
            private readonly NativeMMD mmd;
            private readonly ushort relationCount;
            private readonly ushort fieldCount;
            private readonly ushort size;

        }
    }
}
