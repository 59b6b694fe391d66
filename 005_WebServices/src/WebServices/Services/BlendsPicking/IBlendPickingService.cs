/*
 * Defines the operations for picking a blend: validating which blend may be picked, checking lots
 * and pallets against its lines, recording or removing scans, and confirming or discarding the
 * pick. Most operations read the blend through an IBlendDataAccess, which is disposable, so the
 * caller owns it and disposes it. Outcomes come back as Result values that carry typed errors.
 */
using System.Collections.Generic;
using System.Security.Claims;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Models;
using WebServices.Services.Inventories;

namespace WebServices.Services.BlendsPicking
{
    /// <summary>
    /// The rules of picking a blend: which blends may be picked, which lots and pallets fit its lines, scans, confirmation.
    /// </summary>
    interface IBlendPickingService
    {
        /// <summary>
        /// The lot and pallet checks take a database cursor number rather than a session.
        /// </summary>
        Result<LotValidInfo, BlendCheckLotValidError> CheckLotValid(ushort dbcur, IBlendDataAccess blendData, string lotNumber);

        Result<PalletValidInfo> CheckPalletValid(ushort dbcur, IBlendDataAccess blendData, string palletNumber);

        /// <summary>
        /// The scan to remove is found by its line and pallet id.
        /// </summary>
        Result<RemoveScanAction> RemoveScan(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, LineIndex lineNumber, string palletId);

        /// <summary>
        /// The line is a plain int here, not a LineIndex. The result may hold no action.
        /// </summary>
        Result<ClearLineAction?> ClearLine(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, int lineNumber, bool forceRemovePreexisting);

        Result<BlendPickingConfirmation> ConfirmPicking(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, string blendId);

        /// <summary>
        /// Works from the blend's record and number, not from IBlendDataAccess.
        /// </summary>
        string DiscardPicking(Belrelor.ManagedPWS sessionPWS, Belrelor.IMMD blendMMD, string blendNumber, ClaimsPrincipal claimsPrincipal);

        PickBlendDto.InventoryInfo GetInventoryItem(Belrelor.ManagedPWS pws, ulong inventoryDMA, IBlendDataAccess blendData);

        /// <summary>
        /// Try-style check: it returns whether the blend may be picked, and it fills infoItem and
        /// message.
        /// </summary>
        bool IsValidBlendForPicking(Belrelor.ManagedPWS pws, ClaimsPrincipal claimsPrincipal, Belrelor.RefMMD soMMD, string blendNumber, out BlendValidationFields infoItem, out string message, string desiredProduct = null, bool forceFlagCheck = false);

        /// <summary>
        /// The scanned quantity and the picker's name come with the lot and pallet.
        /// </summary>
        Result<ScanResults> OnLineScanned(Belrelor.ManagedPWS pws, IBlendDataAccess blendData, string lotNumber, string palletNumber, decimal sentQuantity, bool forceChangePreexisting, string pickedBy);
    }

    /// <summary>
    /// A blend being picked, read from the session's scans or from the record itself.
    /// </summary>
    interface IBlendDataAccess : IPickableLineAndScansSource, System.IDisposable
    {
        string BlendNumber { get; }

        string FlagString { get; }

        Belrelor.RefMMD MMD { get; }

        RelationView GetInventoryRelations();

        /// <summary>
        /// minCount sets a lower bound on the array's length.
        /// </summary>
        decimal?[] GetItemPickQuantities(int minCount = 0);

        /// <summary>
        /// Scanned quantities are looked up by ScanIndex, while the other line values use
        /// LineIndex.
        /// </summary>
        decimal? GetItemScannedQuantity(ScanIndex index);

        decimal? GetFromQuantity(LineIndex index);

        List<ScanInfo> AllScans();

        void RemoveScan(ScanInfo scanInfo);

        /// <summary>
        /// The boolean reports whether the scan was added.
        /// </summary>
        bool AddScan(LineIndex lineIndex, ScanInfo scan);
    }
}
