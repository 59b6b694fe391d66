/*
 * Models a refund against a sales order, with a type, a date, adjustment amounts and per-line
 * items. Each RefundItem names a line number, an inventory item, the quantity removed and the
 * amount refunded. LineItems starts null.
 */
using Pilot.Shared.Models.SalesOrders;
using System;
using System.Collections.Generic;

namespace WebServices.Models {
    class Refund {
        public string Id { get; set; }
        public string SalesOrderId { get; set; }
        public string Type { get; set; }
        public DateTime Date { get; set; }
        public double Adjustment { get; set; }
        public double AdjustmentFee { get; set; }
        public List<RefundItem> LineItems { get; set; }
    }

    class RefundItem {
        public int LineNum { get; set; }
        public string InventoryItemId { get; set; }
        public double QuantityRemoved { get; set; }
        public double AmountRefunded { get; set; }
    }
}
