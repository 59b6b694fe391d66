/*
 * Declares ManagedPrefs, a static class whose static constructor is empty.
 */
namespace Belrelor
{
	using msclr.interop;

	public static class ManagedPrefs
		{
		static ManagedPrefs ()
			{
			}
		}
}
