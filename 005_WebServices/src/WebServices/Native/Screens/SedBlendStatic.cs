namespace WebServices.Native.Screens;

/// <summary>
/// The host's blend screen state (C code: inv\.include\sedlib_s.h). Opaque: it is only held by pointer.
/// </summary>
internal struct SedBlendStatic
{
}
