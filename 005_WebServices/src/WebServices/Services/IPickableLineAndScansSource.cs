using System.Collections.Generic;
using Pilot.Shared.Models;

namespace WebServices.Services
{
    /// <summary>
    /// The lines of a record being picked (a blend), with the scans made against each line.
    /// </summary>
    interface IPickableLineAndScansSource
    {
        int LineCount { get; }

        ulong GetInventoryRelation(LineIndex index);

        /// <summary>
        /// Null means the line has no quantity, and such a line is never matched to a lot or a
        /// pallet.
        /// </summary>
        decimal? GetItemDesiredQuantity(LineIndex index);

        decimal? GetItemPickQuantity(LineIndex index);

        List<ScanInfo> GetScansForLine(LineIndex index);

        /// <summary>
        /// Zero means no lot is set on the line.
        /// </summary>
        ulong GetLotRelation(LineIndex index);

        UnitOfMeasure GetUnitOfMeasure(LineIndex index);

        string GetPackaging(LineIndex index);

        bool GetIsLotPreselected(LineIndex index);

        /// <summary>
        /// A line whose code carries the L flag keeps its own lot when a pallet of another lot is
        /// scanned.
        /// </summary>
        string GetLineCode(LineIndex index);
    }

    /// <summary>
    /// The lines of a record being picked (a sales order, a blend process), each line holding its scanned quantity and pallet.
    /// </summary>
    interface IUnifiedPickableLinesSource
    {
        int InventoryCount { get; }

        ulong GetInventoryRelation(int index);

        decimal? GetItemDesiredQuantity(int index);

        decimal? GetItemPickQuantity(int index);

        /// <summary>
        /// Null is counted as nothing scanned.
        /// </summary>
        decimal? GetItemScannedQuantity(int index);

        ulong GetLotRelation(int index);

        UnitOfMeasure GetUnitOfMeasure(int index);

        string GetPackaging(int index);

        bool GetIsLotPreselected(int index);

        /// <summary>
        /// Zero means no pallet is set on the line.
        /// </summary>
        ulong GetPalletRelation(int index);

        string GetLineCode(int index);
    }
}
