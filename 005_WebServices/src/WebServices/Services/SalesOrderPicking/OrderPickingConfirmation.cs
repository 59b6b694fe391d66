/*
 * Holds the confirmation status of an order picking, which is set once in the constructor and is
 * read-only afterward.
 */
using Pilot.Shared.Messages.SalesOrderPicking;

namespace WebServices.Services.SalesOrderPicking
{
    class OrderPickingConfirmation
    {
        public OrderPickingConfirmation(OrderConfirmStatus status)
        {
            Status = status;
        }

        public OrderConfirmStatus Status { get; }
    }
}
