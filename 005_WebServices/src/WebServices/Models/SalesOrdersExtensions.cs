/*
 * Adds validity checks and line-by-line comparisons to SalesOrder and NewSalesOrder. Each GetDiff
 * walks the partial order's LineItems beside the full order's and emits a JSON action for each
 * compared pair. The actions are "Same", "PriceChange", "AddBOX" carrying the serialized full
 * line, or "RemoveBOX". Lines that only the full order has are appended as AddBOX after the walk.
 * Orders with equal line counts yield no actions.
 */
using Newtonsoft.Json.Linq;
using Pilot.Shared.Models.SalesOrders;

namespace WebServices.Models {
    static class SalesOrdersExtensions {
        public static bool IsValid(this SalesOrder self) {
            return !string.IsNullOrEmpty(self.OrderId);
        }

        /** Given a partial order, we can compare it to the full order to see what we can do */
        public static JArray GetDiff(this SalesOrder self, SalesOrder fullOrder) {
            // Equal counts skip the whole comparison, so two orders of the same length return an
            // empty array even if prices or items differ.
            var where = self.LineItems.Count;
            var current = fullOrder.LineItems.Count;
            JArray actions = new JArray();

            if (where != current) {
                int location = 0, curr = 0;
                // The two cursors advance together, and a branch may step one back so the next
                // pass compares the same line on that side again. Example with matching prices:
                // partial [X, Y] against full [X, BOX, Y] gives Same, then AddBOX (the partial
                // cursor stays on Y), then Same.
                for (; location < where && curr < current; ++location, ++curr) {
                   LineItem item = self.LineItems[location];
                   LineItem fullLine = fullOrder.LineItems[curr];

                    // When either side lacks an InventoryItem, no action is emitted and both
                    // cursors still advance.
                    if (item.InventoryItem == null || fullLine.InventoryItem == null)
                        continue;
                    LineItemInventory it = item.InventoryItem;
                    LineItemInventory fullInventory = fullLine.InventoryItem;

                    // If the ids differ and neither one is "BOX", no action is emitted and both
                    // cursors move on.
                    if (it.Id != fullInventory.Id) {
                        if (fullInventory.Id == "BOX") {
                            JObject action = new JObject();
                            action.Add("type", "AddBOX");
                            JObject data = JObject.FromObject(fullLine);
                            action.Add("box", data);
                            actions.Add(action);
                            location--; //We didn't add anything this time around so check it again!
                        } else if (it.Id == "BOX") {
                            JObject action = new JObject();
                            action.Add("type", "RemoveBOX");
                            actions.Add(action);
                            curr--;
                        }
                    } else if (item.UnitPrice != fullLine.UnitPrice) {
                        JObject action = new JObject();
                        action.Add("type", "PriceChange");
                        action.Add("newPrice", fullLine.UnitPrice.ToString());
                        actions.Add(action);
                    } else {
                        JObject action = new JObject();
                        action.Add("type", "Same");
                        actions.Add(action);
                    }
                }
                // Leftover partial-order lines are ignored, and only trailing full-order lines
                // whose item id is "BOX" are reported.
                for (; curr < current; ++curr) {
                    LineItem fullLine = fullOrder.LineItems[curr];
                    if (fullLine.InventoryItem != null && fullLine.InventoryItem.Id == "BOX") {
                        JObject action = new JObject();
                        action.Add("type", "AddBOX");
                        action.Add("box", JObject.FromObject(fullLine));
                        actions.Add(action);
                    }
                }
            }
            return actions;
        }

        /// <summary>
        /// Wraps the actions under "lineItems" next to the full order's "orderID". Any id mismatch
        /// counts as an inserted full-order line, with no check for "BOX".
        /// </summary>
        public static JObject GetDiff(this NewSalesOrder self, SalesOrder fullOrder) {
            JObject root = new JObject();

            root.Add("orderID", fullOrder.OrderId);
            var where = self.LineItems.Count;
            var current = fullOrder.LineItems.Count;
            JArray actions = new JArray();

            if (where != current) {
                int location = 0, curr = 0;
                for (; location < where && curr < current; ++location, ++curr) {
                    LineItem item = self.LineItems[location];
                    LineItem fullLine = fullOrder.LineItems[curr];

                    if (item.InventoryItem == null || fullLine.InventoryItem == null)
                        continue;
                    LineItemInventory it = item.InventoryItem;
                    LineItemInventory fullInventory = fullLine.InventoryItem;

                    if (it.Id != fullInventory.Id) {
                        JObject action = new JObject();
                        action.Add("type", "AddBOX");
                        JObject data = JObject.FromObject(fullLine);
                        action.Add("box", data);
                        actions.Add(action);
                        // Because the partial cursor is held, a partial line whose id never
                        // appears again turns every remaining full line into AddBOX: partial [X]
                        // against full [A, B] gives AddBOX, AddBOX.
                        location--; //We didn't add anything this time around so check it again!
                    } else {
                        JObject action = new JObject();
                        action.Add("type", "Same");
                        actions.Add(action);
                    }
                }
                for (; curr < current; ++curr) {
                    LineItem fullLine = fullOrder.LineItems[curr];
                    // Unlike the SalesOrder overload, every trailing full-order line with an
                    // InventoryItem becomes AddBOX, whatever its id.
                    if (fullLine.InventoryItem != null) {
                        JObject action = new JObject();
                        action.Add("type", "AddBOX");
                        action.Add("box", JObject.FromObject(fullLine));
                        actions.Add(action);
                    }
                }
            }
            root.Add("lineItems", actions);
            return root;
        }

        /// <summary>
        /// Valid when CustomerID is non-empty.
        /// </summary>
        public static bool IsValid(this NewSalesOrder self) {
            return !string.IsNullOrEmpty(self.CustomerID);
        }
    }
}
