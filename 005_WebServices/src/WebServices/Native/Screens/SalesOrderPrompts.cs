using System.Runtime.InteropServices;

namespace WebServices.Native.Screens
{
    /// <summary>
    /// Prompt (field) numbers of the sales-order screen, as the engine's sales-order static holds them.
    /// The line prompts run from <see cref="p_WVL"/> to <see cref="p_LGF"/>.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SalesOrderPrompts
    {
        /// <summary>
        /// Sequential layout means the field order must match the native struct. Sixteen ushort
        /// fields take 32 bytes, two per prompt number. Moving or inserting a field shifts every
        /// later prompt.
        /// </summary>
        public ushort p_WVL;
        public ushort IN_VarietyAndLot;
        public ushort QO_QuantityOrdered;
        public ushort OQ_OriginalQuantity;
        public ushort PQ_QuantityToPick;
        public ushort SQ_QuantityScanned;
        public ushort PA_Packaging;
        public ushort UM_UnitOfMeasure;
        public ushort p_PLN_PalletNumber;
        public ushort p_DS_ItemShipDate;
        public ushort p_LC;
        public ushort p_SCD;
        public ushort p_SCT;
        public ushort p_AG_AR_GL;
        public ushort p_LG_LineGL;
        public ushort p_LGF;
    }
}
