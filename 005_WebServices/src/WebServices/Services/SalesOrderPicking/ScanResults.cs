/*
 * Carries a scan's remaining and excess decimal quantities and a LineChange value.
 */
using Pilot.Shared.Messages.SalesOrderPicking;

namespace WebServices.Services.SalesOrderPicking
{
    class ScanResults
    {
        public decimal QuantityRemaining { get; set; }

        public decimal QuantityOver { get; set; }

        public LineChange LineWasSplit { get; set; }
    }
}
