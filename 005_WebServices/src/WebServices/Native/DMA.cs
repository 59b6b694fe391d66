/*
 * Holds a 64-bit unsigned position as a struct; any ulong converts to it implicitly, and it prints
 * as that number.
 */
namespace WebServices.Native
{
    public struct DMA
    {
        public ulong Value { get; set; }
        public override string ToString() => Value.ToString();
        public DMA(ulong value)
        {
            Value = value;
        }

        public static implicit operator DMA(ulong dma) => new DMA(dma);
    }
}
