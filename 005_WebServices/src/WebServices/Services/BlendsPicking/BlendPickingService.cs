/*
 * Validates scanned lots and pallets against a blend's lines and records scans. It also writes the
 * accepted scans back to the stored records. CheckLotValid and CheckPalletValid look up a lot or
 * pallet key, reject records that cannot be picked and report how much is still wanted in the
 * lot's or pallet's own units. OnLineScanned repeats the lookup checks and then hands the scan to
 * ProcessLotScan or ProcessPalletScan. Both of those pick a target line and an existing scan index
 * and call ProcessScan, which adds or edits the scan through IBlendDataAccess. ConfirmPicking
 * later writes the non-removed scans into the process record, adjusts pallet quantities and
 * reports whether any line is still short.
 */
using Pilot.Shared;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Services.Inventories;
using WebServices.Utilities;

namespace WebServices.Services.BlendsPicking
{
	/// <summary>
	/// Most matching-line and best-line searches go through the injected IInventoryService. The
	/// service keeps no per-blend state of its own: every method works on the IBlendDataAccess and
	/// database context passed in.
	/// </summary>
	internal class BlendPickingService : IBlendPickingService
	{
		/// <summary>
		/// When true, IsValidBlendForPicking demands the ready-for-picking flags even if the caller
		/// did not pass forceFlagCheck.
		/// </summary>
		private bool mustBeConfirmed;

		private readonly IInventoryService inventoryService;
		private readonly IFacilityService facilityService;

		public BlendPickingService(IInventoryService inventoryService, IFacilityService facilityService)
		{
			this.inventoryService = inventoryService;
			this.facilityService = facilityService;
		}

		/// <summary>
		/// Returns a typed error for the first check that fails. The checks run in order: key
		/// lookup, on-hand quantity, inventory link, matching lines, remaining quantity, lot flag,
		/// best line and location. Only the last step produces the quantities reported to the
		/// caller.
		/// </summary>
		public Result<LotValidInfo, BlendCheckLotValidError> CheckLotValid(ushort dbcur, IBlendDataAccess blendData, string lotNumber)
		{
			// Check that the Lot number is valid
			byte[] lotIndex1 = new byte[100];
			// The buffer starts zeroed, so the key bytes are followed by zero bytes. The length
			// read back after the lookup depends on that.
			System.Array.Clear(lotIndex1, 0, lotIndex1.Length);
			Encoding.ASCII.GetBytes(lotNumber, 0, lotNumber.Length, lotIndex1, 0);
			ushort termCtx = dbcur;

			// IndexBest is given the buffer and then read back as the best key it found. A nearest
			// match that is not an exact match is rejected below. This comparison is
			// case-sensitive, unlike the pallet comparisons in this class.
			var lotDMA = Record.IndexBest(termCtx, Belrelor.ManagedGlobalDatabases.LotIx1(dbcur).Native, lotIndex1);
			var bestLotKeyName = Encoding.ASCII.GetString(lotIndex1, 0, Strings.Len(lotIndex1));

			// Check search format for both numeric and alphanumeric lot keys
			if (lotDMA == 0 || !string.Equals(bestLotKeyName, lotNumber))
			{
				return BlendCheckLotValidError.BadLotNumber(lotNumber);
			}

			using (var lotMMD = Belrelor.RefMMD.GetMMD(dbcur, lotDMA))
			{
				var lotUom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
				var lotHowPackaged = LOTMapping.Fields.GetHowPackaged(lotMMD);
				// The stored on-hand value is scaled, so it is divided by Util.RecordMultiplierM
				// before use. Zero or negative stock stops the check with LotAllCommitted.
				decimal lotOnHand = ((decimal)LOTMapping.Fields.GetOnHand(lotMMD)) / Util.RecordMultiplierM;

				if (lotOnHand <= 0) return BlendCheckLotValidError.LotAllCommitted();

				var inventoryDMA = LOTMapping.Relations.GetInventory(lotMMD);

				if (inventoryDMA == 0)
				{
					return BlendCheckLotValidError.LotDoesNotHaveAnAssoicatedInventory(lotNumber);
				}

				// The null final argument is the inventory number. FindMatchingLinesForPallet
				// receives a real number in that position.
				var matchingLinesResult = inventoryService.FindMatchingLinesForLot(dbcur, blendData, lotDMA, inventoryDMA, null);

				if (matchingLinesResult.IsFailure)
				{
					var failure = matchingLinesResult.AsFailure;
					// Each FindLineItemError is mapped to its own BlendCheckLotValidError, and
					// Item2 carries the detail text. The default arm keeps the result non-null for
					// any code not listed.
					return (BlendCheckLotValidError)(failure.Item1 switch
					{
						FindLineItemError.VarietyNotFound => BlendCheckLotValidError.LotVarietyNotOnBlend(lotNumber, failure.Item2),
						FindLineItemError.LotNotMatchingPresets => BlendCheckLotValidError.LotDoesNotMatchPresetLot(lotNumber, failure.Item2),
						FindLineItemError.PackagingDoesNotMatch => BlendCheckLotValidError.PackagingDoesNotMatch(lotHowPackaged, failure.Item2),
						FindLineItemError.NoItemsWithQuantity => BlendCheckLotValidError.NoMatchingLinesWithQuantity,
						//Should not reach at this point but it's for safety reasons so we don't pass null around
						_ => BlendCheckLotValidError.UnknownErrorWhenFindingMatchingLines(failure.Item1.ToString()),
					});
				}
				var matchingLines = matchingLinesResult.AsSuccess;

				using (var invMMD = Belrelor.RefMMD.GetMMD(dbcur, inventoryDMA))
				{
					var number = INVENTORYMapping.Fields.GetNumber(invMMD);

					if (matchingLines.Count == 0)
					{
						return BlendCheckLotValidError.NoQuantitiesSetToBePickedOfLotInventory(number);
					}

					// Requested and scanned quantities are summed over every matching line. For
					// example, lines asking for 40 and 20 with 25 already scanned leave 35 to
					// pick, and a result of 0 or less means the inventory is already filled.
					decimal totalPickQuantity = 0.0000M;
					decimal totalScannedQuantity = 0.0000M;
					foreach (var line in matchingLines)
					{
						totalPickQuantity += line.RequestedQuantity;
						totalScannedQuantity += line.QuantityScanned;
					}

					var quantityRemainingToPick = totalPickQuantity - totalScannedQuantity;

					if (quantityRemainingToPick <= 0.0000M)
					{
						return BlendCheckLotValidError.InventoryAlreadyFulfilledForBlend(number);
					}

					//For the lot check
					var lotFlagString = LOTMapping.Fields.GetFlagString(lotMMD);
					if (lotFlagString.CheckFlagStringAny(CommonFlags.LotNoSell))
					{
						return BlendCheckLotValidError.LotNoSell(lotNumber);
					}

					// Passing false here differs from ProcessLotScan, which passes true for the
					// same search. lotOnHand is handed on so the search can take the lot's
					// available stock into account.
					var lineLotResult = inventoryService.FindBestLineAndLotLoc(dbcur, matchingLines, lotDMA, lotMMD, false, lotOnHand);
					if (lineLotResult.IsFailure)
					{
						var failure = lineLotResult.AsFailure;
						return (BlendCheckLotValidError)(failure.Item1 switch
						{
							LineLotErrorCodes.PresetLotNotSelected => BlendCheckLotValidError.LotDoesNotMatchPresetLot(lotNumber, failure.Item2),
							LineLotErrorCodes.NoLotLocations => BlendCheckLotValidError.NoLotLocations,
							LineLotErrorCodes.NoHowPackMatch => BlendCheckLotValidError.PackagingDoesNotMatch(lotHowPackaged, failure.Item2),
							LineLotErrorCodes.NoLineWithUnfulfilledQuantity => BlendCheckLotValidError.NoLineWithUnfulfilledQuantity,
							_ => BlendCheckLotValidError.UnknownErrorWhenFindingBestLineLot(failure.Item1.ToString())
						});
					}

					var bestLine = lineLotResult.AsSuccess.LineInfo;
					var bestLotLoc = lineLotResult.AsSuccess.LotLocInfo;

					// Converts the blend-level remaining and over-allocated totals into the lot's
					// unit and packaging. The conversion uses the chosen line and the chosen lot
					// location.
					var (qtyRemainInSrcUnits, qtyOverAllocInSrcUnits) = PackagingUtility.GetQuantitiesInSourceUnits(bestLine, totalPickQuantity, totalScannedQuantity, lotUom, bestLotLoc.Packaging, bestLotLoc.HowPack, bestLotLoc.Quantity, null, lotDMA, lotMMD);

					var variety = invMMD.ConstructVarietyDesc();
					// The location's AtFacility value is inverted for the flag passed to
					// LotValidInfo.
					return new LotValidInfo(qtyRemainInSrcUnits, qtyOverAllocInSrcUnits, inventoryDMA, variety, !bestLotLoc.AtFacility, bestLine.LineNumber);
				}
			}
		}


		/// <summary>
		/// Gathers the hard pallet problems into one multi-line message rather than stopping at the
		/// first one. A location unknown to the facility service only sets a warning flag and does
		/// not block.
		/// </summary>
		public Result<PalletValidInfo> CheckPalletValid(ushort dbcur, IBlendDataAccess blendData, string palletNumber)
		{
			var warnNoFacility = false;

			// Check that the pallet number is valid        
			byte[] palletIndex1 = new byte[100];
			// This buffer is not cleared explicitly. A new byte array is already all zeros in C#,
			// so this behaves like the lot check. The key comparison below ignores case.
			Encoding.ASCII.GetBytes(palletNumber, 0, palletNumber.Length, palletIndex1, 0);
			ulong palletDMA = Record.IndexBest(dbcur, Belrelor.ManagedGlobalDatabases.PalletIx1(dbcur).Native, palletIndex1);
			var bestPalletKeyName = Encoding.ASCII.GetString(palletIndex1, 0, Strings.Len(palletIndex1));

			// Check search format for both numeric and alphanumeric pallet keys
			if (palletDMA == 0 || !palletNumber.Equals(bestPalletKeyName, System.StringComparison.InvariantCultureIgnoreCase))
			{
				return BlendLineScannedErrorMessages.BadPalletNumber(palletNumber);
			}

			using (var palMMD = Belrelor.RefMMD.GetMMD(dbcur, palletDMA))
			{
				decimal currentQuantity = ((decimal)PALLETMapping.Fields.GetCurrentQuantity(palMMD));

				var palSb = new StringBuilder();

				// Each blocking problem adds one line to palSb. Bit 1 of the pallet flag adds the
				// closed message and bit 2 adds the hold message, and both can appear together.
				if (currentQuantity == 0)
				{
					palSb.AppendLine(BlendLineScannedErrorMessages.PalletZeroQuantity);
				}

				var palFlag = PALLETMapping.Fields.GetFlag(palMMD);

				if ((palFlag & 1) != 0)
				{
					palSb.AppendLine(BlendLineScannedErrorMessages.PalletClosed);
				}

				// The facility check runs only when facilities are configured and the pallet has a
				// location name. An unrecognised name sets warnNoFacility, which is passed through
				// in the result.
				var facilities = facilityService.Data;
				if (facilities.HasFacilities)
				{
					var locationName = PALLETMapping.Fields.GetFacility(palMMD, 0);
					if (!string.IsNullOrEmpty(locationName))
					{
						if (!facilities.IsValidLocation(locationName))
							warnNoFacility = true;
					}
				}

				if ((palFlag & 2) != 0)
				{
					palSb.AppendLine(BlendLineScannedErrorMessages.PalletHold);
				}

				ulong inventoryDMA = PALLETMapping.Relations.GetInventory(palMMD, 0);
				if (inventoryDMA == 0)
				{
					palSb.AppendLine(BlendLineScannedErrorMessages.PalletNoInventory);
				}

				ulong lotDMA = PALLETMapping.Relations.GetLot(palMMD, 0);
				if (lotDMA == 0)
				{
					palSb.AppendLine(BlendLineScannedErrorMessages.PalletNoLot);
				}

				// Any accumulated problem ends the check here. The returned string is converted
				// implicitly into the Result.
				if (palSb.Length > 0)
				{
					return palSb.ToString();
				}

				// From here on the checks stop at the first failure. If the pallet had no lot, the
				// method has already returned above.
				using (var lotMMD = Belrelor.RefMMD.GetMMD(dbcur, lotDMA))
				{
					var lotFlagString = LOTMapping.Fields.GetFlagString(lotMMD);
					if (lotFlagString.CheckFlagStringAny(CommonFlags.LotNoSell))
					{
						return BlendLineScannedErrorMessages.LotNoSell;
					}

					string lotNumber = LOTMapping.Fields.GetNumber(lotMMD);
					var lotUom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
					var lotHowPackaged = LOTMapping.Fields.GetHowPackaged(lotMMD);
					decimal lotOnHand = ((decimal)LOTMapping.Fields.GetOnHand(lotMMD)) / Util.RecordMultiplierM;

					decimal lotRemainder = lotOnHand;

					if (lotRemainder <= 0)
					{
						return BlendLineScannedErrorMessages.LotAllCommitted;
					}

					// The pallet's packaging field is split into a packaging part and a
					// location-description part. Only the packaging part is used in the messages
					// and matching below.
					PackagingUtility.SplitLocDesc(PALLETMapping.Fields.GetPackaging(palMMD, 0), out var palettePkg, out var locDesc);

					using (var invMMD = Belrelor.RefMMD.GetMMD(dbcur, inventoryDMA))
					{
						var inventoryNumber = INVENTORYMapping.Fields.GetNumber(invMMD);

						var matchingLinesResult = inventoryService.FindMatchingLinesForPallet(dbcur, blendData, palMMD, inventoryDMA, inventoryNumber);

						if (matchingLinesResult.IsFailure)
						{
							var failure = matchingLinesResult.AsFailure;
							// Unlike CheckLotValid, the failure codes are turned straight into
							// message strings that include the pallet, lot or inventory number.
							return failure.Item1 switch
							{
								FindLineItemError.VarietyNotFound => $"Pallet {palletNumber}'s variety {failure.Item2} is not on blend",
								FindLineItemError.LotNotMatchingPresets => $"Lot {lotNumber} of pallet {palletNumber} does not match any of the preset lots ({failure.Item2}) for this order.",
								FindLineItemError.PackagingDoesNotMatch => $"Pallet {palletNumber} packaing '{palettePkg}' does not match SO line packaging '{failure.Item2}' for this order",
								FindLineItemError.NoItemsWithQuantity => $"No unfulfilled quantity set to be picked of Inventory {inventoryNumber} for this blend.",
								//Should not reach at this point but it's for safety reasons so we don't pass null around
								_ => $"CheckPalletValid: Unknown Error '{failure}'; Should not reach"
							};
						}

						var matchedLines = matchingLinesResult.AsSuccess;

						decimal totalPickQuantity = 0.0000M;
						decimal totalScannedQuantity = 0.0000M;

						foreach (var line in matchedLines)
						{
							totalPickQuantity += line.RequestedQuantity;
							totalScannedQuantity += line.QuantityScanned;
						}

						if (totalPickQuantity - totalScannedQuantity <= 0.0000M)
						{
							return $"Pallet {palletNumber}'s variety {inventoryNumber} already filled for this order.";
						}

						// A line that already holds a scan of this pallet wins immediately.
						// Otherwise the line with the largest unfulfilled quantity is kept.
						// Because the comparison is strictly greater, a tie keeps the earlier
						// line, and lines with nothing unfulfilled are never chosen this way.
						LineInfoWithScans line1 = null;
						if (matchedLines.Count > 0)
						{
							foreach (var item in matchedLines)
							{
								if (item.Scans.Any(s => s.PalletDMA == palletDMA))
								{
									line1 = item;
									break;
								}
								if (item.UnfulfilledQuantity > (line1?.UnfulfilledQuantity ?? 0.0000M))
								{
									line1 = item;
								}
							}
						}

						if (line1 is null)
						{
							return $"No valid line for pallet '{palletNumber}'";
						}

						decimal palOriginalQuantity = ((decimal)PALLETMapping.Fields.GetOriginalQuantity(palMMD));
						Packaging palettePack = PackagingUtility.TryParsePackaging(palettePkg);
						var palUom = PALLETMapping.Fields.GetUom(palMMD, 0).GetUnitOfMeasure();

						// Packaging is compared using the pallet's unit of measure. For example, a
						// line packed differently from the pallet is refused even when the variety
						// matches.
						if (!Packaging.Matches(line1.Packaging, palettePack, palUom))
						{
							return $"Pallet '{palletNumber}' packaging ({palettePack}) does not match line packaging ({line1.Packaging})";
						}

						// The available quantity passed in is the smaller of the lot's on-hand
						// amount and the pallet's current quantity. A pallet holding 50 from a lot
						// with 30 on hand converts with 30.
						var (qtyRemainInSrcUnits, qtyOverAllocInSrcUnits) = PackagingUtility.GetQuantitiesInSourceUnits(line1, totalPickQuantity, totalScannedQuantity, palUom, palettePack, palettePkg, Math.Min(lotRemainder, currentQuantity), palOriginalQuantity, lotDMA, lotMMD);

						var variety = invMMD.ConstructVarietyDesc();
						// Tells the caller that this pallet is already scanned on the chosen line,
						// so the new scan would replace it.
						var showOverwriteScan = line1.Scans.Any(s => s.PalletDMA == palletDMA);
						// True when the lot has less on hand than the pallet currently holds. In
						// the example above, 30 < 50 gives true.
						var is100Percent = lotRemainder < currentQuantity;

						return new PalletValidInfo(qtyRemainInSrcUnits, qtyOverAllocInSrcUnits, inventoryDMA, variety, warnNoFacility, line1.LineNumber, showOverwriteScan, lotNumber, inventoryNumber, is100Percent);
					}
				}
			}

		}

		/// <summary>
		/// Removes the scan of one pallet from one line. Finding nothing to remove still counts as
		/// success, so repeating the call is harmless.
		/// </summary>
		public Result<RemoveScanAction> RemoveScan(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, LineIndex lineNumber, string palletId)
		{
			var scans = blendData.GetScansForLine(lineNumber);

			if (scans.Count == 0)
			{
				// A line with no scans at all is reported with its own action rather than as an
				// error.
				return RemoveScanAction.DidNotRemoveInvalidLine;
			}

			// This lookup passes the pallet id string directly and only checks for a zero result.
			// It does not compare the key read back, unlike the buffer-based lookups.
			ulong palletDMA = Record.IndexBest(sessionPWS.dbapl, Belrelor.ManagedGlobalDatabases.PalletIx1(sessionPWS.dbapl).Native, palletId);
			if (palletDMA == 0)
			{
				return $"Could not find and verify pallet '{palletId}' for scan";
			}

			// Only scans of this pallet that are not already removed are considered, and the first
			// one found is removed.
			var sd = scans.FirstOrDefault(s => s.PalletDMA == palletDMA && s.Status != ScanStatus.Removed);

			if (sd == null || sd.Status == ScanStatus.Removed)
			{
				return RemoveScanAction.Success;
			}

			blendData.RemoveScan(sd);

			return RemoveScanAction.Success;
		}

		/// <summary>
		/// With forceRemovePreexisting every scan on the line is removed. Otherwise only scans with
		/// no ScanOriginal are removed, and scans that came from a confirmed pick stay in place.
		/// </summary>
		public Result<ClearLineAction?> ClearLine(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, int lineNumber, bool forceRemovePreexisting)
		{
			var lineIndex = new LineIndex(lineNumber);

			// The scans are copied into an array first. The loops then run over a fixed set while
			// RemoveScan changes the blend data.
			var scans = blendData.GetScansForLine(lineIndex).ToArray();

			if (forceRemovePreexisting)
			{
				foreach (var sd in scans)
				{
					blendData.RemoveScan(sd);
				}

				return ClearLineAction.ClearedScans;
			}

			foreach (var sd in scans)
			{
				if (sd.ScanOriginal is null)
				{
					blendData.RemoveScan(sd);
				}
			}

			return ClearLineAction.ClearedScans;
		}

		/// <summary>
		/// The steps run in a fixed order. First the non-removed scans are written into the process
		/// record and saved. Then each changed pallet is adjusted and saved, and finally every line
		/// is checked for shortfall. A short line reports QuantityChanged, but the saves before it
		/// have already happened.
		/// </summary>
		public Result<BlendPickingConfirmation> ConfirmPicking(Belrelor.ManagedPWS sessionPWS, IBlendDataAccess blendData, string blendId)
		{
			var processMMD = blendData.MMD;

			var scans = blendData.AllScans();

			// This is to remove any entries in the ProcessOrdLines MMD that no longer have an Inventory number (for redundancy)
			int scanCount = 0;
			// The number of scan slots the record held before this save. It is used below to trim
			// slots left over once removed scans are dropped.
			int scanTotalCount = PROCESSMapping.Fields.ScanLineIndexCount(processMMD);

			// Non-removed scans are packed into slots 0 to scanCount-1 in their list order. For
			// example, scans A, removed B, C land in slots 0 and 1.
			for (int i = 0; i < scans.Count; i++)
			{
				var sd = scans[i];

				if (sd.Status == ScanStatus.Removed) continue;

				PROCESSMapping.Fields.SetScanLineIndex(processMMD, scanCount, sd.LineIndex.ToString());
				PROCESSMapping.Fields.SetItemScannedQuantity(processMMD, scanCount, sd.ScannedQuantity.ToString());
				PROCESSMapping.Fields.SetScannedDate(processMMD, scanCount, sd.ScanDate);
				PROCESSMapping.Fields.SetScannedTime(processMMD, scanCount, sd.ScanTime);
				PROCESSMapping.Fields.SetPickedBy(processMMD, scanCount, sd.PickedBy);
				PROCESSMapping.Relations.SetFromPallet(processMMD, scanCount, sd.PalletDMA);
				scanCount++;
			}

			// Deletes the leftover scan fields and pallet relations, working down from the old
			// slot count to scanCount.
			if (scanCount < scanTotalCount)
			{
				for (int i = scanTotalCount; i >= scanCount; i--)
				{
					processMMD.DeleteField((int)PROCESSMapping.Fields.ScanLineIndex, i);
					processMMD.DeleteField((int)PROCESSMapping.Fields.ItemScannedQuantity, i);
					processMMD.DeleteField((int)PROCESSMapping.Fields.ScannedDate, i);
					processMMD.DeleteField((int)PROCESSMapping.Fields.ScannedTime, i);
					processMMD.DeleteField((int)PROCESSMapping.Fields.PickedBy, i);
					processMMD.DeleteRelation((int)PROCESSMapping.Relations.FromPallet, i);
				}
			}

			// Save the process MMD
			processMMD.SaveMMD(sessionPWS.dbapl);

			// Adjust pallet quantities
			for (int i = 0; i < scans.Count; i++)
			{
				var sd = scans[i];
				// Pallet stock changes only for scans that differ from what was confirmed before.
				// Unchanged originals and lot-only scans with no pallet are skipped.
				if (sd.Status == ScanStatus.Original || sd.PalletDMA == 0) continue;

				var lineIndex = new LineIndex(sd.LineIndex);

				var tempUnitOfMeasure = blendData.GetUnitOfMeasure(lineIndex);
				var tempPackaging = blendData.GetPackaging(lineIndex);

				using var tLotMMD = Belrelor.RefMMD.GetMMD(sessionPWS.dbapl, sd.LotDMA);
				{
					using (var tPalletMMD = Belrelor.RefMMD.GetMMD(sessionPWS.dbapl, sd.PalletDMA))
					{
						var palettePackaging = PALLETMapping.Fields.GetPackaging(tPalletMMD, 0);
						var palettePack = PackagingUtility.TryParsePackaging(palettePackaging);
						var palUom = PALLETMapping.Fields.GetUom(tPalletMMD, 0).GetUnitOfMeasure();
						var palOriginalQty = ((decimal)PALLETMapping.Fields.GetOriginalQuantity(tPalletMMD));
						var palCurQty = ((decimal)PALLETMapping.Fields.GetCurrentQuantity(tPalletMMD));

						// A scan with an original record changes the pallet by the difference. For
						// example, original 10 now 15 takes 5 more from a pallet at 100, leaving
						// 95. A removed scan with an original of 10 puts 10 back, giving 110.
						if (sd.ScanOriginal != null)
						{
							var origScan = sd.ScanOriginal.Value;

							if (sd.Status == ScanStatus.Changed)
							{
								// Scanned quantities are converted from the line's unit and
								// packaging into the pallet's unit and packaging before they touch
								// the pallet's current quantity.
								decimal newScannedQuantity = SedSI.ToUnitOfMeasure(sd.ScannedQuantity, sd.LotDMA, tLotMMD, tempUnitOfMeasure, palUom, tempPackaging, palettePackaging);
								decimal preScannedQuantity = SedSI.ToUnitOfMeasure(origScan.ScannedQuantity, sd.LotDMA, tLotMMD, tempUnitOfMeasure, palUom, tempPackaging, palettePackaging);
								decimal quantityChange = preScannedQuantity - newScannedQuantity;

								decimal newPalCurrentQuantity = palCurQty + quantityChange;
								PALLETMapping.Fields.SetCurrentQuantity(tPalletMMD, (double)newPalCurrentQuantity);
							}
							else if (sd.Status == ScanStatus.Removed)
							{
								decimal preScannedQuantity = SedSI.ToUnitOfMeasure(origScan.ScannedQuantity, sd.LotDMA, tLotMMD, tempUnitOfMeasure, palUom, tempPackaging, palettePackaging);
								decimal newPalCurrentQuantity = palCurQty + preScannedQuantity;
								PALLETMapping.Fields.SetCurrentQuantity(tPalletMMD, (double)newPalCurrentQuantity);
							}
							else
							{
								continue;
							}
						}
						else if (sd.Status == ScanStatus.New)
						{
							decimal newScannedQuantity = SedSI.ToUnitOfMeasure(sd.ScannedQuantity, sd.LotDMA, tLotMMD, tempUnitOfMeasure, palUom, tempPackaging, palettePackaging);

							PALLETMapping.Fields.SetCurrentQuantity(tPalletMMD, (double)(palCurQty - newScannedQuantity));
						}
						else
						{
							continue;
						}

						// Saved only on the branches that changed the quantity, because every
						// other branch has already continued to the next scan.
						tPalletMMD.SaveMMD(sessionPWS.dbapl);
					}
				}
			}

			// Lines without an inventory relation are skipped, and so are lines whose inventory
			// carries any of the listed flags.
			for (int i = 0; i < blendData.LineCount; i++)
			{
				var lineIndex = new LineIndex(i);

				var inventoryDMA = blendData.GetInventoryRelation(lineIndex);
				if (inventoryDMA == 0) continue;

				using (var invMMD = Belrelor.RefMMD.GetMMD(sessionPWS.dbapl, inventoryDMA))
				{
					var flagString = INVENTORYMapping.Fields.GetFlagString(invMMD);
					if (flagString.CheckFlagStringAny("NSD,FRT,NDP,DRM"))
					{
						continue;
					}

					// The expected quantity is the item pick quantity when it is set, and the from
					// quantity otherwise. For example, an expected 50 against 40 in non-removed
					// scans returns QuantityChanged at the first such line.
					var fromQty = blendData.GetItemPickQuantity(lineIndex) ?? blendData.GetFromQuantity(lineIndex);
					var scannedQty = blendData.GetScansForLine(lineIndex).Where(s => s.Status != ScanStatus.Removed).Sum(s => s.ScannedQuantity);

					if (fromQty > scannedQty)
					{
						return new BlendPickingConfirmation(BlendConfirmStatus.QuantityChanged);
					}
				}
			}

			return new BlendPickingConfirmation(BlendConfirmStatus.BlendWithScansSaved);
		}

		public string DiscardPicking(Belrelor.ManagedPWS sessionPWS, Belrelor.IMMD blendMMD, string blendNumber, ClaimsPrincipal claimsPrincipal)
		{
			return null;
		}

		/// <summary>
		/// Throws for a zero record address. Returns null for inventory carrying any of the listed
		/// flags. Otherwise it builds the DTO from the inventory fields plus the pallets and lots
		/// found by the inventory service.
		/// </summary>
		public PickBlendDto.InventoryInfo GetInventoryItem(Belrelor.ManagedPWS pws, ulong inventoryDMA, IBlendDataAccess blendData)
		{
			if (inventoryDMA == 0) throw new ArgumentException("inventoryDMA was 0");

			using (Belrelor.RefMMD mmd = Belrelor.RefMMD.GetMMD(pws.dbapl, inventoryDMA))
			{
				var freightGoldFuturesBase850 = INVENTORYMapping.Fields.GetFlagString(mmd).CheckFlagStringAny("NSD,FRT,NDP,DRM");

				if (freightGoldFuturesBase850)
				{
					return null;
				}

				var inventoryNumber = INVENTORYMapping.Fields.GetNumber(mmd);

				var pallets = inventoryService.GetPallets(pws, inventoryDMA, inventoryNumber);

				var lots = inventoryService.GetLotsForRecord(pws, inventoryDMA, mmd, blendData);

				var uom = INVENTORYMapping.Fields.GetStringUom(mmd).GetUnitOfMeasure();

				var species = INVENTORYMapping.Fields.GetSpecie(mmd);
				var variety = INVENTORYMapping.Fields.GetVariety(mmd);
				var sold = INVENTORYMapping.Fields.GetHowSold(mmd);
				var purchased = INVENTORYMapping.Fields.GetHowPurchased(mmd);
				var category = INVENTORYMapping.Fields.GetCategory(mmd);

				return new PickBlendDto.InventoryInfo(inventoryNumber, species, variety, sold, purchased, uom, category, freightGoldFuturesBase850, pallets, lots);
			}
		}

		/// <summary>
		/// Fills infoItem before any check, so callers get the blend fields even when the result is
		/// false. message carries a short reason on failure and is empty on success.
		/// </summary>
		public bool IsValidBlendForPicking(Belrelor.ManagedPWS pws, ClaimsPrincipal claimsPrincipal, Belrelor.RefMMD soMMD, string blendNumber, out BlendValidationFields infoItem, out string message, string desiredProduct, bool forceFlagCheck)
		{
			var dbapl = pws.dbapl;

			// The blend number argument wins over the stored number when it is not null. Pick
			// quantities that do not parse as decimals become null entries instead of failing.
			infoItem = new BlendValidationFields(blendNumber ?? PROCESSMapping.Fields.GetNumber(soMMD), PROCESSMapping.Fields.GetFlagString(soMMD), PROCESSMapping.Relations.GetFromInventory(soMMD),
				PROCESSMapping.Fields.GetItemPickQuantity(soMMD).Select(x => decimal.TryParse(x, out var y) ? y : (decimal?)null).ToArray());

			// Any one of these flags rejects the blend. The ready check below needs all of its
			// flags.
			if (infoItem.FlagString.CheckFlagStringAny("0, 1, S"))
			{
				message = "completed/voided/held";
				return false;
			}

			if (forceFlagCheck || mustBeConfirmed)
			{
				if (!infoItem.FlagString.CheckFlagStringAll("4,P"))
				{
					message = "not ready for picking";
					return false;
				}
			}

			// Check picking date limit
			var prefDateLimit = Defusr.GetPref(System.IntPtr.Zero, 0, PrefKeys.PickingDateLimit);
			if (!string.IsNullOrEmpty(prefDateLimit))
			{
				if (int.TryParse(prefDateLimit, out int dateLimit))
				{
					var limitDate = DateTime.Now.Date.AddDays(dateLimit);
				}
				else
				{
					WebServices.Native.Tile0.OutProbe($"PICKING_DATE_LIMIT is not a number, '{prefDateLimit}'");
				}
			}

			// The product filter passes if any inventory relation has the text inside its species,
			// variety or category. The match is a case-sensitive substring match, and the first
			// match ends the search.
			if (!string.IsNullOrEmpty(desiredProduct))
			{
				bool prodok = false;
				for (int i = 0; i < infoItem.Inventory.Count; i++)
				{
					ulong invToCheckCheck = infoItem.Inventory[i];

					using (var invMMD = Belrelor.RefMMD.GetMMD(dbapl, invToCheckCheck))
					{
						var species = INVENTORYMapping.Fields.GetSpecie(invMMD);
						var variety = INVENTORYMapping.Fields.GetVariety(invMMD);
						var category = INVENTORYMapping.Fields.GetCategory(invMMD);

						if (species.Contains(desiredProduct) || variety.Contains(desiredProduct) || category.Contains(desiredProduct))
						{
							prodok = true;
							break;
						}
					}
				}

				if (!prodok)
				{
					message = "does not have required product";
					return false;
				}
			}

			message = string.Empty;
			return true;
		}

		/// <summary>
		/// Validates the pallet, or the lot when no pallet number is given. Then the lot's sell
		/// flag and inventory link are checked and the blend's matching lines are found. Finally
		/// the scan is handed to the pallet or lot handler. A sent quantity of zero is how a pallet
		/// scan gets removed, and a zero lot quantity returns success with no result.
		/// </summary>
		public Result<ScanResults> OnLineScanned(Belrelor.ManagedPWS pws, IBlendDataAccess blendData, string lotNumber, string palletNumber, decimal sentQuantity, bool forceChangePreexisting, string pickedBy)
		{
			ulong palletDMA;
			ulong lotDMA;

			//Process pallet
			if (!string.IsNullOrEmpty(palletNumber))
			{
				byte[] palletIndex1 = new byte[100];
				Encoding.ASCII.GetBytes(palletNumber, 0, palletNumber.Length, palletIndex1, 0);
				palletDMA = Record.IndexBest(pws.dbapl, Belrelor.ManagedGlobalDatabases.PalletIx1(pws.dbapl).Native, palletIndex1);
				var bestPalletKeyName = Encoding.ASCII.GetString(palletIndex1, 0, Strings.Len(palletIndex1));

				// Check search format for both numeric and alphanumeric pallet keys
				if (palletDMA == 0 || !palletNumber.Equals(bestPalletKeyName, System.StringComparison.InvariantCultureIgnoreCase))
				{
					return BlendLineScannedErrorMessages.BadPalletNumber(palletNumber);
				}

				using (Belrelor.RefMMD palletMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, palletDMA))
				{
					decimal currentQuantity = ((decimal)PALLETMapping.Fields.GetCurrentQuantity(palletMMD));

					if (currentQuantity == 0)
					{
						return BlendLineScannedErrorMessages.PalletZeroQuantity;
					}

					ushort palFlag = PALLETMapping.Fields.GetFlag(palletMMD);

					if ((palFlag & 1) != 0)
					{
						return BlendLineScannedErrorMessages.PalletClosed;
					}

					if ((palFlag & 2) != 0)
					{
						return BlendLineScannedErrorMessages.PalletHold;
					}

					ulong inventoryDMA = PALLETMapping.Relations.GetInventory(palletMMD, 0);
					if (inventoryDMA == 0)
					{
						return BlendLineScannedErrorMessages.PalletNoInventory;
					}

					lotDMA = PALLETMapping.Relations.GetLot(palletMMD, 0);
					if (lotDMA == 0)
					{
						return BlendLineScannedErrorMessages.PalletNoLot;
					}
				}
			}
			else
			{
				palletDMA = 0;

				// A zero quantity with no pallet has nothing to add, so it returns before any lot
				// lookup.
				if (sentQuantity == decimal.Zero) return Result.Success<ScanResults>(null);

				byte[] lotIndex1 = new byte[100];
				Encoding.ASCII.GetBytes(lotNumber, 0, lotNumber.Length, lotIndex1, 0);

				//Process lot
				lotDMA = Record.IndexBest(pws.dbapl, Belrelor.ManagedGlobalDatabases.LotIx1(pws.dbapl).Native, lotIndex1);
				var bestLotKeyName = Encoding.ASCII.GetString(lotIndex1, 0, Strings.Len(lotIndex1));

				// Check search format for both numeric and alphanumeric lot keys
				if (lotDMA == 0 || !lotNumber.Equals(bestLotKeyName, System.StringComparison.InvariantCultureIgnoreCase))
				{
					return "Bad lot number : " + lotNumber;
				}
			}

			using (var lotMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, lotDMA))
			{
				var lotFlagString = LOTMapping.Fields.GetFlagString(lotMMD);

				if (lotFlagString.CheckFlagStringAny(CommonFlags.LotNoSell))
				{
					return BlendLineScannedErrorMessages.LotNoSell;
				}

				var inventoryDMA = LOTMapping.Relations.GetInventory(lotMMD);

				if (inventoryDMA == 0)
				{
					return BlendLineScannedErrorMessages.LotNoInventory;
				}

				// Get all relevant lines, then calculate new values (that's the numbers that show up on top of the list)

				var locations = LOTMapping.Fields.GetLocationDesc(lotMMD);
				// The first non-empty location description of the lot becomes the fallback
				// description for lot scans. If none exists, it stays an empty string.
				var defaultLotDesc = "";
				for (int i = 0; i < locations.Count; i++)
				{
					string s = locations[i];
					if (!string.IsNullOrEmpty(s))
					{
						defaultLotDesc = s;
						break;
					}
				}
				
				//Gets the matching lines
				var matchingLinesResult = inventoryService.FindMatchingLinesForLot(pws.dbapl, blendData, lotDMA, inventoryDMA, null);

				if (matchingLinesResult.IsFailure)
				{
					var failure = matchingLinesResult.AsFailure;
					return failure.Item1 switch
					{
						FindLineItemError.PackagingDoesNotMatch => "Packaging does not match: " + failure.Item2,
						FindLineItemError.VarietyNotFound => BlendLineScannedErrorMessages.ItemNotOnBlend,
						FindLineItemError.NoItemsWithQuantity => "No matching lines with quantity",
						FindLineItemError.LotNotMatchingPresets => "Lot does not match preset lot",
						_ => $"Unknown error '{failure.Item1}' when finding matching lines"
					};
				}
				var matchingLines = matchingLinesResult.AsSuccess;

				

				// Get total amount picked already
				decimal totalPickQuantity = 0.0000M;
				decimal totalScannedQuantity = 0.0000M;
				// Records the first matching line, in list order, that still has quantity
				// remaining. It stays -1 when every line is filled.
				int lineNumber = -1;
				foreach (var line in matchingLines)
				{
					totalPickQuantity += line.RequestedQuantity;
					totalScannedQuantity += line.QuantityScanned;

					if (lineNumber == -1 && line.QuantityRemaining > 0.0000M)
					{
						lineNumber = line.LineNumber;
					}
				}

				var totalAvailable = (totalPickQuantity - totalScannedQuantity);

				using (var invMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, inventoryDMA))
				{
					var inventoryNumber = INVENTORYMapping.Fields.GetNumber(invMMD);

					// A zero-quantity scan skips this check, so a pallet scan can still be removed
					// on an inventory that is already filled.
					if (sentQuantity != 0.0000M && totalPickQuantity - totalScannedQuantity <= 0.0000M)
					{
						return $"Inventory {inventoryNumber} already filled for this order.";
					}

					if (palletDMA == 0)
					{
						return ProcessLotScan(matchingLines, lotDMA, defaultLotDesc, lotMMD, pws.dbapl, sentQuantity, blendData, totalAvailable, pickedBy);
					}
					else
					{
						return ProcessPalletScan(pws, blendData, lotDMA, ref palletDMA, matchingLines, sentQuantity, totalPickQuantity, totalScannedQuantity, forceChangePreexisting, lineNumber, invMMD, inventoryDMA, totalAvailable, pickedBy);
					}
				}
			}
		}

		internal static bool IsValidPickingBlendDate(BlendValidationFields infoItem, DateTime? shipDate, DateTime? dateLimit, bool isLineItem)
		{
			return true;
		}

		/// <summary>
		/// Picks the best line and lot location and reuses an existing lot-only scan on that line,
		/// so repeated lot scans add to one entry. When the best-line search fails, the line and
		/// scan indexes stay at -1 and the description falls back to defaultLotDesc.
		/// </summary>
		private Result<ScanResults> ProcessLotScan(List<LineInfoWithScans> matchingLines, ulong lotDMA, string defaultLotDesc, Belrelor.RefMMD lotMMD, ushort dbase, decimal sentQuantity, IBlendDataAccess blendData, decimal totalAvailable, string pickedBy)
		{
			var lotUom = LOTMapping.Fields.GetStringUom(lotMMD).GetUnitOfMeasure();
			var lotHowPackaged = LOTMapping.Fields.GetHowPackaged(lotMMD);
			decimal lotOnHand = ((decimal)LOTMapping.Fields.GetOnHand(lotMMD)) / Util.RecordMultiplierM;

			if (lotOnHand <= 0)
			{
				return BlendLineScannedErrorMessages.LotAllCommitted;
			}

			var lotFlagString = LOTMapping.Fields.GetFlagString(lotMMD);
			if (lotFlagString.CheckFlagStringAny(CommonFlags.LotNoSell))
			{
				return BlendLineScannedErrorMessages.LotNoSell;
			}

			// Passes true here, while CheckLotValid passes false for the same search.
			var lineLotResult = inventoryService.FindBestLineAndLotLoc(dbase, matchingLines, lotDMA, lotMMD, true, lotOnHand);

			//Set proper default values
			var lineIndex = new LineIndex(-1);
			var scanIndex = new ScanIndex(-1);
			string targetHowPack = null;

			if (lineLotResult.IsSuccess)
			{
				var line = lineLotResult.AsSuccess.LineInfo;
				targetHowPack = lineLotResult.AsSuccess.LotLocInfo.HowPack;

				lineIndex = new LineIndex(line.LineNumber);
				if (scanIndex == -1)
				{
					foreach (var scanPreexisting in line.Scans)
					{
						if (scanPreexisting.LineIndex == lineIndex.Index)
						{
							// A scan qualifies if it has no lot or the same lot and has no pallet.
							// Pallet scans are never merged with lot quantities.
							if (scanPreexisting.LotDMA == 0 || scanPreexisting.LotDMA == lotDMA)
							{
								//For a lot we only want to take a new one, not get a preexisting one and add to it
								if (scanPreexisting.PalletDMA == 0)
								{
									scanIndex = new ScanIndex(scanPreexisting.ScanIndex);
									break;
								}
							}
						}
					}
				}
			}
			
			//We probably want to keep the locDesc gotten from the lot, but worth a shot to properly add packaging
			string locDescFinal = targetHowPack ?? defaultLotDesc;

			return ProcessScan(lineIndex, scanIndex, locDescFinal, sentQuantity, blendData, lotDMA, 0, totalAvailable, pickedBy);
		}

		/// <summary>
		/// Finds the target line for a pallet. A line already holding this pallet's scan wins
		/// outright and that scan is edited. Otherwise the line with the largest unfulfilled
		/// quantity is taken as a new scan. A zero quantity removes the pallet's existing scan.
		/// </summary>
		private Result<ScanResults> ProcessPalletScan(Belrelor.ManagedPWS pws, IBlendDataAccess blendData, ulong lotDMA, ref ulong palletDMA, List<LineInfoWithScans> matchingLines, decimal sentQuantity, decimal totalPickQuantity, decimal totalScannedQuantity, bool forceChangePreexisting, int lineNumber, Belrelor.RefMMD invMMD, ulong inventoryDMA, decimal totalAvailable, string pickedBy)
		{
			var lineIndex = new LineIndex(-1);
			ScanIndex scanIndex = new ScanIndex(-1);
			LineScanIndex lineScanIndex = new LineScanIndex(-1);

			LineInfoWithScans line1 = null;
			for (int i = 0; i < matchingLines.Count; i++)
			{
				var line = matchingLines[i];
				var tScanIndex = new ScanIndex(-1);
				var tLineScanIndex = new LineScanIndex(-1);

				if (line.Scans != null)
				{
					for (int x = 0; x < line.Scans.Count; x++)
					{
						var scanInfo = line.Scans[x];

						if (scanInfo.PalletDMA == palletDMA)
						{
							// The scan's position in the full scan list is what ProcessScan and
							// GetItemScannedQuantity index by. The position within the line is
							// kept separately so the line's Scans can be read later.
							tScanIndex = new ScanIndex(blendData.AllScans().IndexOf(scanInfo));
							tLineScanIndex = new LineScanIndex(x);
							break;
						}
					}
				}

				if (tScanIndex != -1)
				{
					line1 = line;
					lineIndex = new LineIndex(line.LineNumber);
					scanIndex = tScanIndex;
					lineScanIndex = tLineScanIndex;
					break;
				}

				// Strictly greater keeps the earlier line on ties. The early break stops at a line
				// whose unfulfilled quantity equals the sent quantity exactly and that has nothing
				// scanned yet. For example, sending 20 to an empty line wanting 20 stops there.
				if (line.UnfulfilledQuantity > (line1?.UnfulfilledQuantity ?? 0.0000M))
				{
					line1 = line;
					lineIndex = new LineIndex(line.LineNumber);
					if (line.UnfulfilledQuantity == sentQuantity && line.QuantityScanned == decimal.Zero)
					{
						scanIndex = tScanIndex;
						lineScanIndex = tLineScanIndex;
                        break;
					}
				}
			}

			if (line1 is null)
			{
				return $"No valid line for pallet";
			}

			// Zero means remove. With no existing scan there is nothing to do. A scan with a
			// ScanOriginal from an earlier confirmation is only removed when
			// forceChangePreexisting is set.
			if (sentQuantity == 0.0000M)
			{
				if (lineIndex == -1 || scanIndex == -1)
				{
					return new ScanResults() { QuantityOverAvailable = 0.0000M, QuantityRemaining = 0.0000M };
				}
				else
				{
					var scanPreexisting = line1.Scans[lineScanIndex.Index];
					if (scanPreexisting.ScanOriginal is not null && !forceChangePreexisting)
					{
						return $"Attempted to change an already confirmed scan";
					}
					blendData.RemoveScan(scanPreexisting);

					return new ScanResults() { QuantityOverAvailable = 0, QuantityRemaining = 0.0000M };
				}
			}

			using (var palletMMD = Belrelor.RefMMD.GetMMD(pws.dbapl, palletDMA))
			{
				// The pallet's packaging field is passed on as the scan's location description.
				string locDesc = PALLETMapping.Fields.GetPackaging(palletMMD, 0);

				return ProcessScan(lineIndex, scanIndex, locDesc, sentQuantity, blendData, lotDMA, palletDMA, totalAvailable, pickedBy);
			}
		}

		/// <summary>
		/// Will process the normal/edit scans
		/// </summary>
		/// <param name="targetLine"></param>
		/// <param name="scanIndex"></param>
		/// <param name="locDesc"></param>
		/// <param name="sentQuantity"></param>
		/// <param name="blendData"></param>
		/// <param name="lotDMA"></param>
		/// <param name="palletDMA"></param>
		/// <param name="totalAvailable"></param>
		/// <param name="pickedBy"></param>
		/// <returns>The variables for changes in the UI to make</returns>
		private Result<ScanResults> ProcessScan(LineIndex targetLine, ScanIndex scanIndex, string locDesc, decimal sentQuantity, IBlendDataAccess blendData, ulong lotDMA, ulong palletDMA, decimal totalAvailable, string pickedBy)
		{
			// A missing stored quantity, including scan index -1, counts as zero.
			decimal originalScannedQuantity = blendData.GetItemScannedQuantity(scanIndex) ?? 0.0000M;

			decimal fullScannedQuantity;
			decimal scannedQuantity;
			// A pallet scan sends the new total for that pallet, so the delta is the difference. A
			// lot scan sends an amount to add. For example, with 10 already stored, sending 30
			// gives a delta of 20 and a total of 30 for a pallet, but a delta of 30 and a total of
			// 40 for a lot.
			if (palletDMA != 0)
			{
				fullScannedQuantity = sentQuantity;
				scannedQuantity = (sentQuantity - originalScannedQuantity);
			}
			else
			{
				scannedQuantity = sentQuantity;
				fullScannedQuantity = originalScannedQuantity + sentQuantity;
			}

			decimal overAvailable = 0.0000M;
			decimal remainQty = 0.0000M;

			// The part of the delta above what the blend still needs is reported as over-available
			// and taken off the stored total. For example, a pallet delta of 20 with 15 available
			// gives 5 over, nothing remaining and a stored total of 25.
			if (scannedQuantity > totalAvailable)
			{
				overAvailable = (scannedQuantity - totalAvailable);
				remainQty = 0.0000M;
				fullScannedQuantity = fullScannedQuantity - overAvailable;
			}
			else
			{
				overAvailable = 0.0000M;
				remainQty = totalAvailable - scannedQuantity;
			}

			// A new scan is stamped with the date and time values from Acstuf, stored as numeric
			// strings. It has no original record.
			if (scanIndex == -1)
			{
				ushort dt = Acstuf.SumDate();
				ushort tm = Acstuf.SumTime();

				var newScanData = new ScanInfo(targetLine.Index, scanIndex.Index, fullScannedQuantity, lotDMA, palletDMA, null, pickedBy, ScanStatus.New) { ScanDate = dt.ToString(), ScanTime = tm.ToString() };

				blendData.AddScan(targetLine, newScanData);
			}
			else
			{
				// Edits the scan in place. A scan that is not New becomes Original again when its
				// total returns to the originally confirmed quantity, and Changed otherwise. New
				// scans stay New.
				var originalScan = blendData.AllScans()[scanIndex.Index];
				originalScan.ScannedQuantity = fullScannedQuantity;

				//Meaning we are editting a preexisting one
				if (originalScan.Status != ScanStatus.New)
				{
					if (fullScannedQuantity == originalScan.ScanOriginal?.ScannedQuantity)
					{
						originalScan.Status = ScanStatus.Original;
					}
					else
					{
						originalScan.Status = ScanStatus.Changed;
					}
				}
			}

			return new ScanResults() { QuantityOverAvailable = overAvailable, QuantityRemaining = remainQty };
		}
	}
}
