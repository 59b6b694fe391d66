/*
 * Checks whether a sales order may be picked, validates a scanned lot or pallet against the
 * order's lines, writes scans onto the order-picking screen record, and confirms, discards or
 * clears picking. The validation methods open records through RefMMD handles inside using blocks
 * and report either a message or a Result, leaning on the inventory service to find the order
 * lines matching a lot or pallet and to choose the best line and lot location. OnLineScanned and
 * ClearLine edit the screen record (pws.ScreenRCD) and the order's relations, addressing order
 * line n at row n + 1. The native SedSO calls do the actual discard and confirmation. The
 * must-be-confirmed preference is read once when the service is built, while the picking date
 * limit is read again on every validation.
 */
using Newtonsoft.Json.Linq;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;
using Belrelor;
using System;
using System.Linq;
using System.Security.Claims;
using System.Text;
using System.Windows.Forms;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Native.Screens;
using WebServices.Services.Inventories;
using WebServices.Services.BlendsPicking;
using WebServices.Utilities;
using static WebServices.Native.SedSO;

namespace WebServices.Services.SalesOrderPicking
{
    /// <summary>
    /// Apart from the confirmation preference fixed at construction, every piece of order state
    /// arrives as a method argument, so calls for different orders share only the injected
    /// services.
    /// </summary>
    internal class SalesOrderPickingService : ISalesOrderPickingService
    {
        /// <summary>
        /// Set once in the constructor; when true, IsValidSalesOrderForPicking demands the ready
        /// flags even if the caller does not force the check. A later change to the preference does
        /// not reach an instance that already exists.
        /// </summary>
        private bool mustBeConfirmed;
        /// <summary>
        /// Supplies pallets and lots for an inventory record, the order lines matching a lot or
        /// pallet, and the best line and lot location for a lot; most checks below rely on it.
        /// </summary>
        private readonly IInventoryService inventoryService;
        /// <summary>
        /// Only its Data is read, in CheckPalletValid, to test the pallet's facility location.
        /// </summary>
        private readonly IFacilityService facilityService;
        private readonly IShipmentService shipmentService;

        /// <summary>
        /// Stores the injected services and reads the confirmation preference once, so building the
        /// service already touches the preference store.
        /// </summary>
        public SalesOrderPickingService(IInventoryService inventoryService, IFacilityService facilityService, IShipmentService shipmentService)
        {
            this.inventoryService = inventoryService;
            this.facilityService = facilityService;
            this.shipmentService = shipmentService;

            // Only the exact strings "1", "T" or "Y" turn confirmation on; the match is
            // case-sensitive, so "y", "true", an empty string or null all leave it off.
            mustBeConfirmed = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickSoMustBeConfirmed) switch
            {
                "1" => true,
                "T" => true,
                "Y" => true,
                _ => false
            };
        }

        /// <summary>
        /// Runs its checks in a fixed order: status flags, optional ready flags, the ship-date
        /// window, an optional customer match and an optional product match. The first check that
        /// fails sets message and returns false; on success message is empty. infoItem is filled
        /// before any check, so callers get the order's fields even when it is rejected.
        /// </summary>
        public bool IsValidSalesOrderForPicking(ManagedPWS pws, ClaimsPrincipal claimsPrincipal, RefMMD soMMD, string orderNumber, out SOValidationFields infoItem, out string message, string customerId, string desiredProduct, bool forceFlagCheck)
        {
            // Database handle used to open the name and inventory records for the customer and
            // product checks.
            var dbcur = pws.dbapl;
            // A null orderNumber falls back to the record's own number. Line ship dates and pick
            // quantities are parsed leniently: a value that does not parse becomes a null entry
            // instead of being dropped, so both arrays keep one entry per value the record
            // returned.
            infoItem = new SOValidationFields(
                orderNumber ?? SOMapping.Fields.GetOrderNumber(soMMD),
                SOMapping.Fields.GetFlagString(soMMD),
                SOMapping.Fields.GetShipDate(soMMD),
                SOMapping.Relations.GetName(soMMD),
                SOMapping.Relations.GetInventory(soMMD),
                SOMapping.Fields.GetItemShipDate(soMMD).Select(x => DateTime.TryParse(x, out var y) ? y : (DateTime?)null).ToArray(),
                SOMapping.Fields.GetItemPickQuantity(soMMD).Select(x => decimal.TryParse(x, out var y) ? y : (decimal?)null).ToArray()
            );

            // Judges a ship date against today and the optional limit. A null or past date always
            // passes in line mode (isLineItem true); in header mode it passes only if some line is
            // still pickable. A future date fails only when it falls after the limit day. Example:
            // today the 10th with a limit of 3 days gives the 13th, so a header ship date on the
            // 15th fails and one on the 12th passes.
            bool IsDateValid(SOValidationFields by, DateTime? shipDate, DateTime? dateLimit, bool isLineItem)
            {
                // A missing or already past ship date counts as due now rather than as invalid.
                if (shipDate == null || shipDate < DateTime.Now.Date)
                {
                    if (isLineItem)
                    {
                        return true;
                    }

                    // The per-line test runs only when there are line pick quantities and exactly
                    // as many line ship dates; otherwise a due header date passes on its own.
                    if (by.ItemPickQuantity.Length > 0 && by.ItemShipDate.Length == by.ItemPickQuantity.Length)
                    {
                        var retval = false;
                        for (var i = 0; i < by.ItemPickQuantity.Length; i++)
                        {
                            var itemShipDate = by.ItemShipDate[i];
                            // A line shipping after the limit is skipped. Comparisons involving
                            // null are false, so lines with no ship date are never skipped, and
                            // with no limit at all no line is skipped.
                            if (itemShipDate > dateLimit)
                            {
                                continue;
                            }
                            var itemPickQuantity = by.ItemPickQuantity[i];
                            // A line qualifies when its pick quantity is positive, or when it has
                            // no ship date and a pick quantity of exactly zero. A null pick
                            // quantity never qualifies, since null > 0 and null == 0 are both
                            // false. Example: a line with no date and quantity 0 qualifies; a line
                            // dated tomorrow with no quantity does not.
                            if (itemPickQuantity > 0 || (itemShipDate == null && itemPickQuantity == 0))
                            {
                                retval = true;
                                break;
                            }
                        }

                        // With no qualifying line a due order still fails, and the caller reports
                        // it as the date not being reached.
                        return retval;
                    }

                    return true;
                }

                // Only a future ship date can get here; with no limit it always passes.
                if (dateLimit.HasValue && shipDate > dateLimit.Value.Date)
                {
                    return false;
                }

                return true;
            }

            // These status flags reject the order before any confirmation, date, customer or
            // product check is made; the message reports them as completed, voided or held.
            if (infoItem.FlagString.CheckFlagStringAny("0, 1, S"))
            {
                message = "completed/voided/held";
                return false;
            }

            // forceFlagCheck lets a caller require the ready flags even when the preference leaves
            // confirmation off.
            if (forceFlagCheck || mustBeConfirmed)
            {
                // check flag
                if (!infoItem.FlagString.CheckFlagStringAll("4,P"))
                {
                    // Both listed flags must be present; an order carrying only one of them is
                    // still not ready.
                    message = "not ready for picking";
                    return false;
                }
            }

            // Read on every call, unlike the confirmation preference, so a changed limit takes
            // effect at once. An empty value means no upper bound on ship dates.
            string dateLimitPref = Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickingDateLimit);
            DateTime? dateLimit = null;
            if (!string.IsNullOrEmpty(dateLimitPref))
            {
                if (int.TryParse(dateLimitPref, out var daysFromCurrent))
                {
                    // The value counts whole days from today's midnight: "3" gives midnight three
                    // days ahead, and a negative number parses too, putting the limit in the past.
                    dateLimit = DateTime.Now.Date.AddDays(daysFromCurrent);
                }
                else
                {
                    // A non-numeric value is only logged, and validation goes on with no date
                    // limit instead of rejecting the order.
                    Tile0.OutProbe($"PICKING_DATE_LIMIT is not a number, '{dateLimitPref}'");
                }
            }

            // interval of pickable date
            if (!IsDateValid(infoItem, infoItem.ShipDate, dateLimit, false))
            {
                // The header ship date, or the lines behind a past header date, fall outside the
                // allowed window.
                message = "date is not reached";
                return false;
            }

            // The customer filter applies only when an id is given; it is compared with the id
            // number of the name record linked from the order.
            if (!string.IsNullOrEmpty(customerId))
            {
                var name = new NAME();

                // The name record is opened from the order's name relation and disposed as soon as
                // its id has been read.
                using (var nameMMD = RefMMD.GetMMD(dbcur, infoItem.Name))
                {
                    name.IdNumber = NAMEMapping.Fields.GetIdNumber(nameMMD);
                    // The comparison ignores case and culture-specific rules, so "abc1" matches
                    // "ABC1".
                    if (!string.Equals(name.IdNumber, customerId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        message = "customer does not match";
                        return false;
                    }
                }
            }

            // The product filter is a substring test against species, variety or category of each
            // line's inventory; string.Contains is ordinal and case-sensitive, so "ROSE" matches
            // "ROSEBUD" but not "rose". The matching line must also pass the line-mode date check,
            // which fails only when its ship date lies beyond the limit.
            if (!string.IsNullOrEmpty(desiredProduct))
            {
                // Match any of the variety species or category.
                var didHaveMatch = false;
                // The same index i picks the line's ship date below, relying on the inventory
                // relations and the ship-date list sharing the order line positions.
                for (var i = 0; i < infoItem.Inventory.Count; i++)
                {
                    var itemInvMmdId = infoItem.Inventory[i];
                    using (var inventoryMMD = RefMMD.GetMMD(dbcur, itemInvMmdId))
                    {
                        var species = INVENTORYMapping.Fields.GetSpecie(inventoryMMD);
                        var variety = INVENTORYMapping.Fields.GetVariety(inventoryMMD);
                        var category = INVENTORYMapping.Fields.GetCategory(inventoryMMD);

                        // Stops at the first inventory that both matches and is within the date
                        // window; later lines are not opened.
                        if (species.Contains(desiredProduct) ||
                            variety.Contains(desiredProduct) ||
                            category.Contains(desiredProduct))
                        {
                            // A null entry here comes from an empty or unparseable line date and
                            // counts as due.
                            DateTime? itemShipDate = infoItem.ItemShipDate[i];
                            if (IsDateValid(infoItem, itemShipDate, dateLimit, true))
                            {
                                didHaveMatch = true;
                                break;
                            }
                        }
                    }
                }

                // No line matched, or every matching line ships after the limit.
                if (!didHaveMatch)
                {
                    message = "does not have required product";
                    return false;
                }
            }

            // An empty message signals success to the caller.
            message = string.Empty;
            return true;
        }

        /// <summary>
        /// Builds the picking view of one inventory record, including its pallets and its lots for
        /// this order. Returns null instead of throwing for non-scannable inventory, so callers
        /// must handle a null result.
        /// </summary>
        public PickingInventoryInfo GetInventoryItem(ManagedPWS pws, ulong inventoryDMA, ISalesOrderDataAccess soData)
        {
            // A zero address is rejected with ArgumentException before any record is opened.
            if (inventoryDMA == default(ulong))
            {
                throw new ArgumentException("inventoryDMA was 0");
            }

            using (var inventoryMMD = RefMMD.GetMMD(pws.dbapl, inventoryDMA))
            {
                // Any one of the listed flags marks the inventory non-scannable; ConfirmPicking
                // skips order lines using the same flag list.
                var nonScannable = INVENTORYMapping.Fields.GetFlagString(inventoryMMD).CheckFlagStringAny("NSD,FRT,NDP,DRM");
                if (nonScannable)
                {
                    return null;
                }

                var inventoryNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);
                // Pallets are looked up by both the record address and its inventory number.
                var availablePallets = inventoryService.GetPallets(pws, inventoryDMA, inventoryNumber);
                // The lot lookup also receives the order data, so the lots offered may depend on
                // the order being picked.
                var availableLots = inventoryService.GetLotsForRecord(pws, inventoryDMA, inventoryMMD, soData);

                // The unit of measure is parsed from the record's stored unit text.
                var uom = INVENTORYMapping.Fields.GetStringUom(inventoryMMD).GetUnitOfMeasure();
                var inventoryInfo = new PickingInventoryInfo(
                    inventoryNumber,
                    INVENTORYMapping.Fields.GetSpecie(inventoryMMD),
                    INVENTORYMapping.Fields.GetVariety(inventoryMMD),
                    INVENTORYMapping.Fields.GetHowSold(inventoryMMD),
                    INVENTORYMapping.Fields.GetHowPurchased(inventoryMMD),
                    uom,
                    INVENTORYMapping.Fields.GetCategory(inventoryMMD),
                    nonScannable,
                    availablePallets,
                    availableLots);

                return inventoryInfo;
            }
        }

        /// <summary>
        /// Returns null when the native discard succeeds and the native error flags as text when it
        /// fails; the discard itself is keyed by the scanner record and the order number.
        /// </summary>
        public string DiscardPicking(ManagedPWS sessionPWS, ulong salesOrderDMA, string salesOrderNumber, IMMD handheldScannerMMD, ClaimsPrincipal claimsPrincipal)
        {
            var dbcur = sessionPWS.dbapl;
            // The session's database handle is passed to SoIx1 before the native discard runs.
            ManagedGlobalDatabases.SoIx1(dbcur);

            var _ = new byte[40];

            if (!WebServices.Native.SedSO.DiscardPicking(handheldScannerMMD, salesOrderNumber, out var err))
            {
                // The native error flags are turned into the text the caller shows.
                return err.ErrorFlagsToString();
            }

            return null;
        }

        /// <summary>
        /// Checks, without writing anything, whether a scanned lot can go onto this order. In order
        /// it needs a lot number found exactly, on-hand above zero, a linked inventory, matching
        /// order lines with quantity still outstanding, no no-sell flag, and a best line and lot
        /// location. Every failure maps to its own SOCheckLotValidError, and success reports
        /// remaining quantities in source units, the inventory, a variety description, whether the
        /// location is off-facility and the chosen order line.
        /// </summary>
        public Result<LotValidInfo, SOCheckLotValidError> CheckLotValid(ushort dbcur, ISalesOrderDataAccess soData, string lotNumber)
        {
            // The lot number is copied as ASCII into a zero-filled 100-byte key buffer. A number
            // longer than the buffer makes GetBytes throw, and non-ASCII characters are encoded as
            // '?'.
            var _ = new byte[100];
            Array.Clear(_, 0, _.Length);
            Encoding.ASCII.GetBytes(lotNumber, 0, lotNumber.Length, _, 0);

            var sc = dbcur;
            var lotDMA = Record.IndexBest(sc, ManagedGlobalDatabases.LotIx1((int)dbcur).Native, _);
            // The buffer is read back after the best-match lookup and must equal the scanned
            // number exactly, case included; a nearest-key hit on a different lot is reported as a
            // bad lot number.
            var encodedLotNumber = Encoding.ASCII.GetString(_, 0, Strings.Len(_));
            if (lotDMA == default(ulong) || !string.Equals(encodedLotNumber, lotNumber))
            {
                return SOCheckLotValidError.BadLotNumber(lotNumber);
            }

            using (var lotMMD = RefMMD.GetMMD(dbcur, lotDMA))
            {
                // The lot's unit and packaging are read here for the later quantity conversion and
                // packaging error messages.
                var uom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
                string lotPackaging = LOTMapping.Fields.GetHowPackaged(lotMMD);

                // first, check lot availability
                var originalOnHand = (decimal)LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;
                // On-hand is stored scaled by Util.RecordMultiplierM, so it is divided back to a
                // real quantity first; zero or negative means the lot is fully committed.
                if (originalOnHand <= 0)
                {
                    return SOCheckLotValidError.LotAllCommitted();
                }

                // second, check LOT->INV & INV->LOT valid relation
                var inventoryDMA = LOTMapping.Relations.GetInventory(lotMMD);
                // A lot with no inventory link cannot be matched to any order line.
                if (inventoryDMA == default(ulong))
                {
                    return SOCheckLotValidError.LotDoesNotHaveAnAssoicatedInventory(lotNumber);
                }

                // Matching lines are found from both the lot and its inventory; the last argument
                // is left null.
                var matchingLinesResult = inventoryService.FindMatchingLinesForLot(dbcur, soData, lotDMA, inventoryDMA, null);

                if (matchingLinesResult.IsFailure)
                {
                    var findError = matchingLinesResult.AsFailure;

                    // Each find error becomes the matching lot error carrying the detail text from
                    // Item2; an unknown code becomes an error value rather than an exception.
                    SOCheckLotValidError error = findError.Item1 switch
                    {
                        FindLineItemError.VarietyNotFound => SOCheckLotValidError.LotVarietyNotOnSalesOrder(lotNumber, findError.Item2),
                        FindLineItemError.LotNotMatchingPresets => SOCheckLotValidError.LotDoesNotMatchPresetLot(lotNumber, findError.Item2),
                        FindLineItemError.PackagingDoesNotMatch => SOCheckLotValidError.PackagingDoesNotMatch(lotPackaging, findError.Item2),
                        FindLineItemError.NoItemsWithQuantity => SOCheckLotValidError.NoMatchingLinesWithQuantity,
                        _ => SOCheckLotValidError.UnknownErrorWhenFindingMatchingLines(findError.Item1.ToString())
                    };

                    return error;
                }

                // The success value is the list of order lines that could take this lot.
                var matchingLines = matchingLinesResult.AsSuccess;

                // The inventory record is opened for its number and variety description and stays
                // open until the result is built.
                using (var inventoryMMD = RefMMD.GetMMD(dbcur, inventoryDMA))
                {
                    var inventoryNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

                    // A successful search can still return no lines, which is reported against the
                    // inventory number.
                    if (matchingLines.Count == 0)
                    {
                        return SOCheckLotValidError.NoQuantitiesSetToBePickedOfLotInventory(inventoryNumber);
                    }

                    // Totals span every matching line, so availability is order-wide for this
                    // inventory rather than per line. Example: lines requesting 10 and 5 with 4
                    // and 5 scanned leave 15 - 9 = 6 available.
                    var totalRequestedQuantity = 0.0m;
                    var totalScannedQuantity = 0.0m;
                    foreach (var line in matchingLines)
                    {
                        totalRequestedQuantity += line.RequestedQuantity;
                        totalScannedQuantity += line.QuantityScanned;
                    }

                    var totalAvailable = totalRequestedQuantity - totalScannedQuantity;
                    // Zero or less means every matching line is already fully scanned.
                    if (totalAvailable <= 0.0m)
                    {
                        return SOCheckLotValidError.InventoryAlreadyFulfilledForOrder(inventoryNumber);
                    }

                    // The no-sell flag is tested only after the quantity checks, so a no-sell lot
                    // on a filled order reports the order as already fulfilled.
                    if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                    {
                        return SOCheckLotValidError.LotNoSell(lotNumber);
                    }

                    // forceLotMatch is false here, while the lot path of OnLineScanned passes
                    // true; the on-hand quantity bounds the choice.
                    var lineAndLotLocResult = inventoryService.FindBestLineAndLotLoc(
                        dbcur, matchingLines, lotDMA, lotMMD, false, originalOnHand);

                    if (lineAndLotLocResult.IsFailure)
                    {
                        var failure = lineAndLotLocResult.AsFailure;

                        // Each best-line error becomes its lot error; an unknown code becomes an
                        // error value rather than an exception.
                        SOCheckLotValidError error = failure.Item1 switch
                        {
                            LineLotErrorCodes.PresetLotNotSelected => SOCheckLotValidError.LotDoesNotMatchPresetLot(lotNumber, failure.Item2),
                            LineLotErrorCodes.NoLotLocations => SOCheckLotValidError.NoLotLocations,
                            LineLotErrorCodes.NoHowPackMatch => SOCheckLotValidError.PackagingDoesNotMatch(lotPackaging, failure.Item2),
                            LineLotErrorCodes.NoLineWithUnfulfilledQuantity => SOCheckLotValidError.NoLineWithUnfulfilledQuantity,
                            _ => SOCheckLotValidError.UnknownErrorWhenFindingBestLineLot(failure.Item1.ToString())
                        };

                        return error;
                    }

                    // The chosen line supplies the line number and packaging; the chosen lot
                    // location supplies packaging, quantity and whether it is at the facility.
                    var howPackBestSuccess = lineAndLotLocResult.AsSuccess;
                    var lineInfo = howPackBestSuccess.LineInfo;
                    var lotLocInfo = howPackBestSuccess.LotLocInfo;

                    // Converts the order-wide requested and scanned totals and the location's
                    // quantity into source units, using the line, the lot's unit and the
                    // location's packaging; the two returned values become the quantities in
                    // LotValidInfo.
                    var remaining = PackagingUtility.GetQuantitiesInSourceUnits(lineInfo, totalRequestedQuantity, totalScannedQuantity, uom, lotLocInfo.Packaging, lotLocInfo.HowPack, lotLocInfo.Quantity, null, lotDMA, lotMMD);

                    var varietyDesc = InventoryEx.ConstructVarietyDesc(inventoryMMD);
                    // The off-facility flag is the inverse of the location's AtFacility.
                    return new LotValidInfo(remaining.Item1, remaining.Item2, inventoryDMA, varietyDesc, !lotLocInfo.AtFacility, lineInfo.LineNumber);
                }
            }
        }

        /// <summary>
        /// Checks, without writing anything, whether a scanned pallet can go onto this order.
        /// Pallet-state problems are gathered into one multi-line message, then the lot, the
        /// matching lines, the chosen line and packaging are checked in turn, each failure
        /// returning text. Success reports converted quantities, the inventory, the chosen order
        /// line, whether the pallet was already on that line, the lot and variety numbers and
        /// whether it is a partial pallet.
        /// </summary>
        public Result<PalletValidInfo> CheckPalletValid(ushort dbcur, ISalesOrderDataAccess soData, string palletNumber)
        {
            // check pallet belongs to lot on SO line
            var facility = false;

            // A new array is already zero-filled, so the pallet number lands in a clean 100-byte
            // key; a longer number makes GetBytes throw.
            var _ = new byte[100];
            Encoding.ASCII.GetBytes(palletNumber, 0, palletNumber.Length, _, 0);
            var sc = dbcur;
            var palletDMA = Record.IndexBest(sc, ManagedGlobalDatabases.PalletIx1((int)dbcur).Native, _);
            var encodedPalletNumber = Encoding.ASCII.GetString(_, 0, Strings.Len(_));
            // Unlike CheckLotValid, the read-back key is compared ignoring case, so "p100" matches
            // a pallet stored as "P100".
            if (palletDMA == default(ulong) || !string.Equals(palletNumber, encodedPalletNumber, StringComparison.InvariantCultureIgnoreCase))
            {
                return SalesOrderLineScannedErrorMessages.BadPalletNumber(palletNumber);
            }

            using (var palletMMD = RefMMD.GetMMD(dbcur, palletDMA))
            {
                // The pallet's current quantity is used as stored, without the
                // Util.RecordMultiplierM scaling applied to the lot's on-hand.
                var currentQuantity = (decimal)PALLETMapping.Fields.GetCurrentQuantity(palletMMD);
                var stringBuilder = new StringBuilder();
                // Problems are appended rather than returned one by one, so a single answer can
                // list zero quantity, closed, hold, no inventory and no lot together.
                if (currentQuantity == decimal.Zero)
                {
                    stringBuilder.AppendLine(SalesOrderLineScannedErrorMessages.PalletZeroQuantity);
                }

                var palletFlags = PALLETMapping.Fields.GetFlag(palletMMD);
                // Bit 1 of the pallet flags is reported as closed and bit 2, tested below, as
                // hold.
                if ((palletFlags & 1) != 0)
                {
                    stringBuilder.AppendLine(SalesOrderLineScannedErrorMessages.PalletClosed);
                }

                var facilitiesData = facilityService.Data;
                if (facilitiesData.HasFacilities)
                {
                    // Only the pallet's first facility entry is tested. A location missing from
                    // the known list sets the facility flag passed to PalletValidInfo; it does not
                    // reject the pallet.
                    var palletLocationNumber = PALLETMapping.Fields.GetFacility(palletMMD, 0);
                    if (!string.IsNullOrEmpty(palletLocationNumber) && !facilitiesData.IsValidLocation(palletLocationNumber))
                    {
                        facility = true;
                    }
                }

                if ((palletFlags & 2) != 0)
                {
                    stringBuilder.AppendLine(SalesOrderLineScannedErrorMessages.PalletHold);
                }

                var palletInventoryDMA = PALLETMapping.Relations.GetInventory(palletMMD, 0);
                if (palletInventoryDMA == default(ulong))
                {
                    stringBuilder.AppendLine(SalesOrderLineScannedErrorMessages.PalletNoInventory);
                }

                ulong palletLotDMA = PALLETMapping.Relations.GetLot(palletMMD, 0);
                if (palletLotDMA == default(ulong))
                {
                    stringBuilder.AppendLine(SalesOrderLineScannedErrorMessages.PalletNoLot);
                }

                // Any gathered problem returns the whole text at once, before the lot is opened.
                if (stringBuilder.Length > 0)
                {
                    return stringBuilder.ToString();
                }

                // The lot address is non-zero here, since a zero one would have added a message
                // and returned above.
                using (var lotMMD = RefMMD.GetMMD(dbcur, palletLotDMA))
                {
                    if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                    {
                        return SalesOrderLineScannedErrorMessages.LotNoSell;
                    }

                    var lotNumber = LOTMapping.Fields.GetNumber(lotMMD);
                    var uom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
                    var lotPackaging = LOTMapping.Fields.GetHowPackaged(lotMMD);

                    // first, check lot availability
                    // btw lot.onhand and pallet.currentquantity can differ.
                    var originalOnHand = (decimal)LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;
                    // Even when the pallet itself still holds quantity, a lot with nothing on hand
                    // rejects it.
                    if (originalOnHand <= 0)
                    {
                        return SalesOrderLineScannedErrorMessages.LotAllCommitted;
                    }

                    // The pallet's packaging field is split into the packaging text and a location
                    // description.
                    PackagingUtility.SplitLocDesc(PALLETMapping.Fields.GetPackaging(palletMMD, 0), out var palletPackaging, out string palletLocationDesc);

                    using (var inventoryMMD = RefMMD.GetMMD(dbcur, palletInventoryDMA))
                    {
                        var varietyNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);
                        // Lines are matched from the pallet record, its inventory and the
                        // inventory's number.
                        var matchingLinesResult = inventoryService.FindMatchingLinesForPallet(dbcur, soData, palletMMD, palletInventoryDMA, varietyNumber);

                        if (matchingLinesResult.IsFailure)
                        {
                            var findError = matchingLinesResult.AsFailure;
                            // Each find error becomes a readable sentence naming the pallet, lot
                            // or variety; unknown codes return a message instead of throwing.
                            var findDesc = findError.Item1 switch
                            {
                                FindLineItemError.VarietyNotFound => $"Pallet {palletNumber}'s variety {findError.Item2} is not on sales order",
                                FindLineItemError.LotNotMatchingPresets => $"Lot {lotNumber} of pallet {palletNumber} does not match any of the preset lots ({findError.Item2}) for this order.",
                                FindLineItemError.PackagingDoesNotMatch => $"Pallet {palletNumber} packaing '{palletPackaging}' does not match SO line packaging '{findError.Item2}' for this order",
                                FindLineItemError.NoItemsWithQuantity => $"No unfulfilled quantity set to be picked of Inventory {varietyNumber} for this order.",
                                _ => $"CheckPalletValid: Unknown Error '{findError}'; Should not reach",
                            };
                            return findDesc;
                        }

                        var matchingLines = matchingLinesResult.AsSuccess;

                        // As in CheckLotValid, the totals are order-wide across every matching
                        // line.
                        var totalRequestedQuantity = 0.0m;
                        var totalScannedQuantity = 0.0m;
                        foreach (var line in matchingLines)
                        {
                            totalRequestedQuantity += line.RequestedQuantity;
                            totalScannedQuantity += line.QuantityScanned;
                        }

                        if (totalRequestedQuantity - totalScannedQuantity <= 0.0m)
                        {
                            return $"Pallet {palletNumber}'s variety {varietyNumber} already filled for this order.";
                        }

                        // Picks the order line: a line already holding this pallet wins at once;
                        // otherwise the pallet-free line with the largest unfulfilled quantity.
                        // Example: A (unfulfilled 3, no pallet), B (7, another pallet), C (5, no
                        // pallet) gives C; lines holding another pallet are never chosen.
                        UnifiedLineInfo? firstLine = null;
                        foreach (var line in matchingLines)
                        {
                            if (line.PalletDMA == palletDMA)
                            {
                                firstLine = line;
                                break;
                            }

                            // The comparison is strict, so lines with nothing unfulfilled are
                            // never picked by default and on a tie the earlier line is kept.
                            if (line.UnfulfilledQuantity > (firstLine?.UnfulfilledQuantity ?? 0.0m))
                            {
                                // If we don't have a line with the same pallet and quantity scanned zero,
                                // we'll by default use the line with the highest unfulfilled quantity
                                if (line.PalletDMA == default(ulong))
                                {
                                    firstLine = line;
                                }
                            }
                        }

                        // Null means no line holds this pallet and no pallet-free line still needs
                        // quantity.
                        if (firstLine == null)
                        {
                            return $"No valid line for pallet '{palletNumber}'";
                        }

                        // The pallet's original quantity is passed along as the source size for
                        // the conversion below.
                        var quantitySizeSource = (decimal)PALLETMapping.Fields.GetOriginalQuantity(palletMMD);

                        // Blank packaging is logged and rejected before parsing, since the line
                        // packaging match needs it.
                        if (string.IsNullOrEmpty(palletPackaging))
                        {
                            Tile0.OutProbe($"Pallet '{palletNumber}' has a blank packaging");
                            return $"Pallet '{palletNumber}' has a blank packaging";
                        }

                        string uomPallet = PALLETMapping.Fields.GetUom(palletMMD, 0);
                        var pallet = palletPackaging.TryParsePackaging();
                        var unitOn = uomPallet.GetUnitOfMeasure();

                        // The line's packaging must accept the pallet's parsed packaging in the
                        // pallet's own unit.
                        if (!Pilot.Shared.Models.Packaging.Matches(firstLine.Packaging, pallet, unitOn))
                        {
                            return $"Pallet '{palletNumber}' packaging ({pallet}) does not match line packaging ({firstLine.Packaging})";
                        }

                        // Converts the order-wide totals and the pallet's current quantity into
                        // source units; the pair becomes the two quantities of PalletValidInfo.
                        var (packagingPq, palletPq) = PackagingUtility.GetQuantitiesInSourceUnits(
                            firstLine, totalRequestedQuantity, totalScannedQuantity, unitOn, pallet,
                            palletPackaging, currentQuantity, quantitySizeSource, palletLotDMA, lotMMD);

                        if (firstLine.Packaging is Pilot.Shared.Models.Packaging.CasePackaging cp)
                        {
                            var itemCount = cp.ItemCount;
                            var newQty = currentQuantity / itemCount;
                        }

                        var varietyDesc = InventoryEx.ConstructVarietyDesc(inventoryMMD);
                        // True only when the chosen line already referred to this pallet.
                        var isPresetLot = firstLine.PalletDMA == palletDMA;
                        // A pallet counts as partial when the lot's on-hand is below the pallet's
                        // current quantity, e.g. 40 on hand against 60 on the pallet.
                        var isPartialPallet = originalOnHand < currentQuantity;
                        return new PalletValidInfo(packagingPq, palletPq, palletInventoryDMA, varietyDesc, facility, firstLine.LineNumber, isPresetLot, lotNumber, varietyNumber, isPartialPallet);
                    } // end of inventoryMMD disposal
                } // end of lotMMD disposal
            } // end of palletMMD disposal
        }

        /// <summary>
        /// Records one scan on the order screen. A pallet number takes the pallet path, where
        /// sentQuantity becomes the line's whole scanned quantity (zero unassigns the pallet);
        /// otherwise the lot path adds sentQuantity to the line. The chosen line may take ordered
        /// quantity from other matching lines or be newly added, and the result reports quantity
        /// over the order, quantity left and whether a line was created or removed.
        /// </summary>
        public Result<ScanResults> OnLineScanned(ManagedPWS pws, RefMMD handheldScannerMMD, ISalesOrderDataAccess soData, string lotNumber, string palletNumber, decimal sentQuantity)
        {
            var dbcur = pws.dbapl;

            // Both addresses are set on each path; the pallet path takes the lot from the pallet.
            ulong palletDMA, lotDMA;
            if (!string.IsNullOrEmpty(palletNumber))
            {
                var _ = new byte[100];
                Encoding.ASCII.GetBytes(palletNumber, 0, palletNumber.Length, _, 0);
                var sc = dbcur;
                palletDMA = Record.IndexBest(sc, ManagedGlobalDatabases.PalletIx1((int)dbcur).Native, _);
                var encodedPalletNumber = Encoding.ASCII.GetString(_, 0, Strings.Len(_));
                // Same lookup as CheckPalletValid, but here the first pallet problem is returned
                // alone.
                if (palletDMA == default(ulong) || !string.Equals(palletNumber, encodedPalletNumber, StringComparison.InvariantCultureIgnoreCase))
                {
                    return SalesOrderLineScannedErrorMessages.BadPalletNumber(palletNumber);
                }

                // The pallet record is needed only for these checks; the pallet path reopens it
                // later for its packaging.
                using (var palletMMD = Belrelor.RefMMD.GetMMD(dbcur, palletDMA))
                {
                    if (PALLETMapping.Fields.GetCurrentQuantity(palletMMD) == 0)
                    {
                        return SalesOrderLineScannedErrorMessages.PalletZeroQuantity;
                    }

                    ushort palletFlags = PALLETMapping.Fields.GetFlag(palletMMD);
                    if ((palletFlags & 1) != 0)
                    {
                        return SalesOrderLineScannedErrorMessages.PalletClosed;
                    }

                    if ((palletFlags & 2) != 0)
                    {
                        return SalesOrderLineScannedErrorMessages.PalletHold;
                    }

                    // The pallet's own inventory link must exist, though the inventory used below
                    // is taken from the lot.
                    var palletInventoryDMA = PALLETMapping.Relations.GetInventory(palletMMD, 0);
                    if (palletInventoryDMA == default(ulong))
                    {
                        return SalesOrderLineScannedErrorMessages.PalletNoInventory;
                    }

                    lotDMA = PALLETMapping.Relations.GetLot(palletMMD, 0);
                    if (lotDMA == default(ulong))
                    {
                        return SalesOrderLineScannedErrorMessages.PalletNoLot;
                    }
                }
            }
            else
            {
                // On the lot path a zero quantity ends the call before any lookup; on the pallet
                // path zero continues and unassigns the pallet.
                if (sentQuantity == 0m)
                {
                    // null value means there is nothing to process,
                    // therefore no errors should show.
                    return Result.Success(default(ScanResults));
                }
                
                // Lot
                palletDMA = default;

                // palletDMA was set to default above, and that default is what later code uses to
                // tell the lot path from the pallet path.
                var _ = new byte[100];
                Encoding.ASCII.GetBytes(lotNumber, 0, lotNumber.Length, _, 0);
                var sc = dbcur;
                lotDMA = Record.IndexBest(sc, ManagedGlobalDatabases.LotIx1((int)dbcur).Native, _);
                var encodedLotNumber = Encoding.ASCII.GetString(_, 0, Strings.Len(_));
                // The lot path also compares the read-back key ignoring case, unlike
                // CheckLotValid.
                if (lotDMA == default(ulong) || !string.Equals(lotNumber, encodedLotNumber, StringComparison.InvariantCultureIgnoreCase))
                {
                    return $"Bad lot number : {lotNumber}";
                }
            }

            // Screen record and native screen layout whose fields give the field and relation
            // positions used by every write below.
            var screenRCD = pws.ScreenRCD;
            var soPws = new Belrelor.Screens.SoPws(pws.Native);
            var so = new WebServices.Native.Screens.SedSOHolder(soPws.SedSO);
            // soStatic is held by reference and passed on by ref to the local functions.
            ref var soStatic = ref so.Value;

            // The local functions below capture lotMMD and run only inside this using block, while
            // it is still open.
            using (var lotMMD = RefMMD.GetMMD(dbcur, lotDMA))
            {
                // No-sell is checked here for both paths; ProcessLot repeats it.
                if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                {
                    return SalesOrderLineScannedErrorMessages.LotNoSell;
                }

                var inventoryDMA = LOTMapping.Relations.GetInventory(lotMMD);
                if (inventoryDMA == default(ulong))
                {
                    return SalesOrderLineScannedErrorMessages.LotNoInventory;
                }

                // The first non-empty location description becomes the fallback packaging text
                // when the best-line search gives none.
                var locationDescs = LOTMapping.Fields.GetLocationDesc(lotMMD);
                var defaultLotDesc = "";
                for (int i = 0; i < locationDescs.Count; i++)
                {
                    var desc = locationDescs[i];
                    if (!string.IsNullOrEmpty(desc))
                    {
                        defaultLotDesc = desc;
                        break;
                    }
                }

                // Lines are matched by lot on both paths, including pallet scans.
                var matchingLinesResult = inventoryService.FindMatchingLinesForLot(dbcur, soData, lotDMA, inventoryDMA, null);

                if (matchingLinesResult.IsFailure)
                {
                    var findError = matchingLinesResult.AsFailure;

                    // Unlike CheckLotValid, an unknown find error throws InvalidOperationException
                    // instead of returning.
                    var error = findError.Item1 switch
                    {
                        FindLineItemError.PackagingDoesNotMatch => $"Packaging does not match: {findError.Item2}",
                        FindLineItemError.VarietyNotFound => SalesOrderLineScannedErrorMessages.ItemNotOnSalesOrder,
                        FindLineItemError.NoItemsWithQuantity => "No matching lines with quantity",
                        FindLineItemError.LotNotMatchingPresets => "Lot does not match preset lot",
                        _ => throw new InvalidOperationException($"Unknown error '{findError.Item1}'")
                    };

                    return error;
                }

                var matchingLines = matchingLinesResult.AsSuccess;

                // Order-wide totals; totalAvailable below is captured by ProcessLineSelection to
                // work out over and remaining quantities.
                var totalRequestedQuantity = 0.0m;        
                var totalScannedQuantity = 0.0m;
                var firstLineIndex = -1;
                foreach (var line in matchingLines)
                {
                    totalRequestedQuantity += line.RequestedQuantity;
                    totalScannedQuantity += line.QuantityScanned;
                    // Remembers the order line number of the first line that still has quantity
                    // remaining.
                    if (firstLineIndex == -1 && line.QuantityRemaining > 0)
                    {
                        firstLineIndex = line.LineNumber;
                    }
                }

                var totalAvailable = totalRequestedQuantity - totalScannedQuantity;

                using (var inventoryMMD = RefMMD.GetMMD(dbcur, inventoryDMA))
                {
                    var inventoryNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);
                    // The sentQuantity != 0 condition lets a zero pallet scan go through on a
                    // filled order, so a pallet can still be taken off its line.
                    if (sentQuantity != 0m && totalRequestedQuantity - totalScannedQuantity <= 0)
                    {
                        return $"Inventory {inventoryNumber} already filled for this order.";
                    }

                    // A default pallet address means the lot path.
                    if (palletDMA == default(ulong))
                    {
                        return ProcessLot(ref soStatic);
                    }
                    else
                    {
                        return ProcessPallet(ref soStatic);
                    }
                }

                // Rechecks on-hand and no-sell, then asks for the best line with forceLotMatch
                // true. A failed search is not an error: the target stays -1, so
                // ProcessLineSelection adds a new line.
                Result<ScanResults> ProcessLot(ref WebServices.Native.Screens.SedSalesOrderStatic so)
                {
                    var uom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
                    string lotPackaging = LOTMapping.Fields.GetHowPackaged(lotMMD);

                    // first, check lot availability
                    var originalOnHand = (decimal)LOTMapping.Fields.GetOnHand(lotMMD) / Util.RecordMultiplierM;
                    if (originalOnHand <= 0)
                    {
                        return SalesOrderLineScannedErrorMessages.LotAllCommitted;
                    }

                    if (LOTMapping.Fields.GetFlagString(lotMMD).CheckFlagStringAny(CommonFlags.LotNoSell))
                    {
                        return SalesOrderLineScannedErrorMessages.LotNoSell;
                    }

                    var result = inventoryService.FindBestLineAndLotLoc(
                        dbcur,
                        matchingLines,
                        lotDMA,
                        lotMMD,
                        forceLotMatch: true,
                        originalOnHand);

                    int targetLine = -1;
                    int targetLineListIndex = -1;
                    string locationDesc = null;
                    if (result.IsFailure)
                    {
                        targetLine = -1;
                    }
                    else
                    {
                        var success = result.AsSuccess;
                        // The chosen lot location's HowPack becomes the packaging text; when
                        // absent, the lot's first location description is used.
                        locationDesc = success.LotLocInfo?.HowPack;
                        targetLine = success.LineInfo.LineNumber;
                        targetLineListIndex = matchingLines.IndexOf(success.LineInfo);
                    }

                    locationDesc ??= defaultLotDesc;

                    return ProcessLineSelection(ref so, targetLine, targetLineListIndex, locationDesc);
                }

                // Chooses the line the same way as CheckPalletValid, but stops early at a
                // pallet-free, unscanned line whose unfulfilled quantity equals sentQuantity.
                // targetLine is set only by a same-pallet or exact-quantity match. Example:
                // pallet-free lines unfulfilled 5 and 8 with sent 8 target the second; sent 6
                // leaves -1, so a new line is added.
                Result<ScanResults> ProcessPallet(ref WebServices.Native.Screens.SedSalesOrderStatic so)
                {
                    var targetLine = -1;
                    var targetLineListIndex = -1;

                    UnifiedLineInfo? firstLine = null;
                    for (int i = 0; i < matchingLines.Count; i++)
                    {
                        UnifiedLineInfo line = matchingLines[i];
                        if (line.PalletDMA == palletDMA)
                        {
                            // If we have a line with the same pallet, use that line.
                            targetLine = line.LineNumber;
                            targetLineListIndex = i;
                            firstLine = line;
                            break;
                        }

                        // A line holding another pallet is never chosen.
                        if (line.UnfulfilledQuantity > (firstLine?.UnfulfilledQuantity ?? 0.0m) && line.PalletDMA == default(ulong))
                        {
                            // If we don't have a line with the same pallet and quantity scanned zero,
                            // we'll by default use the line with the highest unfulfilled quantity
                            firstLine = line;
                            if (line.UnfulfilledQuantity == sentQuantity && line.QuantityScanned == decimal.Zero)
                            {
                                targetLine = line.LineNumber;
                                targetLineListIndex = i;
                                break;
                            }
                        }
                    }

                    // No line holds this pallet and no pallet-free line still needs quantity.
                    if (firstLine == null)
                    {
                        return "No valid line for pallet";
                    }

                    // A zero quantity takes the pallet back off its line; with no target line
                    // there is nothing to undo.
                    if (sentQuantity == decimal.Zero)
                    {
                        if (targetLine == -1)
                        {
                            return new ScanResults()
                                {
                                    LineWasSplit = Pilot.Shared.Messages.SalesOrderPicking.LineChange.NotChanged,
                                    QuantityOver = 0.0m,
                                    QuantityRemaining = 0.0m
                                };
                        }

                        // The target line's info is kept while the first matching line is
                        // examined.
                        var firstLineIndex = matchingLines[targetLineListIndex];
                        var line = matchingLines.First();
                        // When the target is the first matching line it is cleared in place;
                        // otherwise its ordered quantity moves to the first line and its row is
                        // removed.
                        if (line.LineNumber == targetLine)
                        {
                            // Lines marked with the preset-lot code keep their lot relation; only
                            // the pallet relation and scanned quantity are reset.
                            if (!soData.GetLineCode(targetLine).CheckFlagStringAny(LineCodeValues.PresetLot))
                            {
                                screenRCD.PutRelation(so.pmt.IN_VarietyAndLot + 1, targetLine + 1, default);
                            }

                            screenRCD.PutRelation(so.pmt.p_PLN_PalletNumber, targetLine + 1, default);
                            screenRCD.PutField(so.pmt.SQ_QuantityScanned, targetLine + 1, "0");
                            return new ScanResults()
                            {
                                LineWasSplit = Pilot.Shared.Messages.SalesOrderPicking.LineChange.NotChanged,
                                QuantityOver = 0.0m,
                                QuantityRemaining = 0.0m
                            };
                        }
                        else
                        {
                            // The target line's item quantity is added to the first matching line
                            // before the target is removed.
                            TransferQuantityOrderedToLine(ref so, line, firstLineIndex.ItemQuantity);

                            // Removes every line field and relation from p_WVL to p_LGF at the
                            // target row; this range must match the one inserted in
                            // AddSalesOrderLineOnSelection and deleted in ClearLine.
                            for (int field = so.pmt.p_WVL; field <= so.pmt.p_LGF; field++)
                            {
                                screenRCD.DeleteField(field, targetLine + 1);
                                screenRCD.DeleteRelation(field, targetLine + 1);
                            }

                            var soMMD = soData.SoMMD;
                            // The same order relations are inserted for a new line and deleted
                            // here and in ClearLine; a relation added to one list must be added to
                            // all three.
                            soMMD.DeleteRelation((int)SOMapping.Relations.Inventory, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.Lot, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LineGl, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc2, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc3, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc4, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LineJob, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.So, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.LineFolio, targetLine + 1);
                            soMMD.DeleteRelation((int)SOMapping.Relations.Pallet, targetLine + 1);

                            return new ScanResults()
                            {
                                LineWasSplit = Pilot.Shared.Messages.SalesOrderPicking.LineChange.Removed,
                                QuantityOver = 0.0m,
                                QuantityRemaining = 0.0m
                            };
                        }
                    }

                    // The using declaration disposes the pallet record when ProcessPallet returns.
                    using var palletMMD = Belrelor.RefMMD.GetMMD(dbcur, palletDMA);

                    // The pallet's packaging field is written unsplit as the line packaging text.
                    var locationDesc = PALLETMapping.Fields.GetPackaging(palletMMD, 0);
                    return ProcessLineSelection(ref so, targetLine, targetLineListIndex, locationDesc);
                }

                bool AddSalesOrderLineOnSelection(ref WebServices.Native.Screens.SedSalesOrderStatic so, ref int targetLine)
                {
                    if (targetLine != -1)
                    {
                        return false;
                    }

                    var idealTargetLine = matchingLines.Max(t => t.LineNumber);

                    // The new line copies the pick-quantity mode of the highest matching line: "0"
                    // when that line has a pick quantity, blank when not.
                    var wasUpdatePriceByQuantity = screenRCD.GetFieldDouble(so.pmt.PQ_QuantityToPick, idealTargetLine + 1) != null;
                    targetLine = idealTargetLine + 1;
                    // First with a predicate throws InvalidOperationException when no matching
                    // line has quantity remaining.
                    var firstLine = matchingLines.First(l => l.QuantityRemaining > 0);

                    for (int field = so.pmt.p_WVL; field <= so.pmt.p_LGF; field++)
                    {
                        screenRCD.InsertFieldAt(field, idealTargetLine + 1);
                        screenRCD.InsertRelationAt(field, idealTargetLine + 1);
                    }

                    var soMMD = soData.SoMMD;
                    soMMD.InsertRelationAt((int)SOMapping.Relations.Inventory, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.Lot, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LineGl, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LinePc, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LinePc2, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LinePc3, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LinePc4, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LineJob, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.So, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.LineFolio, idealTargetLine + 1);
                    soMMD.InsertRelationAt((int)SOMapping.Relations.Pallet, idealTargetLine + 1);

                    screenRCD.PutField(so.pmt.QO_QuantityOrdered, targetLine + 1, "0");
                    screenRCD.PutField(so.pmt.OQ_OriginalQuantity, targetLine + 1, "0");
                    screenRCD.PutField(so.pmt.PQ_QuantityToPick, targetLine + 1, wasUpdatePriceByQuantity ? "0" : "");
                    screenRCD.PutField(so.pmt.SQ_QuantityScanned, targetLine + 1, "0");
                    // The new line carries the lot and pallet relations straight away;
                    // ProcessLineSelection writes them again.
                    screenRCD.PutRelation(so.pmt.IN_VarietyAndLot + 1, targetLine + 1, lotDMA);
                    screenRCD.PutRelation(so.pmt.p_PLN_PalletNumber, targetLine + 1, palletDMA);

                    return true;
                }

                // Computes the change to the line: on the pallet path sentQuantity replaces what
                // is scanned, so the change is sent minus scanned; on the lot path it is added.
                // Any change beyond the order-wide available amount is reported as over. Example:
                // 6 available and a lot scan of 10 gives over 4, remaining 0; a pallet line with 3
                // scanned and 5 sent changes by 2, leaving 4.
                Result<ScanResults> ProcessLineSelection(ref WebServices.Native.Screens.SedSalesOrderStatic so, int targetLine, int targetLineListIndex, string locDesc)
                {
                    var addedNew = AddSalesOrderLineOnSelection(ref so, ref targetLine);

                    // A line with no scanned value counts as zero.
                    var quantityScanned = screenRCD.GetFieldDecimal(so.pmt.SQ_QuantityScanned, targetLine + 1) ?? 0.0m;
                    decimal totalQuantitySet;
                    decimal quantityChange;
                    if (palletDMA != default)
                    {
                        quantityChange = sentQuantity - quantityScanned;
                        totalQuantitySet = sentQuantity;
                    }
                    else
                    {
                        quantityChange = sentQuantity;
                        totalQuantitySet = quantityScanned + sentQuantity;
                    }

                    decimal leftoverAvailable = 0.0m;
                    decimal overLimitQuantity = 0.0m;
                    if (quantityChange > totalAvailable)
                    {
                        overLimitQuantity = quantityChange - totalAvailable;
                        leftoverAvailable = 0.0m;
                    }
                    else
                    {
                        overLimitQuantity = 0.0m;
                        leftoverAvailable = totalAvailable - quantityChange;
                    }

                    var quantityToPickField = screenRCD.GetFieldDecimal(so.pmt.PQ_QuantityToPick, targetLine + 1);
                    // The line's previous quantity falls back from pick quantity to ordered, then
                    // original, then zero.
                    var oldQuantityToPick = quantityToPickField ?? screenRCD.GetFieldDecimal(so.pmt.QO_QuantityOrdered, targetLine + 1) ?? screenRCD.GetFieldDecimal(so.pmt.OQ_OriginalQuantity, targetLine + 1) ?? 0.0m;
                    // Change quantities ordered on the sales order line
                    if (oldQuantityToPick < totalQuantitySet)
                    {
                        // When the line's new total exceeds its old quantity to pick, the
                        // shortfall is taken from other matching lines' remaining quantity in list
                        // order. Example: old 5 and total 8 need 3; a line with 2 remaining gives
                        // 2 and the next gives 1. If the others cannot cover it, this line is
                        // still set to the full total.
                        var quantityOrderedChange = totalQuantitySet - oldQuantityToPick;
                        foreach (var line in matchingLines)
                        {
                            if (line.LineNumber == targetLine || line.QuantityRemaining <= 0)
                            {
                                continue;
                            }

                            // Never takes more than a line has remaining or more than is still
                            // needed.
                            decimal shiftAmount = Math.Min(line.QuantityRemaining, quantityOrderedChange);
                            quantityOrderedChange -= shiftAmount;
                            // A negative shift lowers that line's ordered, original and, when
                            // present, pick quantity.
                            TransferQuantityOrderedToLine(ref so, line, -shiftAmount);

                            // No more left to shift
                            if (quantityOrderedChange <= 0)
                            {
                                break;
                            }
                        }

                        screenRCD.PutField(so.pmt.QO_QuantityOrdered, targetLine + 1, totalQuantitySet.ToString());
                        screenRCD.PutField(so.pmt.OQ_OriginalQuantity, targetLine + 1, totalQuantitySet.ToString());
                        // The pick quantity is written only when the line already had one;
                        // otherwise it stays blank.
                        if (quantityToPickField is not null)
                        {
                            screenRCD.PutField(so.pmt.PQ_QuantityToPick, targetLine + 1, totalQuantitySet.ToString());
                        }
                        else
                        {
                            screenRCD.PutField(so.pmt.PQ_QuantityToPick, targetLine + 1, "");
                        }
                    }

                    // Change current time and quantity scanned on the sales order line
                    var currentDate = Acstuf.SumDate();
                    // Scan date and time come from Acstuf and are stored as their ToString text.
                    var currentTime = Acstuf.SumTime();
                    screenRCD.PutField(so.pmt.p_SCD, targetLine + 1, currentDate.ToString());
                    screenRCD.PutField(so.pmt.p_SCT, targetLine + 1, currentTime.ToString());
                    screenRCD.PutField(so.pmt.PA_Packaging, targetLine + 1, locDesc);

                    // Relations are rewritten even on an existing line, so on the lot path a
                    // default pallet address replaces any pallet the line held.
                    screenRCD.PutRelation(so.pmt.IN_VarietyAndLot + 1, targetLine + 1, lotDMA);
                    screenRCD.PutRelation(so.pmt.p_PLN_PalletNumber, targetLine + 1, palletDMA);
                    screenRCD.PutField(so.pmt.SQ_QuantityScanned, targetLine + 1, totalQuantitySet.ToString());

                    return new ScanResults
                    {
                        QuantityOver = overLimitQuantity,
                        QuantityRemaining = leftoverAvailable,
                        LineWasSplit = addedNew ? Pilot.Shared.Messages.SalesOrderPicking.LineChange.CreatedNew : Pilot.Shared.Messages.SalesOrderPicking.LineChange.NotChanged
                    };
                }

                // Adds quantityToShift, negative to reduce, to the line's ordered and original
                // quantities read from soData and writes them to the screen record. A null total
                // writes an empty string, since a null decimal? gives "" from ToString. The pick
                // quantity changes only when the line has one, else it is written blank.
                void TransferQuantityOrderedToLine(ref WebServices.Native.Screens.SedSalesOrderStatic so, UnifiedLineInfo line, decimal quantityToShift)
                {
                    int lineNumber = line.LineNumber;
                    decimal? newQuantityOrdered = soData.GetQuantityOrdered(lineNumber) + quantityToShift;
                    screenRCD.PutField(so.pmt.QO_QuantityOrdered, lineNumber + 1, newQuantityOrdered.ToString());

                    decimal? newOriginalQuantity = soData.GetOriginalQuantity(lineNumber) + quantityToShift;
                    screenRCD.PutField(so.pmt.OQ_OriginalQuantity, lineNumber + 1, newOriginalQuantity.ToString());

                    // If null, we don't want to change the quantity to pick, because it wasn't shipped by quantity.
                    decimal? oldQuantityToPick = soData.GetItemPickQuantity(lineNumber);
                    if (oldQuantityToPick != null)
                    {
                        decimal? newQuantityToPick = oldQuantityToPick + quantityToShift;
                        screenRCD.PutField(so.pmt.PQ_QuantityToPick, lineNumber + 1, newQuantityToPick.ToString());
                    }
                    else
                    {
                        screenRCD.PutField(so.pmt.PQ_QuantityToPick, lineNumber + 1, "");
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs the native confirmation first and returns its error flags as text when it fails. On
        /// success it walks each inventory slot, skipping empty relations and non-scannable
        /// inventory, and reports NotEnoughStockScanned at the first line whose pick quantity
        /// exceeds what was scanned; otherwise EnoughStockScanned.
        /// </summary>
        public Result<OrderPickingConfirmation> ConfirmPicking(ManagedPWS pws, RefMMD handheldScannerMMD, ISalesOrderDataAccess soData, string salesOrderId)
        {
            if (WebServices.Native.SedSO.ConfirmPicking(handheldScannerMMD, salesOrderId, out var err))
            {
                var inventoryCount = soData.InventoryCount;
                for (int i = 0; i < inventoryCount; i++)
                {
                    var invRelation = soData.GetInventoryRelation(i);
                    if (invRelation == default)
                    {
                        continue;
                    }

                    using (var inventoryMMD = RefMMD.GetMMD(pws.dbapl, invRelation))
                    {
                        // Same non-scannable flag list as GetInventoryItem; such lines need no
                        // scans.
                        var nonScannable = INVENTORYMapping.Fields.GetFlagString(inventoryMMD).CheckFlagStringAny("NSD,FRT,NDP,DRM");
                        if (nonScannable)
                        {
                            continue;
                        }
                    }

                    // The pick quantity falls back to the original quantity, and missing scans
                    // count as zero. If both quantities are null the comparison is false and the
                    // line passes. Example: pick 10 with 8 scanned is not enough.
                    var pickQuantity = soData.GetItemPickQuantity(i) ?? soData.GetOriginalQuantity(i);
                    var scannedQuantity = soData.GetItemScannedQuantity(i) ?? 0;
                    if (pickQuantity > scannedQuantity)
                    {
                        return new OrderPickingConfirmation(Pilot.Shared.Messages.SalesOrderPicking.OrderConfirmStatus.NotEnoughStockScanned);
                    }
                }

                return new OrderPickingConfirmation(Pilot.Shared.Messages.SalesOrderPicking.OrderConfirmStatus.EnoughStockScanned);
            }

            return err.ErrorFlagsToString();
        }

        /// <summary>
        /// True only when the name record's first name entry equals "CASH CUSTOMER", ignoring case.
        /// </summary>
        public bool ShowOnlyOneOffShip(RefMMD nameMMD, RefMMD soMMD)
        {
            return string.Equals(NAMEMapping.Fields.GetName(nameMMD, 0), "CASH CUSTOMER", StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Removes the lot and pallet from a line on the order picking screen.
        /// </summary>
        public Result<ClearResult?> ClearLine(ManagedPWS pws, ISalesOrderDataAccess soData, int targetLine)
        {
            // Both relations come from the order data for the given order line.
            var inventoryDMA = soData.GetInventoryRelation(targetLine);
            var lotDMA = soData.GetLotRelation(targetLine);
                
            // With no lot on the line there is nothing to undo, and no screen write is made.
            if (lotDMA == 0)
            {
                return ClearResult.NothingToClear;
            }

            // Matching lines are found again from the line's lot and inventory, as OnLineScanned
            // does.
            var matchingLinesResult = inventoryService.FindMatchingLinesForLot(pws.dbapl, soData, lotDMA, inventoryDMA, null);
            if (matchingLinesResult.IsFailure)
            {
                var findError = matchingLinesResult.AsFailure;

                // Same error texts as OnLineScanned, including the exception for an unknown code.
                var error = findError.Item1 switch
                {
                    FindLineItemError.PackagingDoesNotMatch => $"Packaging does not match: {findError.Item2}",
                    FindLineItemError.VarietyNotFound => SalesOrderLineScannedErrorMessages.ItemNotOnSalesOrder,
                    FindLineItemError.NoItemsWithQuantity => "No matching lines with quantity",
                    FindLineItemError.LotNotMatchingPresets => "Lot does not match preset lot",
                    _ => throw new InvalidOperationException($"Unknown error '{findError.Item1}'")
                };

                return error;
            }

            var lines = matchingLinesResult.AsSuccess;
            var screenRCD = pws.ScreenRCD;
            var soPws = new Belrelor.Screens.SoPws(pws.Native);
            var so = new WebServices.Native.Screens.SedSOHolder(soPws.SedSO);
            ref var soStatic = ref so.Value;

            // First with a predicate throws InvalidOperationException when the target line is not
            // among the matching lines.
            var line = lines.First(l => l.LineNumber == targetLine);
            var nextLine = lines.First();
            if (nextLine.LineNumber == targetLine)
            {
                if (!soData.GetLineCode(targetLine).CheckFlagStringAny(LineCodeValues.PresetLot))
                {
                    screenRCD.PutRelation(soStatic.pmt.IN_VarietyAndLot + 1, targetLine + 1, default);
                }

                screenRCD.PutRelation((int)soStatic.pmt.p_PLN_PalletNumber, targetLine + 1, default);
                screenRCD.PutField((int)soStatic.pmt.SQ_QuantityScanned, targetLine + 1, "0");
                return ClearResult.Cleared;
            }

            // Unlike the pallet-removal path in OnLineScanned, the quantity moved here is the
            // target's requested quantity.
            TransferQuantityOrderedToLine(ref soStatic, nextLine, line.RequestedQuantity);

            // Same field range as OnLineScanned deletes and AddSalesOrderLineOnSelection inserts.
            for (int field = soStatic.pmt.p_WVL; field <= soStatic.pmt.p_LGF; field++)
            {
                screenRCD.DeleteField(field, targetLine + 1);
                screenRCD.DeleteRelation(field, targetLine + 1);
            }

            var soMMD = soData.SoMMD;
            soMMD.DeleteRelation((int)SOMapping.Relations.Inventory, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.Lot, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LineGl, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc2, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc3, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LinePc4, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LineJob, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.So, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.LineFolio, targetLine + 1);
            soMMD.DeleteRelation((int)SOMapping.Relations.Pallet, targetLine + 1);
            return ClearResult.LineCleared;

            // Same logic as the helper inside OnLineScanned; both copies must stay in step when
            // either changes.
            void TransferQuantityOrderedToLine(ref WebServices.Native.Screens.SedSalesOrderStatic so, UnifiedLineInfo line, decimal quantityToShift)
            {
                int lineNumber = line.LineNumber;
                decimal? newQuantityOrdered = soData.GetQuantityOrdered(lineNumber) + quantityToShift;
                screenRCD.PutField(so.pmt.QO_QuantityOrdered, lineNumber + 1, newQuantityOrdered.ToString());

                decimal? newOriginalQuantity = soData.GetOriginalQuantity(lineNumber) + quantityToShift;
                screenRCD.PutField(so.pmt.OQ_OriginalQuantity, lineNumber + 1, newOriginalQuantity.ToString());

                // If null, we don't want to change the quantity to pick, because it wasn't shipped by quantity.
                decimal? oldQuantityToPick = soData.GetItemPickQuantity(lineNumber);
                if (oldQuantityToPick != null)
                {
                    decimal? newQuantityToPick = oldQuantityToPick + quantityToShift;
                    screenRCD.PutField(so.pmt.PQ_QuantityToPick, lineNumber + 1, newQuantityToPick.ToString());
                }
                else
                {
                    screenRCD.PutField(so.pmt.PQ_QuantityToPick, lineNumber + 1, "");
                }
            }
        }
    }
}
