/*
 * Checks scanned pallets and lots against the lines of a blend process, and files accepted pallets
 * onto the process record. CheckPalletForPrep and CheckLotForPrep each look up the scanned number
 * through a database index and gate the record on its flags, the lot's free quantity and its
 * inventory link. They then ask the inventory service for the process lines that match, and
 * convert what is left to fill into source units with PackagingUtility. Failures come back as
 * error enums or message strings; successes come back as CheckPalletForPrepResult or LotValidInfo.
 * AddPalletToProcess picks a line for the pallet, then either rewrites an existing pallet entry's
 * quantity or appends a new entry through SedProc.FileSimple, setting the line's lot when it fell
 * back to a line with no lot.
 */
using System;
using System.Linq;
using System.Text;
using Pilot.Shared;
using Pilot.Shared.Messages.Blends;
using Pilot.Shared.Models;
using Pilot.Shared.Models.Pallets;
using Belrelor;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Services.Inventories;
using WebServices.Utilities;


namespace WebServices.Services
{
    /// <summary>
    /// Message strings for check outcomes. In this file only LotAllCommitted and ItemNotOnProcess
    /// are returned, both by CheckLotForPrep.
    /// </summary>
    public static class BlendProcessLineScannedErrorMessages
    {
        public static string BadLotNumber = "Bad lot number";
        public static string BadProcessNumber = "Bad process number";
        public static string NotPickable = "Process not pickable";
        public static string ItemNotOnProcess = "Item not on process";
        public static string LotNoSell = "Lot can't be sold";
        public static string NoHowPackMatch = "Packaging does not match"; 
        public static string BadPalletNumber = "Bad pallet number";
        public static string PalletZeroQuantity = "Pallet Has Zero Quantity";
        public static string PalletClosed = "Pallet Closed";
        public static string PalletHold = "Pallet Hold";
        public static string PalletNoInventory = "Pallet No Inventory";
        public static string LotNoInventory = "Lot No Inventory";
        public static string PalletNoLot = "Pallet No Lot";
        public static string NotAtFacility = "Item not at this location";
        public static string PresetLotNotSelected = "Preset lot number must be selected";
        public static string ProcessAlreadyFilled = "The process has already been filled";
        public static string LotAllCommitted = "All quantity is committed";
    }

    /// <summary>
    /// Immutable outcome of a successful pallet check. IsRescan is true when the chosen line
    /// already holds a scan of this pallet, and WrongFacility is true when the pallet's facility is
    /// not a valid location.
    /// </summary>
    public class CheckPalletForPrepResult
    {
        public CheckPalletForPrepResult(string lotNumber, PackagingQuantity originalQuantities, PackagingQuantity adjustedQuantities, ulong inventoryDMA, string inventoryId, string inventoryDesc,
            int lineNumber, bool wrongFacility, bool isRescan)
        {
            LotNumber = lotNumber;
            OriginalQuantities = originalQuantities;
            AdjustedQuantities = adjustedQuantities;
            InventoryDMA = inventoryDMA;
            InventoryId = inventoryId;
            InventoryDesc = inventoryDesc;
            LineNumber = lineNumber;
            WrongFacility = wrongFacility;
            IsRescan = isRescan;
        }

        public string LotNumber { get; }
        public PackagingQuantity OriginalQuantities { get; }
        public PackagingQuantity AdjustedQuantities { get; }
        public ulong InventoryDMA { get; }
        public string InventoryId { get; }
        public string InventoryDesc { get; }
        public int LineNumber { get; }
        public bool WrongFacility { get; }
        public bool IsRescan { get; }
    }

    /// <summary>
    /// Need a better way of returning information in the MMD to the client. Maybe
    /// by allowing the MMD to pass through the stateless WCF service layer (only
    /// allowing client to work the references).
    /// </summary>
    public class AddPalletToProcessResult
    {
        public AddPalletToProcessResult()
        {
        }

        /// <summary>
        /// Probably not necessary.
        /// </summary>
        public bool IsUpdate { get; set; }

        /// <summary>
        /// This is necessary for the client's lookup of process data.
        /// </summary>
        public int LineNumber { get; set; }

        /// <summary>
        /// This is necessary for the client's lookup of process data.
        /// </summary>
        public int PalletLine { get; set; }

        /// <summary>
        /// True if the lot was set by this call.
        /// </summary>
        public bool SetLot { get; set; }
    }

    /// <summary>
    /// Preparing a blend process: pallets and lots checked against its lines and added to it.
    /// </summary>
    interface IBlendProcessService
    {
        Result<CheckPalletForPrepResult, CheckPalletForPrepError> CheckPalletForPrep(
            ushort dbcur,
            string palletNumber,
            IBlendProcessDataAccess processData);

        Result<LotValidInfo> CheckLotForPrep(
            ushort dbcur,
            string lotNumber,
            IBlendProcessDataAccess processData);

        Result<AddPalletToProcessResult, AddPalletToProcessError> AddPalletToProcess(
            ManagedPWS pws,
            ulong processDMA,
            RefMMD processMMD,
            ulong palletDMA,
            RefMMD palletMMD,
            PalletAction palletAction,
            decimal? quantity,
            int? desiredLineNumber = null);
    }

    /// <summary>
    /// Relies on the inventory service to match process lines to a lot and on the facility service
    /// to validate a pallet's facility.
    /// </summary>
    internal class BlendProcessService : IBlendProcessService
    {
        private readonly IInventoryService inventoryService;
        private readonly IFacilityService facilityService;

        public BlendProcessService(IInventoryService inventoryService,IFacilityService facilityService)
        {
            this.inventoryService = inventoryService;
            this.facilityService = facilityService;
        }

        public Result<CheckPalletForPrepResult, CheckPalletForPrepError> CheckPalletForPrep(
            ushort dbcur,
            string palletNumber,
            IBlendProcessDataAccess processData)
        {
            // Not fatal: a pallet at an invalid facility still passes the check, and the flag
            // travels in the result.
            bool wrongFacility = false;

            // Zero-filled key buffer for the index lookup; the pallet number has to fit in its 100
            // bytes.
            byte[] palletNumber1 = new byte[100];

            System.Text.Encoding.ASCII.GetBytes(palletNumber, 0, palletNumber.Length, palletNumber1,
                0);

            // IndexBest returns 0 when nothing is found. The buffer is read back afterwards and
            // compared with the input ignoring case, so a hit whose key text differs from the
            // scanned number is rejected as BadPalletNumber.
            ulong palletDMA = Record.IndexBest(dbcur, ManagedGlobalDatabases.PalletIx1((int) dbcur).Native,
                palletNumber1);
            var responseNumber = System.Text.Encoding.ASCII.GetString(palletNumber1, 0, Strings.Len(palletNumber1));

            if (palletDMA == 0 || !string.Equals(palletNumber, responseNumber, StringComparison.InvariantCultureIgnoreCase))
            {
                return CheckPalletForPrepError.BadPalletNumber;
            }

            using (var palletMMD = RefMMD.GetMMD(dbcur, palletDMA))
            {
                decimal currentQuantity = (decimal)PALLETMapping.Fields.GetCurrentQuantity(palletMMD);
                // An empty pallet is refused before any flag or facility check runs.
                if (currentQuantity == 0m)
                {
                    return CheckPalletForPrepError.PalletZeroQuantity;
                }

                // The flag is tested in a fixed order: Hold first, then the facility, then Closed,
                // so a held pallet reports PalletHold even if it is also closed.
                var flag = PALLETMapping.Fields.GetFlag(palletMMD);
                if ((flag & (ushort) PalletFlags.Hold) != 0)
                {
                    return CheckPalletForPrepError.PalletHold;
                }

                var facilities = facilityService.Data;

                if (facilities.HasFacilities)
                {
                    // Only the pallet's first facility entry (index 0) is checked, and only when
                    // facilities are configured and the pallet names one.
                    var facilityID =
                        PALLETMapping.Fields.GetFacility((IMMD) palletMMD, 0 /*shipmentLineIndex*/);

                    // ReSharper disable once InvertIf
                    if (!string.IsNullOrEmpty(facilityID))
                    {
                        if (!facilities.IsValidLocation(facilityID))
                            wrongFacility = true;
                    }
                }

                if ((flag & (ushort)PalletFlags.Closed) != 0)
                {
                    return CheckPalletForPrepError.PalletClosed;
                }

                // Both the inventory and the lot are taken from the pallet's first entry; a zero
                // relation means none is set.
                var inventoryDMA = PALLETMapping.Relations.GetInventory(palletMMD, 0);
                if (inventoryDMA == 0)
                {
                    return CheckPalletForPrepError.PalletNoInventory;
                }

                var lotDMA = PALLETMapping.Relations.GetLot(palletMMD, 0);
                if (lotDMA == 0)
                {
                    return CheckPalletForPrepError.PalletNoLot;
                }

                using (var lotMMD = RefMMD.GetMMD(dbcur, lotDMA))
                {
                    LOTMapping.Relations.GetInventory(lotMMD);

                    var lotUOM = LOTMapping.Fields.GetStringUom(lotMMD).
                        GetUnitOfMeasure();
                    var lotHowPack = LOTMapping.Fields.GetHowPackaged(lotMMD);

                    SedInv.GetLotCommitted(lotDMA, lotMMD, out var lotCommitted, lotUOM, lotHowPack);
                    // Free quantity is on-hand scaled down by Util.RecordMultiplierM minus the
                    // committed amount; e.g. 50 on hand after scaling with 40 committed leaves 10,
                    // while 0 or less stops with LotAllCommitted.
                    var lotAvailableQuantity = (decimal) LOTMapping.Fields.GetOnHand(lotMMD)/Util.RecordMultiplierM -
                                               lotCommitted;
                    if (lotAvailableQuantity <= 0)
                    {
                        return CheckPalletForPrepError.LotAllCommitted;
                    }

                    using (var inventoryMMD = RefMMD.GetMMD(dbcur, inventoryDMA))
                    {
                        var invenID = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

                        // Finds the process lines that can take this lot of this inventory; each
                        // failure kind is mapped to its own pallet error.
                        var matchedResult = inventoryService.FindMatchingLinesForLot(dbcur, processData,
                            lotDMA, inventoryDMA, invenID);

                        if (matchedResult.IsFailure)
                        {
                            switch (matchedResult.AsFailure)
                            {
                                case (FindLineItemError.VarietyNotFound, string _):
                                    return CheckPalletForPrepError.ItemNotOnProcess;
                                // A failure where no line has quantity is reported to the client
                                // as the preset-lot error.
                                case (FindLineItemError.NoItemsWithQuantity, string _):
                                    // ReSharper disable once CommentTypo
                                    // would be nice if the status was 'done', but that requires checking for scanned quantities over desired qty
                                    // ALSO, would rather do checks of lots match for individual lines
                                    return CheckPalletForPrepError.PresetLotNotSelected;
                                case (FindLineItemError.LotNotMatchingPresets, string _):
                                    return CheckPalletForPrepError.LotNotMatchingPresets;
                                case (FindLineItemError.PackagingDoesNotMatch, string _):
                                    return CheckPalletForPrepError.NoHowPackMatch;
                                default:
                                    return CheckPalletForPrepError.UnknownError;
                            }
                        }

                        var matchedLines = matchedResult.AsSuccess;

                        // Sums requested and scanned quantities over all matched lines; e.g.
                        // requested 10 and 5 with 12 scanned leaves 3 and the check goes on, while
                        // 15 scanned stops with ProcessAlreadyFilled.
                        var acceptableItemQuantityLeft = 0m;
                        var totalScannedQuantity = 0m;

                        foreach (var item in matchedLines)
                        {
                            acceptableItemQuantityLeft += item.RequestedQuantity;
                            totalScannedQuantity += item.QuantityScanned;
                        }

                        if (acceptableItemQuantityLeft - totalScannedQuantity <= 0)
                        {
                            return CheckPalletForPrepError.ProcessAlreadyFilled;
                        }

                        LineInfoWithScans palletLine = null;

                        // A line that already holds a scan of this pallet wins at once and ends
                        // the loop. Otherwise the line with the largest unfulfilled quantity above
                        // zero is kept; e.g. unfulfilled 5, 8 and 3 picks the second line, and the
                        // strict compare keeps the earlier line on a tie.
                        foreach (var item in matchedLines)
                        {
                            var scans = item.Scans;
                            if (scans != null)
                            {
                                var pScan = scans.FirstOrDefault(s => s.PalletDMA == palletDMA);
                                if (pScan != null)
                                {
                                    palletLine = item;
                                    break;
                                }
                            }

                            if (item.UnfulfilledQuantity > (palletLine?.UnfulfilledQuantity ?? 0))
                            {
                                palletLine = item;
                            }
                        }

                        // Null only when no line holds a scan of this pallet and no line has
                        // unfulfilled quantity above zero.
                        if (palletLine == null)
                        {
                            return CheckPalletForPrepError.NoLotToPrepWith;
                        }

                        // save the adjusted quantities that we can actually add
                        var palletPackaging = PALLETMapping.Fields.GetPackaging(palletMMD, 0); ;
                        // Both the pallet's current and original quantity go to the converter,
                        // which returns the original and adjusted quantities reported to the
                        // client.
                        var originalQuantity = (decimal)PALLETMapping.Fields.GetOriginalQuantity(palletMMD);

                        var unparsedPackaging = PackagingUtility.TryParsePackaging(palletPackaging);
                        var resultUOM = PALLETMapping.Fields.GetUom(palletMMD, 0).GetUnitOfMeasure();

                        var (origQuantities, adjQuantities) = PackagingUtility.GetQuantitiesInSourceUnits(
                            palletLine, acceptableItemQuantityLeft, totalScannedQuantity, resultUOM, unparsedPackaging,
                            palletPackaging, currentQuantity, originalQuantity, lotDMA, lotMMD);

                        var descr = InventoryEx.ConstructVarietyDesc(inventoryMMD);

                        // IsRescan repeats the scan test from the selection loop against the
                        // chosen line.
                        return new CheckPalletForPrepResult(LOTMapping.Fields.GetNumber(lotMMD), origQuantities,
                            adjQuantities,
                            inventoryDMA, invenID, descr, palletLine.LineNumber, wrongFacility,
                            palletLine.Scans?.Any(s => s.PalletDMA == palletDMA) ?? false);
                    }
                }
            }
        }

        public Result<LotValidInfo> CheckLotForPrep(
              ushort dbcur,
              string lotNumber,
              IBlendProcessDataAccess processData)
        {
            byte[] lotNumber1 = new byte[100];
            Array.Clear(lotNumber1, 0, lotNumber1.Length);
            System.Text.Encoding.ASCII.GetBytes(lotNumber, 0, lotNumber.Length, lotNumber1, 0);

            ushort dbn1 = dbcur;
            // Same index lookup and read-back as the pallet check, but the comparison at the next
            // step is case-sensitive.
            ulong lotDMA = Record.IndexBest(dbn1, ManagedGlobalDatabases.LotIx1((int)dbcur).Native, lotNumber1);
            var responseNumber = System.Text.Encoding.ASCII.GetString(lotNumber1, 0, Strings.Len(lotNumber1));

            if (lotDMA == 0 || responseNumber != lotNumber)
            {
                // A string returned here becomes the failure of Result<LotValidInfo>, so each
                // message is shown as is.
                return "Bad lot number : " + lotNumber;
            }

            using (var lotMMD = RefMMD.GetMMD(dbcur, lotDMA))
            {
                var lotUOM = LOTMapping.Fields.GetStringUom(lotMMD).
                    GetUnitOfMeasure();
                var lotHowPack = LOTMapping.Fields.GetHowPackaged(lotMMD);

                // Same free-quantity rule as the pallet check, tested here before the lot's
                // inventory link.
                SedInv.GetLotCommitted(lotDMA, lotMMD, out var lotCommitted, lotUOM, lotHowPack);
                var lotAvailableQuantity = (decimal)LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM -
                                           lotCommitted;

                if (lotAvailableQuantity <= 0)
                {
                    return BlendProcessLineScannedErrorMessages.LotAllCommitted;
                }

                var inventoryDMA = LOTMapping.Relations.GetInventory(lotMMD);
                if (inventoryDMA == 0)
                {
                    return "Lot " + lotNumber + " does not have an associated inventory";
                }

                // Called without the inventory number that the pallet check passes.
                var matchedLinesResult = inventoryService.FindMatchingLinesForLot(dbcur, processData,
                    lotDMA, inventoryDMA);

                if (matchedLinesResult.IsFailure)
                {
                    switch (matchedLinesResult.AsFailure)
                    {
                        case (FindLineItemError.VarietyNotFound, _):
                            return BlendProcessLineScannedErrorMessages.ItemNotOnProcess;
                        case (FindLineItemError.LotNotMatchingPresets, _):
                            return "The scanned lot does not match a preset lot";
                        case (FindLineItemError.NoItemsWithQuantity, _):
                            return "No blend lines have quantity for this variety";
                        case (FindLineItemError.PackagingDoesNotMatch, _):
                            return "Packaging of lot does not match line packaging";
                        default:
                            return "Unknown Error when matching lot to lines";
                    }
                }
                var matchedLines = matchedLinesResult.AsSuccess;

                using (var inventoryMMD = RefMMD.GetMMD(dbcur, inventoryDMA))
                {
                    var invenID = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

                    // An empty success list also fails, with the inventory number in the message.
                    if (matchedLines.Count == 0)
                    {
                        return "No quantity set to be picked of Inventory " + invenID + " for this process.";
                    }

                    var acceptableItemQuantityLeft = 0m;
                    var totalScannedQuantity = 0m;

                    foreach (var item in matchedLines)
                    {
                        acceptableItemQuantityLeft += item.RequestedQuantity;
                        totalScannedQuantity += item.QuantityScanned;
                    }

                    if (acceptableItemQuantityLeft - totalScannedQuantity <= 0)
                    {
                        return "Inventory " + invenID + " already filled for this process.";
                    }

                    // Lot line items may have different preset lots specified.
                    var bestLineAndLocResult = inventoryService.FindBestLineAndLotLoc(dbcur, matchedLines, lotDMA, lotMMD,
                        false, lotAvailableQuantity);

                    if (bestLineAndLocResult.IsFailure)
                    {
                        switch (bestLineAndLocResult.AsFailure)
                        {
                            case (LineLotErrorCodes.PresetLotNotSelected, _):
                                return "Lot does not match preset lot";
                            case (LineLotErrorCodes.NoLineWithUnfulfilledQuantity, _):
                                return "No line with unfulfilled quantity";
                            case (LineLotErrorCodes.NoLotLocations, _):
                                return "Lot has no locations";
                            case (LineLotErrorCodes.NoHowPackMatch, _):
                                return "Lot packaging does not match";
                            default:
                                return "Unknown Error while finding sutiable lot location and line item";
                        }
                    }

                    var successBestLineAndLocResult = bestLineAndLocResult.AsSuccess;
                    var itemLine = successBestLineAndLocResult.LineInfo;
                    var lotLoc = successBestLineAndLocResult.LotLocInfo;

                    // Uses the chosen location's packaging and quantity where the pallet check
                    // uses the pallet's own, and passes no original quantity.
                    var (origQuantities, adjQuantities) = PackagingUtility.GetQuantitiesInSourceUnits(
                        itemLine, acceptableItemQuantityLeft, totalScannedQuantity, lotUOM, lotLoc.Packaging,
                        lotLoc.HowPack, lotLoc.Quantity, null, lotDMA, lotMMD);

                    var descr = InventoryEx.ConstructVarietyDesc(inventoryMMD);

                    // AtFacility is negated to give the wrong-facility flag expected by
                    // LotValidInfo.
                    return new LotValidInfo(
                        origQuantities,
                        adjQuantities,
                        inventoryDMA, descr, !lotLoc.AtFacility, itemLine.LineNumber);
                }
            }
        }

        /// <returns>
        /// Indexes of the line and pallet referenced in resulting process MMD
        /// </returns>
        public Result<AddPalletToProcessResult, AddPalletToProcessError> AddPalletToProcess(
            ManagedPWS pws,
            ulong processDMA,
            RefMMD processMMD,
            ulong palletDMA,
            RefMMD palletMMD,
            PalletAction palletAction,
            decimal? quantity,
            int? desiredLineNumber = null)
        {
            // The pallet's inventory, lot and packaging from its first entry are what the lines
            // are matched against. Packaging is compared after NormalizeHowpak on both sides,
            // ignoring case.
            ulong palletInvDMA = PALLETMapping.Relations.GetInventory(palletMMD, 0);
            ulong palletLotDMA = PALLETMapping.Relations.GetLot(palletMMD, 0);

            var palletPackaging = PALLETMapping.Fields.GetPackaging(palletMMD, 0);
            var normalizedPalletPackaging = SedGet.NormalizeHowpak(palletPackaging);

            RelationView fromInvs = PROCESSMapping.Relations.GetFromInventory(processMMD);
            FieldView fromPackagings = PROCESSMapping.Fields.GetFromHowPackaged(processMMD);
            RelationView fromLots = PROCESSMapping.Relations.GetFromLot(processMMD);
            
            // FindLine writes this as a side effect, so it has to be declared before lineNumber is
            // computed. It stays -1 when desiredLineNumber is given, because FindLine then never
            // runs and no lot is set.
            var unsetLotLine = -1;
            var lineNumber = desiredLineNumber ?? FindLine();

            int FindLine()
            {
                for (int i = 0; i < fromInvs.Count; i++)
                {
                    if (fromInvs[i] == palletInvDMA && 
                        string.Equals(SedGet.NormalizeHowpak(fromPackagings[i]), normalizedPalletPackaging, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var lotDMA = fromLots[i];

                        if (lotDMA == 0)
                        {
                            unsetLotLine = i;
                        }
                        else if (lotDMA == palletLotDMA)
                        {
                            return i;
                        }
                    }
                }
                return -1;
            }

            // Fails only when there is neither an exact-lot line nor a line without a lot.
            if (lineNumber == -1 && unsetLotLine == -1)
            {
                return AddPalletToProcessError.PalletNoLotForProcess;
            }

            if (lineNumber == -1)
            {
                lineNumber = unsetLotLine;
            }

            // Number of pallet entries before this call, which is also the slot where a new pallet
            // is appended.
            var count = PROCESSMapping.Relations.FromPalletCount(processMMD);

            // Snapshot taken before any edit, so FileSimple receives both the old and the new
            // state of the process.
            var oldProcessMMD = processMMD.Clone();
            var parameters = new SimpleProcFileParameters
            {
                OldProcessMMD = oldProcessMMD,
                NewProcessMMD = processMMD,
                Altered = true
            };

            // Quantity and action are joined by a colon; e.g. 12.5 gives "12.5:" followed by the
            // action name, and a null quantity leaves the part before the colon empty.
            var quantityValue = $"{quantity}:{palletAction}";

            // If the pallet already has an entry, only its quantity text is rewritten; its stored
            // line number and the line's lot are left unchanged, while the returned LineNumber is
            // the line just chosen.
            for (int i = 0; i < count; i++)
            {
                if (PROCESSMapping.Relations.GetFromPallet(processMMD, i) == palletDMA)
                {
                    int ret;
                    ret = (int)SedProc.FileSimple(pws, in parameters, new ProcessBuilder((handle, mmd) => {
                        PROCESSMapping.Fields.SetFromPalletQty(processMMD, i, quantityValue);
                    }));

                    // FileSimple returns 0 on success; any other code becomes Error.
                    if (ret == 0)
                    {
                        return new AddPalletToProcessResult()
                        {
                            IsUpdate = true,
                            LineNumber = lineNumber,
                            PalletLine = i
                        };
                    }
                    else
                    {
                        return AddPalletToProcessError.Error;
                    }
                }
            }

            // The new entry goes into slot count of the three parallel pallet arrays, with the
            // line number stored as text that GetScansForLine parses back.
            int addRet = (int)SedProc.FileSimple(pws, in parameters,
                new ProcessBuilder((handle, mmd) => {
                    PROCESSMapping.Relations.SetFromPallet(processMMD, count, palletDMA);
                    PROCESSMapping.Fields.SetFromPalletQty(processMMD, count, quantityValue);
                    PROCESSMapping.Fields.SetFromPalletLineno(processMMD, count, lineNumber.ToString());
                    // When the fallback line without a lot was used, the pallet's lot becomes that
                    // line's lot, so later pallets of this lot match it exactly.
                    if (lineNumber == unsetLotLine)
                    {
                        PROCESSMapping.Relations.SetFromLot(processMMD, lineNumber, palletLotDMA);
                    }
                }));

            if (addRet != 0)
            {
                return AddPalletToProcessError.Error;
            }

            // SetLot tells the caller that this call set the line's lot.
            return new AddPalletToProcessResult()
            {
                IsUpdate = false,
                LineNumber = lineNumber,
                PalletLine = count,
                SetLot = lineNumber == unsetLotLine
            };
        }
    }
}
