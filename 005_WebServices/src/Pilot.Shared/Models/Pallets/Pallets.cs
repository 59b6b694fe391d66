using System;

namespace Pilot.Shared.Models.Pallets
{
    /// <summary>
    /// Bits of a pallet's flag field.
    /// </summary>
    [Flags]
    public enum PalletFlags : ushort
    {
        Hold = 0x1,
        Closed = 0x2,
    }

    /// <summary>
    /// What is done with a pallet added to a blend process; stored with the pallet's quantity.
    /// </summary>
    public enum PalletAction
    {
    }
}
