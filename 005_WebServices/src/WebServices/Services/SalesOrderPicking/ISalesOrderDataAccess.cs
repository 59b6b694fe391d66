using System;

namespace WebServices.Services.SalesOrderPicking
{
    /// <summary>
    /// A sales order being picked, read from the picking screen of a session or from the record itself.
    /// </summary>
    interface ISalesOrderDataAccess : IUnifiedPickableLinesSource, IDisposable
    {
        string OrderNumber { get; }

        string FlagString { get; }

        DateTime? ShipDate { get; }

        ulong NameRelation { get; }

        /// <summary>
        /// The record whose line relations the picking service deletes and inserts when it removes
        /// or adds a line.
        /// </summary>
        Belrelor.IMMD SoMMD { get; }

        RelationView GetInventoryRelations();

        decimal?[] GetItemPickQuantities(int minCount = 0);

        DateTime?[] GetLineShipDates();

        /// <summary>
        /// Line indexes here are zero-based. The service writes the same line to screen row index +
        /// 1.
        /// </summary>
        decimal? GetQuantityOrdered(int index);

        decimal? GetOriginalQuantity(int index);
    }
}
