using Newtonsoft.Json.Linq;
using Belrelor;
using Belrelor.Screens;
using Pilot.Shared;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Claims;
using System.Text;
using System.Threading;
using Mapping = WebServices.Models.Mapping;
using WebServices.Native.Screens;
using WebServices.Native;
using Pilot.Shared.Json;
using WebServices.Services.Inventories;
using WebServices.Services.SalesOrderPicking;
using OnLineScannedErrorCodesEx = WebServices.Services.BlendsPicking.OnLineScannedErrorCodesEx;
using WebServices.Services;
using WebServices.Utilities;

namespace WebServices.Controllers
{
  /// <summary>
  /// One instance holds the two injected services, but session and claim state live in static
  /// fields, so every instance sees the same sessions and the same claimed orders.
  /// </summary>
  class SalesOrderPickingController : IWebService
  {
    private readonly ISalesOrderPickingService pickingService;
    private readonly IShipmentService shipmentService;
    /// <summary>
    /// Static and shared by all instances: it holds both the per-user sessions and, through its own
    /// static fields, the table of which user is picking which order number.
    /// </summary>
    private static PickingSessionManager sessionManager = new PickingSessionManager();
    /// <summary>
    /// Used only by CheckSalesOrderValid: an unpicked line scanned less than one day ago marks the
    /// order as still in process.
    /// </summary>
    private static TimeSpan pickLimit = TimeSpan.FromDays(1);

    public SalesOrderPickingController(ISalesOrderPickingService pickingService, IShipmentService shipmentService)
    {
      this.pickingService = pickingService;
      this.shipmentService = shipmentService;
    }

    /// <summary>
    /// Shutting the shared manager down clears the whole claim table under its write lock (see
    /// ShutdownInternal), so after this call no order counts as being picked.
    /// </summary>
    public void CloseService(ManagedPWS mainPWS)
    {
      sessionManager.Shutdown(mainPWS);
    }

    /// <summary>
    /// Matches the method name exactly, with ordinal case-sensitive string comparison, against each
    /// handler's nameof. Renaming a handler therefore changes the name clients must send. For
    /// example, "CheckUp" reaches CheckUp, while "checkup" falls to the default branch, which logs
    /// the name and returns an error.
    /// </summary>
    public string Route(ManagedPWS pws, string method, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      switch (method)
      {
        case nameof(CheckUp):
          return CheckUp(pws, data, claimsPrincipal);
        case nameof(GetSalesOrderForPicking):
          return GetSalesOrderForPicking(pws, data, claimsPrincipal);
        case nameof(LineScanned):
          return LineScanned(pws, data, claimsPrincipal);
        case nameof(ConfirmPicking):
          return ConfirmPicking(pws, data, claimsPrincipal);
        case nameof(DiscardPicking):
          return DiscardPicking(pws, data, claimsPrincipal);
        case nameof(CheckLotValid):
          return CheckLotValid(pws, data, claimsPrincipal);
        case nameof(CheckPalletValid):
          return CheckPalletValid(pws, data, claimsPrincipal);
        case nameof(CheckSalesOrderValid):
          return CheckSalesOrderValid(pws, data, claimsPrincipal);
        case nameof(CreateShipment):
          return CreateShipment(pws, data, claimsPrincipal);
        case nameof(ClearLine):
          return ClearLine(pws, data, claimsPrincipal);
        case nameof(PrintSalesOrderDeliveryTickets):
          return PrintSalesOrderDeliveryTickets(pws, data, claimsPrincipal);
        default:
          Tile0.OutProbe("Picking Service, No Known Function Given. Method is " + method);
          return Responses.CreateError("Incorrect function given.");
      }
    }

    /// <summary>
    /// Works in three stages. First it tries to resume the caller's existing session. If that
    /// fails, it ends that session and claims the order named in DesiredSO. With no DesiredSO, it
    /// steps through the order-number index from CurrentSO and takes the first order that is valid
    /// and not recently claimed by someone else. Every path that claims an order also creates a
    /// fresh session, stamps PickedBy and answers with GetData's snapshot.
    /// </summary>
    private string GetSalesOrderForPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      GetSalesOrderPickingQuery query = data.ToObject<GetSalesOrderPickingQuery>();

      // Builds the validation snapshot from any data source. The resume path needs this because it
      // reads from the live screen instead of calling IsValidSalesOrderForPicking, which produces
      // the snapshot on the other paths.
      SOValidationFields GetValidationFields(ISalesOrderDataAccess soData)
      {
        if (soData is null)
        {
          throw new ArgumentNullException(nameof(soData));
        }

        return new SOValidationFields(
          soData.OrderNumber,
          soData.FlagString,
          soData.ShipDate,
          soData.NameRelation,
          soData.GetInventoryRelations(),
          soData.GetLineShipDates(),
          soData.GetItemPickQuantities()
        );
      }

      // Assembles the response from two sources. The line quantities, lots and pallets come from
      // soData. The per-inventory details come from the picking service, with one lookup per
      // distinct inventory relation. The response also carries the session id and the heartbeat
      // interval the client should use.
      GetSalesOrderResponse GetData(ManagedPWS mainPWS, ISalesOrderPickingService pickingService, Guid sessionId, ISalesOrderDataAccess soData, SOValidationFields salesOrder)
      {
        if (mainPWS is null)
        {
          throw new ArgumentNullException(nameof(mainPWS));
        }

        if (pickingService is null)
        {
          throw new ArgumentNullException(nameof(pickingService));
        }

        if (soData is null)
        {
          throw new ArgumentNullException(nameof(soData));
        }

        if (salesOrder is null)
        {
          throw new ArgumentNullException(nameof(salesOrder));
        }

        ushort dbapl = mainPWS.dbapl;

        string name;
        string idNumber;

        // A zero Name relation means the order has no linked customer record, so the name and id
        // number are sent as empty strings, not null.
        if (salesOrder.Name != 0)
        {
          using (RefMMD nameMMD = RefMMD.GetMMD(dbapl, salesOrder.Name))
          {
            string number = Mapping.NAMEMapping.Fields.GetIdNumber(nameMMD);

            FieldView nameField = Mapping.NAMEMapping.Fields.GetAlphaName(nameMMD);

            // Prefers the first value of the Name field and falls back to the first alpha-name
            // value when Name has none.
            name = Mapping.NAMEMapping.Fields.GetName(nameMMD).FirstOrDefault() ?? nameField.FirstOrDefault();

            idNumber = number;
          }
        }
        else
        {
          name = "";
          idNumber = "";
        }


        Dictionary<ulong, List<PickingLineItem>> linesByInventory = new Dictionary<ulong, List<PickingLineItem>>();

        List<PickingLineItem> allLines = new List<PickingLineItem>();

        // The loop count comes from the Inventory relation list. ItemPickQuantity may be shorter,
        // which the bounds check on the next step handles.
        for (int i = 0; i < salesOrder.Inventory.Count; i++)
        {
          decimal quantity;
          bool originalQuantity = false;

          if ((i >= salesOrder.ItemPickQuantity.Length ? null : salesOrder.ItemPickQuantity[i]) is decimal q)
          {
            quantity = q;

            originalQuantity = true;
          }
          else
          {
            quantity = soData.GetQuantityOrdered(i) ?? 0.0m;
          }

          string packagingRaw = soData.GetPackaging(i);
          UnitOfMeasure uom = soData.GetUnitOfMeasure(i);

          // A missing or unparsable scanned quantity becomes 0, so a line never sent for scanning
          // reports nothing picked.
          decimal scannedQuantity = soData.GetItemScannedQuantity(i) ?? 0;

          ulong inventory = salesOrder.Inventory[i];

          // Only the first part of the raw packaging text is kept and parsed; the second output of
          // SplitLocDesc is discarded.
          PackagingUtility.SplitLocDesc(packagingRaw, out string packaging, out _);

          var packagingValue = PackagingUtility.TryParsePackaging(packaging);

          PickingLineItem newItem = new PickingLineItem(quantity, scannedQuantity, packaging, packagingValue, uom, originalQuantity);

          // The lot number is read only when the line has a lot relation. LotPreset is true when
          // the line code carries the PresetLot flag, which tells the client that this lot was
          // chosen on the order.
          ulong lotRelation = soData.GetLotRelation(i);

          if (lotRelation != 0)
          {
            using (RefMMD lotMMD = RefMMD.GetMMD(dbapl, lotRelation))
            {
              newItem.LotId = Mapping.LOTMapping.Fields.GetNumber(lotMMD);

              bool lotPreset = Strings.CheckFlagStringAny(soData.GetLineCode(i), LineCodeValues.PresetLot);

              newItem.LotPreset = lotPreset;
            }
          }

          // The pallet number is filled only for lines related to a pallet; other lines leave
          // PalletId unset.
          ulong palletRelation = soData.GetPalletRelation(i);

          if (palletRelation != 0)
          {
            using (RefMMD palletMMD = RefMMD.GetMMD(dbapl, palletRelation))
            {
              newItem.PalletId = Mapping.PALLETMapping.Fields.GetNumber(palletMMD, 0);
            }
          }

          // Lines with a zero inventory relation still go into allLines but are never grouped, so
          // they keep no InventoryId.
          if (inventory is ulong inventoryRelation && inventoryRelation != 0)
          {
            linesByInventory.AddMulti(inventoryRelation, newItem);
          }

          allLines.Add(newItem);
        }

        // If the service returns null for an inventory, that inventory is left out of the
        // response, and its lines keep no InventoryId.
        Dictionary<ulong, PickingInventoryInfo> inventoryItems = new Dictionary<ulong, PickingInventoryInfo>();

        foreach (KeyValuePair<ulong, List<PickingLineItem>> kv in linesByInventory)
        {
          ulong invDMA = kv.Key;

          List<PickingLineItem> currentLines = kv.Value;

          if (invDMA != 0)
          {
            PickingInventoryInfo info = pickingService.GetInventoryItem(mainPWS, invDMA, soData);

            if (info is PickingInventoryInfo foundInv)
            {
              inventoryItems.Add(invDMA, foundInv);

              foreach (PickingLineItem line in currentLines)
              {
                line.InventoryId = foundInv.InventoryId;
              }
            }
          }
        }

        // Tells the client whether the order is already on a shipment that HasCurrentShipment does
        // not exclude.
        bool hasNonCanceledShipment = HasCurrentShipment(soData, mainPWS);

        PickSalesOrder order = new PickSalesOrder(
          salesOrder.OrderNumber,
          name,
          idNumber,
          allLines,
          inventoryItems.Values.ToList(),
          hasNonCanceledShipment
        );

        // The checkup time goes into the response so the client knows how often to call CheckUp to
        // keep its claim fresh.
        return new GetSalesOrderResponse(order, sessionId, sessionManager.GetCheckupTime());
      }

      // Handles an order claimed by another user. When takeTimedOut is false, nothing changes and
      // the client is asked to confirm a takeover, with the time since the holder's last action.
      // When true, TakeSalesOrder has already moved the claim to the caller, so this takes over
      // the previous holder's session by its id and returns the order data.
      string HandleTimedOutSession(
        ManagedPWS pws,
        ISalesOrderPickingService pickingService,
        ulong soDMA,
        RefMMD soMMD,
        string soId,
        Guid sessionId,
        ClaimsPrincipal claimsPrincipal,
        SOValidationFields infoItem,
        bool takeTimedOut)
      {
        // A zero native handle counts the same as null. Every guard reports through
        // ArgumentNullException, even the zero-DMA and empty-id cases.
        if (pws is null)
        {
          throw new ArgumentNullException(nameof(pws));
        }

        if (pws.Native == IntPtr.Zero)
        {
          throw new ArgumentNullException(nameof(pws));
        }

        if (soDMA == 0)
        {
          throw new ArgumentNullException(nameof(soDMA));
        }

        if (soMMD.Native == IntPtr.Zero)
        {
          throw new ArgumentNullException(nameof(soMMD));
        }

        if (string.IsNullOrEmpty(soId))
        {
          throw new ArgumentNullException(nameof(soId));
        }

        if (takeTimedOut)
        {
          // Passes the previous holder's session id, taken from the claim before it was replaced,
          // together with this order's DMA and id.
          PickingSessionData takenSession = sessionManager.TakeSession(pws, claimsPrincipal, sessionId, new SessionParameters(soDMA, soId));

          string user = claimsPrincipal.Identity.Name;

          Mapping.SOMapping.Fields.SetPickedBy(soMMD, user);

          ISalesOrderDataAccess soData;

          // A taken session that still has a live picking screen is read from that screen, so
          // scans already applied there show in the response. Otherwise the stored record is read.
          if (takenSession.SessionPWS is ManagedPWS m && m.ScreenRCD is ManagedMMD scr && scr.Native != IntPtr.Zero)
          {
            soData = new SalesOrderScreen(takenSession.SalesOrderId, takenSession, soDMA, soMMD);
          }
          else
          {
            soData = new SalesOrderMMD(takenSession.SalesOrderId, soDMA, soMMD);
          }

          return Responses.CreateResponse(GetData(pws, pickingService, takenSession.SessionId, soData, infoItem));
        }
        else
        {
          // GetLastAccess returns null once the claim is gone, and then TimeSinceAccess is null as
          // well, through lifted DateTime subtraction.
          DateTime? lastAccess = sessionManager.GetLastAccess(soId);

          return Responses.CreateResponse(new GetSalesOrderResponse()
          {
            Success = true,
            ConfirmTakeTimedOut = true,
            TakeSalesOrderId = soId,
            TimeSinceAccess = DateTime.Now - lastAccess
          });
        }
      }

      // Returns true at the first distinct nonzero shipment whose flag string does not contain the
      // "0" flag. Returns false when the order has no shipments or every shipment carries that
      // flag. Distinct keeps a shipment listed twice from being opened twice.
      bool HasCurrentShipment(ISalesOrderDataAccess soData, ManagedPWS pws)
      {
        // Given that the sales order MMD is locked properly, this should be safe
        // even if we are only only doing reads.
        foreach (ulong shipmentDma in Mapping.SOMapping.Relations.GetShipment(soData.SoMMD).Distinct().ToArray())
        {
          if (shipmentDma != 0)
          {
            using (RefMMD shipmentMMD = RefMMD.GetMMD(pws.dbapl, shipmentDma))
            {
              string flags = Mapping.SHIPMENTMapping.Fields.GetFlagString(shipmentMMD, 0);

              if (Strings.CheckFlagStringAny(flags, "0"))
              {
                continue;
              }

              return true;
            }
          }
        }

        return false;
      }

      try
      {
        // The session is found by user, not by an id sent in the query, so a user has at most the
        // one session the manager returns here.
        PickingSessionData session = sessionManager.CheckIfHasSession(claimsPrincipal)
          is { } sessionId
          ? sessionManager.GetSession(sessionId)
          : null;

        if (session is PickingSessionData)
        {
          try
          {
            // A session with no PWS has never scanned, so it is never resumed; the else branch
            // simply ends it and a fresh claim follows.
            if (session.SessionPWS is ManagedPWS p)
            {
              ManagedPWS.SetCurrent(p);

              // a session exists for this user's session, find the sales order to pick for

              // if no current so then browse
              if (string.IsNullOrEmpty(query.CurrentSO))
              {
                // if no next so or the current so isn't being browsed then get this one
                if (string.IsNullOrEmpty(query.DesiredSO)
                  || string.Equals(query.DesiredSO, session.SalesOrderId, StringComparison.InvariantCultureIgnoreCase))
                {
                  if (session.SalesOrderDMA != 0)
                  {
                    // Resuming requires three things: no CurrentSO, DesiredSO empty or equal to
                    // the session's order, and a live screen. The screen-backed reader is then
                    // used so the client sees its unconfirmed scans again.
                    if (session.SessionPWS.ScreenRCD is ManagedMMD screenRCD && screenRCD.Native != IntPtr.Zero)
                    {
                      using (RefMMD mmd = RefMMD.GetMMD(session.SessionPWS.dbapl, session.SalesOrderDMA))
                      {
                        var soScreen = new SalesOrderScreen(session.SalesOrderId, session, session.SalesOrderDMA, mmd);

                        // Refreshes the claim's idle timer so a resumed order does not look
                        // abandoned to other users.
                        sessionManager.UpdateSalesOrderLastActivity(session.SalesOrderId, claimsPrincipal);

                        SOValidationFields refDataObj = GetValidationFields(soScreen);

                        return Responses.CreateResponse(GetData(session.SessionPWS, pickingService, session.SessionId, soScreen, refDataObj));
                      }
                    }
                  }
                }
              }

              // we have no session still or we don't need to be on this one anymore
              // try on another sales order

              if (session.HasMadeChanges)
              {
                // this is something you shouldn't be able to do, force discard
                pickingService.DiscardPicking(session.SessionPWS, session.SalesOrderDMA, session.SalesOrderId, session.HandheldScannerMMD, claimsPrincipal);
              }

              // Reaching this point means the session was not resumed. Any scans it made were
              // discarded just above, and ending it here frees its claim and cleans up its PWS
              // before another order is claimed.
              sessionManager.EndSession(pws, session, claimsPrincipal);
            }
            else
            {
              sessionManager.EndSession(pws, session, claimsPrincipal);
            }
          }
          finally
          {
            ManagedPWS.SetCurrent(pws);
          }
        }

        // DesiredSO path: the order is looked up exactly by number. Its MMD is disposed in the
        // finally block whichever way this branch returns.
        if (string.IsNullOrEmpty(query.DesiredSO) is false)
        {
          string idc = query.DesiredSO;

          RefMMD soMMD = null;

          try
          {
            if (GetSalesOrder(pws.dbapl, idc, out ulong dma, out soMMD) is false)
            {
              return Responses.CreateEmpty($"Could not find sales order '{idc}'");
            }

            // The customer and product filters from the query are passed through, and a failing
            // reason is returned to the client inside a normal response, not as an error.
            if (pickingService.IsValidSalesOrderForPicking(pws, claimsPrincipal, soMMD, query.DesiredSO, out SOValidationFields refDataObj, out string reason, query.CustomerId, query.Product) is false)
            {
              return Responses.CreateResponse(new GetSalesOrderResponse($"Sales Order '{idc}' is not valid for picking: {reason}"));
            }

            // If another user holds the order, the request goes to HandleTimedOutSession. Both an
            // Available and a Resume result fall through and create a new session for the caller.
            if (sessionManager.TakeSalesOrder(idc, soMMD, query.TakeTimedOut, claimsPrincipal, out SalesOrderPickingInfo existingInfo, out SalesOrderPickingInfo infoItem) is SalesOrderPickingController.BeingPickedStatus.PickTimeout)
            {
              return HandleTimedOutSession(pws, pickingService, dma, soMMD, idc, existingInfo.SessionId, claimsPrincipal, refDataObj, query.TakeTimedOut);
            }

            string user = claimsPrincipal.Identity.Name;

            var soData = new SalesOrderMMD(refDataObj.OrderNumber, dma, soMMD);

            // The new session is keyed to the order number from the validation snapshot, not the
            // raw DesiredSO text, so later case-insensitive comparisons use the stored spelling.
            var newSession = sessionManager.CreateSession(pws, claimsPrincipal, new SessionParameters(dma, refDataObj.OrderNumber));

            // Links the claim to the new session. This is the id HandleTimedOutSession later reads
            // if another user takes the order over.
            infoItem.SessionId = newSession.SessionId;

            Mapping.SOMapping.Fields.SetPickedBy(soMMD, user);

            GetSalesOrderResponse value = GetData(pws, this.pickingService, newSession.SessionId, soData, refDataObj);

            var serializer = PilotSerializer.GetJsonSerializer();

            // Has no effect outside DEBUG builds, where the Conditional attribute removes the
            // call.
            AnalyzeJsonError(value, serializer);

            return Responses.CreateResponse(value, serializer);
          }
          finally
          {
            soMMD?.Dispose();
          }
        }
        else
        {
          // Browse path: the 40-byte key buffer starts all zero and holds CurrentSO in ASCII when
          // one is given. A CurrentSO longer than 40 characters makes GetBytes throw, and the
          // outer catch turns that into an error response.
          ManagedMMD soNameIndex = ManagedGlobalDatabases.SoIx1(pws.dbapl);

          byte[] so = new byte[40];

          if (string.IsNullOrEmpty(query.CurrentSO) is false)
          {
            ASCIIEncoding.ASCII.GetBytes(query.CurrentSO, 0, query.CurrentSO.Length, so, 0);
          }

          // Next steps forward through the order-number index (+1); otherwise it steps backward
          // (-1). The loop ends when IndexStep returns DMA 0.
          short id = (short)(query.Next ? 1 : -1);

          for (ulong dma = Record.IndexStep(pws.dbapl, soNameIndex.Native, so, id); dma != 0; dma = Record.IndexStep(pws.dbapl, soNameIndex.Native, so, id))
          {
            using (RefMMD soMMD = RefMMD.GetMMD(pws.dbapl, dma))
            {
              string idc = Mapping.SOMapping.Fields.GetOrderNumber(soMMD);

              // An order that fails validation is skipped silently and its reason is discarded, so
              // browsing only lands on pickable orders.
              if (pickingService.IsValidSalesOrderForPicking(pws, claimsPrincipal, soMMD, idc, out SOValidationFields refDataObj, out string _, query.CustomerId, query.Product, true) is false)
              {
                continue;
              }

              SalesOrderPickingController.BeingPickedStatus beingPicked = sessionManager.TakeSalesOrder(refDataObj.OrderNumber, soMMD, query.TakeTimedOut, claimsPrincipal, out SalesOrderPickingInfo currentPickingInfo, out SalesOrderPickingInfo infoItem);

              // A Resume here is only logged; the code then carries on and claims the order with a
              // new session as in the Available case.
              if (beingPicked is SalesOrderPickingController.BeingPickedStatus.Resume)
              {
                // this should not happen
                Tile0.OutProbe("Resuming a sales order that was already claimed by the user " + currentPickingInfo.BeingPickedBy + ": this probably should not happen, it should be caught and handled elsewhere");
              }
              else if (beingPicked is SalesOrderPickingController.BeingPickedStatus.PickTimeout)
              {
                // Browsing passes over orders whose holder acted within the timeout. An order idle
                // for longer goes to HandleTimedOutSession, which either asks the client to
                // confirm a takeover or performs it.
                if (sessionManager.SkipSalesOrderForBrowsing(idc))
                {
                  continue;
                }
                else
                {
                  return HandleTimedOutSession(pws, pickingService, dma, soMMD, refDataObj.OrderNumber, currentPickingInfo.SessionId, claimsPrincipal, refDataObj, query.TakeTimedOut);
                }
              }

              string user = claimsPrincipal.Identity.Name;

              Mapping.SOMapping.Fields.SetPickedBy(soMMD, user);

              var newSession = sessionManager.CreateSession(pws, claimsPrincipal, new SessionParameters(dma, refDataObj.OrderNumber));

              infoItem.SessionId = newSession.SessionId;

              var soData = new SalesOrderMMD(refDataObj.OrderNumber, dma, soMMD);

              GetSalesOrderResponse value = GetData(pws, this.pickingService, newSession.SessionId, soData, refDataObj);

              var serializer = PilotSerializer.GetJsonSerializer();

              AnalyzeJsonError(value, serializer);

              return Responses.CreateResponse(value, serializer);
            }
          }

          // Returned when the index runs out in the chosen direction without a pickable, unclaimed
          // order.
          return Responses.CreateEmpty("No avialable sales order item");
        }
      }
      catch (Exception e)
      {
        // Any exception in any path is logged in full but reported to the client only by its
        // message.
        Tile0.OutProbe(e.ToString());
        return Responses.CreateError("Internal server error: " + e.Message);
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    #region Errors

    /// <summary>
    /// Compiled into calls only in DEBUG builds. Each inventory and line item is serialized on its
    /// own inside a try, so a debugger breakpoint in the catch shows the single item that fails.
    /// The exceptions are swallowed and the response is unchanged.
    /// </summary>
    [Conditional("DEBUG")]
    private void AnalyzeJsonError(GetSalesOrderResponse response, Newtonsoft.Json.JsonSerializer serializer)
    {
      foreach (var inventoryItem in response.Value.InventoryItems)
      {
        try
        {
          JObject.FromObject(inventoryItem, serializer);
        }
        catch (Exception)
        {
          // stub now for debugging
        }
      }

      foreach (var lineItem in response.Value.LineItems)
      {
        try
        {
          JObject.FromObject(lineItem, serializer);
        }
        catch (Exception)
        {
          // stub now for debugging
        }
      }
    }

    #endregion

    private static decimal GetConversionModifier(string sourceHowPack, UnitOfMeasure sourceUoM, string lineHowPack, UnitOfMeasure lineUoM)
    {
      return SedSI.ToUnitOfMeasure(Util.RecordMultiplierM, 0, (Belrelor.IMMD)null, sourceUoM, lineUoM, sourceHowPack, lineHowPack, 100m);
    }

    /// <summary>
    /// Looks the order up exactly in the order-number index with a zero-padded 40-byte ASCII key.
    /// For example, "SO123" becomes the bytes S, O, 1, 2, 3 followed by 35 zeros. On a miss it
    /// returns false with a null mmd; on a hit the caller owns the returned RefMMD and must dispose
    /// it.
    /// </summary>
    public bool GetSalesOrder(ushort dbcur, string orderNumber, out ulong dma, [NotNullWhen(true)] out RefMMD mmd)
    {
      ManagedMMD soNameIndex = ManagedGlobalDatabases.SoIx1(dbcur);

      byte[] so = new byte[40];

      ASCIIEncoding.ASCII.GetBytes(orderNumber, 0, orderNumber.Length, so, 0);

      dma = Record.IndexExact(dbcur, soNameIndex.Native, so);

      if (dma == 0)
      {
        mmd = null;
        return false;
      }

      mmd = RefMMD.GetMMD(dbcur, dma);
      return true;
    }

    /// <summary>
    /// Returns null when the number is not found; otherwise the returned SalesOrderMMD owns the
    /// record MMD and disposes it with itself.
    /// </summary>
    private ISalesOrderDataAccess GetSalesOrderDataAccess(ushort dbcur, string orderNumber, ClaimsPrincipal claimsPrincipal)
    {
      if (GetSalesOrder(dbcur, orderNumber, out ulong dma, out RefMMD soMMD) is false)
      {
        return null;
      }

      return new SalesOrderMMD(orderNumber, dma, soMMD);
    }

    /// <summary>
    /// Reads from the live picking screen only when the session has both a screen and changes.
    /// Before any scan, the stored record is read. The record MMD is opened first in every case and
    /// is then owned by whichever reader is returned.
    /// </summary>
    private ISalesOrderDataAccess GetSalesOrderDataAccess(ushort dbcur, PickingSessionData session, ClaimsPrincipal claimsPrincipal)
    {
      RefMMD soMMD = RefMMD.GetMMD(dbcur, session.SalesOrderDMA);

      if (session.SessionPWS is null || session.SessionPWS.ScreenRCD.Native == IntPtr.Zero)
      {
        return new SalesOrderMMD(session.SalesOrderId, session.SalesOrderDMA, soMMD);
      }

      if (session.HasMadeChanges is false)
      {
        return new SalesOrderMMD(session.SalesOrderId, session.SalesOrderDMA, soMMD);
      }

      return new SalesOrderScreen(session.SalesOrderId, session, session.SalesOrderDMA, soMMD);
    }

    private string CheckLotValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal) {
      CheckLotValidRequest request = data.ToObject<CheckLotValidRequest>();
      if (string.IsNullOrEmpty(request.ItemNumber)) {
        return Responses.CreateError(request.ItemNumber + " is null");
      }
      if (string.IsNullOrEmpty(request.LotNumber)) {
        return Responses.CreateError(request.LotNumber + " is null");
      }

      string currentUser = claimsPrincipal.Identity.Name;

      // A missing or unknown session is allowed: the order is then found by ItemNumber, which this
      // handler treats as the order number.
      PickingSessionData session = sessionManager.GetSession(request.SessionId);
      try {
        if (session?.SessionPWS is { } p) {
          ManagedPWS.SetCurrent(p);
        }

        // The using block disposes the reader and, with it, the sales-order MMD it owns.
        using (ISalesOrderDataAccess soData = session != null
                 ? GetSalesOrderDataAccess((session.SessionPWS ?? pws).dbapl, session, claimsPrincipal)
                 : GetSalesOrderDataAccess(pws.dbapl, request.ItemNumber, claimsPrincipal)) {
          if (soData is null) {
            return Responses.CreateResponse(JObject.FromObject(new CheckLotValidResponse(
              Pilot.Shared.Messages.Inventories.CheckLotValidErrorCode.SalesOrderCouldNotBeFound,
              message: "Could not find sales order " + request.ItemNumber,
              data: request.ItemNumber)));
          }

          // Validation runs against the session PWS's database when there is one, otherwise the
          // caller's.
          Result<LotValidInfo, SOCheckLotValidError> successorFailure = pickingService.CheckLotValid((session?.SessionPWS ?? pws).dbapl, soData, request.LotNumber);
          if (successorFailure.IsSuccess) {
            LotValidInfo successor = successorFailure.AsSuccess;

            // The service returns the inventory only as a DMA, so the inventory number for the
            // response is read here.
            using (RefMMD inventoryMMD = RefMMD.GetMMD(pws.dbapl, successor.InventoryDMA)) {
              string inventoryNumber = Mapping.INVENTORYMapping.Fields.GetNumber(inventoryMMD);

              return Responses.CreateResponse(
                JObject.FromObject(
                  new CheckLotValidResponse(
                    successor.LineNumber,
                    inventoryNumber,
                    successor.OriginalQuantities,
                    successor.AdjustedQuantities,
                    successor.WrongFacility),
                  PilotSerializer.GetJsonSerializer()
                )
              );
            }
          }
          else {
            // A failure carries its own error code, message and data through to the client
            // unchanged.
            SOCheckLotValidError failure = successorFailure.AsFailure;

            return Responses.CreateResponse(new CheckLotValidResponse(failure.Code, failure.Message, failure.Data));
          }
        }
      }
      finally {
        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Follows the same flow as CheckLotValid but for a pallet. ItemNumber again serves as the
    /// order number when there is no session.
    /// </summary>
    private string CheckPalletValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      CheckPalletValidRequest request = data.ToObject<CheckPalletValidRequest>();
      if (string.IsNullOrEmpty(request.PalletNumber))
      {
        return Responses.CreateError("PalletNumber is null");
      }
      if (string.IsNullOrEmpty(request.ItemNumber))
      {
        return Responses.CreateError("OrderNumber is null");
      }

      string currentUser = claimsPrincipal.Identity.Name;

      PickingSessionData session = sessionManager.GetSession(request.SessionId);
      try
      {
        if (session?.SessionPWS is { } p)
        {
          ManagedPWS.SetCurrent(p);
        }

        using (ISalesOrderDataAccess soData = session is null ? GetSalesOrderDataAccess(pws.dbapl, request.ItemNumber, claimsPrincipal)
          : GetSalesOrderDataAccess((session.SessionPWS ?? pws).dbapl, session, claimsPrincipal))
        {
          if (soData is null)
          {
            return Responses.CreateResponse(JObject.FromObject(new CheckPalletValidResponse("Could not find sales order " + request.ItemNumber)));
          }

          // A successful result also reports whether this is a rescan and whether the lot's
          // on-hand quantity is low, alongside the quantities and facility check.
          Result<PalletValidInfo> successorFailure = pickingService.CheckPalletValid((session?.SessionPWS ?? pws).dbapl, soData, request.PalletNumber);
          if (successorFailure.IsSuccess)
          {
            PalletValidInfo successor = successorFailure.AsSuccess;

            var resp =
              new CheckPalletValidResponse(
                  successor.LotNumber,
                  successor.LineNumber,
                  successor.InventoryId,
                  successor.OriginalQuantities,
                  successor.AdjustedQuantities,
                  successor.IsRescan,
                  successor.LowLotOnHand,
                  successor.WrongFacility);

            return Responses.CreateResponse(resp, PilotSerializer.GetJsonSerializer());
          }
          else
          {
            return Responses.CreateResponse(new CheckPalletValidResponse(successorFailure.AsFailure));
          }
        }
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Applies one scan of a lot, with an optional pallet and quantity, to the session's order. A
    /// session is required. The first scan lazily creates the handheld MMD, the operation PWS and
    /// the invisible picking screen that the service writes into.
    /// </summary>
    private string LineScanned(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      LinePickScanRequest request = data.ToObject<LinePickScanRequest>();

      if (string.IsNullOrEmpty(request.OrderNumber))
      {
        return Responses.CreateError("No OrderNumber");
      }

      if (string.IsNullOrEmpty(request.LotNumber))
      {
        return Responses.CreateError("No LotNumber");
      }

      string currentUser = claimsPrincipal.Identity.Name;

      PickingSessionData session = sessionManager.GetSession(request.SessionId);

      if (session is null)
      {
        return Responses.CreateError("No session");
      }

      try
      {
        // The claim's idle timer is refreshed before any work is done, so a failed scan still
        // counts as activity by the holder.
        sessionManager.UpdateSalesOrderLastActivity(request.OrderNumber, claimsPrincipal);

        // on a new session, create a PWS and set it to the sales order pick screen and so PWS, doesn't set anything up just prepares a returnable datastructure based support
        if (session.SessionPWS is null)
        {
          // The handheld MMD is made only when missing or released; ConfirmPicking's Clear path
          // leaves it null.
          if (session.HandheldScannerMMD is null || session.HandheldScannerMMD.Native == IntPtr.Zero)
          {
            // this will need to be shared if the screen can change
            session.HandheldScannerMMD = RefMMD.MakeMMD();
          }

          // The session's own PWS keeps picking state separate from the PWS of the calling
          // request.
          session.SessionPWS = WebResponder.SetupOperationPWS(pws, "Persistent Sales Order Picking");
        }

        ManagedPWS.SetCurrent(session.SessionPWS);

        // the handheld screen could have been used in non-persistant mode, so this must be set here
        // eg. we want to do a pick but when we do pick.end we get an invalid structure lock
        if (session.SessionPWS.ScreenRCD is var screenRCD && screenRCD.Native == IntPtr.Zero)
        {
          // Sets up the screen whenever the PWS has none. On failure the new PWS is cleaned up and
          // SessionPWS is cleared, so the next scan starts over, and the native error flags are
          // returned as text.
          if (NativePicking.SetupInvisiblePickingScreen(session.HandheldScannerMMD, request.OrderNumber, session.SalesOrderDMA, out var errors) is false)
          {
            WebResponder.CleanupOperationPWS(pws, session.SessionPWS);

            session.SessionPWS = null;

            return Responses.CreateError(OnLineScannedErrorCodesEx.ErrorFlagsToString(errors));
          }
        }

        using (ISalesOrderDataAccess soData = GetSalesOrderDataAccess(session.SessionPWS.dbapl, session, claimsPrincipal))
        {
          if (soData is null)
          {
            return Responses.CreateResponse(new LinePickScanResponse("Could not find sales order " + session.SalesOrderId));
          }

          // request.Quanitity is passed through as sent, even when zero or null.
          Result<ScanResults> resultFailure = pickingService.OnLineScanned(session.SessionPWS, session.HandheldScannerMMD, soData, request.LotNumber, request.PalletNumber, request.Quanitity);

          if (resultFailure.IsSuccess)
          {
            if (resultFailure.AsSuccess is { } result)
            {
              LinePickScanResponse resp = new LinePickScanResponse(
                result.QuantityOver,
                result.LineWasSplit);

              // Only a non-null success marks the session changed. From then on
              // GetSalesOrderDataAccess reads from the screen, and abandoning the session through
              // GetSalesOrderForPicking forces a discard.
              session.HasMadeChanges = true;

              return Responses.CreateResponse(resp);
            }

            // A success with no result still answers with a generic warning and does not mark the
            // session changed.
            return Responses.CreateResponse(new LinePickScanResponse(LinePickScanWarning.Generic));
          }
          else
          {
            return Responses.CreateResponse(new LinePickScanResponse(resultFailure.AsFailure));
          }
        }
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    #region Helpers

    [Conditional("DEBUG")]
    private void DumpSOScreen(ISalesOrderDataAccess soData, ManagedPWS pws, string message)
    {
      ushort dbcur = pws.dbapl;

      ManagedMMD screenMMD = pws.ScreenRCD;
      if (screenMMD.Native == IntPtr.Zero)
      {
        return;
      }

      var soPws = new Belrelor.Screens.SoPws(pws.Native);
      var holder = new SedSOHolder(soPws.SedSO);

      ref SedSalesOrderStatic statz = ref holder.Value;

      // Line numbers are 1-based here, matching the index + 1 used by SalesOrderScreen.
      int lineCount = screenMMD.SubfieldCount(statz.pmt.IN_VarietyAndLot);

      for (int line = 1; line <= lineCount; ++line)
      {
        var originalQuantity = screenMMD.GetFieldDouble(statz.pmt.OQ_OriginalQuantity, line);
        var quantityOrdered = screenMMD.GetFieldDouble(statz.pmt.QO_QuantityOrdered, line);
        var quantityToPick = screenMMD.GetFieldDouble(statz.pmt.PQ_QuantityToPick, line);
        var quantityScanned = screenMMD.GetFieldDouble(statz.pmt.SQ_QuantityScanned, line);

        ulong inRelation = screenMMD.GetRelation(statz.pmt.IN_VarietyAndLot, line);
        // The lot relation sits in the field right after IN_VarietyAndLot, as in
        // SalesOrderScreen.GetLotRelation.
        ulong lotRelation = screenMMD.GetRelation(statz.pmt.IN_VarietyAndLot + 1, line);
        ulong lineGLRelation = screenMMD.GetRelation(statz.pmt.p_LG_LineGL, line);
        ulong revGLRelation = screenMMD.GetRelation(statz.pmt.p_AG_AR_GL, line);
        ulong palletRelation = screenMMD.GetRelation(statz.pmt.p_PLN_PalletNumber, line);

        // DadName gives the table a relation points into; each lookup below opens a record only
        // when that name matches the table it expects.
        string inTableName = Record.DadName(dbcur, inRelation, 1);
        string lotTableName = Record.DadName(dbcur, lotRelation, 1);
        string lineGLTableName = Record.DadName(dbcur, lineGLRelation, 1);
        string revGLTableName = Record.DadName(dbcur, revGLRelation, 1);

        if (inRelation != 0)
        {
          if (inRelation != 0)
          {
            if (inTableName == "INVENTORY")
            {
              using (RefMMD invMMD = RefMMD.GetMMD(dbcur, inRelation))
              {
                string number = Mapping.INVENTORYMapping.Fields.GetNumber(invMMD);
                string variety = Mapping.INVENTORYMapping.Fields.GetVariety(invMMD);
                string specie = Mapping.INVENTORYMapping.Fields.GetSpecie(invMMD);
              }
            }
          }

          if (lotRelation != 0)
          {
            if (lotTableName == "LOT")
            {
              using (RefMMD lotRef = RefMMD.GetMMD(dbcur, lotRelation))
              {
                string lotNumber = Mapping.LOTMapping.Fields.GetNumber(lotRef);
              }
            }
          }

          if (palletRelation != 0)
          {
            using (RefMMD palletRef = RefMMD.GetMMD(dbcur, palletRelation))
            {
              string palletNumber = Mapping.PALLETMapping.Fields.GetNumber(palletRef, 0);
            }
          }

          if (lineGLRelation != 0)
          {
            if (lineGLTableName == "GL")
            {
              using (RefMMD glRef = RefMMD.GetMMD(dbcur, lineGLRelation))
              {
                string accountNumber = Mapping.GLMapping.Fields.GetAccountNumber(glRef);
              }
            }
          }

          if (revGLRelation != 0)
          {
            if (revGLTableName == "GL")
            {
              using (RefMMD glRef = RefMMD.GetMMD(dbcur, revGLRelation))
              {
                string accountNumber = Mapping.GLMapping.Fields.GetAccountNumber(glRef);
              }
            }
          }

          var diags = new List<string>();

          for (int field = statz.pmt.p_WVL; field <= statz.pmt.p_LGF; field++)
          {
            // debug: make sure field is printable ascii
            bool isPrintableAscii = pws.ScreenMMD.GetFieldString(22, field)
              .All(c => 30 < c && c < 127);

            // A field is dumped only when every character of its label from ScreenMMD lies in the
            // range 31 to 126.
            if (isPrintableAscii)
            {
              string fieldText = screenMMD.GetFieldString(field, line).ToString();

              ulong relation = screenMMD.GetRelation(field, line);

              if (relation != 0)
              {
                string tableName = Record.DadName(dbcur, relation, 1);

                // Related fields print the relation and its table; fields with neither text nor
                // relation are left out.
                if (fieldText != string.Empty)
                  diags.Add(string.Format("{0}: '{1}' ({2} : {3})", pws.ScreenMMD.GetFieldString(22, field), fieldText, relation, tableName));
                else
                  diags.Add(string.Format("{0}: ({1} : {2})", pws.ScreenMMD.GetFieldString(22, field), relation, tableName));
              }
              else
              {
                if (fieldText != string.Empty)
                  diags.Add(string.Format("{0}: '{1}'", pws.ScreenMMD.GetFieldString(22, field), fieldText));
              }
            }
          }

          if (diags.Count > 0)
          {
            string text = string.Join(", ", diags);
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// Clears one line of the session's order after checking that the client's line number still
    /// refers to the inventory the client expects. This keeps a stale line number from clearing the
    /// wrong line.
    /// </summary>
    private string ClearLine(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      ClearLineRequest request = data.ToObject<ClearLineRequest>();

      // A line with no inventory matches only an empty InventoryId, so a null InventoryId never
      // matches. Otherwise the inventory numbers are compared case-insensitively: a line holding
      // "A-10" matches a request for "a-10".
      bool VerifyLine(ISalesOrderDataAccess soData)
      {
        ulong invRel = soData.GetInventoryRelation(request.LineNumber);

        if (invRel == 0)
        {
          return request.InventoryId == string.Empty;
        }
        else
        {
          using (RefMMD inv = RefMMD.GetMMD(pws.dbapl, invRel))
          {
            string invNo = Mapping.INVENTORYMapping.Fields.GetNumber(inv);

            if (string.Equals(invNo, request.InventoryId, StringComparison.InvariantCultureIgnoreCase) is false)
            {
              return false;
            }
          }
        }

        return true;
      }

      string currentUser = claimsPrincipal.Identity.Name;

      PickingSessionData session = sessionManager.GetSession(request.SessionId);

      if (session is null)
      {
        return Responses.CreateError("No session");
      }

      try
      {
        // Refreshes the idle timer for the order named in the request; this has no effect if the
        // caller does not hold that claim.
        sessionManager.UpdateSalesOrderLastActivity(request.SalesOrderId, claimsPrincipal);

        // on a new session, create a PWS and set it to the sales order pick screen and so PWS, doesn't set anything up just prepares a returnable datastructure based support

        if (session.SessionPWS is null || session.SessionPWS.ScreenRCD.Native == IntPtr.Zero)
        {
          // Unlike LineScanned, a new operation PWS is also made when the existing one has no
          // screen; the handheld MMD is made only if missing.
          if (session.HandheldScannerMMD is null || session.HandheldScannerMMD.Native == IntPtr.Zero)
          {
            // this will need to be shared if the screen can change

            session.HandheldScannerMMD = RefMMD.MakeMMD();
          }

          session.SessionPWS = WebResponder.SetupOperationPWS(pws, "Persistent Sales Order Picking");
        }

        // the handheld screen could have been used in non-persistant mode, so this must be set here
        // eg. we want to do a pick but when we do pick.end we get an invalid structure lock

        if (session.SessionPWS.ScreenRCD.Native == IntPtr.Zero
          && NativePicking.SetupInvisiblePickingScreen(session.HandheldScannerMMD, session.SalesOrderId, session.SalesOrderDMA, out var errors) is false)
        {
          // The && short-circuits, so screen setup runs only when the PWS has no screen. A failed
          // setup cleans up the PWS and clears SessionPWS so the next call retries.
          WebResponder.CleanupOperationPWS(pws, session.SessionPWS);

          session.SessionPWS = null;

          return Responses.CreateError(OnLineScannedErrorCodesEx.ErrorFlagsToString(errors));
        }

        // The order check comes after setup, so a mismatched request still leaves the session with
        // a ready screen.
        if (string.Equals(request.SalesOrderId, session.SalesOrderId, StringComparison.InvariantCultureIgnoreCase) is false)
        {
          return Responses.CreateError("Mistmatched session order number: expected " + session.SalesOrderId + ", received " + request.SalesOrderId);
        }

        ManagedPWS.SetCurrent(session.SessionPWS);

        using (ISalesOrderDataAccess soData = GetSalesOrderDataAccess(session.SessionPWS.dbapl, session, claimsPrincipal))
        {
          if (soData is null)
          {
            return Responses.CreateResponse(new ClearLineResponse("Could not find sales order " + session.SalesOrderId));
          }

          if (!VerifyLine(soData))
          {
            return Responses.CreateResponse(new ClearLineResponse("Sent line info does not match"));
          }

          // A success that carries a ClearResult marks the session changed. A success with no
          // result answers Generic. A failure is returned wrapped in a LinePickScanResponse.
          Result<ClearResult?> successOrFailure = this.pickingService.ClearLine(session.SessionPWS, soData, request.LineNumber);

          if (successOrFailure.IsSuccess)
          {
            if (successOrFailure.AsSuccess is ClearResult errorCode)
            {
              ClearLineResponse resp = new ClearLineResponse(errorCode);

              session.HasMadeChanges = true;

              return Responses.CreateResponse(resp);
            }
            else
            {
              return Responses.CreateResponse(new ClearLineResponse(ClearResult.Generic));
            }
          }
          else
          {
            return Responses.CreateResponse(new LinePickScanResponse(successOrFailure.AsFailure));
          }
        }
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Commits the session's scans through the picking service. A session that never scanned has no
    /// PWS, so it answers Canceled and the session stays open. A failure also leaves the session
    /// open so the client can retry.
    /// </summary>
    private string ConfirmPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      ConfirmRequest request = data.ToObject<ConfirmRequest>();

      string currentUser = claimsPrincipal.Identity.Name;

      PickingSessionData session = sessionManager.GetSession(request.SessionId);

      if (session is null)
      {
        return Responses.CreateError("No session");
      }

      if (session.SessionPWS is null)
      {
        return Responses.CreateResponse(new ConfirmResponse(OrderConfirmStatus.Canceled));
      }

      try
      {
        ManagedPWS.SetCurrent(session.SessionPWS);

        using (ISalesOrderDataAccess soData = GetSalesOrderDataAccess(session.SessionPWS.dbapl, session, claimsPrincipal))
        {
          Result<OrderPickingConfirmation> success = pickingService.ConfirmPicking(session.SessionPWS, session.HandheldScannerMMD, soData, session.SalesOrderId);

          if (success.IsSuccess)
          {
            var order = success.AsSuccess;

            // On QuarantineOverride the session keeps its registration and claim, but Clear
            // releases its PWS and handheld MMD. The next scan then rebuilds both. Any other
            // status ends the session and frees the claim.
            if (order.Status == OrderConfirmStatus.QuarantineOverride)
            {
              session.Clear();
            }
            else
            {
              int sessionCount = sessionManager.Count;

              sessionManager.EndSession(pws, session, claimsPrincipal);
            }

            return Responses.CreateResponse(new ConfirmResponse(order.Status));
          }
          else
          {
            return Responses.CreateResponse(new ConfirmResponse(success.AsFailure));
          }
        }
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Discards the session's uncommitted scans and ends the session. A missing session or a
    /// different order number comes back as a success message, not an error, and then the session
    /// is left untouched.
    /// </summary>
    private string DiscardPicking(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      DiscardRequest request = data.ToObject<DiscardRequest>();

      string currentUser = claimsPrincipal.Identity.Name;
      PickingSessionData session = sessionManager.GetSession(request.SessionId);

      if (session is null)
      {
        return Responses.CreateSuccessMessage("No session");
      }

      if (string.Equals(session.SalesOrderId, request.OrderNumber, StringComparison.InvariantCultureIgnoreCase) is false)
      {
        return Responses.CreateSuccessMessage("Mismatch of sales order number, expected " + session.SalesOrderId + ", received " + request.OrderNumber);
      }

      // With no PWS there are no scans to undo, so the session is just ended.
      if (session.SessionPWS is null)
      {
        sessionManager.EndSession(pws, session, claimsPrincipal);

        return Responses.CreateSuccessMessage("Discarded");
      }

      try
      {
        ManagedPWS.SetCurrent(session.SessionPWS);

        // The service returns null on success or an error message, which goes back in the
        // DiscardResponse.
        string errorMsg = this.pickingService.DiscardPicking(session.SessionPWS, session.SalesOrderDMA, session.SalesOrderId, session.HandheldScannerMMD, claimsPrincipal);

        if (errorMsg != null)
        {
          return Responses.CreateResponse(new DiscardResponse(errorMsg));
        }

        return Responses.CreateResponse(new DiscardResponse());
      }
      finally
      {
        // The session is ended even when the discard reports an error or throws, so the claim is
        // always released.
        sessionManager.EndSession(pws, session, claimsPrincipal);

        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Heartbeat. It refreshes the caller's claim on the order and tells the client when to call
    /// again. With the default 15-minute timeout the interval is 120 seconds; with a 3-minute
    /// timeout it is 90 seconds.
    /// </summary>
    private string CheckUp(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      CheckUpRequest request = data.ToObject<CheckUpRequest>();

      string currentUser = claimsPrincipal.Identity.Name;

      PickingSessionData session = sessionManager.GetSession(request.SessionId);

      if (session is null)
      {
        return Responses.CreateError("No session");
      }

      sessionManager.UpdateSalesOrderLastActivity(request.OrderNumber, claimsPrincipal);

      // The next check time is sent in UTC, so it does not depend on the server's or the client's
      // local time zone.
      DateTime nextCheckTime = DateTime.UtcNow.Add(sessionManager.GetCheckupTime());

      return Responses.CreateResponse(new CheckupResponse()
      {
        UtcTimeToNextCheck = nextCheckTime,
      });
    }

    /// <summary>
    /// Reports an order's state without claiming it. An order not in the index is Available. An
    /// order that fails picking validation is InvalidProcessed, with the reason. A valid order is
    /// Valid or InvalidOldProcessed, together with the pallet and loose-bag counts of its unpicked
    /// lines. No PWS is switched; the finally block just sets the caller's PWS current.
    /// </summary>
    private string CheckSalesOrderValid(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      try
      {
        CheckSalesOrderValidRequest request = data.ToObject<CheckSalesOrderValidRequest>();

        ushort dbapl = pws.dbapl;

        ManagedMMD soNameIndex = ManagedGlobalDatabases.SoIx1(pws.dbapl);

        byte[] so = new byte[40];

        // An order number longer than 40 characters makes GetBytes throw. Only a finally block
        // surrounds this code, so the exception reaches the caller.
        ASCIIEncoding.ASCII.GetBytes(request.SalesOrderNumber, 0, request.SalesOrderNumber.Length, so, 0);

        ulong soDMA = Record.IndexExact(dbapl, soNameIndex.Native, so);

        if (soDMA != 0)
        {
          using (RefMMD soMMD = RefMMD.GetMMD(dbapl, soDMA))
          {
            // null is passed as the order id, unlike the picking paths, which pass the requested
            // number.
            if (pickingService.IsValidSalesOrderForPicking(pws, claimsPrincipal, soMMD, null, out SOValidationFields refDataObj, out string reason) is true)
            {
              FieldView scannedDayMMD = FieldView.Create(soMMD, Mapping.SOMapping.Fields.ScannedDate);
              FieldView scannedTime = FieldView.Create(soMMD, Mapping.SOMapping.Fields.ScannedTime);
              FieldView itemQuantityMMD = FieldView.Create(soMMD, Mapping.SOMapping.Fields.ItemScannedQuantity);
              FieldView itemOrderedMMD = FieldView.Create(soMMD, Mapping.SOMapping.Fields.ItemPickQuantity);
              RelationView palletRelationMMD = RelationView.Create(soMMD, Mapping.SOMapping.Relations.Pallet);

              bool isInProcess = false;

              int palletsCounted = 0;
              decimal returnLooseBagsCounted = 0;

              // Iterates over as many lines as there are scanned-date values; the other field
              // views are indexed in step with it.
              for (int i = 0; i < scannedDayMMD.Count; i++)
              {
                decimal itemQuantity = 0;

                // Only lines whose pick quantity is missing, unparsable, or zero or less are
                // counted and checked for a recent scan.
                if (decimal.TryParse(itemOrderedMMD[i], out itemQuantity) is false || itemQuantity <= 0)
                {
                  string scannedDateString = scannedDayMMD[i];
                  string scannedTimeString = scannedTime[i];

                  if(int.TryParse(scannedDateString, out int scannedDateYearsOrDays) && int.TryParse(scannedTimeString, out int scannedDateSeconds)) {
                    // Numeric fields count days from 1 Jan 1900 less 2 days, and the time value is
                    // added as minutes. A date of "44927" with a time of "90" gives 1 Jan 1900
                    // plus 44925 days and 90 minutes.
                    DateTime scannedDateAndTime = new DateTime(1900,1,1) + TimeSpan.FromDays(scannedDateYearsOrDays - 2) + TimeSpan.FromMinutes(scannedDateSeconds);

                    if(DateTime.Now - scannedDateAndTime < pickLimit) {
                      isInProcess = true;
                    }
                  } else {
                    // Non-numeric fields are joined as "date time" and parsed as text. A value
                    // that cannot be parsed either way does not mark the order in process.
                    if(DateTime.TryParse(scannedDateString + " " + scannedTimeString, out DateTime scannedDateAndTime) && DateTime.Now - scannedDateAndTime < pickLimit) {
                      isInProcess = true;
                    }
                  }

                  // Each line related to a pallet counts as one pallet whatever its quantity.
                  // Other lines add their parsed scanned quantity to the loose-bag total; for
                  // example, a line scanned "12" adds 12.
                  if (palletRelationMMD[i] != 0)
                  {
                    palletsCounted = palletsCounted + 1;
                  }
                  else
                  {
                    if (decimal.TryParse(itemQuantityMMD[i], out decimal itemQuantityScanned))
                    {
                      returnLooseBagsCounted = returnLooseBagsCounted + itemQuantityScanned;
                    }
                  }
                }
              }
              // Any unpicked line scanned less than pickLimit ago makes the order
              // InvalidOldProcessed; otherwise it is Valid. Both answers report Success true.
              if (isInProcess == false)
              {
                return Responses.CreateResponse(JObject.FromObject(new CheckSalesOrderValidResponse()
                {
                  LooseBagsCount = returnLooseBagsCounted,
                  PalletsCount = palletsCounted,
                  Success = true,
                  Validity = Validity.Valid,
                }));
              }
              else
              {
                return Responses.CreateResponse(JObject.FromObject(new CheckSalesOrderValidResponse()
                {
                  LooseBagsCount = returnLooseBagsCounted,
                  PalletsCount = palletsCounted,
                  Success = true,
                  Validity = Validity.InvalidOldProcessed,
                }));
              }
            }
            else
            {
              return Responses.CreateResponse(JObject.FromObject(new CheckSalesOrderValidResponse()
              {
                Validity = Validity.InvalidProcessed,
                Success = true,
                Message = reason,
              }));
            }
          }
        }

        return Responses.CreateResponse(JObject.FromObject(new CheckSalesOrderValidResponse()
        {
          Validity = Validity.Available,
          Success = true,
        }));
      }
      finally
      {
        ManagedPWS.SetCurrent(pws);
      }
    }

    /// <summary>
    /// Locks every listed sales order, assigns the next shipper number and files one shipment
    /// record covering them all. If any existing order cannot be locked, nothing is filed and the
    /// users holding the locks are returned. Orders that are not found are left out of the lookup
    /// but still get a line.
    /// </summary>
    private string CreateShipment(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      CreateShipmentRequest request = data.ToObject<CreateShipmentRequest>();

      if (request.SalesOrderNumbers is null)
      {
        return Responses.CreateError("SalesOrderNumbers is null");
      }

      string currentUser = claimsPrincipal.Identity.Name;

      ManagedPWS opPWS = null;

      // Every locked order MMD is recorded here so the outer finally can dispose all of them, even
      // when an early return leaves the rest unused.
      RefMMD[] soMMDs = new RefMMD[request.SalesOrderNumbers.Count];

      try
      {
        opPWS = WebResponder.SetupOperationPWS(pws, "Create Shipment");

        bool everyMMDLocked = true;

        ulong[] soDMAs = new ulong[request.SalesOrderNumbers.Count];

        bool[] lockedStates = new bool[request.SalesOrderNumbers.Count];

        HashSet<string> lockedBys = new HashSet<string>();

        // Maps order numbers to their locked record. If a number is listed twice and both locks
        // succeed, Add throws on the second.
        Dictionary<string, (ulong soDMA, RefMMD soMMD)> soMMDsByNumber = new Dictionary<string, (ulong soDMA, RefMMD soMMD)>();

        byte[] so = new byte[40];

        for (int i = 0; i < request.SalesOrderNumbers.Count; i++)
        {
          // this will lock all of the affected sales orders

          var shipmentItem = request.SalesOrderNumbers[i];

          // The key buffer is reused, so it must be cleared each time. Without this, "SO9"
          // following "SO1234" would search for "SO9234".
          Array.Clear(so, 0, so.Length);

          ASCIIEncoding.ASCII.GetBytes(shipmentItem.SalesOrderNumber, 0, shipmentItem.SalesOrderNumber.Length, so, 0);

          // A zero DMA leaves this order unlocked and unlisted, with zero in soDMAs, but it does
          // not block filing.
          ulong soDMA = soDMAs[i] = Record.IndexExact(opPWS.dbapl, ManagedGlobalDatabases.SoIx1(opPWS.dbapl).Native, so);

          if (soDMA != 0)
          {
            // Locks are taken under the operation PWS, so the whole set is released when that PWS
            // and the MMDs are cleaned up in the outer finally.
            if (RefMMD.GetAndLockMMD(opPWS.dbapl, soDMA, opPWS, out string lockedBy, out RefMMD soMMD) is true)
            {
              lockedStates[i] = true;
              soMMDs[i] = soMMD;

              soMMDsByNumber.Add(shipmentItem.SalesOrderNumber, (soDMA, soMMD));
            }
            else
            {
              everyMMDLocked = false;

              lockedBys.Add(lockedBy);
            }
          }
          else
          {
            soMMDs[i] = null;
          }
        }

        // Any single lock failure aborts before a shipper number is used. All the users holding
        // locks are reported, without repeats, because lockedBys is a set.
        if (!everyMMDLocked)
        {
          return Responses.CreateResponse(JObject.FromObject(new CreateShipmentResponse()
          {
            Success = false,
            LockedBys = lockedBys.ToList()
          }));
        }

        // assign the shipper number

        string value = ModScrn.GetModscreenCounter(opPWS.dbapl, "shipment", "sn", 0, ManagedGlobal.StationIdP, "");

        // The counter is incremented and stored before filing, so a filing that later fails still
        // uses up a number.
        string number = Acstuf.IncDoc(value);

        ModScrn.PutModscreenCounter(opPWS.dbapl, "shipment", "sn", 0, ManagedGlobal.StationIdP, number);

        try
        {
          // Writes made while filing are deferred and flushed by EndDelayedWrite in the finally
          // block, which runs on every return path.
          Record.StartDelayedWrite();

          using (RefMMD shipmentMMD = RefMMD.MakeMMD(opPWS.dbapl, ManagedGlobalDatabases.ShipmentFile(opPWS.dbapl)))
          {
            ShipmentFileParameters parameters = new ShipmentFileParameters
            {
              ShipmentMMD = shipmentMMD,
              SalesOrderMMDs = soMMDs
            };

            // FileGeneral calls the builder to fill the new shipment, and its result code is
            // mapped to the response below.
            SedShipment.FileGeneralResult result = SedShipment.FileGeneral(
              opPWS,
              in parameters,
              new ShipmentBuilder((nint _, nint _) =>
              {
                // First sets the number, the full list of order relations (zeros included for
                // orders not found) and the shipment time. The per-line loop then sets each order
                // relation again along with the line's delivery details.
                Mapping.SHIPMENTMapping.Fields.SetNumber(shipmentMMD, 0, number);
                Mapping.SHIPMENTMapping.Relations.SetSo(shipmentMMD, soDMAs);
                Mapping.SHIPMENTMapping.Fields.SetDateTime(shipmentMMD, DateTime.Now);

                if (string.IsNullOrEmpty(request.DriverName) is false)
                {
                  Mapping.SHIPMENTMapping.Fields.SetDriver(shipmentMMD, 0, request.DriverName);
                }

                if (string.IsNullOrEmpty(request.TruckId) is false)
                {
                  Mapping.SHIPMENTMapping.Fields.SetTruck(shipmentMMD, 0, request.TruckId);
                }

                if (string.IsNullOrEmpty(request.CarrierId) is false)
                {
                  Mapping.SHIPMENTMapping.Fields.SetCommonCarrier(shipmentMMD, 0, request.CarrierId);
                }

                if (string.IsNullOrEmpty(request.LoaderId) is false)
                {
                  Mapping.SHIPMENTMapping.Fields.SetLoader(shipmentMMD, 0, request.LoaderId);
                }

                // Shipment line numbers follow the request's order. A request entry whose order
                // was not found is logged but still gets its pallet count, loose-bag count and
                // load date and time.
                for (int line = 0; line < request.SalesOrderNumbers.Count; line++)
                {
                  var shipmentItem = request.SalesOrderNumbers[line];

                  if (soMMDsByNumber.TryGetValue(shipmentItem.SalesOrderNumber, out var entry))
                  {
                    var (orderDMA, orderMMD) = entry;

                    ulong shipTo = Mapping.SOMapping.Relations.GetShipTo(orderMMD);
                    string oneOffShipTo = Mapping.SOMapping.Fields.GetOneOffShipTo(orderMMD, 0);
                    string comments = Mapping.SOMapping.Fields.GetComments(orderMMD);

                    Mapping.SHIPMENTMapping.Relations.SetSo(shipmentMMD, line, orderDMA);

                    if (shipTo != 0)
                    {
                      using (RefMMD nameMMD = RefMMD.GetMMD(opPWS.dbapl, shipTo))
                      {
                        if (nameMMD != null)
                        {
                          string name = Mapping.NAMEMapping.Fields.GetName(nameMMD, 0);
                          string street = Mapping.NAMEMapping.Fields.GetAddress(nameMMD, 0);
                          string city = Mapping.NAMEMapping.Fields.GetCity(nameMMD);
                          string state = Mapping.NAMEMapping.Fields.GetState(nameMMD);
                          string zip = Mapping.NAMEMapping.Fields.GetZip(nameMMD);

                          // The delivery address is name, street, then "city, state zip" on
                          // separate lines. A non-empty one-off ship-to is appended as a fourth
                          // line.
                          string address = string.IsNullOrEmpty(oneOffShipTo)
                            ? string.Concat(name, "\n", street, "\n", city, ", ", state, " ", zip)
                            : string.Concat(name, "\n", street, "\n", city, ", ", state, " ", zip, "\n", oneOffShipTo);

                          Mapping.SHIPMENTMapping.Fields.SetOrderDeliveryAddress(shipmentMMD, line, address);
                        }
                        else
                        {
                          Mapping.SHIPMENTMapping.Fields.SetOrderDeliveryAddress(shipmentMMD, line, oneOffShipTo);
                        }
                      }
                    }

                    Mapping.SHIPMENTMapping.Fields.SetOrderComments(shipmentMMD, line, comments);
                  }
                  else
                  {
                    Tile0.OutProbe(string.Format("Failed to find the sales order {0} for a shipment {1} line {2}", shipmentItem.SalesOrderNumber, number, line + 1));
                  }

                  Mapping.SHIPMENTMapping.Fields.SetPallets(shipmentMMD, line, shipmentItem.NumPallets.ToString());
                  Mapping.SHIPMENTMapping.Fields.SetLooseBags(shipmentMMD, line, shipmentItem.NumLooseBags.ToString());

                  DateTime now = DateTime.Now;
                  // Load date and time are local time, formatted as "MMddyy" and "HHmm"; for
                  // example, 3:05 PM is written as "1505".
                  string dateString = now.ToString("MMddyy");
                  string timeString = now.ToString("HHmm");

                  Mapping.SHIPMENTMapping.Fields.SetLoadDate(shipmentMMD, line, dateString);
                  Mapping.SHIPMENTMapping.Fields.SetLoadTime(shipmentMMD, line, timeString);
                }
              }));

            switch (result)
            {
              case SedShipment.FileGeneralResult.Ok: return Responses.CreateResponse(new CreateShipmentResponse() { Success = true });
              case SedShipment.FileGeneralResult.RecordLocked: return Responses.CreateResponse(new CreateShipmentResponse() { Success = false, Message = "Record is locked" });
              case SedShipment.FileGeneralResult.CouldNotWriteRecord: return Responses.CreateResponse(new CreateShipmentResponse() { Success = false, Message = "Record could not be written" });
              // An unexpected result is reported with its integer value so it can be traced.
              default: return Responses.CreateResponse(new CreateShipmentResponse() { Success = false, Message = $"Invalid result code '{(int)result}'" });
            }
          }
        }
        finally
        {
          Record.EndDelayedWrite();
        }
      }
      finally
      {
        // Runs after the inner finally has ended delayed writing. It disposes every locked order
        // MMD, skipping null slots, then cleans up the operation PWS if it was created.
        foreach (var soMMD in soMMDs)
        {
          soMMD?.Dispose();
        }

        if (opPWS is not null)
        {
          WebResponder.CleanupOperationPWS(pws, opPWS);
        }
      }
    }

    /// <summary>
    /// Finds the order by exact number and prints its manifest and delivery tickets through the
    /// caller's PWS. A missing order comes back as a response message, not an error.
    /// </summary>
    private string PrintSalesOrderDeliveryTickets(ManagedPWS pws, JToken data, ClaimsPrincipal claimsPrincipal)
    {
      PrintSODeliveryTicketsRequest request = data.ToObject<PrintSODeliveryTicketsRequest>();

      ushort dbapl = pws.dbapl;

      ManagedMMD soNameIndex = ManagedGlobalDatabases.SoIx1(pws.dbapl);

      ulong soDMA = Record.IndexExact(dbapl, soNameIndex.Native, request.OrderNumber);

      if (soDMA == 0)
      {
        return Responses.CreateResponse(new PrintSODeliveryTicketsResponse("Could not find sales order '" + request.OrderNumber + "'"));
      }

      SedShipment.PrintManifestAndDeliveryTickets(pws, soDMA);

      return Responses.CreateResponse(new PrintSODeliveryTicketsResponse());
    }

    static class NativePicking
    {
      /// <summary>
      /// Native entry point, called with stdcall. It takes a null-terminated ASCII order number and
      /// returns error flags through an out parameter.
      /// </summary>
      [DllImport("_sedso.dll", EntryPoint = "SetupInvisiblePickingScreen", CallingConvention = CallingConvention.StdCall)]
      private static extern unsafe int SetupInvisiblePickingScreenNative(
          IntPtr HandheldScannerMMD,
          byte* orderNumber,
          ulong soDMA,
          out ulong errors);

      /// <summary>
      /// Returns true only when the native call returns 531; 223 and every other code return false.
      /// errors is always set from the native flags, so callers can report them after a failure.
      /// </summary>
      public static unsafe bool SetupInvisiblePickingScreen(RefMMD handheldMMD, string orderNumber, ulong soDMA, out OnLineScannedErrorCodes errors)
      {
        // One byte longer than the text, so the final byte stays zero and terminates the string.
        // An empty order number still yields a one-byte array, so &orderNumberBytes[0] is valid.
        byte[] orderNumberBytes = new byte[orderNumber.Length + 1];

        ASCIIEncoding.ASCII.GetBytes(orderNumber, 0, orderNumber.Length, orderNumberBytes, 0);

        // Pins the array so the native code gets a stable pointer for the length of the call.
        fixed (byte* orderNumberBytes_ = &orderNumberBytes[0])
        {
          int rc = SetupInvisiblePickingScreenNative(
              HandheldScannerMMD: handheldMMD.Native,
              orderNumber: orderNumberBytes_,
              soDMA: soDMA,
              errors: out ulong nativeErrors
          );

          errors = (OnLineScannedErrorCodes)nativeErrors;

          if (rc == 223)
          {
            return false;
          }
          else if (rc == 531)
          {
            return true;
          }
          else
          {
            return false;
          }
        }
      }
    }

    /// <summary>
    /// Lightweight wrapper around picking session parameters. Useful to abstract the creation-time
    /// parameters of a session.
    /// </summary>
    class SessionParameters
    {
      public ulong SalesOrderDMA { get; }

      public string SalesOrderId { get; }

      /// <summary>
      /// A zero DMA or an empty id is rejected here, so every session is created linked to a
      /// nonzero order record and a named order.
      /// </summary>
      public SessionParameters(ulong salesOrderDMA, string salesOrderId)
      {
        if (salesOrderDMA == 0)
        {
          throw new ArgumentException(nameof(salesOrderDMA) + " is 0");
        }

        if (string.IsNullOrEmpty(salesOrderId))
        {
          throw new ArgumentException($"'{nameof(salesOrderId)}' cannot be null or empty.", nameof(salesOrderId));
        }

        SalesOrderDMA = salesOrderDMA;
        SalesOrderId = salesOrderId;
      }
    }

    /// <summary>
    /// Implementation type of <see cref="SessionData"/> that contains members related to the Pilot Sales Order Picking.
    /// </summary>
    class PickingSessionData : SessionData
    {
      /// <summary>
      /// Replaced when a scan or clear needs a PWS; released by Clear and by Dispose.
      /// </summary>
      private ManagedPWS sessionPWS;

      /// <summary>
      /// An empty Guid is rejected so every session can be found by id.
      /// </summary>
      public PickingSessionData(Guid sessionId, string user, ulong salesOrderDMA, string salesOrderId, RefMMD handheldScannerMMD) : base(sessionId, user)
      {
        if (sessionId == Guid.Empty)
        {
          throw new ArgumentException("sessionId should not be empty");
        }

        SalesOrderDMA = salesOrderDMA;
        SalesOrderId = salesOrderId;
        HandheldScannerMMD = handheldScannerMMD;
      }

      public ManagedPWS SessionPWS
      {
        get => this.sessionPWS;
        set => this.sessionPWS = value;
      }

      public string SalesOrderId { get; set; }

      public RefMMD HandheldScannerMMD { get; set; }

      public ulong SalesOrderDMA { get; set; }

      /// <summary>
      /// The handheld MMD is released on every dispose path. The session PWS is disposed only when
      /// disposing is true.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
        this.HandheldScannerMMD?.Dispose();
        this.HandheldScannerMMD = null;

        if (disposing)
        {
          this.sessionPWS?.Dispose();
        }

        base.Dispose(disposing);
      }

      /// <summary>
      /// Releases the PWS and handheld MMD but keeps the session object, its order and its
      /// registration. ConfirmPicking relies on this after a QuarantineOverride.
      /// </summary>
      protected override void ClearInternal()
      {
        this.HandheldScannerMMD?.Dispose();
        this.HandheldScannerMMD = null;
        this.sessionPWS?.Dispose();
        this.sessionPWS = null;
      }
    }

    /// <summary>
    /// Claim record for one order number: who holds it, the session it belongs to, and when the
    /// holder last acted. LastAction is what SkipSalesOrderForBrowsing compares against the
    /// timeout.
    /// </summary>
    class SalesOrderPickingInfo
    {
      public SalesOrderPickingInfo(string beingPickedBy)
      {
        BeingPickedBy = beingPickedBy;

        LastAction = DateTime.Now;
      }

      public DateTime LastAction { get; set; }

      public string BeingPickedBy { get; set; }

      public Guid SessionId { get; set; }

      /// <summary>
      /// Compares the holder to userName case-insensitively, so "Ann" and "ann" are the same user.
      /// The holder gets Resume; any other user gets PickTimeout however recent the holder's last
      /// action was. Available is never returned here.
      /// </summary>
      public BeingPickedStatus CanTakeSO(
        string userName
      )
      {
        bool isThisUser = string.Equals(this.BeingPickedBy, userName, System.StringComparison.InvariantCultureIgnoreCase);

        Tile0.OutProbe(string.Format(
          @"SalesOrderPickingInfo.CanTakeSO(): Being Picked By '{0}' vs '{1}' is {2}",
          this.BeingPickedBy,
          userName,
          isThisUser
        ));

        if (isThisUser)
        {
          return BeingPickedStatus.Resume;
        }
        else
        {
          return BeingPickedStatus.PickTimeout;
        }
      }
    }

    enum BeingPickedStatus
    {
      PickTimeout,
      Resume,
      /// <summary>
      /// Returned only by TakeSalesOrder, and only when no claim existed for the order.
      /// </summary>
      Available
    }

    class PickingSessionManager : SessionManager<PickingSessionData, SessionParameters>
    {
      /// <summary>
      /// Guards the claim table. Being static, it is shared with the table by every manager
      /// instance.
      /// </summary>
      private static ReaderWriterLockSlim salesOrdersLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
      /// <summary>
      /// Keyed by order number. Keys are compared ordinally, so numbers differing only in case
      /// would be separate claims.
      /// </summary>
      private static ConcurrentDictionary<string, SalesOrderPickingInfo> salesOrdersBeingPicked = new ConcurrentDictionary<string, SalesOrderPickingInfo>();

      private static TimeSpan checkupTime;
      private static TimeSpan timeout;

      public static TimeSpan CheckupTime => checkupTime;
      public static TimeSpan Timeout => timeout;

      /// <summary>
      /// The PickingTimeout preference must be in TimeSpan format, for example "00:20:00" for
      /// twenty minutes. An unparsable or zero value becomes 15 minutes. The heartbeat interval is
      /// half the timeout, capped at 120 seconds: 15 minutes gives 120 seconds, 3 minutes gives 90.
      /// </summary>
      static PickingSessionManager()
      {
        // number of minutes since last access to a sales order, exclusive
        if (TimeSpan.TryParse(Defusr.GetPref(IntPtr.Zero, 0, PrefKeys.PickingTimeout), out timeout) is false || timeout == TimeSpan.Zero)
        {
          timeout = TimeSpan.FromMinutes(15);
        }

        checkupTime = TimeSpan.FromSeconds(Math.Min(120, timeout.TotalSeconds / 2));
      }

      protected override PickingSessionData CreateSession(ManagedPWS pws, Guid id, string name, SessionParameters parameters)
      {
        if (string.IsNullOrEmpty(name))
        {
          throw new ArgumentException($"'{nameof(name)}' cannot be null or empty.", nameof(name));
        }

        // it is okay to reuse this MMD across multiple sled versions

        RefMMD handheldScannerMMD = RefMMD.MakeMMD(pws.dbapl, 1);

        // Each session gets its own handheld MMD made in the caller's database, which the session
        // then owns and releases on Clear or Dispose.
        return new PickingSessionData(id, name, parameters.SalesOrderDMA, parameters.SalesOrderId, handheldScannerMMD);
      }

      /// <summary>
      /// Clears every claim under the write lock so no claim survives a shutdown.
      /// </summary>
      protected override void ShutdownInternal(ManagedPWS pws)
      {
        try
        {
          salesOrdersLock.EnterWriteLock();
          salesOrdersBeingPicked.Clear();
        }
        finally
        {
          salesOrdersLock.ExitWriteLock();
        }
      }

      /// <summary>
      /// The claim is freed first, then the session's PWS is cleaned up against the main PWS when
      /// the session has one.
      /// </summary>
      protected override void EndSessionInternal(ManagedPWS mainPWS, PickingSessionData session, ClaimsPrincipal claimsPrincipal)
      {
        FreeSalesOrder(session.SalesOrderId, claimsPrincipal);

        if (session.SessionPWS is ManagedPWS sessionPWS)
        {
          WebResponder.CleanupOperationPWS(mainPWS, sessionPWS);
        }
      }

      /// <summary>
      /// A user can free only their own claim. Another user's claim is removed and then put back,
      /// both under the write lock, so methods that take the lock never see it missing. An order
      /// with no claim is left as is.
      /// </summary>
      public void FreeSalesOrder(string soNumber, ClaimsPrincipal claimsPrincipal)
      {
        string userName = claimsPrincipal.Identity.Name;

        try
        {
          salesOrdersLock.EnterWriteLock();

          // it's okay to punt when the pick is invalid, the sales order will expire normally when nobody is tending to it
          if (salesOrdersBeingPicked.TryRemove(soNumber, out SalesOrderPickingInfo beingPickedInfo))
          {
            if (string.Equals(beingPickedInfo.BeingPickedBy, userName, System.StringComparison.InvariantCultureIgnoreCase) is false)
            {
              salesOrdersBeingPicked.TryAdd(soNumber, beingPickedInfo);
            }
          }
        }
        finally
        {
          salesOrdersLock.ExitWriteLock();
        }
      }

      /// <summary>
      /// Claims an order under an upgradeable read lock, upgrading to write only to change the
      /// table. With no claim it adds one and returns Available. For the holder it returns Resume
      /// with the existing claim and its idle timer reset. For another user it returns PickTimeout
      /// and changes nothing, unless takeTimedOut is set. In that case it replaces the claim with
      /// one for the caller and stamps PickedBy, yet still returns PickTimeout.
      /// </summary>
      public BeingPickedStatus TakeSalesOrder(
        string soNumber,
        RefMMD soMMD,
        bool takeTimedOut,
        ClaimsPrincipal claimsPrincipal,
        out SalesOrderPickingInfo currentPickingInfo,
        out SalesOrderPickingInfo pickingInfo
      )
      {
        // pickingInfo stays null only when another user holds the order and takeTimedOut is false.
        pickingInfo = null;

        try
        {
          salesOrdersLock.EnterUpgradeableReadLock();

          string user = claimsPrincipal.Identity.Name;

          BeingPickedStatus beingPicked = BeingPickedStatus.Available;

          if (salesOrdersBeingPicked.TryGetValue(soNumber, out currentPickingInfo))
          {
            beingPicked = currentPickingInfo.CanTakeSO(user);

            if (beingPicked is BeingPickedStatus.Resume)
            {
              pickingInfo = currentPickingInfo;

              // reset the idle timer
              pickingInfo.LastAction = DateTime.Now;

              // this session is already ours
              return beingPicked;
            }
            else if (beingPicked is BeingPickedStatus.PickTimeout && takeTimedOut is false)
            {
              // The current holder's claim comes back in currentPickingInfo so the caller can show
              // how long it has been idle.
              pickingInfo = null;

              return beingPicked;
            }
          }

          // only remove if the session is actually timed out
          try
          {
            salesOrdersLock.EnterWriteLock();

            // Only a claim held by another user is removed, and only because takeTimedOut was set.
            if (beingPicked is BeingPickedStatus.PickTimeout)
            {
              salesOrdersBeingPicked.TryRemove(soNumber, out SalesOrderPickingInfo _);
            }

            var newInfo = new SalesOrderPickingInfo(user);

            pickingInfo = newInfo;

            Mapping.SOMapping.Fields.SetPickedBy(soMMD, user);

            // AddOrUpdate covers both cases, a fresh order or one whose claim was just removed,
            // and leaves the new claim in the table.
            salesOrdersBeingPicked.AddOrUpdate(soNumber, pickingInfo, (k, cur) => newInfo);

            return beingPicked;
          }
          finally
          {
            salesOrdersLock.ExitWriteLock();
          }
        }
        finally
        {
          salesOrdersLock.ExitUpgradeableReadLock();
        }
      }

      /// <summary>
      /// Refreshes LastAction only when the caller holds the claim; otherwise it does nothing. The
      /// write lock is taken because the claim record itself is changed.
      /// </summary>
      public void UpdateSalesOrderLastActivity(string soNumber, ClaimsPrincipal claimsPrincipal)
      {
        try
        {
          salesOrdersLock.EnterWriteLock();

          string user = claimsPrincipal.Identity.Name;

          if (salesOrdersBeingPicked.TryGetValue(soNumber, out SalesOrderPickingInfo lastInfo)
            && string.Equals(lastInfo.BeingPickedBy, user, StringComparison.InvariantCultureIgnoreCase))
          {
            lastInfo.LastAction = DateTime.Now;
          }
        }
        finally
        {
          salesOrdersLock.ExitWriteLock();
        }
      }

      /// <summary>
      /// Reads without the lock. Returns null when the order has no claim.
      /// </summary>
      public DateTime? GetLastAccess(string soNumber)
      {
        if (salesOrdersBeingPicked.TryGetValue(soNumber, out SalesOrderPickingInfo currentPickingInfo))
        {
          return currentPickingInfo.LastAction;
        }

        return null;
      }

      public TimeSpan GetCheckupTime() => checkupTime;

      /// <summary>
      /// Also reads without the lock. Returns true when the order is claimed and its last action is
      /// younger than the timeout, so browsing passes it over. With a 15-minute timeout, a claim
      /// idle for 10 minutes is skipped, while one idle for 20 minutes is offered for takeover.
      /// </summary>
      public bool SkipSalesOrderForBrowsing(string soNumber)
      {
        if (salesOrdersBeingPicked.TryGetValue(soNumber, out SalesOrderPickingInfo currentPickingInfo))
        {
          return DateTime.Now - currentPickingInfo.LastAction < Timeout;
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Reads an order's line data from the session PWS's picking screen, so scans not yet confirmed
    /// are visible. Header values (flags, ship date, name) still come from the order record. The
    /// public indexes are 0-based and become 1-based screen subfields through index + 1.
    /// </summary>
    class SalesOrderScreen : WebServices.Services.SalesOrderPicking.ISalesOrderDataAccess, IDisposable, IUnifiedPickableLinesSource
    {
      private string orderNumber;
      PickingSessionData session;
      ulong dma;
      RefMMD soMMD;
      ManagedPWS pws;
      SedSOHolder holder;

      /// <summary>
      /// Requires a non-empty order number, a live order MMD, a session with a PWS, and a screen on
      /// that PWS. Disposing the reader disposes only the order MMD, never the session's PWS.
      /// </summary>
      public SalesOrderScreen(string orderNumber, SalesOrderPickingController.PickingSessionData session, ulong dma, RefMMD soMMD)
      {
        if (string.IsNullOrEmpty(orderNumber))
        {
          throw new ArgumentException($"'{nameof(orderNumber)}' cannot be null or empty.", nameof(orderNumber));
        }

        if (soMMD.Native == IntPtr.Zero)
        {
          throw new ArgumentNullException(nameof(soMMD));
        }

        this.orderNumber = orderNumber;
        this.session = session ?? throw new ArgumentNullException(nameof(session));

        if (session.SessionPWS is null)
        {
          throw new ArgumentException($"'{nameof(session.SessionPWS)}' cannot be null or empty.", nameof(orderNumber));
        }

        this.dma = dma;
        this.soMMD = soMMD ?? throw new ArgumentNullException(nameof(soMMD));
        var soPws = new Belrelor.Screens.SoPws(session.SessionPWS.Native);
        pws = session.SessionPWS;

        // The holder gives the field numbers of the sales-order screen layout that every accessor
        // below reads through.
        this.holder = new SedSOHolder(soPws.SedSO);
        if (this.pws.ScreenRCD.Native == IntPtr.Zero)
        {
          throw new ArgumentException("ScreenRCD", "No screenRCD");
        }
      }

      public void Dispose()
      {
        soMMD.Dispose();
      }

      /// <summary>
      /// The line count is the number of subfields of the inventory field on the screen, not the
      /// number of relations in the stored record.
      /// </summary>
      public int InventoryCount => pws.ScreenRCD.SubfieldCount(holder.Value.pmt.IN_VarietyAndLot);

      public string OrderNumber => orderNumber;

      public string FlagString => Mapping.SOMapping.Fields.GetFlagString(soMMD);

      public DateTime? ShipDate => Mapping.SOMapping.Fields.GetShipDate(soMMD);

      public ulong NameRelation => Mapping.SOMapping.Relations.GetName(soMMD);

      public int PalletRelationCount => pws.ScreenRCD.RelationCount(this.holder.Value.pmt.p_PLN_PalletNumber);

      public Belrelor.IMMD SoMMD => soMMD;

      public ulong GetInventoryRelation(int index)
      {
        return pws.ScreenRCD.GetRelation(this.holder.Value.pmt.IN_VarietyAndLot, index + 1);
      }

      public decimal? GetItemPickQuantity(int index)
      {
        return pws.ScreenRCD.GetFieldDecimal(this.holder.Value.pmt.PQ_QuantityToPick, index + 1);
      }

      public decimal? GetItemScannedQuantity(int index)
      {
        return pws.ScreenRCD.GetFieldDecimal(this.holder.Value.pmt.SQ_QuantityScanned, index + 1);
      }

      public RelationView GetInventoryRelations()
      {
        return RelationView.Create(pws.ScreenRCD, this.holder.Value.pmt.IN_VarietyAndLot);
      }

      public decimal?[] GetItemPickQuantities(int minCount = 0)
      {
        return this.GetValues(this.holder.Value.pmt.PQ_QuantityToPick, "PickQuanity", minCount);
      }

      /// <summary>
      /// Each value is parsed as a date, then as a YYYYMMDD integer, and otherwise becomes null;
      /// non-empty unparsable text is logged. An integer that forms no valid date throws: "12345"
      /// splits into year 1, month 23, day 45.
      /// </summary>
      public DateTime?[] GetLineShipDates()
      {
        string[] named = pws.ScreenRCD.GetSubfieldArray(this.holder.Value.pmt.p_DS_ItemShipDate);

        DateTime?[] shipDates = new DateTime?[named.Length];

        for (int i = 0; i < shipDates.Length; i++)
        {
          string s = named[i];

          if (DateTime.TryParse(s, out DateTime result))
          {
            shipDates[i] = result;
          }
          else
          {
            // fallback to 8 digit integer dates, a not mis-typed YYYYMMDD (2020-01-01 is 20200101)
            if (int.TryParse(s, out int resultInt))
            {
              int day = (resultInt % 100);
              int month = (resultInt / 100 % 100);
              int year = (resultInt / 10000);

              shipDates[i] = new DateTime(year, month, day);
            }
            else
            {
              if (string.IsNullOrEmpty(s) is false)
              {
                Tile0.OutProbe(string.Format("Line Ship Date of line {0} of sales order {1} is not a date", i + 1, OrderNumber));
              }

              shipDates[i] = null;
            }
          }
        }

        return shipDates;
      }

      public string GetPackaging(int index)
      {
        return pws.ScreenRCD.GetFieldString(this.holder.Value.pmt.PA_Packaging, index + 1);
      }

      public decimal? GetQuantityOrdered(int index)
      {
        return pws.ScreenRCD.GetFieldDecimal(this.holder.Value.pmt.QO_QuantityOrdered, index + 1);
      }

      public ulong GetLotRelation(int index)
      {
        return pws.ScreenRCD.GetRelation(this.holder.Value.pmt.IN_VarietyAndLot + 1, index + 1);
      }

      public ulong GetPalletRelation(int index)
      {
        return pws.ScreenRCD.GetRelation(this.holder.Value.pmt.p_PLN_PalletNumber, index + 1);
      }

      public decimal? GetOriginalQuantity(int index)
      {
        return pws.ScreenRCD.GetFieldDecimal(this.holder.Value.pmt.OQ_OriginalQuantity, index + 1);
      }

      public UnitOfMeasure GetUnitOfMeasure(int index)
      {
        return pws.ScreenRCD.GetFieldString(this.holder.Value.pmt.UM_UnitOfMeasure, index + 1).GetUnitOfMeasure();
      }

      public decimal?[] GetOriginalQuantities(int minCount = 0)
      {
        return this.GetValues(this.holder.Value.pmt.OQ_OriginalQuantity, "OriginalQuantity", minCount);
      }

      public decimal?[] GetQuantitiesOrdered(int minCount = 0)
      {
        return this.GetValues(this.holder.Value.pmt.QO_QuantityOrdered, "QuantityOrdered", minCount);
      }

      public decimal?[] GetItemScannedQuantities(int minCount = 0)
      {
        return this.GetValues(this.holder.Value.pmt.SQ_QuantityScanned, "ItemScannedQuantity", minCount);
      }

      public string GetLineCode(int index)
      {
        return pws.ScreenRCD.GetFieldString(this.holder.Value.pmt.p_LC, index + 1);
      }

      /// <summary>
      /// The array has length max(minCount, subfield count). Slots past the data stay null: with
      /// minCount 5 and three values it returns [v0, v1, v2, null, null]. Non-empty text that does
      /// not parse is logged and stored as null.
      /// </summary>
      private decimal?[] GetValues(int field, string fieldName, int? minCount)
      {
        string[] strings = pws.ScreenRCD.GetSubfieldArray(field);

        decimal?[] numbers = new decimal?[Math.Max(minCount.GetValueOrDefault(), strings.Length)];

        for (int i = 0; i < strings.Length; i++)
        {
          string s = strings[i];

          if (decimal.TryParse(s, out decimal result))
          {
            numbers[i] = result;
          }
          else
          {
            if (string.IsNullOrEmpty(s) is false)
            {
              Tile0.OutProbe(string.Format("{0} of line {1} of sales order {2} is not a number", fieldName, i + 1, OrderNumber));
            }

            numbers[i] = null;
          }
        }

        return numbers;
      }

      /// <summary>
      /// Desired quantity falls back from pick quantity to ordered quantity to original quantity.
      /// With no pick quantity and an ordered quantity of "10" the result is 10.
      /// </summary>
      decimal? IUnifiedPickableLinesSource.GetItemDesiredQuantity(int index) => GetItemPickQuantity(index) ?? GetQuantityOrdered(index) ?? GetOriginalQuantity(index);

      public bool GetIsLotPreselected(int index)
      {
        return Strings.CheckFlagStringAny(GetLineCode(index), LineCodeValues.PresetLot);
      }
    }

    /// <summary>
    /// Reads an order's line data straight from the stored record through the field mappings.
    /// Indexes are passed to the mapping unchanged. It is used wherever the session has no live
    /// screen or no changes yet.
    /// </summary>
    internal sealed class SalesOrderMMD : WebServices.Services.SalesOrderPicking.ISalesOrderDataAccess, IDisposable, IUnifiedPickableLinesSource
    {
      private string orderNumber;
      ulong dma;
      RefMMD soMMD;

      public SalesOrderMMD(string orderNumber, ulong dma, RefMMD soMMD)
      {
        if (string.IsNullOrEmpty(orderNumber))
        {
          throw new ArgumentException($"'{nameof(orderNumber)}' cannot be null or empty.", nameof(orderNumber));
        }

        // The handle is checked before the null check on the next lines, so a null soMMD fails at
        // this line.
        if (soMMD.Native == IntPtr.Zero)
        {
          throw new ArgumentNullException(nameof(soMMD));
        }

        this.orderNumber = orderNumber;
        this.dma = dma;
        this.soMMD = soMMD ?? throw new ArgumentNullException(nameof(soMMD));
      }

      public void Dispose()
      {
        soMMD.Dispose();
      }

      /// <summary>
      /// The line count comes from the record's inventory relations, so it can differ from the
      /// screen's count while a pick is in progress.
      /// </summary>
      public int InventoryCount => Mapping.SOMapping.Relations.InventoryCount(soMMD);

      public string OrderNumber => orderNumber;

      public string FlagString => Mapping.SOMapping.Fields.GetFlagString(soMMD);

      public DateTime? ShipDate => Mapping.SOMapping.Fields.GetShipDate(soMMD);

      public ulong NameRelation => Mapping.SOMapping.Relations.GetName(soMMD);

      public int PalletRelationCount => Mapping.SOMapping.Relations.PalletCount(soMMD);

      public Belrelor.IMMD SoMMD => soMMD;

      public ulong GetInventoryRelation(int index)
      {
        return Mapping.SOMapping.Relations.GetInventory(soMMD, index);
      }

      /// <summary>
      /// Non-empty text that does not parse is logged and the method returns null.
      /// GetQuantityOrdered and GetOriginalQuantity below also return null but log nothing.
      /// </summary>
      public decimal? GetItemPickQuantity(int index)
      {
        string raw = Mapping.SOMapping.Fields.GetItemPickQuantity(soMMD, index);

        if (decimal.TryParse(raw, out decimal result))
        {
          return result;
        }

        if (string.IsNullOrEmpty(raw) is false)
        {
          Tile0.OutProbe(string.Format("Item Pick Quanity of line {0} of sales order {1} is not a number", index + 1, OrderNumber));
        }

        return null;
      }

      public decimal? GetItemScannedQuantity(int index)
      {
        string strings = Mapping.SOMapping.Fields.GetItemScannedQuantity(soMMD, index);

        if (decimal.TryParse(strings, out decimal result))
        {
          return result;
        }
        else
        {
          if (string.IsNullOrEmpty(strings) is false)
          {
            Tile0.OutProbe(string.Format("Item Scan Quanity of line {0} of sales order {1} is not a number", index + 1, OrderNumber));
          }

          return null;
        }
      }

      public RelationView GetInventoryRelations()
      {
        return Mapping.SOMapping.Relations.GetInventory(soMMD);
      }

      public decimal?[] GetItemPickQuantities(int minCount = 0)
      {
        return this.GetValues(Mapping.SOMapping.Fields.GetItemPickQuantity(soMMD), "PickQuanity", minCount);
      }

      /// <summary>
      /// Uses the same date fallbacks as SalesOrderScreen.GetLineShipDates, reading the record's
      /// ship-date field instead of the screen.
      /// </summary>
      public DateTime?[] GetLineShipDates()
      {
        FieldView rawValues = Mapping.SOMapping.Fields.GetItemShipDate(soMMD);

        DateTime?[] shipDates = new DateTime?[rawValues.Count];

        for (int i = 0; i < shipDates.Length; i++)
        {
          string s = rawValues[i];

          if (DateTime.TryParse(s, out DateTime result))
          {
            shipDates[i] = result;
          }
          else
          {
            // fallback to 8 digit integer dates, a not mis-typed YYYYMMDD (2020-01-01 is 20200101)
            if (int.TryParse(s, out int resultInt))
            {
              int day = (resultInt % 100);
              int month = (resultInt / 100 % 100);
              int year = (resultInt / 10000);

              shipDates[i] = new DateTime(year, month, day);
            }
            else
            {
              if (string.IsNullOrEmpty(s) is false)
              {
                Tile0.OutProbe(string.Format("Line Ship Date of line {0} of sales order {1} is not a date", i + 1, OrderNumber));
              }

              shipDates[i] = null;
            }
          }
        }

        return shipDates;
      }

      public string GetPackaging(int index)
      {
        return Mapping.SOMapping.Fields.GetPackaging(soMMD, index);
      }

      public decimal? GetQuantityOrdered(int index)
      {
        return decimal.TryParse(Mapping.SOMapping.Fields.GetQuantityOrdered(soMMD, index), out var q) ? q as decimal? : null;
      }

      public ulong GetLotRelation(int index)
      {
        return Mapping.SOMapping.Relations.GetLot(soMMD, index);
      }

      public ulong GetPalletRelation(int index)
      {
        return Mapping.SOMapping.Relations.GetPallet(soMMD, index);
      }

      public decimal? GetOriginalQuantity(int index)
      {
        return decimal.TryParse(Mapping.SOMapping.Fields.GetOriginalQuantity(soMMD, index), out var q) ? q as decimal? : null;
      }

      public UnitOfMeasure GetUnitOfMeasure(int index)
      {
        return Mapping.SOMapping.Fields.GetUnitOfMeasure(soMMD, index).GetUnitOfMeasure();
      }

      public decimal?[] GetOriginalQuantities(int minCount = 0)
      {
        return this.GetValues(Mapping.SOMapping.Fields.GetOriginalQuantity(soMMD), "OriginalQuantity", minCount);
      }

      public decimal?[] GetQuantitiesOrdered(int minCount = 0)
      {
        return this.GetValues(Mapping.SOMapping.Fields.GetQuantityOrdered(soMMD), "QuantityOrdered", minCount);
      }

      public decimal?[] GetItemScannedQuantities(int minCount = 0)
      {
        return this.GetValues(Mapping.SOMapping.Fields.GetItemScannedQuantity(soMMD), "ItemScannedQuantity", minCount);
      }

      public string GetLineCode(int index)
      {
        return Mapping.SOMapping.Fields.GetLineCode(soMMD, index);
      }

      /// <summary>
      /// Pads to minCount with nulls in the same way as the screen version; here minCount cannot be
      /// null.
      /// </summary>
      private decimal?[] GetValues(FieldView rawValues, string fieldName, int minCount)
      {
        decimal?[] numbers = new decimal?[Math.Max(minCount, rawValues.Count)];

        for (int i = 0; i < rawValues.Count; i++)
        {
          string s = rawValues[i];

          if (decimal.TryParse(s, out decimal result))
          {
            numbers[i] = result;
          }
          else
          {
            if (string.IsNullOrEmpty(s) is false)
            {
              Tile0.OutProbe(string.Format("{0} of line {1} of sales order {2} is not a number", fieldName, i + 1, OrderNumber));
            }

            numbers[i] = null;
          }
        }

        return numbers;
      }

      /// <summary>
      /// Uses the same fallback chain as the screen reader, so both sources give the same desired
      /// quantity for the same data.
      /// </summary>
      decimal? IUnifiedPickableLinesSource.GetItemDesiredQuantity(int index) => GetItemPickQuantity(index) ?? GetQuantityOrdered(index) ?? GetOriginalQuantity(index);

      public bool GetIsLotPreselected(int index)
      {
        return Strings.CheckFlagStringAny(GetLineCode(index), LineCodeValues.PresetLot);
      }
    }
  }
}
