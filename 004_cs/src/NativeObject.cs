/*
 * Four-byte sequential native struct whose static Destroy hands an instance pointer to Module1.vo.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NativeObject
{
    [SpecialName]
    public static unsafe void Destroy(NativeObject* instance)
    {
        Module1.vo(instance);
    }
}
