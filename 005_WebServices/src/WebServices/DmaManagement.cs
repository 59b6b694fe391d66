using System;
using Belrelor.Records;
using Belrelor;
using WebServices.Native;
using FieldIndices = Belrelor.Records.FieldIndices;


namespace WebServices
{
    /// <summary>
    /// A set of utilities for helping navigate through the DMA structures.
    /// </summary>
    static class DmaManagement
    {
        /// <summary>
        /// Returns a DMA for the account receivable associated with the given name. This method throws an exception
        /// if the DMA is not valid.
        /// </summary>
        /// <param name="pws">The PWS the DMA is valid within.</param>
        /// <param name="nameDMA">The Name DMA.</param>
        /// <returns>The A/R DMA.</returns>
        public static ulong GetARDMA(ManagedPWS pws, ulong nameDMA)
        {
            // Zero means "no record" here (the lookups below return 0 when nothing matches), so it
            // is rejected before it reaches RefMMD.
            if (nameDMA == 0)
            {
                throw new ArgumentException("nameDMA should not be 0");
            }
            // The MMD is disposed as soon as the relation has been read, so only the returned DMA
            // outlives this block.
            using(var minNameMMD = RefMMD.GetMMD(pws.dbapl, nameDMA))
            {
                // Only the first Customer relation (slot 0) is read.
                return minNameMMD.GetRelation(FieldIndices.NameFields.Rels.Customer, 0);
            }
        }

        /// <summary>
        /// Returns a sales order DMA based on a sales order ID. Returns zero if the DMA is not valid.
        /// </summary>
        /// <param name="pws"></param>
        /// <param name="orderID">The AR Invoice number (e.g. "09-130")</param>
        /// <returns>The DMA</returns>
        public static unsafe ulong GetOrderDMA(ManagedPWS pws, string orderID)
        {
            if(String.IsNullOrEmpty(orderID))
            {
                return 0;
            }

            // The buffer is at least 40 bytes and always one byte longer than the ID, so the
            // copied text is followed by a zero byte. For example, "09-130" gets 40 bytes and a
            // 50-character ID gets 51.
            var bytes = new byte[Math.Max(40, orderID.Length + 1)];

            // ASCII writes exactly one byte per character, with non-ASCII characters becoming '?',
            // so the terminator stays in place.
            System.Text.Encoding.ASCII.GetBytes(orderID, 0, orderID.Length, bytes, 0);

            var apl = pws.dbapl;

            // Pinning keeps the array from moving while the native call holds the pointer, which
            // is valid only inside this block.
            fixed (byte* bytes_ptr = &bytes[0])
            {
                return Native.Record.Native.ixexac(apl, ManagedGlobalDatabases.SalesOrderIx1(apl).Native, bytes_ptr);
            }
        }

        /// <summary>
        /// Returns a name DMA based on a Name ID or US EIN number. Returns zero if the DMA is not valid.
        /// </summary>
        /// <param name="pws"></param>
        /// <param name="nameID">The Name ID</param>
        /// <returns>The DMA</returns>
        public static unsafe ulong GetNameDMA(ManagedPWS pws, string nameID)
        {
            if (String.IsNullOrEmpty(nameID))
            {
                return 0;
            }

            var bytes = new byte[Math.Max(40, nameID.Length + 1)];

            System.Text.Encoding.ASCII.GetBytes(nameID, 0, nameID.Length, bytes, 0);

            var apl = pws.dbapl;

            fixed (byte* bytes_ptr = &bytes[0])
            {
                // The buffer is read back after the call. The DMA is kept only when that text
                // equals nameID ignoring case, otherwise 0 is returned.
                var dma = WebServices.Native.Record.Native.ixbest(apl, ManagedGlobalDatabases.NameIx1(apl).Native, bytes_ptr);
                return nameID.Equals(System.Text.Encoding.ASCII.GetString(bytes, 0, Strings.Len(bytes)), StringComparison.InvariantCultureIgnoreCase) ? dma : 0;
            }
        }

        /// <summary>
        /// Returns an inventory item DMA based on an item number. Returns zero if the DMA is not valid.
        /// </summary>
        /// <param name="pws"></param>
        /// <param name="inventoryItemID">The item number.</param>
        /// <returns>The DMA.</returns>
        public static unsafe ulong GetInventoryItemDMA(ManagedPWS pws, string inventoryItemID)
        {
            if (String.IsNullOrEmpty(inventoryItemID))
            {
                return 0;
            }

            var bytes = new byte[Math.Max(40, inventoryItemID.Length + 1)];

            System.Text.Encoding.ASCII.GetBytes(inventoryItemID, 0, inventoryItemID.Length, bytes, 0);

            var apl = pws.dbapl;

            fixed (byte* bytes_ptr = &bytes[0])
            {
                return WebServices.Native.Record.Native.ixexac(apl, ManagedGlobalDatabases.InventoryIx1(apl).Native, bytes_ptr);
            }
        }
    }
}
