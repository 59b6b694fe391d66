/*
 * Defines the request and response shapes for blend picking. The responses are immutable, and each
 * constructor decides which fields carry meaning: a failure constructor sets Success false plus a
 * Message, and a success constructor sets Success true plus its payload, leaving the other
 * properties at their defaults. PickBlendDto nests the line, scan and inventory views of one
 * blend, and its inventory view reuses the sales-order picking shape unchanged. The requests are
 * plain mutable property bags.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Messages.Inventories;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.BlendPicking
{
    /// <summary>
    /// PilotSerializer's settings add no string-enum converter, so through it these enums travel as
    /// numbers (Confirmed = 0 … BlendWithScansSaved = 3). Inserting a member mid-list shifts every
    /// later value.
    /// </summary>
    public enum BlendConfirmStatus
    {
        Confirmed,
        NoScans,
        QuantityChanged,
        BlendWithScansSaved,
    }

    public enum ClearLineAction
    {
        Success,
        ClearedScans,
    }

    public enum RemoveScanAction
    {
        Success,
        FailedNoSCan,
        DidNotRemoveInvalidLine,
    }

    public class GetBlendPickingQuery
    {
        public string CurrentBlend { get; set; }
        public string DesiredBlend { get; set; }
        public bool Next { get; set; }
        public string Product { get; set; }
        public bool TakeTimedOut { get; set; }
    }

    /// <summary>
    /// The three constructors give three outcomes. The first is a failure with only a Message. The
    /// second is a takeover offer with TakeBlendId and ConfirmTakeTimedOut but Value null. The
    /// third is the loaded blend with its session and checkup interval. Because the offer also has
    /// Success true, a client must check Value or ConfirmTakeTimedOut, not Success alone.
    /// </summary>
    public class GetBlendResponse
    {
        public GetBlendResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// The blend is held by a timed-out session: the client may confirm taking it over.
        /// </summary>
        public GetBlendResponse(string takeBlendId, bool confirmTakeTimedOut)
        {
            Success = true;
            TakeBlendId = takeBlendId;
            ConfirmTakeTimedOut = confirmTakeTimedOut;
        }

        /// <summary>
        /// CheckupTime is a relative span, while CheckupResponse reports an absolute UTC time.
        /// </summary>
        public GetBlendResponse(PickBlendDto value, Guid sessionId, TimeSpan checkupTime)
        {
            Success = true;
            Value = value;
            SessionId = sessionId;
            CheckupTime = checkupTime;
        }

        public bool Success { get; }
        public string Message { get; }
        public PickBlendDto Value { get; }
        public Guid SessionId { get; }
        public TimeSpan CheckupTime { get; }
        public bool ConfirmTakeTimedOut { get; }
        public string TakeBlendId { get; }
    }

    /// <summary>
    /// A blend as the picking client sees it: its lines and the inventory items they use.
    /// </summary>
    public class PickBlendDto
    {
        /// <summary>
        /// The lists are stored as given, not copied, so later changes by the caller show through,
        /// and null is kept as null.
        /// </summary>
        public PickBlendDto(string blendNumber, List<LineItem> lineItems, List<InventoryInfo> inventoryItems)
        {
            BlendNumber = blendNumber;
            LineItems = lineItems;
            InventoryItems = inventoryItems;
        }

        public string BlendNumber { get; }
        public List<LineItem> LineItems { get; }
        public List<InventoryInfo> InventoryItems { get; }

        public class LineItem
        {
            /// <summary>
            /// Only LotId and InventoryId have setters, so they can be filled after construction;
            /// every other field is fixed by the constructor.
            /// </summary>
            public LineItem(decimal pickQuantity, UnitOfMeasure unitOfMeasure, string howPack, Packaging packaging,
                bool isPickQuantityStored, List<Scan> scans)
            {
                PickQuantity = pickQuantity;
                UnitOfMeasure = unitOfMeasure;
                HowPack = howPack;
                Packaging = packaging;
                IsPickQuantityStored = isPickQuantityStored;
                Scans = scans;
            }

            public decimal PickQuantity { get; }
            public UnitOfMeasure UnitOfMeasure { get; }
            public string HowPack { get; }
            public Packaging Packaging { get; }
            public bool IsPickQuantityStored { get; }
            public List<Scan> Scans { get; }
            public string LotId { get; set; }
            public string InventoryId { get; set; }
        }

        public class Scan
        {
            public Scan(decimal quantity, string lotId, string palletId, bool isNew)
            {
                Quantity = quantity;
                LotId = lotId;
                PalletId = palletId;
                IsNew = isNew;
            }

            public decimal Quantity { get; }
            public string LotId { get; }
            public string PalletId { get; }

            /// <summary>
            /// The scan was made in this session (not loaded from the blend).
            /// </summary>
            public bool IsNew { get; }
        }

        /// <summary>
        /// Adds no members and forwards every argument unchanged to the sales-order base class, so
        /// both flows share one inventory shape under different type names.
        /// </summary>
        public class InventoryInfo : SalesOrderPicking.PickingInventoryInfo
        {
            public InventoryInfo(string inventoryId, string species, string variety, string howSold, string howPurchased,
                UnitOfMeasure unitOfMeasure, string category, bool nonScannable, List<AvailablePalletInfo> pallets, List<AvailableLotInfo> lots)
                : base(inventoryId, species, variety, howSold, howPurchased, unitOfMeasure, category, nonScannable, pallets, lots)
            {
            }
        }
    }

    public class BlendLinePickScanRequest
    {
        public Guid SessionId { get; set; }
        public string BlendNumber { get; set; }
        public string LotNumber { get; set; }
        public string PalletNumber { get; set; }

        /// <summary>
        /// Quantity scanned (spelled as the clients send it).
        /// </summary>
        public decimal Quanitity { get; set; }

        public bool ForceChangePreexisting { get; set; }
    }

    public class RemoveScanRequest
    {
        public Guid SessionId { get; set; }
        public string BlendId { get; set; }
        public int LineNumber { get; set; }
        public string InventoryId { get; set; }
        public string PalletId { get; set; }
    }

    public class RemoveScanResponse
    {
        /// <summary>
        /// Success is derived, not passed in: only RemoveScanAction.Success gives true, while
        /// FailedNoSCan and DidNotRemoveInvalidLine both give false with Action saying which.
        /// </summary>
        public RemoveScanResponse(RemoveScanAction action)
        {
            Success = action == RemoveScanAction.Success;
            Action = action;
        }

        public bool Success { get; }
        public RemoveScanAction Action { get; }
    }

    public class CheckBlendValidRequest
    {
        public string BlendNumber { get; set; }
    }

    /// <summary>
    /// Unlike the constructor-built responses, every property here has a setter, so an instance can
    /// be filled piece by piece. The pallet count is an int, while the loose-bag count is a decimal
    /// that can hold fractions.
    /// </summary>
    public class CheckBlendValidResponse
    {
        public bool Success { get; set; }
        public Validity Validity { get; set; }
        public string Message { get; set; }
        public int PalletsCount { get; set; }
        public decimal LooseBagsCount { get; set; }
    }
}
