using Belrelor;
using WebServices.Models.Mapping;

namespace WebServices.Services
{
    /// <summary>
    /// Changes made to shipment records on behalf of the orders loaded on them.
    /// </summary>
    interface IShipmentService
    {
        bool SetShipmentPallets(ManagedPWS pws, RefMMD soMMD, ulong shipmentDMA, int palletCount, out string error);
    }

    class ShipmentService : IShipmentService
    {
        /// <summary>
        /// Sets the pallet count of the sales order on the shipment: the Pallets subfield that pairs with the
        /// order's place in the shipment's sales orders.
        /// </summary>
        public bool SetShipmentPallets(ManagedPWS pws, RefMMD soMMD, ulong shipmentDMA, int palletCount, out string error)
        {
            ulong soDMA = soMMD.GetDMA();
            string orderNumber = SOMapping.Fields.GetOrderNumber(soMMD);

            RefMMD shipmentMMD = null;
            try
            {
                if (!RefMMD.GetAndLockMMD(pws.dbapl, shipmentDMA, pws, out string currentUser, out shipmentMMD))
                {
                    error = "The shipment is currently being used by " + currentUser + " and can not be modified at this time.";
                    return false;
                }

                // Sales order i on the shipment pairs with Pallets subfield i, so the matching
                // index selects the field to set. Only the first matching order is updated and
                // saved.
                int soCount = SHIPMENTMapping.Relations.SoCount(shipmentMMD);
                for (int i = 0; i < soCount; i++)
                {
                    if (SHIPMENTMapping.Relations.GetSo(shipmentMMD, i) == soDMA)
                    {
                        SHIPMENTMapping.Fields.SetPallets(shipmentMMD, i, palletCount.ToString());
                        shipmentMMD.SaveMMD(pws.dbapl);
                        error = null;
                        return true;
                    }
                }

                // The shipment number shown in this error is read from index 0.
                error = "The order " + orderNumber + " is not part of shipment " + SHIPMENTMapping.Fields.GetNumber(shipmentMMD, 0) + ".";
                return false;
            }
            finally
            {
                // Runs on every path. The null check covers a lock that failed without handing
                // back a record.
                shipmentMMD?.Dispose();
            }
        }
    }
}
