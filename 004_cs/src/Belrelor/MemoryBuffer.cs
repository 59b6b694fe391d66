/*
 * Pairs a raw byte pointer with a size and exposes them as Native and Size; it does not allocate,
 * copy or free the memory.
 */
namespace Belrelor 
{
	using System;

	public struct MemoryBuffer
		{
		unsafe internal byte *buffer;
		internal int size;

		unsafe public MemoryBuffer (byte *buffer, int size)
			{
			this.buffer = buffer;
			this.size = size;
			}

		unsafe public IntPtr Native
			{
			get
				{
				IntPtr result = new IntPtr (this.buffer);
				return (result);
			   }
			}

		public int Size
			{
			get
				{				
				return (this.size);
			   }
			}
		}
}
