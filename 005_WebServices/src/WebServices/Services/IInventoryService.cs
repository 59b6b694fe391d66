/*
 * Finds the lots, pallets and matching order lines of an inventory item. Most lookups come in
 * pairs, one for each kind of line source. An IUnifiedPickableLinesSource uses int indexes and
 * gives UnifiedLineInfo. An IPickableLineAndScansSource uses LineIndex with separate scans and
 * gives LineInfoWithScans.
 */
using System.Collections.Generic;
using Pilot.Shared.Models;
using WebServices.Utilities;

namespace WebServices.Services
{
    /// <summary>
    /// Lots, pallets and order lines of an inventory item, shared by sales-order picking, blend picking and blend preparation.
    /// </summary>
    interface IInventoryService
    {
        /// <summary>
        /// Selects lots by the wanted unit, how-pack and packaging, not by a record's lines.
        /// </summary>
        List<AvailableLotInfo> GetLotsForInventoryItem(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD,
            UnitOfMeasure desiredUoM, string desiredHowPack, Packaging desiredPackaging);

        List<AvailableLotInfo> GetLotsForRecord(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD, IUnifiedPickableLinesSource sourceData);

        List<AvailableLotInfo> GetLotsForRecord(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD, IPickableLineAndScansSource sourceData);

        /// <summary>
        /// The lot address is nullable, and the variety number is optional.
        /// </summary>
        Result<List<LineInfoWithScans>, (FindLineItemError, string)> FindMatchingLinesForLot(ushort dbCur, IPickableLineAndScansSource dataSource, ulong? lotDMA,
            ulong varietyDMA, string varietyNumber = null);

        Result<List<UnifiedLineInfo>, (FindLineItemError, string)> FindMatchingLinesForLot(ushort dbCur, IUnifiedPickableLinesSource dataSource, ulong? lotDMA,
            ulong varietyDMA, string varietyNumber = null);

        /// <summary>
        /// The pallet overloads match lines through the pallet's record rather than a lot address.
        /// </summary>
        Result<List<UnifiedLineInfo>, (FindLineItemError, string)> FindMatchingLinesForPallet(ushort dbCur, IUnifiedPickableLinesSource dataSource, Belrelor.IMMD palletMMD,
            ulong varietyDMA, string varietyNumber);

        Result<List<LineInfoWithScans>, (FindLineItemError, string)> FindMatchingLinesForPallet(ushort dbCur, IPickableLineAndScansSource dataSource, Belrelor.IMMD palletMMD,
            ulong varietyDMA, string varietyNumber);

        /// <summary>
        /// Generic over InvLineInfo, so one method serves both kinds of line. A failure carries an
        /// error code and a message.
        /// </summary>
        Result<BestLineInfo<T>, (LineLotErrorCodes, string)> FindBestLineAndLotLoc<T>(ushort dbcur, IReadOnlyList<T> matchingLines, ulong lotDMA, Belrelor.IMMD lotMMD, bool forceLotMatch, decimal maxAvailable)
            where T : InvLineInfo;

        List<AvailablePalletInfo> GetPallets(Belrelor.ManagedPWS pws, ulong inventoryDMA, string inventoryId);
    }
}
