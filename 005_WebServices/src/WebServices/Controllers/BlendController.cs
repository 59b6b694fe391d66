/*
 * Routes blend-process web requests by method name to handlers that return serialized JSON
 * response strings. Every lookup goes through generic helpers that turn a record number into a
 * 40-byte ASCII key, find the record address by exact index match, open the record, and pass it to
 * a found callback or call a missing callback. The helpers dispose the record afterwards, so the
 * callbacks must finish with it before they return. Read-only handlers use the unlocked helpers.
 * Adding a pallet builds a separate operation workspace, locks the process record, and removes
 * that workspace in a finally block. Pallet and lot checks and pallet insertion go to the blend
 * process service, and inventory lots and pallets come from the inventory service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Json;
using Pilot.Shared.Messages;
using Pilot.Shared.Messages.Blends;
using Pilot.Shared;
using Pilot.Shared.Models;
using Pilot.Shared.Models.Blends;
using Pilot.Shared.Messages.Inventories;
using Belrelor;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Services;
using WebServices.Utilities;
using System.Diagnostics;

namespace WebServices.Controllers
{
    internal partial class BlendController : IWebService
    {
        /// <summary>
        /// Used only in the prep handler, to fetch available lots and pallets for each distinct
        /// inventory item on the process.
        /// </summary>
        private readonly IInventoryService inventoryService;
        /// <summary>
        /// Performs the pallet check, the lot check and pallet insertion. The controller only maps
        /// its success and failure results into response objects.
        /// </summary>
        private readonly IBlendProcessService blendProcessService;
        public BlendController(IInventoryService inventoryService,
                                IBlendProcessService blendProcessService)
        {
            this.inventoryService = inventoryService;
            this.blendProcessService = blendProcessService;
        }

        /// <summary>
        /// Releases nothing. The controller holds only the two injected service references.
        /// </summary>
        public void CloseService(ManagedPWS mainPWS)
        {
        }

        /// <summary>
        /// Matches method names exactly and case-sensitively. An unknown name is logged through the
        /// probe and gets an error response string instead of an exception.
        /// </summary>
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            switch (method)
            {
                case "GetBlendProcessForPrep":
                    return GetBlendProcessForPrep(pws, data, claimsPrincipal);
                case "GetBlendProcessForMixing":
                    return GetBlendProcessForMixing(pws, data, claimsPrincipal);
                case "CheckPalletForPrep":
                    return CheckPalletForPrep(pws, data, claimsPrincipal);
                case "CheckLotForPrep":
                    return CheckLotForPrep(pws, data, claimsPrincipal);
                case "AddPalletToProcess":
                    return AddPalletToProcess(pws, data, claimsPrincipal);
                default:
                    Tile0.OutProbe("Picking Service, No Known Function Given. Method is " + method);
                    return Responses.CreateError("Incorrect function given.");
            }
        }

        /// <summary>
        /// Builds a prep view of a process in two passes. The first pass groups scanned pallets by
        /// their stored line number. The second pass builds one BlendLine per inventory relation
        /// entry and attaches the pallets grouped under that entry's index.
        /// </summary>
        private string GetBlendProcessForPrep(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<GetBlendProcessForPrepRequest>();

            return Responses.CreateResponse(GetBlendProcess(pws.dbapl, request.ProcessId,
                () =>
                {
                    return new GetBlendProcessForPrepResponse(GetBlendProcessError.ProcessMissing);
                },
                (dma, mmd) =>
                {
                    // Only a process whose process string is "B" is accepted. Any other type gets
                    // a WrongProcess response even though the record exists.
                    if (PROCESSMapping.Fields.GetProcessString(mmd) != "B")
                    {
                        return new GetBlendProcessForPrepResponse(GetBlendProcessError.WrongProcess);
                    }
                    // The line-number field, the quantity field and the pallet relation are
                    // parallel arrays. Position i in each describes the same scanned pallet.
                    var palletLineNo = FieldView.Create(mmd, PROCESSMapping.Fields.FromPalletLineno);
                    var palletQty = FieldView.Create(mmd, PROCESSMapping.Fields.FromPalletQty);
                    var palletDmas = RelationView.Create(mmd, PROCESSMapping.Relations.FromPallet);
                    var lineNoToScans = new Dictionary<int, List<ScannedPallet>>();
                    for (int i = 0, palletCount = palletDmas.Count; i < palletCount; i++)
                    {
                        ulong palletDMA = palletDmas[i];
                        int.TryParse(palletLineNo[i], out int lineNumber);
                        decimal.TryParse(palletQty[i], out decimal quantity);
                        // Stored quantities are scaled integers. Dividing by the multiplier gives
                        // the real amount; with a multiplier of 100, a stored "2500" becomes 25.
                        decimal quantityAdjusted = quantity / Util.RecordMultiplierM;

                        // Each pallet record is opened and disposed inside the loop, so only one
                        // pallet record is open at a time.
                        using (var palletMMD = RefMMD.GetMMD(pws.dbapl, palletDMA))
                        {
                            var number = PALLETMapping.Fields.GetNumber(palletMMD, 0);
                            var packagingStr = PALLETMapping.Fields.GetPackaging(palletMMD, 0);
                            var howPackage = SedGet.NormalizeHowpak(packagingStr);
                            var packaging = PackagingUtility.TryParsePackagingNormalized(howPackage);
                            var uom = PALLETMapping.Fields.GetUom(palletMMD, 0).GetUnitOfMeasure();

                            // AddMulti appends to a list per line number, so several pallets
                            // scanned against the same line all stay under that line.
                            lineNoToScans.AddMulti(lineNumber, new ScannedPallet(number, quantityAdjusted, howPackage, packaging));
                        }
                    }
                    var lines = new List<BlendLine>();
                    var inventoryLookup = new Dictionary<string, BlendInventory>();
                    // Inventory, lot, quantity, unit and packaging are parallel by line position
                    // i. The loop bound comes from the inventory relation count.
                    var inventoryDmas = RelationView.Create(mmd, PROCESSMapping.Relations.FromInventory);
                    var lotDmas = PROCESSMapping.Relations.GetFromLot(mmd);
                    var quantities = FieldView.Create(mmd, PROCESSMapping.Fields.FromQuantity);
                    var uoms = FieldView.Create(mmd, PROCESSMapping.Fields.FromUnitOfMeasure);
                    var howPackagedRaw = FieldView.Create(mmd, PROCESSMapping.Fields.FromHowPackaged);
                    for (int i = 0; i < inventoryDmas.Count; i++)
                    {
                        ulong inventoryDMA = inventoryDmas[i];
                        string quantityStr = quantities[i];
                        UnitOfMeasure uom = uoms[i].GetUnitOfMeasure();
                        // Only the first part of the split packaging text is kept. The second part
                        // is discarded.
                        PackagingUtility.SplitLocDesc(howPackagedRaw[i], out string howPackaged, out string _);
                        decimal.TryParse(quantityStr, out decimal quantity);
                        decimal adjustedQuantity = quantity / Util.RecordMultiplierM;
                        string howPackage = SedGet.NormalizeHowpak(howPackaged);
                        Packaging packaging = PackagingUtility.TryParsePackagingNormalized(howPackage);
                        string lotNumber = null;
                        string inventoryNumber = null;

                        // An inventory address of 0 means the line has no inventory record. The
                        // line is still emitted, with null lot and inventory numbers.
                        if (inventoryDMA != 0)
                        {
                            using (var inventoryMMD = RefMMD.GetMMD(pws.dbapl, inventoryDMA))
                            {
                                inventoryNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);
                                string variety = INVENTORYMapping.Fields.GetVariety(inventoryMMD);
                                ulong lotDMA = lotDmas[i];
                                // The lot is optional as well. A zero lot address leaves lotNumber
                                // null while the inventory number is still filled in.
                                if (lotDMA != 0)
                                {
                                    using(var lotMML = RefMMD.GetMMD(pws.dbapl, lotDMA))
                                    {
                                        lotNumber = LOTMapping.Fields.GetNumber(lotMML);
                                    }
                                }
                                // Keying the lookup by inventory number means the two service
                                // calls run only for the first line that names an item. Later
                                // lines for the same item reuse that entry, so lots are fetched
                                // using the first line's unit and packaging.
                                if (!inventoryLookup.ContainsKey(inventoryNumber))
                                {
                                    var lotRelation = INVENTORYMapping.Relations.GetLot(inventoryMMD);
                                    var lotsAvailable = inventoryService.GetLotsForInventoryItem(pws, inventoryDMA, inventoryMMD, uom, howPackaged, packaging);
                                    var pallets = inventoryService.GetPallets(pws, inventoryDMA, inventoryNumber);
                                    var inv = new BlendInventory(inventoryNumber, variety, lotsAvailable, pallets);
                                    inventoryLookup[inventoryNumber] = inv;
                                }
                            }
                        }
                        // Scans are matched by comparing their stored line number with this line's
                        // position i. Lines with no scans get a null pallet list.
                        lineNoToScans.TryGetValue(i, out List<ScannedPallet> pallets2);
                        // The second quantity starts at zero for every line. Only the stored
                        // quantity, scaled down, is carried over.
                        var line = new BlendLine(lotNumber, inventoryNumber, adjustedQuantity, decimal.Zero, uom, packaging, howPackage, pallets2);
                        lines.Add(line);
                    }
                    return new GetBlendProcessForPrepResponse(new BlendProcess(request.ProcessId, lines, inventoryLookup));
                }));
        }

        /// <summary>
        /// Calls to this method are dropped from builds that do not define DEBUG, because of the
        /// Conditional attribute.
        /// </summary>
        [Conditional("DEBUG")]
        void DumpProcess(ManagedPWS pws, ulong dma, RefMMD mmd)
        {
            var number = PROCESSMapping.Fields.GetNumber(mmd);
            int inventoryCount = PROCESSMapping.Relations.FromInventoryCount(mmd);
            int quantityCount = PROCESSMapping.Fields.FromQuantityCount(mmd);
            // It writes as well as dumps. When ToPalletLineno has subfields, their values are
            // copied into FromPalletLineno, the first To subfield is blanked, and the record is
            // saved.
            if (mmd.SubfieldCount(PROCESSMapping.Fields.ToPalletLineno) != 0)
            {
                var ids = PROCESSMapping.Fields.GetToPalletLineno(mmd);
                PROCESSMapping.Fields.SetFromPalletLineno(mmd, ids.ToArray());
                mmd.PutField(PROCESSMapping.Fields.ToPalletLineno, 0, "");
                mmd.SaveMMD(pws.dbapl);
            }
            // Walking the longer of the two counts makes sure entries are visited even when the
            // inventory relation and the quantity field differ in length.
            int count = Math.Max(inventoryCount, quantityCount);
            for (int i = 0; i < count; i++)
            {
                var invDma = PROCESSMapping.Relations.GetFromInventory(mmd, i);
                var qtyStr = PROCESSMapping.Fields.GetFromQuantity(mmd, i);
                double.TryParse(qtyStr, out double qty);
                // This is the double-precision counterpart of the decimal scaling used in the prep
                // handler, and it uses the double multiplier.
                var adjQty = qty / Util.RecordMultiplierD;
                var howPk = PROCESSMapping.Fields.GetFromHowPackaged(mmd, i);
                if (invDma == 0)
                {
                    continue;
                }
                using (var invMMD = RefMMD.GetMMD(pws.dbapl, invDma))
                {
                    var invId = INVENTORYMapping.Fields.GetNumber(invMMD);
                }
            }
            // The record dump is requested after any pallet line-number rewrite has been saved.
            mmd.GetDump(pws.dbapl);
        }

        /// <summary>
        /// Reuses the prep request type, since it only needs a ProcessId.
        /// </summary>
        private string GetBlendProcessForMixing(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<GetBlendProcessForPrepRequest>();

            // Both callbacks already build response strings, so the helper's result is returned
            // directly without another CreateResponse wrap.
            return GetBlendProcess(pws.dbapl, request.ProcessId,
                () =>
                {
                    return Responses.CreateError("No Process with id " + request.ProcessId);
                },
                (dma, mmd) =>
                {
                    var inventoryDmas = PROCESSMapping.Relations.GetFromInventory(mmd);
                    var quantities = PROCESSMapping.Fields.GetFromQuantity(mmd);
                    var uoms = PROCESSMapping.Fields.GetFromUnitOfMeasure(mmd);
                    var howPackagedRaws = PROCESSMapping.Fields.GetFromHowPackaged(mmd);

                    return Responses.CreateError("Not implemented");
                });
        }

        /// <summary>
        /// Both ids are checked before any database work. These early returns happen outside the
        /// try, so they skip the SetCurrent call in the finally block.
        /// </summary>
        private string CheckPalletForPrep(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            CheckPalletForPrepRequest request = data.ToObject<CheckPalletForPrepRequest>();
            if(string.IsNullOrEmpty(request.PalletId))
            {
                return Responses.CreateError("PalletId is null");
            }
            if(string.IsNullOrEmpty(request.ProcessId))
            {
                return Responses.CreateError("ProcessId is null");
            }
            String user = claimsPrincipal.Identity.Name;
            try
            {
                // T is inferred as CheckPalletForPrepResponse, so a missing process, a service
                // failure and a success all serialize the same way.
                CheckPalletForPrepResponse checkPalletForPrepResponse = GetBlendProcess(pws.dbapl, request.ProcessId,
                () =>
                {
                    return new CheckPalletForPrepResponse("Could not find sales order " + request.ProcessId);
                },
                (dma, mmd) =>
                {
                    BlendProcessMMDDataAccess blendProcessData = new BlendProcessMMDDataAccess(mmd);
                    // Match folds the service result into a single response type. A success copies
                    // the pallet details, and a failure carries the error collection.
                    return blendProcessService.CheckPalletForPrep(pws.dbapl, request.PalletId, blendProcessData)
                        .Match(
                            palletInfo =>
                            {
                                return new CheckPalletForPrepResponse(palletInfo.LotNumber, palletInfo.LineNumber, palletInfo.InventoryId,
                                    palletInfo.OriginalQuantities, palletInfo.AdjustedQuantities, palletInfo.IsRescan, palletInfo.WrongFacility);
                            },
                            errors =>
                            {
                                return new CheckPalletForPrepResponse(errors);
                            });
                });
                // The shared serializer is used rather than default JObject settings, so this
                // response is shaped by the same settings as the other Pilot messages.
                JsonSerializer jsonSerializer = Pilot.Shared.Json.PilotSerializer.GetJsonSerializer();
                return Responses.CreateResponse(JObject.FromObject(checkPalletForPrepResponse, jsonSerializer));
            }
            finally
            {
                // Resets pws as the current workspace when the method returns normally and when
                // the lookup, service call or serialization throws.
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// The request's ItemNumber is used as the process number for the lookup.
        /// </summary>
        private string CheckLotForPrep(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            CheckLotValidRequest request = data.ToObject<CheckLotValidRequest>();
            if (string.IsNullOrEmpty(request.LotNumber))
            {
                return Responses.CreateError("LotNumber is null");
            }
            if (string.IsNullOrEmpty(request.ItemNumber))
            {
                return Responses.CreateError("ProcessId is null");
            }
            try
            {
                CheckLotValidResponse checkLotValidResponse = GetBlendProcess(pws.dbapl, request.ItemNumber,
                () =>
                {
                    // A missing process is reported with the BlendFileError code and the looked-up
                    // number.
                    return new CheckLotValidResponse(CheckLotValidErrorCode.BlendFileError, "Could not find process " + request.ItemNumber, request.ItemNumber);
                },
                (dma, mmd) =>
                {
                    BlendProcessMMDDataAccess blendProcessData = new BlendProcessMMDDataAccess(mmd);
                    return blendProcessService.CheckLotForPrep(pws.dbapl, request.LotNumber, blendProcessData)
                        .Match(
                            lotInfo =>
                            {
                                // The service identifies the inventory by record address. That
                                // record is opened only long enough to read its number for the
                                // response.
                                using (var inventoryMMD = RefMMD.GetMMD(pws.dbapl, lotInfo.InventoryDMA))
                                {
                                    return new CheckLotValidResponse(lotInfo.LineNumber, INVENTORYMapping.Fields.GetNumber(inventoryMMD),
                                        lotInfo.OriginalQuantities, lotInfo.AdjustedQuantities, lotInfo.WrongFacility);
                                }
                            },
                            error =>
                            {
                                // A service error string is reported with the UnknownError code
                                // and the scanned lot number.
                                return new CheckLotValidResponse(CheckLotValidErrorCode.UnknownError, error, request.LotNumber);
                            });
                });
                JsonSerializer jsonSerializer = Pilot.Shared.Json.PilotSerializer.GetJsonSerializer();
                return Responses.CreateResponse(JObject.FromObject(checkLotValidResponse, jsonSerializer));
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Returns null when no process has that number. The claims principal is not consulted.
        /// </summary>
        private IBlendProcessDataAccess GetProcessDataAccess(ushort dbapl, string number, ClaimsPrincipal claimsPrincipal)
        {
            return GetBlendProcess(dbapl, number,
                    () =>
                    {
                        return (IBlendProcessDataAccess)null;
                    },
                    (dma, mmd) =>
                    {
                        var dataAccess = new BlendProcessMMDDataAccess(mmd);
                        return dataAccess;
                    });
        }

        /// <summary>
        /// Validates the ids, then runs the edit in an operation workspace. The process record is
        /// taken under lock, and the pallet is found by its own index before the service is called.
        /// </summary>
        private string AddPalletToProcess(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            AddPalletToProcessRequest request = data.ToObject<AddPalletToProcessRequest>();

            if (string.IsNullOrEmpty(request.ProcessId))
            {
                return Responses.CreateError("Process Id is null");
            }
            if (string.IsNullOrEmpty(request.PalletId))
            {
                return Responses.CreateError("Pallet Id is null");
            }

            // Declared outside the try so the finally block can see it. It stays null if setup
            // throws, and then cleanup is skipped.
            ManagedPWS opPWS = null;
            try
            {
                opPWS = WebResponder.SetupOperationPWS(pws, "Create Shipment");

                // Three outcomes come back as response strings: the process is not found, the
                // process is locked by another user, or the process is locked for this workspace
                // and the pallet step runs.
                return GetLockedBlendProcess(opPWS, request.ProcessId,
                    () => //Couldnt find the process
                    {
                        return Responses.CreateResponse(new AddPalletToProcessResponse("", AddPalletToProcessError.ProcessNotFound));
                    },
                    (dma, lockedBy) => //Process is locked by others
                    {
                        return Responses.CreateResponse(new AddPalletToProcessResponse("Process is locked by " + lockedBy, AddPalletToProcessError.ProcessIsLocked));
                    },
                    (processDMA, processMMD) => //process is found and can be edited
                    {
                        // The pallet is read without a lock, through the pallet index in the
                        // operation workspace's database. The locked process record stays open for
                        // the whole nested call.
                        return GetItem(opPWS.dbapl, request.PalletId, ManagedGlobalDatabases.PalletIx1(opPWS.dbapl),
                            () => //Couldnt find the pallet
                            {
                                return Responses.CreateResponse(new AddPalletToProcessResponse("Could not find pallet", AddPalletToProcessError.PalletNotFound));
                            },
                            (palletDMA, palletMMD) => //Got correct process and pallet
                            {
                                // The service receives both open records plus the requested action
                                // and quantity. Its success or failure is mapped into one
                                // AddPalletToProcessResponse.
                                return Responses.CreateResponse(blendProcessService.AddPalletToProcess(opPWS, processDMA, processMMD, palletDMA, palletMMD, request.PalletAction, request.Quantity, null)
                                    .Match(
                                        success =>
                                        {
                                            return new AddPalletToProcessResponse(success.PalletLine, success.SetLot, success.LineNumber, success.IsUpdate);
                                        },
                                        failure =>
                                        {
                                            return new AddPalletToProcessResponse("", failure);
                                        }));
                            });
                    });
            }
            finally
            {
                // Cleanup receives both the original and the operation workspace, and runs only
                // when setup returned a workspace.
                if (opPWS != null)
                {
                    WebResponder.CleanupOperationPWS(pws, opPWS);
                }
            }
        }

        /// <summary>
        /// A locking lookup through any caller-supplied index. Unlike GetLockedBlendProcess, the
        /// locked callback gets only the lock holder and not the record address.
        /// </summary>
        public static T GetLockedItem<T>(ManagedPWS pws, string processNumber, ManagedMMD indices,
                                          Func<T> ifMissing, Func<string, T> ifLocked, Func<ulong, RefMMD, T> ifFound)
        {
            // A null number, or one longer than 40 characters, gives no key and is treated exactly
            // like a missing record.
            var keyBuf = CreateKeyBuffer(processNumber);
            if (keyBuf == null)
                return ifMissing();
            // A result of 0 means the index has no exact match.
            var dma = Record.IndexExact(pws.dbapl, indices.Native, keyBuf);
            if (dma == 0)
                return ifMissing();
            RefMMD lockedMMD = null;
            try
            {
                // When the lock succeeds, the record is opened and locked for pws. When it fails,
                // lockUser names the holder and the locked callback runs instead.
                if (RefMMD.GetAndLockMMD(pws.dbapl, dma, pws, out var lockUser, out lockedMMD))
                    return ifFound(dma, lockedMMD);
                else
                    return ifLocked(lockUser);
            }
            finally
            {
                // The record is disposed after the callback returns or throws, so callbacks must
                // not keep it. Null is skipped for the case where no record was handed out.
                if (lockedMMD != null)
                    lockedMMD.Dispose();
            }
        }

        /// <summary>
        /// Same key and index steps as the locking variant, but the record is opened for reading
        /// without a lock.
        /// </summary>
        public static T GetItem<T>(ushort dbcur, string processNumber, ManagedMMD indices,
                                          Func<T> ifMissing, Func<ulong, RefMMD, T> ifFound)
        {
            var keyBuf = CreateKeyBuffer(processNumber);
            if (keyBuf == null)
                return ifMissing();
            var dma = Record.IndexExact(dbcur, indices.Native, keyBuf);
            if (dma == 0)
                return ifMissing();
            // The using block disposes the record as soon as ifFound returns, so anything the
            // callback returns must not depend on the record staying open.
            using (var mmd = RefMMD.GetMMD(dbcur, dma))
            {
                return ifFound(dma, mmd);
            }
        }

        /// <summary>
        /// Unlocked lookup fixed to the process index of the given database.
        /// </summary>
        public static T GetBlendProcess<T>(ushort dbcur, string processNumber,
                                          Func<T> ifMissing, Func<ulong, RefMMD, T> ifFound)
        {
            var icur = ManagedGlobalDatabases.ProcIx1(dbcur);
            var keyBuf = CreateKeyBuffer(processNumber);
            if (keyBuf == null)
                return ifMissing();
            var dma = Record.IndexExact(dbcur, icur.Native, keyBuf);
            if (dma == 0)
                return ifMissing();
            using (var mmd = RefMMD.GetMMD(dbcur, dma))
            {
                return ifFound(dma, mmd);
            }
        }

        /// <summary>
        /// Locking lookup fixed to the process index of the workspace's database. The locked
        /// callback receives the record address along with the lock holder.
        /// </summary>
        public static T GetLockedBlendProcess<T>(ManagedPWS pws, string processNumber,
                                          Func<T> ifMissing, Func<ulong, string, T> ifLocked, Func<ulong, RefMMD, T> ifFound)
        {
            var dbcur = pws.dbapl;
            var icur = ManagedGlobalDatabases.ProcIx1(dbcur);
            var keyBuf = CreateKeyBuffer(processNumber);
            if (keyBuf == null)
                return ifMissing();
            var dma = Record.IndexExact(dbcur, icur.Native, keyBuf);
            if (dma == 0)
                return ifMissing();
            RefMMD lockedMML = null;
            try
            {
                if (RefMMD.GetAndLockMMD(dbcur, dma, pws, out var lockUser, out lockedMML))
                    return ifFound(dma, lockedMML);
                else
                    return ifLocked(dma, lockUser);
            }
            finally
            {
                // The null-conditional call covers the case where the lock failed and no record
                // was assigned.
                lockedMML?.Dispose();
            }
        }

        /// <summary>
        /// Resolves a pallet number to its record address without opening the record. dma is 0
        /// whenever the method returns false.
        /// </summary>
        public static Boolean TryGetPalletDma(ushort dbcur, string palletNumber, out ulong dma)
        {
            var icur = ManagedGlobalDatabases.PalletIx1(dbcur);
            var keyBuf = CreateKeyBuffer(palletNumber);
            if (keyBuf == null)
            {
                dma = 0;
                return false;
            }
            dma = Record.IndexExact(dbcur, icur.Native, keyBuf);
            if (dma == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Builds a fixed 40-byte key. The number is written from the first byte, and the unused
        /// tail stays zero, so "P12" becomes three bytes followed by 37 zeros.
        /// </summary>
        private static Byte[] CreateKeyBuffer(string number)
        {
            var keyBuf = new Byte[40];
            if (number == null || number.Length > keyBuf.Length)
                return null;
            // ASCII encoding writes one byte per character, which is why the character-length
            // check guarantees a fit. Characters outside ASCII are encoded as '?'.
            System.Text.Encoding.ASCII.GetBytes(number, 0, number.Length, keyBuf, 0);
            return keyBuf;
        }

    }//end class
}//end namespace
