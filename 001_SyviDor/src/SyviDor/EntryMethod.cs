/*
 * Card entry modes; Swiped is zero, the value kept when EntryMethod is absent.
 */
namespace SyviDor
{
    public enum EntryMethod
    {
        Swiped,
        Keyed,
        EmvContact,
        EmvContactless,
        FallbackSwipe,
        FallbackKeyed,
        Rfid
    }
}
