/*
 * Lists the lots and pallets of an inventory item that can be picked, and matches them against
 * order lines. GetLotsForInventoryItem and the two GetLotsForRecord overloads walk the item's lot
 * relation and skip lots with no positive on-hand quantity. They then ask FindBestLotLoc or
 * FindBestLineAndLotLoc for a lot location whose packaging fits. FindMatchingLinesForLot and
 * FindMatchingLinesForPallet first narrow the order lines; when nothing matches, they report the
 * furthest filtering stage reached. GetPallets steps a pallet index keyed by the inventory DMA.
 * The facility service's Data is the only shared state, and it decides which facilities count as
 * valid.
 */
using Pilot.Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WebServices;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Utilities;

namespace WebServices.Services
{
    /// <summary>
    /// Each public method comes in pairs or overloads for the two line sources,
    /// IUnifiedPickableLinesSource (int indexes, stored scanned quantity, pallet relation) and
    /// IPickableLineAndScansSource (LineIndex, scanned quantity summed from scans).
    /// </summary>
    class InventoryService : IInventoryService
    {
        /// <summary>
        /// Read on every lot location and pallet check through its Data property, so facility
        /// validity reflects whatever that service holds at call time.
        /// </summary>
        private IFacilityService facilityService;

        public InventoryService(IFacilityService facilityService)
        {
            this.facilityService = facilityService;
        }

        /// <summary>
        /// Builds one AvailableLotInfo per lot of the item that has positive on-hand stock and a
        /// location passing FindBestLotLoc for the requested how-pack and packaging; lots failing
        /// either test are left out, so the result may be empty.
        /// </summary>
        public List<AvailableLotInfo> GetLotsForInventoryItem(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD,
            UnitOfMeasure desiredUoM, string desiredHowPack, Packaging desiredPackaging)
        {
            List<AvailableLotInfo> items = new List<AvailableLotInfo>();
            // The lot relation can hold zero entries; those are skipped below, and only non-zero
            // DMAs are opened.
            RelationView lotRelation = INVENTORYMapping.Relations.GetLot(inventoryMMD);
            string invNum = INVENTORYMapping.Fields.GetNumber(inventoryMMD);
            foreach (ulong lotDMA in lotRelation)
            {
                if (lotDMA != 0)
                {
                    // The lot record is opened per lot and disposed at the end of each iteration,
                    // including when a continue leaves early.
                    using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, lotDMA))
                    {
                        UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));
                        string lotHowPack = LOTMapping.Fields.GetHowPackaged(lotMMD);
                        // On-hand is stored scaled by Util.RecordMultiplierM, and dividing gives
                        // whole units; with a multiplier of 100, a stored 2500 would give 25.
                        decimal lotOnHand = LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;

                        // Zero or negative stock means nothing can be offered from this lot.
                        if (lotOnHand <= 0)
                            continue;

                        // maxAvailable is the lot's on-hand, so the returned location quantity
                        // never exceeds what the lot holds overall.
                        var bestLoc = FindBestLotLoc(desiredHowPack, desiredPackaging, lotMMD, lotOnHand);
                        if (bestLoc.IsSuccess)
                        {
                            var loc = bestLoc.AsSuccess;
                            // Packaging and facility shown to the caller come from location index
                            // 0 of the lot; only the quantity comes from the location
                            // FindBestLotLoc picked.
                            string lotPackaging = LOTMapping.Fields.GetLocationDesc(lotMMD, 0);
                            string lotBin = LOTMapping.Fields.GetBin(lotMMD);

                            // A location description reads "{pkg} {facility}", so "50x1gl MFLD"
                            // splits into packaging "50x1gl" and facility "MFLD".
                            PackagingUtility.SplitLocDesc(lotPackaging, out string packaging, out string facility);  // packaging, facility

                            Packaging parsedPackaging = PackagingUtility.TryParsePackaging(packaging);
                            AvailableLotInfo info = new AvailableLotInfo(LOTMapping.Fields.GetNumber(lotMMD), invNum, packaging,
                                lotUom, facility, lotBin, loc.Quantity, parsedPackaging);
                            items.Add(info);
                        }

                    }
                }
            }
            // Lots appear in the order of the inventory record's lot relation.
            return items;
        }

        /// <summary>
        /// Lists the item's lots for an order held in a unified line source: lines for the item are
        /// found first with no lot filter, then each sellable lot with stock is paired with a line
        /// and location through FindBestLineAndLotLoc.
        /// </summary>
        public List<AvailableLotInfo> GetLotsForRecord(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD, IUnifiedPickableLinesSource sourceData)
        {
            List<AvailableLotInfo> items = new List<AvailableLotInfo>();
            // Passing a null lot means no LotPackagingChecker is built, so every line of the
            // variety with a quantity is kept; the inventory DMA serves as the variety DMA, and
            // its number is looked up inside.
            var matchingLines = FindMatchingLinesForLot(pws.dbapl, sourceData, null, inventoryDMA);
            // The error code and detail are dropped; a caller only sees an empty list.
            if (matchingLines.IsFailure)
            {
                return items;
            }
            var lines = matchingLines.AsSuccess;

            // Without candidate lines no lot can be paired, so the lot scan is skipped entirely.
            if (lines.Count == 0)
            {
                return items;
            }

            var lotRelation = INVENTORYMapping.Relations.GetLot(inventoryMMD);
            var invNum = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

            foreach (var lotDMA in lotRelation)
            {
                if (lotDMA != 0)
                {
                    using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, lotDMA))
                    {
                        UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));
                        string lotHowPack = LOTMapping.Fields.GetHowPackaged(lotMMD);
                        decimal lotOnHand = LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;

                        if (lotOnHand <= 0)
                            continue;

                        // Lots flagged LotNoSell are never offered, even with stock on hand.
                        if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                            continue;

                        var preselectedLines = lines.Where(l => l.LotDMA == 0 || l.LotDMA == lotDMA).ToList();

                        // exactMatch is false, so a line tied to another, non-preselected lot can
                        // still be chosen by largest unfulfilled quantity when no line names this
                        // lot.
                        var bestLineAndLoc = FindBestLineAndLotLoc(pws.dbapl, lines, lotDMA, lotMMD, false, lotOnHand);

                        if (bestLineAndLoc.IsSuccess)
                        {
                            // The location quantity is already capped at lotOnHand by
                            // FindBestLineAndLotLoc.
                            var loc = bestLineAndLoc.AsSuccess.LotLocInfo;
                            // As in GetLotsForInventoryItem, the reported packaging, facility and
                            // bin come from location index 0 rather than the chosen location.
                            var lotPackaging = LOTMapping.Fields.GetLocationDesc(lotMMD, 0);
                            var bin = LOTMapping.Fields.GetBin(lotMMD);

                            PackagingUtility.SplitLocDesc(lotPackaging, out string hp, out string facility);

                            var parsedPackaging = PackagingUtility.TryParsePackaging(hp);

                            var info = new AvailableLotInfo(LOTMapping.Fields.GetNumber(lotMMD), invNum,
                                hp, lotUom, facility, bin, loc.Quantity, parsedPackaging);
                            items.Add(info);
                        }
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Same flow as the unified overload, but for a source whose scanned quantities are summed
        /// from individual scans; the matching lines carry those scans.
        /// </summary>
        public List<AvailableLotInfo> GetLotsForRecord(Belrelor.ManagedPWS pws, ulong inventoryDMA, Belrelor.IMMD inventoryMMD, IPickableLineAndScansSource sourceData)
        {
            List<AvailableLotInfo> items = new List<AvailableLotInfo>();
            // Null lot means no packaging filter; the inventory DMA is used as the variety DMA.
            var matchingLines = FindMatchingLinesForLot(pws.dbapl, sourceData, null, inventoryDMA);
            if (matchingLines.IsFailure)
            {
                return items;
            }
            var lines = matchingLines.AsSuccess;

            if (lines.Count == 0)
            {
                return items;
            }

            var lotRelation = INVENTORYMapping.Relations.GetLot(inventoryMMD);
            var invNum = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

            foreach (var lotDMA in lotRelation)
            {
                if (lotDMA != 0)
                {
                    using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, lotDMA))
                    {
                        UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));
                        string lotHowPack = LOTMapping.Fields.GetHowPackaged(lotMMD);
                        decimal lotOnHand = LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;

                        if (lotOnHand <= 0)
                            continue;

                        // LotNoSell lots are excluded before any line pairing is attempted.
                        if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                            continue;

                        var preselectedLines = lines.Where(l => l.LotDMA == 0 || l.LotDMA == lotDMA).ToList();

                        // exactMatch false lets any line compete on unfulfilled quantity unless a
                        // line names this lot exactly.
                        var bestLineAndLoc = FindBestLineAndLotLoc(pws.dbapl, lines, lotDMA, lotMMD, false, lotOnHand);

                        if (bestLineAndLoc.IsSuccess)
                        {
                            var loc = bestLineAndLoc.AsSuccess.LotLocInfo;
                            var lotPackaging = LOTMapping.Fields.GetLocationDesc(lotMMD, 0);
                            var bin = LOTMapping.Fields.GetBin(lotMMD);

                            PackagingUtility.SplitLocDesc(lotPackaging, out string hp, out string facility);

                            var parsedPackaging = PackagingUtility.TryParsePackaging(hp);

                            var info = new AvailableLotInfo(LOTMapping.Fields.GetNumber(lotMMD), invNum,
                                hp, lotUom, facility, bin, loc.Quantity, parsedPackaging);
                            items.Add(info);
                        }
                    }
                }
            }
            return items;
        }

        /// <summary>
        ///   Finds the relevant lines in the order for a given lot
        /// </summary>
        /// <param name="varietyNumber">Number of the REF.VARIETY record with DMA varietyDMA (pass into to avoid extra DB calls)</param>
        public Result<List<LineInfoWithScans>, (FindLineItemError, string)> FindMatchingLinesForLot(ushort dbCur, IPickableLineAndScansSource dataSource, ulong? lotDMA,
            ulong varietyDMA, string varietyNumber=null)
        {
            // Collects every line of the variety that has a desired quantity and, when a lot is
            // given, whose packaging passes the lot's LotPackagingChecker. highestProgress records
            // the furthest filter any line reached, so a failure names the stage that stopped the
            // best candidate. If the first line of the variety has no quantity and a later one
            // fails packaging, the error is PackagingDoesNotMatch, not VarietyNotFound.
            var matchingItems = new List<LineInfoWithScans>();

            int lineCount = dataSource.LineCount;

            // Stays null when no lot is given, and the packaging test then lets every line
            // through.
            LotPackagingChecker packagingChecker = null;

            if (lotDMA != null)
            {
                using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotDMA.Value))
                {
                    // The checker is built while the lot record is open; the record is disposed
                    // right after.
                    packagingChecker = new LotPackagingChecker(lotMMD, facilityService);
                }
            }

            // The variety number is only needed for the VarietyNotFound error detail, so callers
            // that already know it can pass it to avoid a record read.
            if (string.IsNullOrEmpty(varietyNumber))
            {
                using (Belrelor.RefMMD varietyMMD = Belrelor.RefMMD.GetMMD(dbCur, varietyDMA))
                {
                    varietyNumber = INVENTORYMapping.Fields.GetNumber(varietyMMD);
                }
            }


            // Stages only move upward because every assignment below is guarded by a less-than
            // comparison against the enum order, except Success, which is the highest value.
            FindMatchingLinesForLot_HighestProgress highestProgress = FindMatchingLinesForLot_HighestProgress.NoMatchingVarietyFound;
            string preMatchingLotNumber = null;

            for (int i = 0; i < lineCount; i++)
            {
                LineIndex lineIndex = new LineIndex(i);
                // Lines for other inventory items are ignored without affecting progress.
                if (dataSource.GetInventoryRelation(lineIndex) == varietyDMA)
                {
                    if(highestProgress < FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity)
                        highestProgress = FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity;

                    decimal? requested = dataSource.GetItemDesiredQuantity(lineIndex);

                    // if null, this line has no quantity and so can never be associated with a lot
                    if (requested != null)
                    {
                        if (highestProgress < FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound)
                            highestProgress = FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound;

                        decimal? picked = dataSource.GetItemPickQuantity(lineIndex);
                        var scans = dataSource.GetScansForLine(lineIndex);
                        // Scans marked Removed do not count; two scans of 3 and 2 plus a removed
                        // scan of 4 give 5.
                        decimal scanned = scans.Where(s => s.Status != ScanStatus.Removed).Sum(s => s.ScannedQuantity);

                        ulong lotRelation = dataSource.GetLotRelation(lineIndex);

                        // Check for preselection
                        if (lotRelation != 0 && lotDMA != null && lotRelation != lotDMA )
                        {
                            if (requested == scanned && matchingItems.Count != 0)
                            {
                                using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotRelation))
                                    preMatchingLotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                                continue; // Search for other lines with matching variety
                            }
                        }

                        if (highestProgress < FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound)
                            highestProgress = FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound;

                        UnitOfMeasure lineUom = dataSource.GetUnitOfMeasure(lineIndex);
                        // The first part of the line's packaging text, held in facility, is what
                        // gets parsed and stored as the line's HowPack; the second part is
                        // dropped.
                        PackagingUtility.SplitLocDesc(dataSource.GetPackaging(lineIndex), out string facility, out string ignored);
                        Packaging linePackaging = PackagingUtility.TryParsePackaging(facility);

                        // Lines whose packaging the lot cannot satisfy are skipped, but progress
                        // stays at NoMatchingPackagingFound so the error can explain why.
                        if (packagingChecker != null && packagingChecker.Matches(lineUom, facility, linePackaging) == false)
                            continue;

                        highestProgress = FindMatchingLinesForLot_HighestProgress.Success;

                        bool isLotPreselected = dataSource.GetIsLotPreselected(lineIndex);

                        // Unfulfilled is desired minus scanned, so 10 desired with 4 scanned
                        // leaves 6; over-scanning gives a negative value.
                        decimal lineUnfulfilled = requested.GetValueOrDefault() - scanned;

                        // The line is recorded with its own lot relation, which
                        // FindBestLineAndLotLoc later compares against the candidate lot.
                        matchingItems.Add(new LineInfoWithScans(lineIndex.Index, requested.GetValueOrDefault(), picked, scanned, scans) {
                            UnfulfilledQuantity = lineUnfulfilled,
                            LotDMA = lotRelation,
                            UnitOfMeasure = lineUom,
                            HowPack = facility,
                            Packaging = linePackaging,
                            IsPreselected = isLotPreselected
                        });
                    }
                }
            }

            

            // The list converts implicitly to a successful Result; Success is only set just before
            // a line is added, so the list is never empty here.
            if (highestProgress == FindMatchingLinesForLot_HighestProgress.Success)
                return matchingItems;

            // Each stage maps to an error with detail text: the variety number, the last
            // conflicting lot number, or the packaging checker's details, which are null when no
            // lot was given.
            return highestProgress switch
            {
                FindMatchingLinesForLot_HighestProgress.NoMatchingVarietyFound
                    => (FindLineItemError.VarietyNotFound, varietyNumber),
                FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity
                    => (FindLineItemError.VarietyNotFound, null),
                FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound
                    => (FindLineItemError.LotNotMatchingPresets, preMatchingLotNumber),
                FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound
                    => (FindLineItemError.PackagingDoesNotMatch, packagingChecker?.ToDetailsString()),
                _
                    => (FindLineItemError.ShouldNotReach, null)
            };

        }

        /// <summary>
        /// Member order is the order of the filters, and the less-than comparisons depend on it;
        /// inserting a member in the wrong place changes which error is reported.
        /// </summary>
        private enum FindMatchingLinesForLot_HighestProgress
        {
            NoMatchingVarietyFound,
            NoLinesWithQuantity,
            NoPreMatchingLotFound,
            NoMatchingPackagingFound,
            Success
        }



        /// <summary>
        /// Same filtering as the scans-based overload, but for the unified source, which indexes
        /// lines by int, reads a stored scanned quantity and also records each line's pallet
        /// relation.
        /// </summary>
        public Result<List<UnifiedLineInfo>, (FindLineItemError, string)> FindMatchingLinesForLot(ushort dbCur, IUnifiedPickableLinesSource dataSource, ulong? lotDMA,
            ulong varietyDMA, string varietyNumber=null)
        {
            var matchingItems = new List<UnifiedLineInfo>();

            // The unified source counts its lines through InventoryCount.
            int lineCount = dataSource.InventoryCount;

            LotPackagingChecker packagingChecker = null;

            if (lotDMA != null)
            {
                using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotDMA.Value))
                {
                    packagingChecker = new LotPackagingChecker(lotMMD, facilityService);
                }
            }

            if (string.IsNullOrEmpty(varietyNumber))
            {
                using (Belrelor.RefMMD varietyMMD = Belrelor.RefMMD.GetMMD(dbCur, varietyDMA))
                {
                    varietyNumber = INVENTORYMapping.Fields.GetNumber(varietyMMD);
                }
            }

            // Stages only rise; see the scans-based overload for how each maps to an error.
            FindMatchingLinesForLot_HighestProgress highestProgress = FindMatchingLinesForLot_HighestProgress.NoMatchingVarietyFound;
            string preMatchingLotNumber = null;

            for (int i = 0; i < lineCount; i++)
            {
                if (dataSource.GetInventoryRelation(i) == varietyDMA)
                {
                    if(highestProgress < FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity)
                        highestProgress = FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity;

                    decimal? requested = dataSource.GetItemDesiredQuantity(i);

                    // if null, this line has no quantity and so can never be associated with a lot
                    if (requested != null)
                    {
                        if (highestProgress < FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound)
                            highestProgress = FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound;

                        decimal? picked = dataSource.GetItemPickQuantity(i);
                        // A line with no stored scanned quantity counts as nothing scanned.
                        decimal scanned = dataSource.GetItemScannedQuantity(i) ?? 0;

                        ulong lotRelation = dataSource.GetLotRelation(i);

                        // Check for preselection
                        if (lotRelation != 0 && lotDMA != null && lotRelation != lotDMA )
                        {
                            // Only a fully scanned line tied to another lot is skipped, and only
                            // once some line has matched.
                            if (requested == scanned && matchingItems.Count != 0)
                            {
                                using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotRelation))
                                    preMatchingLotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                                continue; // Search for other lines with matching variety
                            }
                        }

                        if (highestProgress < FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound)
                            highestProgress = FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound;

                        UnitOfMeasure lineUom = dataSource.GetUnitOfMeasure(i);
                        // The first part of the packaging text, held in facility, becomes HowPack
                        // and is parsed; the second part is discarded.
                        PackagingUtility.SplitLocDesc(dataSource.GetPackaging(i), out string facility, out string ignored);
                        Packaging linePackaging = PackagingUtility.TryParsePackaging(facility);

                        // With no lot given, the checker is null and every line passes.
                        if (packagingChecker != null && packagingChecker.Matches(lineUom, facility, linePackaging) == false)
                            continue;

                        highestProgress = FindMatchingLinesForLot_HighestProgress.Success;

                        bool isLotPreselected = dataSource.GetIsLotPreselected(i);

                        // Desired minus scanned, e.g. 12 desired and 12 scanned gives 0.
                        decimal lineUnfulfilled = requested.GetValueOrDefault() - scanned;

                        // The pallet relation lets callers see which pallet, if any, the line is
                        // already tied to.
                        ulong linePallet = dataSource.GetPalletRelation(i);

                        matchingItems.Add(new UnifiedLineInfo(i, requested.GetValueOrDefault(), picked, scanned) {
                            UnfulfilledQuantity = lineUnfulfilled,
                            LotDMA = lotRelation,
                            PalletDMA = linePallet,
                            UnitOfMeasure = lineUom,
                            HowPack = facility,
                            Packaging = linePackaging,
                            IsPreselected = isLotPreselected
                        });
                    }
                }
            }

            

            if (highestProgress == FindMatchingLinesForLot_HighestProgress.Success)
                return matchingItems;

            // The mapping matches the scans-based overload: NoLinesWithQuantity also yields
            // VarietyNotFound here, with no detail.
            return highestProgress switch
            {
                FindMatchingLinesForLot_HighestProgress.NoMatchingVarietyFound
                    => (FindLineItemError.VarietyNotFound, varietyNumber),
                FindMatchingLinesForLot_HighestProgress.NoLinesWithQuantity
                    => (FindLineItemError.VarietyNotFound, null),
                FindMatchingLinesForLot_HighestProgress.NoPreMatchingLotFound
                    => (FindLineItemError.LotNotMatchingPresets, preMatchingLotNumber),
                FindMatchingLinesForLot_HighestProgress.NoMatchingPackagingFound
                    => (FindLineItemError.PackagingDoesNotMatch, packagingChecker?.ToDetailsString()),
                _
                    => (FindLineItemError.ShouldNotReach, null)
            };
        }






        /// <summary>
        ///   Finds the relevant lines in the order for a given pallet
        /// </summary>
        /// <param name="varietyNumber">Number of the REF.PLANT record with DMA varietyDMA (pass into to avoid extra DB calls)</param>
        public Result<List<UnifiedLineInfo>, (FindLineItemError, string)> FindMatchingLinesForPallet(ushort dbCur, IUnifiedPickableLinesSource dataSource, Belrelor.IMMD palletMMD,
            ulong varietyDMA, string varietyNumber)
        {
            // Collects the lines of the variety that have a desired quantity, are not locked to
            // another lot, and whose packaging matches the pallet's. A line counts as locked when
            // it has a lot relation different from the pallet's lot and its line code carries the
            // "L" flag; such lines are never matched, whatever their scan state.
            var matchingItems = new List<UnifiedLineInfo>();

            int lineCount = dataSource.InventoryCount;

            // The number is only used in the VarietyNotFound error, so a caller that already has
            // it saves a record read.
            if (string.IsNullOrEmpty(varietyNumber))
            {
                using (Belrelor.RefMMD varietyMMD = Belrelor.RefMMD.GetMMD(dbCur, varietyDMA))
                {
                    varietyNumber = INVENTORYMapping.Fields.GetNumber(varietyMMD);
                }
            }

            // The raw packaging text is kept for Packaging.Matches, and its first part is parsed
            // into palletHowPack.
            string palletPackaging = palletMMD.GetFieldString((int)PALLETMapping.Fields.Packaging);
            PackagingUtility.SplitLocDesc(palletPackaging, out string facility, out string ignored);
            Packaging palletHowPack = PackagingUtility.TryParsePackaging(facility);

            UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(PALLETMapping.Fields.GetUom(palletMMD, 0));
            // The pallet's lot relation at index 0 is what line lot relations are compared
            // against.
            ulong palletLotRelation = PALLETMapping.Relations.GetLot(palletMMD, 0);


            // Progress only rises; the final value picks the error when no line matched.
            FindMatchingLinesForPallet_HighestProgress highestProgress = FindMatchingLinesForPallet_HighestProgress.NoMatchingVarietyFound;
            // Receives the how-pack of the last line that failed the packaging test, reported as
            // the PackagingDoesNotMatch detail.
            string goodHowPack = null;
            string preMatchingLotNumber = null;

            for (int i = 0; i < lineCount; i++)
            {
                if (dataSource.GetInventoryRelation(i) == varietyDMA)
                {
                    if(highestProgress < FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity)
                        highestProgress = FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity;

                    decimal? requested = dataSource.GetItemDesiredQuantity(i);

                    // if null, this line has no quantity and so can never be associated with a lot
                    if (requested != null)
                    {
                        if (highestProgress < FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound)
                            highestProgress = FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound;

                        decimal? picked = dataSource.GetItemPickQuantity(i);
                        decimal scanned = dataSource.GetItemScannedQuantity(i) ?? 0;
                        ulong lotRelation = dataSource.GetLotRelation(i);

                        // A line with no lot, the pallet's own lot, or no "L" flag in its line
                        // code goes on to the packaging test; otherwise it is locked to another
                        // lot and only its lot number is noted.
                        if (lotRelation != 0 && lotRelation != palletLotRelation &&
                            dataSource.GetLineCode(i).CheckFlagStringAny("L"))
                        {
                            // Progress stays at NoPreMatchingLotFound for such lines, so if every
                            // quantity line is locked to another lot, the error names the last of
                            // those lots.
                            using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotRelation))
                                preMatchingLotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                        }
                        else
                        {
                            if(highestProgress < FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound)
                                highestProgress = FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound;
                            UnitOfMeasure lineUom = dataSource.GetUnitOfMeasure(i);
                            PackagingUtility.SplitLocDesc(dataSource.GetPackaging(i), out string lineHowPack, out string lineFacility);
                            Packaging linePackaging = PackagingUtility.TryParsePackaging(lineHowPack);
                            // The comparison receives both the parsed and raw packaging of line
                            // and pallet, plus the line's unit of measure.
                            if(Packaging.Matches(linePackaging, palletHowPack, lineHowPack, palletPackaging, lineUom) == false)
                            {
                                goodHowPack = lineHowPack;
                                continue; // Search for other lines with matching variety (and hopefully packaging)
                            }
                            highestProgress = FindMatchingLinesForPallet_HighestProgress.Success;

                            bool isLotPreselected = dataSource.GetIsLotPreselected(i);

                            // Desired minus scanned; 20 desired with 5 scanned leaves 15.
                            decimal lineUnfulfilled = requested.GetValueOrDefault() - scanned;

                            ulong linePallet = dataSource.GetPalletRelation(i);

                            matchingItems.Add(new UnifiedLineInfo(i, requested.GetValueOrDefault(), picked, scanned) {
                                UnfulfilledQuantity = lineUnfulfilled,
                                LotDMA = lotRelation,
                                PalletDMA = linePallet,
                                UnitOfMeasure = lineUom,
                                HowPack = lineHowPack,
                                Packaging = linePackaging,
                                IsPreselected = isLotPreselected
                            });
                        }
                    }
                }
            }
            
            if (highestProgress == FindMatchingLinesForPallet_HighestProgress.Success)
                return matchingItems;

            // Unlike the lot matcher, NoLinesWithQuantity is reported as NoItemsWithQuantity here.
            return highestProgress switch
            {
                FindMatchingLinesForPallet_HighestProgress.NoMatchingVarietyFound
                    => (FindLineItemError.VarietyNotFound, varietyNumber),
                FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity
                    => (FindLineItemError.NoItemsWithQuantity, null),
                FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound
                    => (FindLineItemError.LotNotMatchingPresets, preMatchingLotNumber),
                FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound
                    => (FindLineItemError.PackagingDoesNotMatch, goodHowPack),
                _
                    => (FindLineItemError.ShouldNotReach, null)
            };
        }



        /// <summary>
        ///   Finds the relevant lines in the order for a given pallet
        /// </summary>
        /// <param name="varietyNumber">Number of the REF.PLANT record with DMA varietyDMA (pass into to avoid extra DB calls)</param>
        public Result<List<LineInfoWithScans>, (FindLineItemError, string)> FindMatchingLinesForPallet(ushort dbCur, IPickableLineAndScansSource dataSource, Belrelor.IMMD palletMMD,
            ulong varietyDMA, string varietyNumber)
        {
            // Same matching as the unified pallet overload, but reading a scans-based source;
            // scanned quantity is the sum of non-removed scans and each match carries those scans.
            var matchingItems = new List<LineInfoWithScans>();

            int lineCount = dataSource.LineCount;

            if (string.IsNullOrEmpty(varietyNumber))
            {
                using (Belrelor.RefMMD varietyMMD = Belrelor.RefMMD.GetMMD(dbCur, varietyDMA))
                {
                    varietyNumber = INVENTORYMapping.Fields.GetNumber(varietyMMD);
                }
            }

            string palletPackaging = palletMMD.GetFieldString((int)PALLETMapping.Fields.Packaging);
            PackagingUtility.SplitLocDesc(palletPackaging, out string facility, out string ignored);
            Packaging palletHowPack = PackagingUtility.TryParsePackaging(facility);

            UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(PALLETMapping.Fields.GetUom(palletMMD, 0));
            // The pallet's first lot relation decides which lot-locked lines conflict.
            ulong palletLotRelation = PALLETMapping.Relations.GetLot(palletMMD, 0);


            FindMatchingLinesForPallet_HighestProgress highestProgress = FindMatchingLinesForPallet_HighestProgress.NoMatchingVarietyFound;
            string goodHowPack = null;
            string preMatchingLotNumber = null;

            for (int i = 0; i < lineCount; i++)
            {
                LineIndex lineIndex = new LineIndex(i);
                if (dataSource.GetInventoryRelation(lineIndex) == varietyDMA)
                {
                    if(highestProgress < FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity)
                        highestProgress = FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity;

                    decimal? requested = dataSource.GetItemDesiredQuantity(lineIndex);

                    // if null, this line has no quantity and so can never be associated with a lot
                    if (requested != null)
                    {
                        if (highestProgress < FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound)
                            highestProgress = FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound;

                        decimal? picked = dataSource.GetItemPickQuantity(lineIndex);
                        var scans = dataSource.GetScansForLine(lineIndex);
                        // Removed scans are excluded from the scanned total.
                        decimal scanned = scans.Where(s => s.Status != ScanStatus.Removed).Sum(s => s.ScannedQuantity);

                        ulong lotRelation = dataSource.GetLotRelation(lineIndex);

                        // Lines locked by the "L" code to another lot are recorded but never
                        // matched.
                        if(lotRelation != 0 && lotRelation != palletLotRelation && 
                           dataSource.GetLineCode(lineIndex).CheckFlagStringAny("L"))
                        {
                            using (Belrelor.RefMMD lotMMD = Belrelor.RefMMD.GetMMD(dbCur, lotRelation))
                                preMatchingLotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                        }
                        else
                        {
                            if(highestProgress < FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound)
                                highestProgress = FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound;
                            UnitOfMeasure lineUom = dataSource.GetUnitOfMeasure(lineIndex);
                            PackagingUtility.SplitLocDesc(dataSource.GetPackaging(lineIndex), out string lineHowPack, out string lineFacility);
                            Packaging linePackaging = PackagingUtility.TryParsePackaging(lineHowPack);
                            // On mismatch the line's how-pack is kept as the error detail and the
                            // search continues with the next line.
                            if(Packaging.Matches(linePackaging, palletHowPack, lineHowPack, palletPackaging, lineUom) == false)
                            {
                                goodHowPack = lineHowPack;
                                continue; // Search for other lines with matching variety (and hopefully packaging)
                            }
                            highestProgress = FindMatchingLinesForPallet_HighestProgress.Success;
                            bool isLotPreselected = dataSource.GetIsLotPreselected(lineIndex);

                            decimal lineUnfulfilled = requested.GetValueOrDefault() - scanned;

                            // The index stored is the raw loop counter i, matching
                            // lineIndex.Index.
                            matchingItems.Add(new LineInfoWithScans(i, requested.GetValueOrDefault(), picked, scanned, scans) {
                                UnfulfilledQuantity = lineUnfulfilled,
                                LotDMA = lotRelation,
                                UnitOfMeasure = lineUom,
                                HowPack = lineHowPack,
                                Packaging = linePackaging,
                                IsPreselected = isLotPreselected
                            });
                        }
                    }
                }
            }
            
            if (highestProgress == FindMatchingLinesForPallet_HighestProgress.Success)
                return matchingItems;

            return highestProgress switch
            {
                FindMatchingLinesForPallet_HighestProgress.NoMatchingVarietyFound
                    => (FindLineItemError.VarietyNotFound, varietyNumber),
                FindMatchingLinesForPallet_HighestProgress.NoLinesWithQuantity
                    => (FindLineItemError.NoItemsWithQuantity, null),
                FindMatchingLinesForPallet_HighestProgress.NoPreMatchingLotFound
                    => (FindLineItemError.LotNotMatchingPresets, preMatchingLotNumber),
                FindMatchingLinesForPallet_HighestProgress.NoMatchingPackagingFound
                    => (FindLineItemError.PackagingDoesNotMatch, goodHowPack),
                _
                    => (FindLineItemError.ShouldNotReach, null)
            };
        }


        /// <summary>
        /// Its order drives the less-than guards in both pallet matchers, so it must stay ordered
        /// from least to most progress.
        /// </summary>
        private enum FindMatchingLinesForPallet_HighestProgress
        {
            NoMatchingVarietyFound,
            NoLinesWithQuantity,
            NoPreMatchingLotFound,
            NoMatchingPackagingFound,
            Success
        }


        /// <summary>
        /// Walks the lot's locations in order and returns the first one whose packaging fits the
        /// line and whose quantity is positive, provided its facility is not hidden. A fitting
        /// location in a hidden facility is only kept as a fallback, and a later hidden one
        /// replaces an earlier one. With no fit, the failure message is returned as the Result's
        /// error.
        /// </summary>
        public Result<LotLocInfo> FindBestLotLoc(string lineHowPack, Packaging linePackaging, Belrelor.IMMD lotMMD, decimal maxAvailable)
        {
            var facilities = facilityService.Data;
            // Facility hiding applies only when facility data is configured; otherwise every
            // location is visible.
            var useFacilities = facilities.HasFacilities;

            string lineNormalizedHowPak = SedGet.NormalizeHowpak(lineHowPack, 
                lotMMD);  // Only uses the lot MMD to get NativeType

            var lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));

            int locCount = LOTMapping.Fields.LocationDescCount(lotMMD);
            LotLocInfo bestLoc = null;

            // Stays "No lot locations" when the lot has no locations or when locations failed only
            // the quantity test, because that test does not change the message.
            string procFailCaseResult = "No lot locations";

            for (int i = 0; i < locCount; i++)
            {
                // Locations are in the form: {pkg} {facility}
                // pkg is the packaging quantity and unit of measure, e.g. 50x1gl
                // facility is the name of the facility, e.g., MFLD

                string locDesc = LOTMapping.Fields.GetLocationDesc(lotMMD, i);
                PackagingUtility.SplitLocDesc(locDesc, out string packaging, out string facility);

                // A location is hidden only when facilities are in use, it names a facility, and
                // that facility is not a valid location; a location with no facility is never
                // hidden.
                bool hideLocation = useFacilities && !string.IsNullOrEmpty(facility)
                    && !facilities.IsValidLocation(facility);

                // Parse the packaging for this location
                var locPackaging = PackagingUtility.TryParsePackagingNormalized(packaging);

                string locNormalizedHowPack = SedGet.NormalizeHowpak(packaging, lotMMD);  // Only uses the lot MMD to get NativeType

                // When both sides parse, a structured comparison in the lot's unit of measure is
                // used; otherwise the normalized how-pack strings are compared, ignoring case.
                if (linePackaging != null && locPackaging != null)
                {
                    if (!Packaging.Matches(linePackaging, locPackaging, lotUom))
                    {
                        procFailCaseResult = "Packaging does not match";
                        continue;
                    }
                }
                else
                {
                    // Skip matching logic at this point if both packaging values are populated
                    if (!string.IsNullOrEmpty(lineHowPack) && !string.Equals(lineNormalizedHowPak, locNormalizedHowPack, StringComparison.InvariantCultureIgnoreCase))
                    {
                        procFailCaseResult = "Packaging does not match";
                        continue;
                    }
                }
                // Check if the loc has any quantity
                decimal.TryParse(LOTMapping.Fields.GetLocationQty(lotMMD, i), out decimal quantity);
                if (quantity <= 0)
                    continue;
                // Deduct partial unit quantities
                decimal maxSelectQuantity = Math.Min(maxAvailable, quantity / Util.RecordMultiplierM);

                LotLocInfo info = new LotLocInfo(i, maxSelectQuantity, true, packaging, locPackaging, hideLocation);
                // Hidden locations do not stop the search, so a later visible location still wins
                // over them.
                if (hideLocation)
                {
                    bestLoc = info;
                }
                else
                {
                    return info;
                }
            }

            if (bestLoc != null)
                return bestLoc;

            // The string converts implicitly into the failed Result.
            return procFailCaseResult;
        }



        /// <summary>
        /// Picks one line for the lot first, then a location of the lot whose packaging fits that
        /// line. A preselected line for another lot is skipped. A line already tied to this lot
        /// wins at once. Otherwise the line with the largest unfulfilled quantity wins, ties going
        /// to the earlier one; with exactMatch only lines without a lot compete. For lines without
        /// a lot, unfulfilled 3 and 7, plus one tied to another lot at 5, the result is 7 whether
        /// or not exactMatch is set.
        /// </summary>
        public Result<BestLineInfo<T>, (LineLotErrorCodes, string)> FindBestLineAndLotLoc<T>(ushort dbcur, IReadOnlyList<T> matchingLines, ulong lotDMA, Belrelor.IMMD lotMMD, bool exactMatch, decimal maxAvailable)
            where T: InvLineInfo
        {
            // First we need to find the line with the unfulfilled quantity that matches our quantity
            T bestLine = default(T);
            // Holds the lot number of the last preselected line that blocked selection, used as
            // the error detail.
            string presetLotNumber = null;
            bool presetPreventsSelection = false;

            foreach (var line in matchingLines)
            {
                if (line.IsPreselected && line.LotDMA != lotDMA)
                {
                    using (var preLot = Belrelor.RefMMD.GetMMD(dbcur, line.LotDMA))
                        presetLotNumber = LOTMapping.Fields.GetNumber(preLot);
                    presetPreventsSelection = true;
                    continue;
                }
                // This also catches preselected lines for this very lot, since the preselection
                // check above only skips other lots.
                if (line.LotDMA == lotDMA)
                {
                    // Exact match, stop looking for a better one
                    bestLine = line;
                    break;
                }
                else if (!exactMatch || line.LotDMA == 0)
                {
                    if (bestLine == null || bestLine.UnfulfilledQuantity
                            < line.UnfulfilledQuantity)
                        bestLine = line;
                }
            }

            // No line is left when the list is empty or every line was excluded; the error names
            // the preset lot when a preselection was the cause.
            if (bestLine == null)
                return presetPreventsSelection ? (LineLotErrorCodes.PresetLotNotSelected, presetLotNumber) :
                    (LineLotErrorCodes.NoLineWithUnfulfilledQuantity, null);


            var facilities = facilityService.Data;
            var useFacilities = facilities.HasFacilities;

            string lineNormalizedHowPak = SedGet.NormalizeHowpak(bestLine.HowPack,
                lotMMD);  // Only uses the lot MMD to get NativeType

            // Packaging comes from the chosen line, so location matching depends on which line won
            // above.
            var linePackaging = bestLine.Packaging;

            int locCount = LOTMapping.Fields.LocationDescCount(lotMMD);
            (LineLotErrorCodes, string) procFailCase = (LineLotErrorCodes.NoLotLocations, null);
            BestLineInfo<T> bestLoc = null;

            var lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));

            for (int i = 0; i < locCount; i++)
            {
                // Locations are in the form: {pkg} {facility}
                // pkg is the packaging quantity and unit of measure, e.g. 50x1gl
                // facility is the name of the facility, e.g., MFLD

                string locDesc = LOTMapping.Fields.GetLocationDesc(lotMMD, i);
                PackagingUtility.SplitLocDesc(locDesc, out string packaging, out string facility);

                // Hidden when facilities are configured and the location names a facility that is
                // not valid.
                bool hideLocation = useFacilities && !string.IsNullOrEmpty(facility)
                    && !facilities.IsValidLocation(facility);

                Packaging locPackaging = PackagingUtility.TryParsePackagingNormalized(packaging);

                string locNormalizedHowPak = SedGet.NormalizeHowpak(packaging, lotMMD);  // Only uses the lot MMD to get NativeType

                // Structured comparison when both packagings parse, otherwise a case-insensitive
                // normalized how-pack comparison that is skipped for a line with no how-pack.
                if (linePackaging != null && locPackaging != null)
                {
                    if (!Packaging.Matches(linePackaging, locPackaging, lotUom))
                    {
                        // Keeps the first recorded failure instead of overwriting it with an equal
                        // or lower one.
                        if (procFailCase.Item1 >= LineLotErrorCodes.NoHowPackMatch)
                            continue;

                        procFailCase = (LineLotErrorCodes.NoHowPackMatch, lineNormalizedHowPak);
                        continue;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(bestLine.HowPack) && !string.Equals(lineNormalizedHowPak, locNormalizedHowPak, StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (procFailCase.Item1 >= LineLotErrorCodes.NoHowPackMatch)
                            continue;
                        procFailCase = (LineLotErrorCodes.NoHowPackMatch, lineNormalizedHowPak);
                        continue;
                    }
                }


                // Check if the loc has any quantity
                decimal.TryParse(LOTMapping.Fields.GetLocationQty(lotMMD, i), out decimal quantity);
                if (quantity <= 0)
                    continue;
                // Deduct partial unit quantities
                decimal maxSelectQuantity = Math.Min(maxAvailable, quantity / Util.RecordMultiplierM);

                LotLocInfo info = new LotLocInfo(i, maxSelectQuantity,
                    true, packaging, locPackaging, hideLocation);
                // Pairs the chosen line with the location so callers get both from one result.
                var infoContainer = new BestLineInfo<T>(bestLine, info);
                // A hidden location is only a fallback; the last one seen is kept unless a visible
                // location returns first.
                if (hideLocation)
                {
                    bestLoc = infoContainer;
                }
                else
                {
                    return infoContainer;
                }
            }

            if (bestLoc != null)
                return bestLoc;

            // Converts implicitly into the failed Result carrying the code and detail.
            return procFailCase;
        }
        
        
        
        /// <summary>
        /// Walks the pallet index from the inventory DMA and collects pallets that have a non-zero
        /// quantity and neither of the two lowest flag bits set. Each pallet must also sit in a
        /// valid facility and have a lot that carries none of the listed flag codes and has
        /// positive on-hand stock. Its packaging must not be blank. Pallets appear in index order.
        /// </summary>
        public List<AvailablePalletInfo> GetPallets(Belrelor.ManagedPWS pws, ulong inventoryDMA, string inventoryId)
        {
            // The key buffer is 10 * 4 = 40 bytes; only the first bytes are set, to the inventory
            // DMA.
            byte[] search = new byte[10 * 4];  // Max index gets 4 elements

            // A ulong gives 8 bytes in the machine's byte order, which form the key prefix
            // compared after each step.
            byte[] invDMABytes = BitConverter.GetBytes(inventoryDMA);
            invDMABytes.CopyTo(search, 0);

            var facilities = facilityService.Data;

            List<AvailablePalletInfo> output = new List<AvailablePalletInfo>();

            // The first IndexStep call passes 0 and every later call passes 1.
            short startSel = 0;
            for (; ; )
            {
                ulong palletDMA = Record.IndexStep(pws.dbapl,
                    Belrelor.ManagedGlobalDatabases.PalletIx2(pws.dbapl).Native,
                    search, startSel);
                startSel = 1;

                // Zero from IndexStep ends the walk.
                if (palletDMA == 0)
                    break;

                // The walk stops as soon as the key in search no longer starts with this item's
                // DMA bytes, so only this item's pallets are visited.
                if (!search.Take(invDMABytes.Length).SequenceEqual(invDMABytes))
                    break;

                // Disposed at the end of each iteration, including on continue.
                using var curPallet = Belrelor.RefMMD.GetMMD(pws.dbapl, palletDMA);

                string palletNumber = PALLETMapping.Fields.GetNumber(curPallet, 0);
                decimal currentQuantity = (decimal)PALLETMapping.Fields.GetCurrentQuantity(curPallet);
                // Pallets with a current quantity of zero are not offered.
                if (currentQuantity == 0)
                    continue;

                var palletFlag = PALLETMapping.Fields.GetFlag(curPallet);

                // Pallets with either of the two lowest flag bits set are skipped.
                if ((palletFlag & 3) != 0)
                    continue;

                string facility = PALLETMapping.Fields.GetFacility(curPallet, 0);
                // Unlike the lot location search, this test runs even when no facilities are
                // configured.
                if (!facilities.IsValidLocation(facility))
                    continue;

                ushort distance = PALLETMapping.Fields.GetDistance(curPallet);

                ulong lotDMA = PALLETMapping.Relations.GetLot(curPallet, 0);

                string lotNumber = null;

                // A pallet without a lot has no on-hand figure to cap against, so it is skipped.
                if (lotDMA == 0)
                    continue;

                using var curLot = Belrelor.RefMMD.GetMMD(pws.dbapl, lotDMA);

                // Lots carrying any of these flag codes are excluded.
                if (LOTMapping.Fields.GetFlagString(curLot).CheckFlagStringAny(
                    "ATQ,BRE,CNS,CUS,DRM,FOU,GRD,HLD,IND,LOQ,NOW,NOX,PMT,PRD,REG,RJT,RTN,STK,STP,TRL,WHL"))
                    continue;

                lotNumber = LOTMapping.Fields.GetNumber(curLot);

                UnitOfMeasure lotUom = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(curLot));
                string lotHowPack = LOTMapping.Fields.GetHowPackaged(curLot);

                // On-hand is scaled by Util.RecordMultiplierM as elsewhere.
                decimal lotOnHand = LOTMapping.Fields.GetOnHand(curLot) / Util.RecordMultiplierM;

                if (lotOnHand <= 0)
                    continue;

                decimal lotOriginal = (decimal)PALLETMapping.Fields.GetOriginalQuantity(curPallet);
                string location = PALLETMapping.Fields.GetLocation(curPallet, 0);

                string packaging = PALLETMapping.Fields.GetPackaging(curPallet, 0);

                if (string.IsNullOrEmpty(packaging))
                {
                    // The pallet number is passed to Tile0.OutProbe and the pallet is left out.
                    Tile0.OutProbe("The packaging for pallet " + palletNumber + " is blank");
                    continue;
                }

                Packaging palletPackaging = PackagingUtility.TryParsePackaging(packaging);

                UnitOfMeasure palletUOM = UnitOfMeasureEx.GetUnitOfMeasure(PALLETMapping.Fields.GetUom(curPallet, 0));

                // The offer is capped by both the lot's stock and the pallet's content; lot 30 and
                // pallet 50 give 30.
                decimal maxSelect = Math.Min(lotOnHand, currentQuantity);

                // The last argument is true when the lot caps the offer below the pallet quantity,
                // as in the 30 of 50 case.
                AvailablePalletInfo info = new AvailablePalletInfo(inventoryId, palletNumber, packaging,
                    palletUOM, location, distance, maxSelect, lotOriginal, lotNumber, 
                    palletPackaging, maxSelect < currentQuantity);
                    
                output.Add(info);
            }

            // The list is empty when the index has no entries for the item or none pass the
            // filters.
            return output;
        }
    }
}
