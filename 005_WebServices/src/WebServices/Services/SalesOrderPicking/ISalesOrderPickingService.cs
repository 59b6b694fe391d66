/*
 * Defines the operations for picking a sales order: validation, inventory details, lot and pallet
 * checks, scans, confirmation, line clearing and discarding. The session-changing calls take a
 * session PWS. The read-only checks take a database cursor number. The order's data comes through
 * an ISalesOrderDataAccess, which the caller owns.
 */
using System.Security.Claims;
using Pilot.Shared.Messages.SalesOrderPicking;
using Belrelor;
using WebServices.Services.Inventories;

namespace WebServices.Services.SalesOrderPicking
{
    /// <summary>
    /// The rules of picking a sales order: which orders may be picked, which lots and pallets fit its lines, scans, confirmation.
    /// </summary>
    interface ISalesOrderPickingService
    {
        /// <summary>
        /// Try-style check: it returns whether the order may be picked, and it fills infoItem and
        /// message. It can also narrow by customer and product.
        /// </summary>
        bool IsValidSalesOrderForPicking(ManagedPWS pws, ClaimsPrincipal claimsPrincipal, RefMMD soMMD, string orderNumber, out SOValidationFields infoItem, out string message, string customerId = null, string desiredProduct = null, bool forceFlagCheck = false);

        PickingInventoryInfo GetInventoryItem(ManagedPWS pws, ulong inventoryDMA, ISalesOrderDataAccess soData);

        /// <summary>
        /// Finds the order by both its address and its number, and also takes the handheld
        /// scanner's record.
        /// </summary>
        string DiscardPicking(ManagedPWS sessionPWS, ulong salesOrderDMA, string salesOrderNumber, IMMD handheldScannerMMD, ClaimsPrincipal claimsPrincipal);

        Result<LotValidInfo, SOCheckLotValidError> CheckLotValid(ushort dbcur, ISalesOrderDataAccess soData, string lotNumber);

        Result<PalletValidInfo> CheckPalletValid(ushort dbcur, ISalesOrderDataAccess soData, string palletNumber);

        /// <summary>
        /// Scanning and confirming also take the handheld scanner's record.
        /// </summary>
        Result<ScanResults> OnLineScanned(ManagedPWS pws, RefMMD handheldScannerMMD, ISalesOrderDataAccess soData, string lotNumber, string palletNumber, decimal sentQuantity);

        Result<OrderPickingConfirmation> ConfirmPicking(ManagedPWS pws, RefMMD handheldScannerMMD, ISalesOrderDataAccess soData, string salesOrderId);

        /// <summary>
        /// The result is null when there is no outcome to report. Unlike ClearLine for blends, this
        /// version has no flag to force removal.
        /// </summary>
        Result<ClearResult?> ClearLine(ManagedPWS pws, ISalesOrderDataAccess soData, int targetLine);
    }
}
