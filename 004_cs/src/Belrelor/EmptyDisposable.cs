namespace Belrelor {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>An empty disposable object that does nothing.</summary>
	sealed class EmptyDisposable : IDisposable
	{
		/// <summary>Gets an empty disposable object.</summary>
		public static IDisposable Empty { get { return instance; } }
		/// <summary>
		/// Private constructor below keeps this the only instance; disposing it any number of times
		/// has no effect.
		/// </summary>
		static EmptyDisposable instance = new EmptyDisposable();

		EmptyDisposable() { }
		protected void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing) { }
		public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
	}

}
