/*
 * Serves a blend-picking workflow to mobile clients: Route maps a method name to handlers that
 * claim a blend, record lot and pallet scans against its lines, and confirm or discard the pick. A
 * static PickingSessionManager is shared by every controller instance. It keeps each user's
 * session and tracks which user holds each blend, in a dictionary guarded by a reader-writer lock.
 * A claim left idle longer than the configured picking timeout may be taken over by another user.
 * A client first calls GetBlendForPicking to get a session id, then sends scans, removals and line
 * clears under that id, and calls CheckUp periodically to keep its claim fresh. Blend data is read
 * through two IBlendDataAccess wrappers: a read-only one over the database record, and one over
 * the session's in-memory scans, which is used once SetupForPicking has locked the record.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Security.Claims;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pilot.Shared.Json;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;
using Belrelor;
using Util = WebServices.Util;
using WebServices.Models;
using WebServices.Models.Mapping;
using WebServices.Native;
using WebServices.Services;
using WebServices.Services.BlendsPicking;
using WebServices.Services.Inventories;
using WebServices.Utilities;

namespace WebServices.Controllers
{
    /// <summary>
    /// Holds the injected picking service per instance, while sessions and blend claims live in the
    /// static sessionManager, so every instance and request sees the same claims.
    /// </summary>
    class BlendPickingController : Services.IWebService
    {
        #region Not-shared controller requirements

        /// <summary>
        /// Static, so sessions and blend claims outlive any single controller object or request.
        /// </summary>
        private static PickingSessionManager sessionManager = new PickingSessionManager();
        private static TimeSpan pickLimit = TimeSpan.FromDays(1);
        private readonly IBlendPickingService pickingService;

        public BlendPickingController(IBlendPickingService pickingService)
        {
            this.pickingService = pickingService;
        }

        /// <summary>
        /// Has no body, so closing the service leaves the static sessions and blend claims in
        /// place.
        /// </summary>
        public void CloseService(ManagedPWS mainPWs)
        {
        }

        // PWS
        public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            // Method names are matched case-sensitively; any other name is logged through
            // Tile0.OutProbe and answered with an error response instead of throwing.
            switch (method)
            {
                case "CheckUp":
                    return this.CheckUp(pws, data, claimsPrincipal);
                case "GetBlendForPicking":
                    return this.GetBlendForPicking(pws, data, claimsPrincipal);
                case "LineScanned":
                    return LineScanned(pws, data, claimsPrincipal);
                case "ConfirmPicking":
                    return ConfirmPicking(pws, data, claimsPrincipal);
                case "DiscardPicking":
                    return DiscardPicking(pws, data, claimsPrincipal);
                case "CheckLotValid":
                    return CheckLotValid(pws, data, claimsPrincipal);
                case "CheckPalletValid":
                    return CheckPalletValid(pws, data, claimsPrincipal);
                case "CheckBlendValid":
                    return CheckBlendValid(pws, data, claimsPrincipal);
                case "ClearLine":
                    return ClearLine(pws, data, claimsPrincipal);
                case "RemoveScan":
                    return RemoveScan(pws, data, claimsPrincipal);
                default:
                    Native.Tile0.OutProbe("Picking Service, No Known Function Given. Method is " + method);
                    return Responses.CreateError("Incorrect function given.");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks a blend for scans and database status, loading it and creating a session for it.
        /// </summary>
        private string GetBlendForPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            // Local copy of the static GetValidationFields further down; inside this method the
            // name resolves to this local function. A null source throws, otherwise blend number,
            // flag string, inventory relations and item pick quantities are bundled for
            // ToBlendResponse.
            BlendValidationFields GetValidationFields(IBlendDataAccess blendData)
            {
                if (blendData == null)
                    throw new ArgumentNullException(nameof(blendData));

                return new BlendValidationFields(blendData.BlendNumber, blendData.FlagString, blendData.GetInventoryRelations(), blendData.GetItemPickQuantities());
            }

            // Local counterpart of the static HandleTimedOutSession, called from both the
            // desired-blend path and the index walk after TakeBlend reports PickTimeout. With
            // takeTimedOut it adopts the previous holder's session (sessionId), stamps the caller
            // as picker on the record and returns the blend; without it nothing is taken and the
            // client receives GetBlendResponse(blendId, true).
            string HandleTimedOutSession(ManagedPWS tu, IBlendPickingService pickingService, ulong blendDMA, IMMDHolder blendMMD, string blendId, Guid sessionId, ClaimsPrincipal uo, BlendValidationFields infoItem, bool takeTimedOut)
            {
                if (tu is null)
                    throw new ArgumentNullException(nameof(pws));
                if (tu.Native == IntPtr.Zero)
                    throw new ArgumentNullException(nameof(pws));
                if (blendDMA is 0)
                    throw new ArgumentNullException(nameof(blendDMA));
                if (blendMMD.Mmd.Native == IntPtr.Zero)
                    throw new ArgumentNullException(nameof(blendMMD));
                if (string.IsNullOrEmpty(blendId))
                    throw new ArgumentNullException(nameof(blendId));

                if (takeTimedOut)
                {
                    // The session comes from sessionManager.TakeSession with the timed-out
                    // holder's session id. Its Scans then choose the data source: the
                    // session-backed wrapper when scans were loaded, else the read-only record
                    // wrapper.
                    var sessionData = sessionManager.TakeSession(tu, uo, sessionId, new SessionParameters(blendDMA, blendId));
                    var name = uo.Identity.Name;
                    PROCESSMapping.Fields.SetPickedBy(blendMMD.Mmd, 0, name);

                    IBlendDataAccess blendData;
                    if (sessionData.Scans != null)
                        blendData = new BlendSessionDataAccess(sessionData.BlendId, sessionData, blendDMA, blendMMD);
                    else
                        blendData = new BlendMMDDataAccess(sessionData.BlendId, blendDMA, blendMMD);

                    return Responses.CreateResponse(JObject.FromObject(ToBlendResponse(tu, sessionData.Scans, pickingService, sessionData.SessionId, blendData, infoItem)));
                }
                return Responses.CreateResponse(new GetBlendResponse(blendId, true));
            }

            var dbcur = pws.dbapl;
            // The query decides the mode: DesiredBlend names a specific blend; otherwise the blend
            // index is walked from CurrentBlend in the direction given by Next.
            var getBlendQuery = data.ToObject<GetBlendPickingQuery>();

            // Check for sessions attached to the user
            var sessionId = sessionManager.CheckIfHasSession(claimsPrincipal);
            try
            {
                // A session found for the user is either resumed and returned at once, or
                // discarded or ended before any new blend is looked up.
                if (sessionId.HasValue)
                {
                    // check if the session is still valid
                    var session = sessionManager.GetSession(sessionId.Value);
                    if (session != null)
                    {
                        try
                        {
                            if (session.Scans != null)
                            {
                                // The session is resumed only when the client names no blend at
                                // all, neither current nor desired, and the session already has
                                // scans loaded for a nonzero DMA. Last activity is refreshed so
                                // the claim does not time out.
                                if (string.IsNullOrEmpty(getBlendQuery.CurrentBlend)
                                 && string.IsNullOrEmpty(getBlendQuery.DesiredBlend)
                                 && session.BlendDMA != 0)
                                {
                                    // GetAnyMMD reuses the session's locked record when it holds
                                    // one, so disposing blendH at the end of this using block does
                                    // not give up that lock.
                                    using (var blendH = session.GetAnyMMD(pws))
                                    {
                                        var blendData = new BlendSessionDataAccess(session.BlendId, session, session.BlendDMA, blendH);
                                        sessionManager.UpdateBlendLastActivity(session.BlendId, claimsPrincipal);
                                        var blendInfo = GetValidationFields(blendData);
                                        return Responses.CreateResponse(ToBlendResponse(pws, session.Scans, this.pickingService, session.SessionId, blendData, blendInfo));
                                    }
                                }
                                else if (session.HasMadeChanges)
                                {
                                    // The session made changes, but the user now asks for a
                                    // different blend, so its locked record is needed to discard
                                    // those changes before the session ends. If the lock cannot be
                                    // had, the session is ended anyway and nothing is discarded
                                    // here.
                                    var forced = session.GetLockedMMD(pws);
                                    if (forced.IsFailure)
                                    {
                                        // if we came here by force and it's sunk, we gotta leave
                                        sessionManager.EndSession(pws, session, claimsPrincipal);
                                    }
                                    else
                                    {
                                        var forcedMMD = forced.AsSuccess;
                                        // see if we can pick it up forcefully
                                        this.pickingService.DiscardPicking(pws, forcedMMD, session.BlendId, claimsPrincipal);
                                        // discarded; now we can take it for ourselves
                                        sessionManager.EndSession(pws, session, claimsPrincipal);
                                    }
                                }
                                else
                                {
                                    // Scans were loaded but nothing changed, so ending the session
                                    // is enough; its EndSessionInternal override frees the blend
                                    // claim.
                                    sessionManager.EndSession(pws, session, claimsPrincipal);
                                }
                            }
                            else
                            {
                                // No scans were ever loaded for this session, so there is nothing
                                // to discard before ending it.
                                sessionManager.EndSession(pws, session, claimsPrincipal);
                            }
                        }
                        finally
                        {
                            // Runs whether the session was resumed, discarded or ended, before the
                            // lookup below continues.
                            ManagedPWS.SetCurrent(pws);
                        }
                    }
                }

                // Find the desired blend
                if (!string.IsNullOrEmpty(getBlendQuery.DesiredBlend))
                {
                    // Every path inside this block returns or throws, so the index walk further
                    // down runs only when DesiredBlend is empty.
                    var so = getBlendQuery.DesiredBlend;
                    // Opened by GetBlend and disposed in the finally below on every exit,
                    // including the early returns.
                    RefMMD mmd = null;
                    try
                    {
                        ulong blendDMA;
                        if (!this.GetBlend(dbcur, so, out blendDMA, out mmd))
                        {
                            // A blend missing from the index gets an empty response with a
                            // message, not an error.
                            return Responses.CreateEmpty($"Could not find blend '{so}'");
                        }
                        IMMDHolder mmdH = new TempMMDHolder(mmd, blendDMA);

                        // take a look...
                        if (!sessionManager.CheckBlendAvailable(so, claimsPrincipal, out var usr))
                        {
                            return Responses.CreateResponse(new GetBlendResponse($"Blend '{so}' is not valid for picking: already being picked by {usr}"));
                        }

                        // Validates the blend and also produces the BlendValidationFields that
                        // drive the response; getBlendQuery.Product is passed through to the
                        // service.
                        if (!this.pickingService.IsValidBlendForPicking(pws, claimsPrincipal, mmd, getBlendQuery.DesiredBlend, out BlendValidationFields itemNotCompatibleErrors, out string errorMessage, getBlendQuery.Product))
                        {
                            return Responses.CreateResponse(new GetBlendResponse($"Blend '{so}' is not valid for picking: {errorMessage}"));
                        }
                        // claim it as ours...
                        var result = sessionManager.TakeBlend(so, mmd, getBlendQuery.TakeTimedOut, claimsPrincipal, out var pickingInfo, out var newPickingInfo);
                        switch (result)
                        {
                            case BeingPickedStatus.BeingPicked:
                                return Responses.CreateResponse(new GetBlendResponse($"Blend '{so}' is already being picked by {pickingInfo.BeingPickedBy}"));
                            // Without TakeTimedOut, TakeBlend left the old claim untouched. With
                            // it, TakeBlend has already replaced the claim, and
                            // HandleTimedOutSession adopts the old session.
                            case BeingPickedStatus.PickTimeout:
                                return HandleTimedOutSession(pws, this.pickingService, blendDMA, mmdH, so, pickingInfo.SessionId, claimsPrincipal, itemNotCompatibleErrors, getBlendQuery.TakeTimedOut);
                        }

                        var userName = claimsPrincipal.Identity.Name;
                        // a new session if we take ours
                        {
                            var blendData = new BlendMMDDataAccess(itemNotCompatibleErrors.BlendNumber, blendDMA, mmdH);

                            // Linking the claim to the new session id lets a later caller who
                            // finds this claim timed out take over exactly this session.
                            var sessionPublic = sessionManager.CreateSession(pws, claimsPrincipal, new SessionParameters(blendDMA, itemNotCompatibleErrors.BlendNumber));
                            newPickingInfo.SessionId = sessionPublic.SessionId;

                            var response = ToBlendResponse(pws, sessionPublic.Scans, this.pickingService, sessionPublic.SessionId, blendData, itemNotCompatibleErrors);

                            {
                                // The PilotSerializer settings are used for the response. If they
                                // fail with an ArgumentException mentioning JProperty,
                                // AnalyzeJsonError re-serializes item by item in DEBUG builds, and
                                // the original exception is rethrown to the outer catch.
                                var serializer = PilotSerializer.GetJsonSerializer();
                                try
                                {
                                    return Responses.CreateResponse(response, serializer);
                                }
                                catch (ArgumentException ae) when (ae.Message.Contains("JProperty"))
                                {
                                    this.AnalyzeJsonError(response, serializer);

                                    throw;
                                }
                            }
                        }
                    }
                    finally
                    {
                        mmd?.Dispose();
                    }
                }

                // Find another blend to pick
                {
                    // Walking mode: a 40-byte zero-filled key receives CurrentBlend's ASCII bytes
                    // as the starting point. A CurrentBlend longer than 40 characters makes
                    // GetBytes throw, and the outer catch turns that into an error response.
                    ManagedMMD soFile = ManagedGlobalDatabases.ProcIx1(dbcur);
                    var myLtCode = new byte[40];
                    if (!string.IsNullOrEmpty(getBlendQuery.CurrentBlend))
                    {
                        Encoding.ASCII.GetBytes(getBlendQuery.CurrentBlend, 0, getBlendQuery.CurrentBlend.Length, myLtCode, 0);
                    }

                    // Next true gives a step of 1, false gives -1. The same myLtCode buffer and
                    // step are passed to IndexStep on every call.
                    var nxNumber = (short)(getBlendQuery.Next ? 1 : -1);
                    var ixDMA = Record.IndexStep(dbcur, soFile.Native, myLtCode, nxNumber);
                    // A DMA of 0 ends the walk, and the client is then told no blend is available.
                    while (ixDMA != 0)
                    {
                        // The step to the next record sits in finally, so every continue still
                        // advances ixDMA; without it, continue would examine the same DMA again.
                        // It also runs on the return paths, where its result is not used.
                        try
                        {
                            // Each candidate record is opened for one iteration only and is
                            // disposed by the using before the step in finally.
                            using (var otherSOMMD = new TempMMDHolder(RefMMD.GetMMD(dbcur, ixDMA), ixDMA))
                            {
                                var so = otherSOMMD.Mmd;
                                var soNumber = PROCESSMapping.Fields.GetNumber(so);
                                // check for blend currently being used
                                if (!sessionManager.CheckBlendAvailable(soNumber, claimsPrincipal, out var usr))
                                {
                                    continue;
                                }
                                // The trailing true is passed only on this walking path, not when
                                // a specific blend is requested.
                                if (!this.pickingService.IsValidBlendForPicking(pws, claimsPrincipal, so, soNumber, out BlendValidationFields blendValidationInfo, out var errorMessage, getBlendQuery.Product, true))
                                {
                                    continue;
                                }
                                // Same claim as in the desired-blend path. The switch below
                                // repeats its handling, except that Resume is logged and then
                                // continues to session creation.
                                var result = sessionManager.TakeBlend(blendValidationInfo.BlendNumber, so, getBlendQuery.TakeTimedOut, claimsPrincipal, out var pickingInfo, out var newPickingInfo);
                                switch (result)
                                {
                                    // Propably not the case, but we should check
                                    case BeingPickedStatus.BeingPicked:
                                        continue; // someone else is using it; this case shouldn't happen though
                                    case BeingPickedStatus.PickTimeout:
                                        return HandleTimedOutSession(pws, this.pickingService, ixDMA, otherSOMMD, blendValidationInfo.BlendNumber, pickingInfo.SessionId, claimsPrincipal, blendValidationInfo, getBlendQuery.TakeTimedOut);
                                    // Resume means the caller already holds this blend's claim. It
                                    // is only logged, and a new session is then created for the
                                    // same blend.
                                    case BeingPickedStatus.Resume:
                                        Native.Tile0.OutProbe($"Resuming a blend that was already claimed by the user {newPickingInfo.BeingPickedBy}: this probably should not happen, it should be caught and handled elsewhere");
                                        // we are already using it...should not happen, but we should handle it anyway
                                        break;
                                }

                                var userName = claimsPrincipal.Identity.Name;

                                {
                                    var sessionPublic = sessionManager.CreateSession(pws, claimsPrincipal, new SessionParameters(ixDMA, blendValidationInfo.BlendNumber));
                                    newPickingInfo.SessionId = sessionPublic.SessionId;

                                    var blendData = new BlendMMDDataAccess(blendValidationInfo.BlendNumber, ixDMA, otherSOMMD);
                                    var response = ToBlendResponse(pws, sessionPublic.Scans, this.pickingService, sessionPublic.SessionId, blendData, blendValidationInfo);
                                    {
                                        var serializer = PilotSerializer.GetJsonSerializer();
                                        return Responses.CreateResponse(response, serializer);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            ixDMA = Record.IndexStep(dbcur, soFile.Native, myLtCode, nxNumber);
                        }
                    }

                    // Reached when the index is exhausted in the chosen direction without finding
                    // an available, valid blend.
                    return Responses.CreateEmpty("No avialable blend item");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, claim or serialization, including the JProperty
                // one rethrown above, becomes an error response that carries only the exception
                // message.
                return Responses.CreateError("Internal server error: " + ex.Message);
            }
            finally
            {
                // Like most handlers here, the finally makes pws current again however the method
                // exits.
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Compiled only when DEBUG is defined; in other builds the call disappears and the
        /// exception is rethrown directly. Serializing each inventory item and line item on its own
        /// isolates the one that fails. Every exception is swallowed, so the caller rethrows the
        /// original one.
        /// </summary>
        [Conditional("DEBUG")]
        private void AnalyzeJsonError(GetBlendResponse response, JsonSerializer serializer)
        {
            foreach (var ii in response.Value.InventoryItems)
            {
                try
                {
                    JObject.FromObject(ii, serializer);
                }
                catch (Exception)
                {
                }
            }
            foreach (var li in response.Value.LineItems)
            {
                try
                {
                    JObject.FromObject(li, serializer);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Forwards to SedSI.ToUnitOfMeasure with Util.RecordMultiplierM, 0, null and 100m fixed,
        /// passing the source and then the line unit of measure and packaging.
        /// </summary>
        private static decimal GetConversionModifier(string sourceHowPack, UnitOfMeasure sourceUoM,
            string lineHowPack, UnitOfMeasure lineUoM)
        {
            return SedSI.ToUnitOfMeasure(Util.RecordMultiplierM, 0, null, sourceUoM, lineUoM, sourceHowPack, lineHowPack, 100m);
        }

        /// <summary>
        /// Looks a blend up by exact key in the index from ManagedGlobalDatabases.ProcIx1, using a
        /// 40-byte zero-filled buffer holding the number's ASCII bytes. On a miss (DMA 0) it
        /// returns false with mmd null; on a hit the caller owns the returned RefMMD and must
        /// dispose it. A null number throws, and one longer than 40 characters makes GetBytes throw
        /// ArgumentException.
        /// </summary>
        public bool GetBlend(ushort dbcur, string blendNumber, out ulong dma, [NotNullWhen(true)] out RefMMD mmd)
        {
            var blendFile = ManagedGlobalDatabases.ProcIx1(dbcur);
            var blendKey = new byte[40];
            Encoding.ASCII.GetBytes(blendNumber, 0, blendNumber.Length, blendKey, 0);

            dma = Record.IndexExact(dbcur, blendFile.Native, blendKey);

            if (dma == 0)
            {
                mmd = null;
                return false;
            }

            mmd = RefMMD.GetMMD(dbcur, dma);

            return true;
        }

        /// <summary>
        /// Builds a read-only record wrapper for a blend that has no session. Returns null when the
        /// blend is not found; otherwise the wrapper holds the opened record and disposing the
        /// wrapper disposes it.
        /// </summary>
        private IBlendDataAccess GetBlendDataAccess(ManagedPWS pws, string blendNumber, ClaimsPrincipal claimsPrincipal)
        {
            if (!GetBlend(pws.dbapl, blendNumber, out var dma, out var mmd))
                return null;

            var blendData = new BlendMMDDataAccess(blendNumber, dma, new TempMMDHolder(mmd, dma));
            return blendData;
        }

        /// <summary>
        /// Returns the session-backed wrapper once SetupForPicking has loaded Scans, so edits go to
        /// the in-memory scans; before that, the read-only record wrapper is returned. Both read
        /// through GetAnyMMD, which hands out the session's locked record if it holds one.
        /// </summary>
        private IBlendDataAccess GetBlendDataAccess(ManagedPWS pws, BlendPickingSessionData session, ClaimsPrincipal claimsPrincipal)
        {
            var blendMMDHolder = session.GetAnyMMD(pws);
            if (session.Scans != null)
                return new BlendSessionDataAccess(session.BlendId, session, session.BlendDMA, blendMMDHolder);

            return new BlendMMDDataAccess(session.BlendId, session.BlendDMA, blendMMDHolder);
        }

        private string CheckLotValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckLotValidRequest>();
            // Both item number and lot number must be present; these checks answer with error
            // responses before any session or record is touched.
            if (string.IsNullOrEmpty(request.ItemNumber))
            {
                return Responses.CreateError("BlendNumber is null");
            }
            if (string.IsNullOrEmpty(request.LotNumber))
            {
                return Responses.CreateError("LotNumber is null");
            }
            var userName = claimsPrincipal.Identity.Name;
            // The session is optional here: without one, the blend is opened by
            // request.ItemNumber, so a lot can be checked before any scan has locked the blend.
            var session = sessionManager.GetSession(request.SessionId);
            try
            {
                // using var disposes the wrapper when the try block ends, before the finally makes
                // pws current again.
                using var soData = session != null ? this.GetBlendDataAccess(pws, session, claimsPrincipal) : GetBlendDataAccess(pws, request.ItemNumber, claimsPrincipal);
                if (soData == null)
                {
                    return Responses.CreateResponse(JObject.FromObject(new CheckLotValidResponse(CheckLotValidErrorCode.BlendFileError, "Could not find blend " + request.ItemNumber, request.ItemNumber)));
                }

                // On success the service reports the matching line, the inventory DMA, the
                // original and adjusted quantities and a wrong-facility flag. The inventory record
                // is opened only to turn its DMA into the number sent to the client.
                var lotValidResult = this.pickingService.CheckLotValid(pws.dbapl, soData, request.LotNumber);
                if (lotValidResult.IsSuccess)
                {
                    var lotValidInfo = lotValidResult.AsSuccess;
                    using (var inventoryMMD = RefMMD.GetMMD(pws.dbapl, lotValidInfo.InventoryDMA))
                    {
                        var inventoryNumber = INVENTORYMapping.Fields.GetNumber(inventoryMMD);

                        return (Responses.CreateResponse(JObject.FromObject(new CheckLotValidResponse(lotValidInfo.LineNumber, inventoryNumber, lotValidInfo.OriginalQuantities, lotValidInfo.AdjustedQuantities, lotValidInfo.WrongFacility), PilotSerializer.GetJsonSerializer())));
                    }
                }
                else
                {
                    // A failure carries its own code, message and data, which are copied unchanged
                    // into the response.
                    var lotErrorResult = lotValidResult.AsFailure;
                    return Responses.CreateResponse(new CheckLotValidResponse(lotErrorResult.Code, lotErrorResult.Message, lotErrorResult.Data));
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }


        }
        /// <summary>
        /// Mirrors CheckLotValid for a pallet: the same optional-session rule and blend lookup
        /// apply. A successful check also returns the pallet's lot, line, inventory id and
        /// quantities, with the IsRescan, LowLotOnHand and WrongFacility flags.
        /// </summary>
        private string CheckPalletValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckPalletValidRequest>();
            if (string.IsNullOrEmpty(request.PalletNumber))
            {
                return Responses.CreateError("PalletNumber is null");
            }
            if (string.IsNullOrEmpty(request.ItemNumber))
            {
                return Responses.CreateError("BlendNumber is null");
            }
            var userName = claimsPrincipal.Identity.Name;
            var session = sessionManager.GetSession(request.SessionId);

            try
            {
                using (var soData = session != null ? this.GetBlendDataAccess(pws, session, claimsPrincipal) : GetBlendDataAccess(pws, request.ItemNumber, claimsPrincipal))
                {
                    if (soData == null)
                    {
                        return (Responses.CreateResponse(JObject.FromObject(new CheckPalletValidResponse("Could not find blend " + request.ItemNumber))));
                    }
                    var palletValidResult = this.pickingService.CheckPalletValid(pws.dbapl, soData, request.PalletNumber);
                    if (palletValidResult.IsSuccess)
                    {
                        var palletInfo = palletValidResult.AsSuccess;

                        var palletValidResponse = new CheckPalletValidResponse(palletInfo.LotNumber, palletInfo.LineNumber, palletInfo.InventoryId, palletInfo.OriginalQuantities, palletInfo.AdjustedQuantities, palletInfo.IsRescan, palletInfo.LowLotOnHand, palletInfo.WrongFacility);
                        var serializer = PilotSerializer.GetJsonSerializer();

                        return (Responses.CreateResponse(palletValidResponse, serializer));
                    }
                    return (Responses.CreateResponse(new CheckPalletValidResponse(palletValidResult.AsFailure)));
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }

        }

        /// <summary>
        /// Records a lot or pallet scan on a line, and requires a session. On the first scan,
        /// SetupForPicking locks the blend record and loads its existing scans. From then on,
        /// GetBlendDataAccess returns the session-backed wrapper, whose scans the service can
        /// change.
        /// </summary>
        private string LineScanned(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<BlendLinePickScanRequest>();
            if (string.IsNullOrEmpty(request.BlendNumber))
            {
                return Responses.CreateError("No BlendNumber");
            }

            if (string.IsNullOrEmpty(request.LotNumber))
            {
                return Responses.CreateError("No LotNumber");
            }

            var userName = claimsPrincipal.Identity.Name;
            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }
            try
            {
                // Activity is refreshed first, so the claim stays alive even when the scan itself
                // is rejected.
                sessionManager.UpdateBlendLastActivity(request.BlendNumber, claimsPrincipal);
                bool madeChanges = false;
                if (session.Scans == null)
                {
                    var errorMessage = session.SetupForPicking(pws);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        return Responses.CreateError(errorMessage);
                    }
                    madeChanges = true;
                }
                using (var blendData = this.GetBlendDataAccess(pws, session, claimsPrincipal))
                {
                    if (blendData == null)
                    {
                        return Responses.CreateResponse(new LinePickScanResponse("Could not find blend " + session.BlendId));
                    }

                    var scannedResult = this.pickingService.OnLineScanned(pws, blendData, request.LotNumber, request.PalletNumber, request.Quanitity, request.ForceChangePreexisting, userName);
                    if (scannedResult.IsSuccess)
                    {
                        // A success with data counts as a change, which makes GetBlendForPicking
                        // discard the pick if the user later moves to another blend. A success
                        // with null data is answered as AlreadyScanned and leaves HasMadeChanges
                        // as it is.
                        var responseData = scannedResult.AsSuccess;
                        if (responseData != null)
                        {
                            var response = new LinePickScanResponse(responseData.QuantityOverAvailable);
                            session.HasMadeChanges = true;
                            return Responses.CreateResponse(response);
                        }
                        else
                        {
                            LinePickScanResponse response = new LinePickScanResponse(LinePickScanWarning.AlreadyScanned);
                            return Responses.CreateResponse(response);
                        }
                    }
                    else
                    {
                        var response = new LinePickScanResponse(scannedResult.AsFailure);
                        return Responses.CreateResponse(response);
                    }
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Removes one pallet's scan from a line. The line is first verified against
        /// request.InventoryId, and only a successful removal marks the session changed.
        /// </summary>
        private string RemoveScan(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<RemoveScanRequest>();

            // Checks that the client's line still points at the inventory it expects. A line with
            // no inventory relation (0) passes only when InventoryId is exactly the empty string,
            // so a null InventoryId fails. Otherwise the inventory record's number must equal
            // InventoryId, ignoring case.
            bool VerifyLine(IBlendDataAccess blendData)
            {
                var lotRelation = blendData.GetInventoryRelation(new LineIndex(request.LineNumber));
                if (lotRelation == 0)
                {
                    // this is strictly for testing...for line relations that do not work
                    return request.InventoryId == string.Empty;
                }
                using (var lotMMD = RefMMD.GetMMD(pws.dbapl, lotRelation))
                {
                    if (!String.Equals(INVENTORYMapping.Fields.GetNumber(lotMMD), request.InventoryId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                    return true;
                }
            }

            var userName = claimsPrincipal.Identity.Name;
            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }
            try
            {
                sessionManager.UpdateBlendLastActivity(request.BlendId, claimsPrincipal);
                if (session.Scans == null)
                {
                    var errorMessage = session.SetupForPicking(pws);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        return Responses.CreateError(errorMessage);
                    }
                }
                {
                    // Checked after SetupForPicking, so Scans is loaded; an empty scan list
                    // answers FailedNoSCan before the blend number is even compared.
                    var scanCount = session.Scans.AllScans.Count;
                    if (scanCount == 0)
                    {
                        return Responses.CreateResponse(JObject.FromObject(new RemoveScanResponse(RemoveScanAction.FailedNoSCan)));
                    }
                }
                // The request must target the session's own blend, compared ignoring case, so
                // scans cannot be removed from a different blend through this session.
                if (!String.Equals(request.BlendId, session.BlendId, StringComparison.InvariantCultureIgnoreCase))
                {
                    return (Responses.CreateError("Mistmatched session blend number: expected " + session.BlendId + ", received " + request.BlendId));
                }
                using (var blendData = this.GetBlendDataAccess(pws, session, claimsPrincipal))
                {
                    if (blendData == null)
                    {
                        // Not-found and mismatch results reuse ClearLineResponse, and a service
                        // failure is wrapped in LinePickScanResponse.
                        return Responses.CreateResponse(new ClearLineResponse("Could not find blend " + session.BlendId));
                    }
                    if (!VerifyLine(blendData))
                    {
                        return Responses.CreateResponse(new ClearLineResponse("Sent line info does not match"));
                    }
                    var result = this.pickingService.RemoveScan(pws, blendData, new LineIndex(request.LineNumber), request.PalletId);
                    if (result.IsSuccess)
                    {
                        var response = new RemoveScanResponse(result.AsSuccess);
                        session.HasMadeChanges = true;
                        return Responses.CreateResponse(response);
                    }
                    else
                    {
                        var response = new LinePickScanResponse(result.AsFailure);
                        return Responses.CreateResponse(response);
                    }
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Clears a whole line with the same session, blend-number and line checks as RemoveScan,
        /// but without its empty-scan check; ForceRemovePreexisting is passed on to the service.
        /// </summary>
        private string ClearLine(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<ClearLineRequest>();
            // Same check as VerifyLine in RemoveScan, reading this request's LineNumber and
            // InventoryId.
            bool VerifyLine(IBlendDataAccess blendData)
            {
                var lotRelation = blendData.GetInventoryRelation(new LineIndex(request.LineNumber));
                if (lotRelation == 0)
                {
                    // this is strictly for testing...for line relations that do not work
                    return request.InventoryId == string.Empty;
                }
                using (var lotMMD = RefMMD.GetMMD(pws.dbapl, lotRelation))
                {
                    if (!String.Equals(INVENTORYMapping.Fields.GetNumber(lotMMD), request.InventoryId, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                    return true;
                }
            }
            var userName = claimsPrincipal.Identity.Name;
            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }

            try
            {
                sessionManager.UpdateBlendLastActivity(request.BlendId, claimsPrincipal);
                if (session.Scans == null)
                {
                    var errorMessage = session.SetupForPicking(pws);
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        return Responses.CreateError(errorMessage);
                    }
                }
                if (!String.Equals(request.BlendId, session.BlendId, StringComparison.InvariantCultureIgnoreCase))
                {
                    return (Responses.CreateError("Mistmatched session blend number: expected " + session.BlendId + ", received " + request.BlendId));
                }
                using (var blendData = this.GetBlendDataAccess(pws, session, claimsPrincipal))
                {
                    if (blendData == null)
                    {
                        return Responses.CreateResponse(new ClearLineResponse("Could not find blend " + session.BlendId));
                    }
                    if (!VerifyLine(blendData))
                    {
                        return Responses.CreateResponse(new ClearLineResponse("Sent line info does not match"));
                    }
                    var result = this.pickingService.ClearLine(pws, blendData, request.LineNumber, request.ForceRemovePreexisting);
                    if (result.IsSuccess)
                    {
                        // A non-null action is returned and marks the session changed. A null
                        // action is reported as ClearLineAction.Success and leaves HasMadeChanges
                        // untouched.
                        var clearAction = result.AsSuccess;
                        if (clearAction != null)
                        {
                            var response = new ClearLineResponse(clearAction.Value);
                            session.HasMadeChanges = true;
                            return Responses.CreateResponse(response);
                        }
                        else
                            return Responses.CreateResponse(new ClearLineResponse(ClearLineAction.Success));
                    }
                    else
                    {
                        var response = new LinePickScanResponse(result.AsFailure);
                        return Responses.CreateResponse(response);
                    }
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }

        /// <summary>
        /// Commits the pick through the picking service. A missing session is an error, and a
        /// session that never loaded scans answers NoScans without calling the service.
        /// </summary>
        private string ConfirmPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<ConfirmRequest>();
            var userName = claimsPrincipal.Identity.Name;

            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateError("No session");
            }
            if (session.Scans == null)
            {
                return Responses.CreateResponse(new ConfirmResponse(BlendConfirmStatus.NoScans));
            }
            try
            {
                using (var blendData = this.GetBlendDataAccess(pws, session, claimsPrincipal))
                {

                    var result = this.pickingService.ConfirmPicking(pws, blendData, session.BlendId);
                    if (result.IsSuccess)
                    {
                        var confirmation = result.AsSuccess;
                        // Confirmed only calls session.Clear, leaving the session and its blend
                        // claim registered. Any other successful status ends the session, whose
                        // EndSessionInternal override frees the claim.
                        if (confirmation.Status == BlendConfirmStatus.Confirmed)
                        {
                            session.Clear();
                        }
                        else
                        {
                            int totalSessions = sessionManager.Count;
                            sessionManager.EndSession(pws, session, claimsPrincipal);
                        }
                        return (Responses.CreateResponse(new ConfirmResponse(confirmation.Status) { Success = true }));
                    }
                    else
                    {
                        var confirmation = new ConfirmResponse(result.AsFailure);
                        return (Responses.CreateResponse(confirmation));
                    }
                }
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }

        }
        /// <summary>
        /// Abandons the pick. A missing session and a blend-number mismatch are answered as success
        /// messages rather than errors.
        /// </summary>
        private string DiscardPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<DiscardRequest>();
            var userName = claimsPrincipal.Identity.Name;

            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return Responses.CreateSuccessMessage("No session");
            }
            if (!String.Equals(session.BlendId, request.BlendNumber, StringComparison.InvariantCultureIgnoreCase))
            {
                return Responses.CreateSuccessMessage("Mismatch of blend number, expected " + session.BlendId + ", received " + request.BlendNumber);
            }
            // Without loaded scans, SetupForPicking never locked the record, so the session is
            // just ended.
            if (session.Scans == null)
            {
                sessionManager.EndSession(pws, session, claimsPrincipal);
                return Responses.CreateSuccessMessage("Discarded");
            }
            try
            {
                // The locked record is needed for the service to undo the changes. If it cannot be
                // locked, the empty DiscardResponse is returned and the finally still ends the
                // session.
                var result = session.GetLockedMMD(pws);
                if (result.IsSuccess)
                {
                    var mmd = result.AsSuccess;
                    var message = this.pickingService.DiscardPicking(pws, mmd, session.BlendId, claimsPrincipal);

                    // A non-null message from the service goes back in the response; null yields
                    // the empty DiscardResponse below.
                    if (message != null)
                    {
                        var resp = new DiscardResponse(message);
                        return (Responses.CreateResponse(resp));
                    }

                }
                var response = new DiscardResponse();
                return (Responses.CreateResponse(response));
            }
            finally
            {
                // Runs on every path after the scans check, so the session and its claim end even
                // when locking fails or the service throws.
                sessionManager.EndSession(pws, session, claimsPrincipal);
                ManagedPWS.SetCurrent(pws);
            }
        }
        /// <summary>
        /// Heartbeat from the client. It requires a live session, refreshes the claim's last
        /// activity if the caller holds request.BlendNumber, and tells the client when to call
        /// again.
        /// </summary>
        private string CheckUp(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            var request = data.ToObject<CheckUpRequest>();

            var userName = claimsPrincipal.Identity.Name;
            var session = sessionManager.GetSession(request.SessionId);
            if (session == null)
            {
                return (Responses.CreateError("No session"));
            }

            sessionManager.UpdateBlendLastActivity(request.BlendNumber, claimsPrincipal);

            // GetCheckupTime is fixed at 10 minutes, so a call at 12:00 UTC answers 12:10 UTC,
            // well inside the one-hour picking timeout used when no preference is set.
            var nextCheck = DateTime.UtcNow.Add(sessionManager.GetCheckupTime());

            return (Responses.CreateResponse(new CheckupResponse { UtcTimeToNextCheck = nextCheck }));
        }

        /// <summary>
        /// Reports a blend's picking status without claiming it or creating a session.
        /// </summary>
        private string CheckBlendValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
        {
            try
            {
                var request = data.ToObject<CheckBlendValidRequest>();

                if (this.GetBlend(pws.dbapl, request.BlendNumber, out var ixDma, out var mmd))
                {
                    using (mmd)
                    {
                        // Here the service gets null as the blend-number argument and its default
                        // Product, unlike the claim paths in GetBlendForPicking.
                        var validityResult = this.pickingService.IsValidBlendForPicking(pws, claimsPrincipal, mmd, null, out var info, out string message);
                        if (validityResult)
                        {
                            RelationView.Create(mmd, PROCESSMapping.Relations.FromPallet);
                            int relationCount = 0;
                            int palletsCount = 0;
                            decimal looseBagsCount = 0m;

                            if (relationCount == 0)
                            {
                                return (Responses.CreateResponse(JObject.FromObject(new CheckBlendValidResponse() { LooseBagsCount = looseBagsCount, PalletsCount = palletsCount, Success = true, Validity = Validity.PickReady })));
                            }
                            return (Responses.CreateResponse(JObject.FromObject(new CheckBlendValidResponse() { LooseBagsCount = looseBagsCount, PalletsCount = palletsCount, Success = true, Validity = Validity.Valid })));
                        }
                        // An invalid blend still answers Success true; the outcome is carried in
                        // Validity and Message.
                        return Responses.CreateResponse(JObject.FromObject(new CheckBlendValidResponse() { Validity = Validity.NotForPicking, Success = true, Message = message }));
                    }
                }

                // A blend missing from the index answers NotFound, also with Success true.
                return (Responses.CreateResponse(JObject.FromObject(new CheckBlendValidResponse() { Validity = Validity.NotFound, Success = true })));
            }
            finally
            {
                ManagedPWS.SetCurrent(pws);
            }
        }



        #endregion

        #region Data Helpers
        /// <summary>
        /// Gathers blend number, flag string, inventory relations and item pick quantities from
        /// either IBlendDataAccess wrapper, so both feed ToBlendResponse the same way. A null
        /// source throws ArgumentNullException.
        /// </summary>
        internal static BlendValidationFields GetValidationFields(IBlendDataAccess blendData)
        {
            if (blendData == null)
                throw new ArgumentNullException(nameof(blendData));

            return new BlendValidationFields(blendData.BlendNumber, blendData.FlagString, blendData.GetInventoryRelations(), blendData.GetItemPickQuantities());
        }
        // Helper:
        enum BeingPickedStatus
        {
            /// <summary>
            /// BeingPicked means another user holds a claim that has not timed out. PickTimeout
            /// means another user's claim is idle past the timeout. Resume means the caller already
            /// holds the claim. Available means no claim existed, and it is TakeBlend's starting
            /// result.
            /// </summary>
            BeingPicked,
            PickTimeout,
            Resume,
            Available
        }
        /// <summary>
        /// One claim on a blend: who holds it, when they last acted, and which session serves it.
        /// </summary>
        class BlendPickingInfo
        {
            /// <summary>
            /// Shared by all claims and read once, by the static constructor, from the
            /// PickingTimeout preference. A missing or unparseable value gives one hour, while a
            /// value such as "00:30:00" gives 30 minutes.
            /// </summary>
            private static TimeSpan timeout;

            public BlendPickingInfo(string beingPickedBy)
            {
                this.BeingPickedBy = beingPickedBy;
                // LastAction uses local time, matching the DateTime.Now that CanTakeSO compares it
                // with.
                this.LastAction = DateTime.Now;
            }
            static BlendPickingInfo()
            {
                if (!TimeSpan.TryParse(Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickingTimeout), out timeout))
                    timeout = TimeSpan.FromHours(1);
            }

            public DateTime LastAction { get; set; }
            public string BeingPickedBy { get; set; }
            public Guid SessionId { get; set; }
            /// <summary>
            /// The holder check comes first, so a user always resumes their own claim, even one
            /// that timed out. With the default one-hour timeout, another user's claim last active
            /// 90 minutes ago gives PickTimeout, and one active 20 minutes ago gives BeingPicked.
            /// User names compare ignoring case.
            /// </summary>
            public BeingPickedStatus CanTakeSO(string userName)
            {
                if (string.Equals(this.BeingPickedBy, userName, StringComparison.InvariantCultureIgnoreCase))
                    return BeingPickedStatus.Resume;

                if ((DateTime.Now - this.LastAction) > timeout)
                    return BeingPickedStatus.PickTimeout;
                return BeingPickedStatus.BeingPicked;
            }
        }

        /// <summary>
        /// Adds blend claims on top of the session store: claims are keyed by blend number, guarded
        /// by blendsLock, and freed when a session ends.
        /// </summary>
        class PickingSessionManager : SessionManager<BlendPickingSessionData, SessionParameters>
        {
            #region Methods

            /// <summary>
            /// Builds the session record from SessionParameters, which has already rejected a zero
            /// DMA and an empty blend id; an empty user name throws here.
            /// </summary>
            protected override BlendPickingSessionData CreateSession(ManagedPWS pws, Guid id, string name, SessionParameters parameters)
            {
                if (string.IsNullOrEmpty(name))
                    throw new ArgumentException($"'{nameof(name)}' cannot be null or empty.", nameof(name));

                return new BlendPickingSessionData(id, name, parameters.BlendDMA, parameters.BlendId);
            }

            // Lock any blends that are currently being picked
            static ReaderWriterLockSlim blendsLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

            // Holds information about blends that are currently being picked
            static ConcurrentDictionary<string, BlendPickingInfo> blendsBeingPicked = new ConcurrentDictionary<string, BlendPickingInfo>();

            /// <summary>
            /// Drops every claim at once under the write lock.
            /// </summary>
            protected override void ShutdownInternal(ManagedPWS pws)
            {
                try
                {
                    blendsLock.EnterWriteLock();
                    blendsBeingPicked.Clear();
                }
                finally
                {
                    blendsLock.ExitWriteLock();
                }
            }

            /// <summary>
            /// Ending any session frees its blend's claim, but FreeBlend keeps the claim if it now
            /// belongs to another user.
            /// </summary>
            protected override void EndSessionInternal(ManagedPWS mainPWS, BlendPickingSessionData session, ClaimsPrincipal claimsPrincipal = null)
            {
                FreeBlend(session.BlendId, claimsPrincipal);
            }
            #endregion

            #region Blend Related Functions
            /// <summary>
            /// See if the blend is available.
            /// </summary>
            public bool CheckBlendAvailable(string blendNumber, ClaimsPrincipal claimsPrincipal, out string pickedBy)
            {
                // pickedBy stays empty unless the blend is blocked.
                pickedBy = "";
                // see if the blend may be taken
                try
                {
                    blendsLock.EnterReadLock();
                    if (blendsBeingPicked.TryGetValue(blendNumber, out var pickingInfo))
                    {
                        var userName = claimsPrincipal.Identity.Name;
                        // Only BeingPicked blocks; the caller's own claim (Resume) and another
                        // user's timed-out claim (PickTimeout) both count as available. Keys use
                        // the dictionary's default ordinal comparer, so blend numbers must match
                        // in case, although user names need not.
                        if (pickingInfo.CanTakeSO(userName) == BeingPickedStatus.BeingPicked)
                        {
                            pickedBy = pickingInfo.BeingPickedBy;
                            return false;
                        }
                    }
                    // so it is not being used; we can take it
                }
                finally
                {
                    blendsLock.ExitReadLock();
                }
                return true;
            }

            /// <summary>
            /// Frees a blend for others to take
            /// </summary>
            public void FreeBlend(string processNumber, ClaimsPrincipal claimsPrincipal)
            {
                // Removes the entry and, if it belonged to someone else, puts it back; the write
                // lock keeps other lock holders from seeing the gap. For example, if alice's claim
                // timed out and bob took it over, ending alice's session removes bob's entry and
                // re-adds it unchanged.
                var users = claimsPrincipal.Identity.Name;
                try
                {
                    blendsLock.EnterWriteLock();
                    if (blendsBeingPicked.TryRemove(processNumber, out var pickingInfo))
                    {
                        if (!string.Equals(pickingInfo.BeingPickedBy, users, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // freed a blend but wasn't ours? that means we timed out! can't steal them
                            blendsBeingPicked.TryAdd(processNumber, pickingInfo);
                        }
                    }
                }
                finally
                {
                    blendsLock.ExitWriteLock();
                }
            }

            /// <summary>
            /// Attempts to find a blend and claim it
            /// </summary>
            public BeingPickedStatus TakeBlend(string soNumber, RefMMD soMMD, bool takeTimedOut, ClaimsPrincipal claimsPrincipal, out BlendPickingInfo currentPickingInfo, out BlendPickingInfo pickingInfo)
            {
                // Inspects the claim under an upgradeable read lock and upgrades to write to
                // replace it. Only one thread can hold the upgradeable lock at a time, so claims
                // are decided one after another. currentPickingInfo receives the existing claim
                // (null when there is none) and pickingInfo the claim now in force.
                pickingInfo = null;
                try
                {
                    blendsLock.EnterUpgradeableReadLock();
                    var userName = claimsPrincipal.Identity.Name;
                    var result = BeingPickedStatus.Available;
                    if (blendsBeingPicked.TryGetValue(soNumber, out currentPickingInfo))
                    {
                        result = currentPickingInfo.CanTakeSO(userName);
                        if (result == BeingPickedStatus.BeingPicked)
                            return result;
                        else if (result == BeingPickedStatus.Resume)
                        {
                            pickingInfo = currentPickingInfo;
                            // Resuming refreshes LastAction and keeps the existing entry, so
                            // pickingInfo and currentPickingInfo are the same object.
                            pickingInfo.LastAction = DateTime.Now;
                            return result;
                        }
                        else if (result == BeingPickedStatus.PickTimeout && !takeTimedOut)
                        {
                            pickingInfo = null;
                            return result;
                        }
                    }
                    try
                    {
                        blendsLock.EnterWriteLock();
                        // The old entry is removed before the new one is added; AddOrUpdate then
                        // also covers the Available case, where no entry existed.
                        if (result == BeingPickedStatus.PickTimeout)
                        {
                            blendsBeingPicked.TryRemove(soNumber, out var junk_);
                        }

                        var newInfo = new BlendPickingInfo(userName);
                        pickingInfo = newInfo;
                        // Writes the claimer's name on the record through SOMapping before the
                        // entry is stored. The returned status stays PickTimeout or Available, so
                        // whether a PickTimeout return took the claim depends on takeTimedOut.
                        SOMapping.Fields.SetPickedBy(soMMD, userName);
                        blendsBeingPicked.AddOrUpdate(soNumber, pickingInfo, (k, cur) => newInfo);
                        return result;
                    }
                    finally
                    {
                        blendsLock.ExitWriteLock();
                    }
                }
                finally
                {
                    blendsLock.ExitUpgradeableReadLock();
                }
            }

            /// <summary>
            /// Updates when the mobile client is active
            /// </summary>
            public void UpdateBlendLastActivity(string soNumber, ClaimsPrincipal claimsPrincipal)
            {
                // Takes the write lock because LastAction is changed. A blend claimed by another
                // user, or not claimed at all, is left alone.
                try
                {
                    blendsLock.EnterWriteLock();
                    var userName = claimsPrincipal.Identity.Name;
                    if (blendsBeingPicked.TryGetValue(soNumber, out var pickingInfo) && string.Equals(pickingInfo.BeingPickedBy, userName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        pickingInfo.LastAction = DateTime.Now;
                    }
                }
                finally
                {
                    blendsLock.ExitWriteLock();
                }
            }
            #endregion
            /// <summary>
            /// Fixed interval, sent to clients in both GetBlendResponse and CheckupResponse.
            /// </summary>
            public TimeSpan GetCheckupTime()
            {
                return TimeSpan.FromMinutes(10);
            }
        }


        /// <summary>
        /// Builds the client view of a blend: one LineItem per entry in blend.Inventory, each with
        /// its target quantity, unit, packaging, preselected lot and non-removed scans. It adds one
        /// InventoryInfo per distinct nonzero inventory DMA. Scans come from blendData, so the
        /// wrapper the caller chose decides whether in-memory or record scans appear.
        /// </summary>
        internal static Pilot.Shared.Messages.BlendPicking.GetBlendResponse ToBlendResponse(ManagedPWS mainPWS, ScanData scanData, IBlendPickingService pickingService, Guid sessionId, IBlendDataAccess blendData, BlendValidationFields blend)
        {
            if (mainPWS is null)
                throw new ArgumentNullException(nameof(mainPWS));
            if (pickingService is null)
                throw new ArgumentNullException(nameof(pickingService));
            if (blendData is null)
                throw new ArgumentNullException(nameof(blendData));
            if (blend is null)
                throw new ArgumentNullException(nameof(blend));

            var dbcur = mainPWS.dbapl;

            var inventoryLines = new Dictionary<ulong, List<Pilot.Shared.Messages.BlendPicking.PickBlendDto.LineItem>>();

            var lines = new List<Pilot.Shared.Messages.BlendPicking.PickBlendDto.LineItem>();

            // Find lines
            for (var lineIndex = 0; lineIndex < blend.Inventory.Count; ++lineIndex)
            {
                var lineIndexClass = new LineIndex(lineIndex);

                decimal pickQuantity;
                bool isPickQuantityStored = false;
                decimal? storedPickQuantity = blend.ItemPickQuantity.Length <= lineIndex ? null : blend.ItemPickQuantity[lineIndex];
                if (storedPickQuantity.HasValue)
                {
                    pickQuantity = storedPickQuantity.GetValueOrDefault();
                    isPickQuantityStored = true;
                }
                else
                {
                    var pickQuantityNull = blendData.GetFromQuantity(lineIndexClass);
                    pickQuantity = pickQuantityNull.GetValueOrDefault(0.0m);
                }

                var packagingString = blendData.GetPackaging(lineIndexClass);

                var unitOfMeasure = blendData.GetUnitOfMeasure(lineIndexClass);

                var inventoryDMA = blend.Inventory[lineIndex];
                // The packaging string is split into a code and an id; only the code is sent and
                // parsed below.
                PackagingUtility.SplitLocDesc(packagingString, out string packageCode, out string packageId);

                string lotId = null;
                // A nonzero lot relation marks a preselected lot; its number becomes LotId and is
                // reused for scans of the same lot.
                ulong lotDMA = blendData.GetLotRelation(lineIndexClass);

                if (lotDMA != 0)
                {
                    using (var lotMMD = RefMMD.GetMMD(dbcur, lotDMA))
                    {
                        lotId = LOTMapping.Fields.GetNumber(lotMMD);
                    }
                }

                var scans = new List<Pilot.Shared.Messages.BlendPicking.PickBlendDto.Scan>();
                // Scans marked Removed, that is record scans deleted during this session, are
                // hidden from the client.
                foreach (var scanInfo in blendData.GetScansForLine(lineIndexClass).Where(s => s.Status != ScanStatus.Removed))
                {
                    string palletId = null;
                    var palletDMA = scanInfo.PalletDMA;
                    if (palletDMA != 0)
                    {
                        using (var palletMMD = RefMMD.GetMMD(mainPWS.dbapl, palletDMA))
                        {
                            palletId = PALLETMapping.Fields.GetNumber(palletMMD, 0);
                        }
                    }

                    string scannedLotId = null;
                    // Matching the line's lot DMA reuses the number read above instead of opening
                    // the lot record again; when both DMAs are 0 this yields the line's null
                    // lotId.
                    if (scanInfo.LotDMA == lotDMA)
                    {
                        scannedLotId = lotId;
                    }
                    else if (scanInfo.LotDMA != 0)
                    {
                        using (var lotMMD = RefMMD.GetMMD(mainPWS.dbapl, scanInfo.LotDMA))
                        {
                            scannedLotId = LOTMapping.Fields.GetNumber(lotMMD);
                        }
                    }

                    // The last argument is true for every scan whose status is not Original.
                    scans.Add(new Pilot.Shared.Messages.BlendPicking.PickBlendDto.Scan(scanInfo.ScannedQuantity, scannedLotId, palletId, scanInfo.Status != ScanStatus.Original));
                }

                var packaging = PackagingUtility.TryParsePackaging(packageCode);
                var line = new Pilot.Shared.Messages.BlendPicking.PickBlendDto.LineItem(pickQuantity, unitOfMeasure, packageCode, packaging, isPickQuantityStored, scans)
                {
                    LotId = lotId
                };
                if (inventoryDMA != 0)
                {
                    inventoryLines.AddMulti(inventoryDMA, line);
                }
                lines.Add(line);
            }
            List<Pilot.Shared.Messages.BlendPicking.PickBlendDto.InventoryInfo> inventories = null;
            // Find inventories
            {
                var inventoryItems = new Dictionary<ulong, Pilot.Shared.Messages.BlendPicking.PickBlendDto.InventoryInfo>();
                foreach (var es in inventoryLines)
                {
                    var dma = es.Key;
                    var relationLines = es.Value;

                    if (dma != 0)
                    {
                        // When the service returns null for an inventory, its lines keep no
                        // InventoryId and it is left out of the inventories list.
                        var inventoryInfo = pickingService.GetInventoryItem(mainPWS, dma, blendData);

                        if (inventoryInfo != null)
                        {
                            inventoryItems.Add(dma, inventoryInfo);

                            foreach (var l in relationLines)
                            {
                                l.InventoryId = inventoryInfo.InventoryId;
                            }
                        }
                    }
                }

                inventories = inventoryItems.Values.ToList();
            }

            // The response carries the session id and the checkup interval, so the client knows
            // its session and when to send CheckUp.
            return (new Pilot.Shared.Messages.BlendPicking.GetBlendResponse(new Pilot.Shared.Messages.BlendPicking.PickBlendDto(blend.BlendNumber, lines, inventories), sessionId, sessionManager.GetCheckupTime()));
        }


        /// <summary>
        /// Handles timed out sessions
        /// </summary>
        internal static string HandleTimedOutSession(ManagedPWS pws, IBlendPickingService pickingService, ulong blendDMA, IMMDHolder blendMMD, string blendId, Guid sessionId, ClaimsPrincipal claimsPrincipal, BlendValidationFields infoItem, bool takeTimedOut)
        {
            // Same behavior as the local function inside GetBlendForPicking: argument checks
            // first, then the timed-out session is taken over only when takeTimedOut is set.
            if (pws is null)
                throw new ArgumentNullException(nameof(pws));
            if (pws.Native == IntPtr.Zero)
                throw new ArgumentNullException(nameof(pws));
            if (blendDMA is 0)
                throw new ArgumentNullException(nameof(blendDMA));
            if (blendMMD.Mmd.Native == IntPtr.Zero)
                throw new ArgumentNullException(nameof(blendMMD));
            if (string.IsNullOrEmpty(blendId))
                throw new ArgumentNullException(nameof(blendId));

            if (takeTimedOut)
            {
                var sessionData = sessionManager.TakeSession(pws, claimsPrincipal, sessionId, new SessionParameters(blendDMA, blendId));
                var name = claimsPrincipal.Identity.Name;
                // Stamps the new picker on the record through PROCESSMapping at index 0, in
                // addition to the SOMapping stamp that TakeBlend made.
                PROCESSMapping.Fields.SetPickedBy(blendMMD.Mmd, 0, name);

                IBlendDataAccess blendData;
                if (sessionData.Scans != null)
                    blendData = new BlendSessionDataAccess(sessionData.BlendId, sessionData, blendDMA, blendMMD);
                else
                    blendData = new BlendMMDDataAccess(sessionData.BlendId, blendDMA, blendMMD);

                return Responses.CreateResponse(JObject.FromObject(ToBlendResponse(pws, sessionData.Scans, pickingService, sessionData.SessionId, blendData, infoItem)));
            }
            return Responses.CreateResponse(new GetBlendResponse(blendId, true));
        }
        #region Data Wrappers

        /// <summary>
        /// Wraps blends from session data and PWS memory
        /// </summary>
        private class BlendSessionDataAccess : IBlendDataAccess, IDisposable, IPickableLineAndScansSource
        {
            #region Wrapping Members
            /// <summary>
            /// The record is always read through the holder, which for a session holding a lock is
            /// that locked record.
            /// </summary>
            Belrelor.RefMMD blendMMD => blendMMDHolder.Mmd;

            #endregion
            /// <summary>
            /// Requires loaded Scans and throws ArgumentException otherwise. AddScan and RemoveScan
            /// edit the lists held in session.Scans, so the session sees their changes.
            /// </summary>
            public BlendSessionDataAccess(string blendNumber, BlendPickingSessionData session, ulong dma, IMMDHolder blendMMD)
            {
                this.blendNumber = blendNumber;
                this.session = session;
                this.dma = dma;
                this.blendMMDHolder = blendMMD;

                var scans = session.Scans;
                if (scans is null)
                    throw new ArgumentException($"No scan data");
                this.scans = scans;

            }

            public int InventoryCount => PROCESSMapping.Relations.FromInventoryCount(this.blendMMD);

            #region Specifics
            public string BlendNumber => this.blendNumber;

            public string FlagString => PROCESSMapping.Fields.GetFlagString(blendMMD);

            public int PalletRelationCount => PROCESSMapping.Relations.FromPalletCount(this.blendMMD);

            public RefMMD MMD => blendMMD;
            #endregion

            #region Lines
            /// <summary>
            /// Line count is the larger of the inventory relation count and the from-quantity
            /// count; with 4 relations and 6 quantities it is 6.
            /// </summary>
            public int LineCount => Math.Max(PROCESSMapping.Relations.FromInventoryCount(this.blendMMD), PROCESSMapping.Fields.FromQuantityCount(this.blendMMD));

            /// <summary>
            /// Counts every in-memory scan, including those marked Removed.
            /// </summary>
            public int ScanCount => this.scans?.AllScans.Count ?? PROCESSMapping.Relations.FromPalletCount(this.blendMMD);

            #region Indices
            public ulong GetInventoryRelation(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromInventory(this.blendMMD, index.Index);
            }
            #endregion
            #region Item Overrides
            /// <summary>
            /// Reads the per-line override. Empty text yields null silently; non-numeric text is
            /// logged through Tile0.OutProbe with a 1-based line number and also yields null.
            /// </summary>
            public decimal? GetItemPickQuantity(LineIndex index)
            {
                var pickString = PROCESSMapping.Fields.GetItemPickQuantity(this.blendMMD, index.Index);
                if (decimal.TryParse(pickString, out decimal prick))
                {
                    return prick;
                }
                if (!string.IsNullOrEmpty(pickString))
                {
                    Tile0.OutProbe($"Item Pick Quanity of line {index.Index + 1} of sales order {this.BlendNumber} is not a number");
                }
                return null;
            }

            /// <summary>
            /// An index of -1 gives null. An index inside the in-memory list answers from the
            /// session, where a Removed scan reads as null. Indexes beyond the list fall back to
            /// the record's scanned-quantity field.
            /// </summary>
            public decimal? GetItemScannedQuantity(ScanIndex index)
            {
                if (index.Index == -1)
                    return null;

                if (0 <= index.Index && index.Index < this.scans.AllScans.Count)
                {
                    var scanInfo = this.scans.AllScans[index.Index];
                    if (scanInfo.Status == ScanStatus.Removed)
                        return null;
                    return scanInfo.ScannedQuantity;
                }

                var quantityString = PROCESSMapping.Fields.GetItemScannedQuantity(this.blendMMD, index.Index);
                if (decimal.TryParse(quantityString, out var scanQuantity))
                    return scanQuantity;
                if (!string.IsNullOrEmpty(quantityString))
                {
                    Tile0.OutProbe($"Item Scan Quanity of line {index.Index + 1} of sales order {this.BlendNumber} is not a number");
                }
                return null;
            }
            #endregion
            #region Arrays
            public RelationView GetInventoryRelations()
            {
                return PROCESSMapping.Relations.GetFromInventory(this.blendMMD);
            }

            /// <summary>
            /// Parsed values are returned as stored, without the Util.RecordMultiplierM division
            /// that GetFromQuantities applies.
            /// </summary>
            public decimal?[] GetItemPickQuantities(int minCount = 0)
            {
                return this.GetValues(PROCESSMapping.Fields.GetItemPickQuantity(this.blendMMD), "PickQuanity", minCount);
            }
            #endregion
            #region Misc Stuff
            public DateTime? GetStartDate()
            {
                return PROCESSMapping.Fields.GetStartDate(this.blendMMD);
            }
            #endregion
            #endregion

            #region Line
            public string GetPackaging(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromHowPackaged(this.blendMMD, index.Index);
            }

            public ulong GetLotRelation(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromLot(this.blendMMD, index.Index);
            }

            /// <summary>
            /// In-memory scans take precedence, so pallets of scans added this session resolve;
            /// other indexes read the record's pallet relation.
            /// </summary>
            public ulong GetPalletRelation(ScanIndex index)
            {
                if (0 <= index.Index && index.Index < this.scans.AllScans.Count)
                    return this.scans.AllScans[index.Index].PalletDMA;
                return PROCESSMapping.Relations.GetFromPallet(this.blendMMD, index.Index);
            }

            /// <summary>
            /// The parsed text is divided by Util.RecordMultiplierM; empty or unparseable text
            /// gives null.
            /// </summary>
            public decimal? GetFromQuantity(LineIndex index)
            {
                if (!decimal.TryParse(PROCESSMapping.Fields.GetFromQuantity(this.blendMMD, index.Index), out var quantity))
                {
                    return null;
                }
                return (quantity / Util.RecordMultiplierM);
            }
            public UnitOfMeasure GetUnitOfMeasure(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromUnitOfMeasure(this.blendMMD, index.Index).GetUnitOfMeasure();
            }

            public decimal? []GetFromQuantities(int minCount = 0)
            {
                // Divides each parsed value by Util.RecordMultiplierM; null entries stay null
                // through the lifted division.
                return this.GetValues(PROCESSMapping.Fields.GetFromQuantity(this.blendMMD), "FromQuantities", minCount).Select(v => v / Util.RecordMultiplierM).ToArray();
            }

            public string GetLineCode(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromCode(this.blendMMD, index.Index);
            }
            #endregion

            #region Parsing helpers
            /// <summary>
            /// Returns an array at least minCount long with one slot per raw value, and slots past
            /// the raw count stay null. Raw ["5", "", "x"] with minCount 5 gives [5, null, null,
            /// null, null], logging only "x", as the third line.
            /// </summary>
            private decimal?[] GetValues(FieldView rawValues, string fieldName, int minCount)
            {
                var values = new decimal?[Math.Max(minCount, rawValues.Count)];

                for (int i = 0; i < rawValues.Count; i++)
                {
                    var piece = rawValues[i];
                    if (decimal.TryParse(piece, out var value))
                    {
                        values[i] = value;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(piece))
                        {
                            Tile0.OutProbe($"{fieldName} of line {i + 1} of sales order {this.BlendNumber} is not a number");
                        }
                        values[i] = null;
                    }
                }
                return values;
            }
            #endregion
            #region Wrapped Members

            private readonly string blendNumber;
            private BlendPickingSessionData session;
            private ulong dma;

            private IMMDHolder blendMMDHolder;

            private ScanData scans;
            #endregion

            #region Disposal

            /// <summary>
            /// Disposes only the holder; a LockedMMDHolder ignores this, so the session keeps its
            /// locked record.
            /// </summary>
            public void Dispose()
            {
                this.blendMMDHolder.Dispose();
            }
            #endregion

            /// <summary>
            /// Target quantity for a line: the item pick override when it parses, else the
            /// from-quantity, already divided by Util.RecordMultiplierM.
            /// </summary>
            decimal? IPickableLineAndScansSource.GetItemDesiredQuantity(LineIndex index)
            {
                var itemPickQuantity = this.GetItemPickQuantity(index);
                if (!itemPickQuantity.HasValue)
                {
                    return this.GetFromQuantity(index);
                }
                else
                {
                    return itemPickQuantity;
                }
            }



            /// <summary>
            /// A line counts as lot-preselected when the record holds a nonzero lot relation for
            /// it.
            /// </summary>
            bool IPickableLineAndScansSource.GetIsLotPreselected(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromLot(this.blendMMD, index.Index) != 0;
            }

            /// <summary>
            /// A line without a bucket gets a fresh empty list, so adding to that list changes
            /// nothing in the session.
            /// </summary>
            public List<ScanInfo> GetScansForLine(LineIndex index)
            {
                if (this.scans.ItemScans.TryGetValue(index.Index, out var scanList))
                    return scanList;
                return new List<ScanInfo>();
            }

            /// <summary>
            /// Scans without a ScanOriginal were added this session and are deleted outright, after
            /// which AllScans is renumbered: removing index 1 from scans 0, 1, 2 makes the former 2
            /// become 1. Record scans always carry a ScanOriginal, so they stay in place, marked
            /// Removed with quantity 0, and their indexes keep matching the record's positions.
            /// </summary>
            public void RemoveScan(ScanInfo scanInfo)
            {
                if (!scanInfo.ScanOriginal.HasValue)
                {
                    // remove the scan
                    if (this.scans.AllScans.Remove(scanInfo))
                    {
                        if (this.scans.ItemScans.TryGetValue(scanInfo.LineIndex, out var lineScans))
                        {
                            lineScans.Remove(scanInfo);
                        }
                        for (var i = 0; i < this.scans.AllScans.Count; ++i)
                        {
                            this.scans.AllScans[i].ScanIndex = i;
                        }
                    }
                }
                else
                {
                    // mark client data to be removed
                    scanInfo.Status = ScanStatus.Removed;
                    scanInfo.ScannedQuantity = 0m;
                }
            }

            public List<ScanInfo> AllScans()
            {
                return scans.AllScans;
            }

            /// <summary>
            /// A scan is added only for a line that has a bucket in ItemScans, which
            /// SetupForPicking creates for each inventory relation; otherwise nothing is added and
            /// false is returned.
            /// </summary>
            public bool AddScan(LineIndex lineIndex, ScanInfo scan)
            {
                if (this.scans.ItemScans.TryGetValue(lineIndex.Index, out var lineScans))
                {
                    lineScans.Add(scan);
                    this.scans.AllScans.Add(scan);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Read-only view of a blend taken straight from its record, used while a session has no
        /// loaded scans. Its scan list is built lazily from the record, and AddScan and RemoveScan
        /// throw InvalidOperationException.
        /// </summary>
        internal sealed class BlendMMDDataAccess : IBlendDataAccess, IDisposable, IPickableLineAndScansSource
        {
            #region Wrapping Members
            RefMMD blendMMD => blendMMDHolder.Mmd;

            #endregion
            /// <summary>
            /// This location isn't considered "pick-ready", it's for allowing the user to work on the blend
            /// as if it were new with unmodified fields while keeping the record unchanged, in case the pick is abandoned.
            /// </summary>
            public BlendMMDDataAccess(string orderNumber, ulong dma, IMMDHolder blendMMDHolder)
            {
                // Rejects an empty number, a null holder, and a holder whose record has a zero
                // native handle.
                if (string.IsNullOrEmpty(orderNumber))
                    throw new ArgumentException($"'{nameof(orderNumber)}' cannot be null or empty.", nameof(orderNumber));

                this.blendNumber = orderNumber;
                this.dma = dma;
                this.blendMMDHolder = blendMMDHolder ?? throw new ArgumentNullException(nameof(blendMMDHolder));

                if (this.blendMMD.Native == IntPtr.Zero)
                    throw new ArgumentNullException(nameof(blendMMDHolder));
            }
            public int InventoryCount => PROCESSMapping.Relations.FromInventoryCount(this.blendMMD);

            #region Specifics
            public string BlendNumber => this.blendNumber;

            public string FlagString => PROCESSMapping.Fields.GetFlagString(blendMMD);

            public int PalletRelationCount => PROCESSMapping.Relations.FromPalletCount(this.blendMMD);

            public RefMMD MMD => blendMMD;
            #endregion

            #region Lines
            public int LineCount => Math.Max(PROCESSMapping.Relations.FromInventoryCount(this.blendMMD), PROCESSMapping.Fields.FromQuantityCount(this.blendMMD));

            /// <summary>
            /// Before the scans are first built, this counts the record's pallet relations;
            /// afterwards it counts the built scan list.
            /// </summary>
            public int ScanCount => this.scans?.AllScans.Count ?? PROCESSMapping.Relations.FromPalletCount(this.blendMMD);

            #region Indices
            public ulong GetInventoryRelation(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromInventory(this.blendMMD, index.Index);
            }
            #endregion
            #region Item Overrides
            /// <summary>
            /// Uses OVERRIDE
            /// </summary>
            public decimal? GetItemPickQuantity(LineIndex index)
            {
                var pickString = PROCESSMapping.Fields.GetItemPickQuantity(this.blendMMD, index.Index);
                if (decimal.TryParse(pickString, out decimal prick))
                {
                    return prick;
                }
                if (!string.IsNullOrEmpty(pickString))
                {
                    Tile0.OutProbe($"Item Pick Quanity of line {index.Index + 1} of sales order {this.BlendNumber} is not a number");
                }
                return null;
            }

            /// <summary>
            /// Uses OVERRIDE
            /// </summary>
            public decimal? GetItemScannedQuantity(ScanIndex index)
            {
                if (index.Index == -1)
                    return null;

                var quantityString = PROCESSMapping.Fields.GetItemScannedQuantity(this.blendMMD, index.Index);
                if (decimal.TryParse(quantityString, out var scanQuantity))
                    return scanQuantity;
                if (!string.IsNullOrEmpty(quantityString))
                {
                    Tile0.OutProbe($"Item Scan Quanity of line {index.Index + 1} of sales order {this.BlendNumber} is not a number");
                }
                return null;
            }
            #endregion
            #region Arrays
            public RelationView GetInventoryRelations()
            {
                return PROCESSMapping.Relations.GetFromInventory(this.blendMMD);
            }

            public decimal?[] GetItemPickQuantities(int minCount = 0)
            {
                // A divisor of 1 leaves pick quantities as parsed.
                return this.GetValues(PROCESSMapping.Fields.GetItemPickQuantity(this.blendMMD), "PickQuanity", minCount, 1m);
            }
            #endregion
            #region Misc Stuff
            public DateTime? GetStartDate()
            {
                return PROCESSMapping.Fields.GetStartDate(this.blendMMD);
            }
            #endregion
            #endregion

            #region Line
            public string GetPackaging(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromHowPackaged(this.blendMMD, index.Index);
            }

            public ulong GetLotRelation(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromLot(this.blendMMD, index.Index);
            }

            public ulong GetPalletRelation(ScanIndex index)
            {
                return PROCESSMapping.Relations.GetFromPallet(this.blendMMD, index.Index);
            }

            public decimal? GetFromQuantity(LineIndex index)
            {
                if (!decimal.TryParse(PROCESSMapping.Fields.GetFromQuantity(this.blendMMD, index.Index), out var quantity))
                {
                    return null;
                }
                return (quantity / Util.RecordMultiplierM);
            }
            public UnitOfMeasure GetUnitOfMeasure(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromUnitOfMeasure(this.blendMMD, index.Index).GetUnitOfMeasure();
            }

            public decimal?[] GetFromQuantities(int minCount = 0)
            {
                // From-quantities are divided by Util.RecordMultiplierM inside GetValues, matching
                // GetFromQuantity.
                return this.GetValues(PROCESSMapping.Fields.GetFromQuantity(this.blendMMD), "FromQuantities", minCount, Util.RecordMultiplierM);
            }

            public string GetLineCode(LineIndex index)
            {
                return PROCESSMapping.Fields.GetFromCode(this.blendMMD, index.Index);
            }
            #endregion

            #region Parsing Helpers

            /// <summary>
            /// Like the session wrapper's GetValues, but each parsed value is divided by divisor;
            /// nulls and the padding up to minCount are unaffected.
            /// </summary>
            private decimal?[] GetValues(FieldView rawValues, string fieldName, int minCount, decimal divisor = 1)
            {
                var values = new decimal?[Math.Max(minCount, rawValues.Count)];

                for (int i = 0; i < rawValues.Count; i++)
                {
                    var piece = rawValues[i];
                    if (decimal.TryParse(piece, out var value))
                    {
                        values[i] = value / divisor;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(piece))
                        {
                            Tile0.OutProbe($"{fieldName} of line {i + 1} of sales order {this.BlendNumber} is not a number");
                        }
                        values[i] = null;
                    }
                }
                return values;
            }
            #endregion

            #region Wrapped Members

            string blendNumber;
            ulong dma;

            IMMDHolder blendMMDHolder;

            ScanData scans;
            #endregion

            #region Disposal
            /// <summary>
            /// Disposing the wrapper disposes the record obtained from the holder.
            /// </summary>
            public void Dispose()
            {
                this.blendMMD.Dispose();
            }
            #endregion

            decimal? IPickableLineAndScansSource.GetItemDesiredQuantity(LineIndex index)
            {
                var itemPickQuantity = this.GetItemPickQuantity(index);
                if (!itemPickQuantity.HasValue)
                {
                    return this.GetFromQuantity(index);
                }
                else
                {
                    return itemPickQuantity;
                }
            }



            bool IPickableLineAndScansSource.GetIsLotPreselected(LineIndex index)
            {
                return PROCESSMapping.Relations.GetFromLot(this.blendMMD, index.Index) != 0;
            }


            /// <summary>
            /// We MUST NOT save the blend, since it has our template flags & overrides, & we can't have scan info for multiple devices saved in there arbitrarily
            /// </summary>
            public List<ScanInfo> GetScansForLine(LineIndex index)
            {
                // Scans are built from the record on first use and cached in scans; nothing is
                // written back to the record.
                if (scans == null)
                {
                    scans = CreateScanData();
                }
                if (scans.ItemScans.TryGetValue(index.Index, out var scanList))
                    return scanList;
                return new List<ScanInfo>();
            }

            public void RemoveScan(ScanInfo scanInfo)
                => throw new InvalidOperationException("Data access is read only");

            public List<ScanInfo> AllScans()
            {
                if (scans == null)
                {
                    scans = CreateScanData();
                }
                return scans.AllScans;
            }

            private ScanData CreateScanData()
            {
                var newScans = new ScanData();
                var lineScanCount = PROCESSMapping.Fields.ScanLineIndexCount(blendMMD);
                for (int i = PROCESSMapping.Relations.FromInventoryCount(blendMMD), j = 0; j < i; j++)
                    newScans.ItemScans.Add(j, new List<ScanInfo>());

                for (int i = 0; i < lineScanCount; i++)
                {
                    int.TryParse(PROCESSMapping.Fields.GetScanLineIndex(blendMMD, i), out var lineIndex);
                    if (!decimal.TryParse(PROCESSMapping.Fields.GetItemScannedQuantity(blendMMD, i), out var quantity))
                        quantity = 0m;

                    var palletDMA = PROCESSMapping.Relations.GetFromPallet(blendMMD, i);
                    var lotDMA = PROCESSMapping.Relations.GetFromLot(blendMMD, lineIndex);
                    var scanDate = PROCESSMapping.Fields.GetScannedDate(blendMMD, i);
                    var scanTime = PROCESSMapping.Fields.GetScannedTime(blendMMD, i);
                    var pickedBy = PROCESSMapping.Fields.GetPickedBy(blendMMD, i);
                    var scanUtc = DateTime.UtcNow;

                    var scanInfo = new ScanInfo(lineIndex, i, quantity, lotDMA, palletDMA, new ScanOriginal(new LineIndex(i), quantity), pickedBy, ScanStatus.Original)
                    {
                        ScanDate = scanDate,
                        ScanTime = scanTime,
                    };
                    newScans.AllScans.Add(scanInfo);
                    newScans.ItemScans.AddMulti(lineIndex, scanInfo);
                }

                return newScans;
            }

            public bool AddScan(LineIndex lineIndex, ScanInfo scan) 
                => throw new InvalidOperationException("Data access is read only");
        }
        #endregion

        /// <summary>
        /// Carries a blend's DMA and number into session creation; a zero DMA or an empty number
        /// throws ArgumentException.
        /// </summary>
        private class SessionParameters
        {
            public ulong BlendDMA { get; }
            public string BlendId { get; }
            public SessionParameters(ulong blendDMA, string blendId)
            {
                if (blendDMA == 0)
                    throw new ArgumentException($"{nameof(blendDMA)} is 0");
                if (string.IsNullOrEmpty(blendId))
                {
                    throw new ArgumentException($"'{nameof(blendId)}' cannot be null or empty.", nameof(blendId));
                }

                this.BlendDMA = blendDMA;
                this.BlendId = blendId;
            }
        }

        /// <summary>
        /// Per-session state: the blend's number and DMA, the scans once SetupForPicking has run,
        /// and the record lock held in lockedBlendMMD.
        /// </summary>
        class BlendPickingSessionData : SessionData
        {
            public BlendPickingSessionData(Guid sessionId, string user, ulong blendDMA, string blendId) : base(sessionId, user)
            {
                if (sessionId == Guid.Empty)
                    throw new ArgumentException("sessionId should not be empty");
                this.BlendDMA = blendDMA;
                this.BlendId = blendId;
            }

            public string BlendId { get; set; }

            public ulong BlendDMA { get; set; }

            /// <summary>
            /// Null until SetupForPicking succeeds and again after ClearInternal; handlers branch
            /// on null to decide whether scans were loaded.
            /// </summary>
            public ScanData Scans { get; set; }


            /// <summary>
            /// Releases the locked record before base disposal.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                this.lockedBlendMMD?.Dispose();
                this.lockedBlendMMD = null;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Releases the lock and drops the scans, returning the session to its state before
            /// SetupForPicking.
            /// </summary>
            protected override void ClearInternal()
            {
                this.lockedBlendMMD?.Dispose();
                this.lockedBlendMMD = null;
                this.Scans = null;
            }

            /// <summary>
            /// Null until GetLockedMMD succeeds; Dispose and ClearInternal set it back to null.
            /// </summary>
            RefMMD lockedBlendMMD = null;

            /// <summary>
            /// Locks the blend record once and caches it, so later calls return the cached record
            /// without locking again. When another session holds the lock, the message naming it
            /// converts into a failed Result and nothing is cached, so the next call tries again.
            /// </summary>
            public Result<RefMMD> GetLockedMMD(ManagedPWS pws)
            {
                if (this.lockedBlendMMD == null)
                {
                    var gotLock = RefMMD.GetAndLockMMD(pws.dbapl, this.BlendDMA, pws, out var otherSessionID, out var isThere);
                    if (!gotLock)
                    {
                        return ($"Blend {BlendId} is currently locked by {otherSessionID}");
                    }

                    this.lockedBlendMMD = isThere;
                }
                return this.lockedBlendMMD;
            }

            /// <summary>
            /// Callers dispose the returned holder. A locked record is wrapped in LockedMMDHolder,
            /// whose Dispose does nothing, so the lock survives; otherwise a fresh record is read
            /// into a TempMMDHolder.
            /// </summary>
            public IMMDHolder GetAnyMMD(ManagedPWS pws)
            {
                if (lockedBlendMMD != null)
                {
                    return new LockedMMDHolder(lockedBlendMMD, this.BlendDMA);
                }

                return new TempMMDHolder(RefMMD.GetMMD(pws.dbapl, this.BlendDMA), this.BlendDMA);
            }




            /// <summary>
            /// Locks the record and loads its existing scans into Scans, returning the lock failure
            /// message, or null on success; callers treat any non-empty result as an error. Scans
            /// is assigned only after the lock succeeds.
            /// </summary>
            public string SetupForPicking(ManagedPWS pws)
            {
                var mmdResult = this.GetLockedMMD(pws);
                if (mmdResult.IsFailure)
                {
                    return mmdResult.AsFailure;
                }
                var blendMMD = mmdResult.AsSuccess;
                this.Scans = new ScanData();


                // One bucket per inventory relation, so AddScan accepts scans only on those lines.
                var lineCount = PROCESSMapping.Relations.FromInventoryCount(blendMMD);
                for (int l = 0; l < lineCount; ++l)
                {
                    this.Scans.ItemScans.Add(l, new List<ScanInfo>());
                }
                var lineScanCount = PROCESSMapping.Fields.ScanLineIndexCount(blendMMD);
                // Same decoding as CreateScanData in the read-only wrapper, here reading the
                // locked record; each scan is Original with a ScanOriginal, so a later RemoveScan
                // only marks it.
                for (int i = 0; i < lineScanCount; i++)
                {
                    int.TryParse(PROCESSMapping.Fields.GetScanLineIndex(blendMMD, i), out var lineIndex);
                    if (!decimal.TryParse(PROCESSMapping.Fields.GetItemScannedQuantity(blendMMD, i), out var quantity))
                        quantity = 0m;

                    var palletDMA = PROCESSMapping.Relations.GetFromPallet(blendMMD, i);
                    var lotDMA = PROCESSMapping.Relations.GetFromLot(blendMMD, lineIndex);
                    var scanDate = PROCESSMapping.Fields.GetScannedDate(blendMMD, i);
                    var scanTime = PROCESSMapping.Fields.GetScannedTime(blendMMD, i);
                    var pickedBy = PROCESSMapping.Fields.GetPickedBy(blendMMD, i);
                    var scanUtc = DateTime.UtcNow;

                    var scanInfo = new ScanInfo(lineIndex, i, quantity, lotDMA, palletDMA, new ScanOriginal(new LineIndex(i), quantity), pickedBy, ScanStatus.Original)
                    {
                        ScanDate = scanDate,
                        ScanTime = scanTime,
                    };
                    this.Scans.AllScans.Add(scanInfo);
                    this.Scans.ItemScans.AddMulti(lineIndex, scanInfo);
                }

                return null;
            }

            /// <summary>
            /// Hands out the session's locked record without owning it; Dispose is empty, so the
            /// lock stays with the session until the session itself releases it.
            /// </summary>
            private sealed class LockedMMDHolder : IMMDHolder
            {
                public LockedMMDHolder(RefMMD mmd, ulong dma)
                {
                    this.Mmd = mmd;
                    this.DMA = dma;
                }

                public ulong DMA { get; }

                public RefMMD Mmd { get; }

                public void Dispose()
                {
                }
            }
        }



        #endregion
    }
}
