using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Security.Principal;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;
using WebServices.Utilities;

namespace WebServices.Services
{
    partial class PickingServiceTesting
    {
        /// <summary>
        /// The test sales order as the picking client gets it, as SalesOrderPickingController.GetData gives a real one:
        /// its customer, its lines and the inventory items (with their lots) they use. The order has just been flagged
        /// as picked by the user (FlagSalesOrder), whose picking session starts here. The test items are sold by the pound;
        /// the test data holds no how-sold, how-purchased or lot packaging, nor facilities, bins or pallets.
        /// </summary>
        private GetSalesOrderResponse GetData(TestSalesOrder salesOrder)
        {
            // This replaces any earlier session id stored for the same user name. The older entry
            // stays in sessions until it is ended.
            var sessionId = CreateSession(null, new ClaimsPrincipal(new GenericIdentity(salesOrder.PickedBy)), salesOrder.Number);

            // If no customer matches, customer stays null and the order goes out with an empty
            // name and id.
            names.TryGetValue(salesOrder.Name, out var customer);

            var lines = new List<PickingLineItem>();
            var inventories = new Dictionary<ulong, PickingInventoryInfo>();
            foreach (var lineItem in salesOrder.LineItems)
            {
                var line = new PickingLineItem(lineItem.ItemPickQuantity, lineItem.QuantityPicked, lineItem.Packaging,
                    PackagingUtility.TryParsePackaging(lineItem.Packaging), UnitOfMeasure.PoundMass, true);
                // Lot keys start at 1, so the lot 0 that every generated line carries matches
                // nothing, and LotId stays unset.
                if (lots.TryGetValue(lineItem.Lot, out var lot))
                    line.LotId = lot.Number;

                if (inventoryItems.TryGetValue(lineItem.Inventory, out var inventory))
                {
                    line.InventoryId = inventory.Number;
                    // Each inventory item is listed once, even when several lines use it. Its lots
                    // are only those ids that are present in lots.
                    if (!inventories.ContainsKey(lineItem.Inventory))
                    {
                        var availableLots = inventory.Lots.Where(lots.ContainsKey).Select(l => lots[l])
                            .Select(l => new AvailableLotInfo(l.Number, inventory.Number, string.Empty, UnitOfMeasure.PoundMass, string.Empty, string.Empty, l.QuantityAvailable, null))
                            .ToList();
                        inventories[lineItem.Inventory] = new PickingInventoryInfo(inventory.Number, inventory.Specie, inventory.Variety, string.Empty, string.Empty,
                            UnitOfMeasure.PoundMass, inventory.Category, false, new List<AvailablePalletInfo>(), availableLots);
                    }
                }
                lines.Add(line);
            }

            var order = new PickSalesOrder(salesOrder.Number, customer?.Names.FirstOrDefault() ?? string.Empty, customer?.IdNumber ?? string.Empty,
                lines, inventories.Values.ToList(), false);
            // The three minutes given here match the interval that CheckUp hands back.
            return new GetSalesOrderResponse(order, sessionId, TimeSpan.FromMinutes(3));
        }
    }
}
