namespace WebServices.Native.Screens;

using System.Runtime.InteropServices;
using System;
using System.Runtime.Versioning;
using static Strings;
using Belrelor;

/// <summary>
/// The struct holds a single pointer, so it is exactly pointer-sized.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)] // C Code: inv\.include\sedlib_s.h
internal struct SedBlendHolder
{

    /// <summary>
    /// Initializes a new instance of SedBlendHolder with the specified blend_s pointer.
    /// </summary>
    /// <param name="blend_s">Pointer to the SedBlendStatic structure</param>
    public unsafe SedBlendHolder(IntPtr blend_s)
    {
        // Only stores the pointer; nothing here frees it, so the native block must outlive this
        // holder.
        this.blend_s = (SedBlendStatic*)blend_s;
    }

    /// <summary>
    /// Pointer to SedBlendStatic structure contains file context for form generation.
    /// Establishes file operations and is accessed via 'blend_s' parameter in C functions.
    /// </summary>
    unsafe SedBlendStatic* blend_s;
}
