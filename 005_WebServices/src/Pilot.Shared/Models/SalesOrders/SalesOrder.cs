/*
 * Plain settable models of an existing sales order and of a new order to create, each holding line
 * items with an inventory id, a quantity and a unit price. The line lists start empty rather than
 * null.
 */
using System.Collections.Generic;

namespace Pilot.Shared.Models.SalesOrders
{
    public class SalesOrder
    {
        public string OrderId { get; set; }

        public List<LineItem> LineItems { get; set; } = new List<LineItem>();
    }

    public class NewSalesOrder
    {
        public string CustomerID { get; set; }

        public List<LineItem> LineItems { get; set; } = new List<LineItem>();
    }

    public class LineItem
    {
        /// <summary>
        /// Has no default, so it is null until set.
        /// </summary>
        public LineItemInventory InventoryItem { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }
    }

    public class LineItemInventory
    {
        public string Id { get; set; }
    }
}
