/*
 * Defines the request and response shapes that sales-order picking and blend picking share, keyed
 * by the SessionId a client holds. Requests are mutable property bags. Each response constructor
 * sets Success and the fields of one outcome, leaving the rest at their defaults, so what a field
 * means depends on which constructor built the response. Several types carry both an order and a
 * blend field.
 */
using System;
using Pilot.Shared.Messages.BlendPicking;
using Pilot.Shared.Messages.SalesOrderPicking;
using Pilot.Shared.Models;

namespace Pilot.Shared.Messages.Inventories
{
    // Messages shared by sales-order picking and blend picking. An "item number" is the
    // order number or the blend number.

    public class CheckUpRequest
    {
        public Guid SessionId { get; set; }
        public string OrderNumber { get; set; }
        public string BlendNumber { get; set; }
    }

    /// <summary>
    /// This is an absolute UTC instant, to be compared with DateTime.UtcNow, not a local time or a
    /// delay.
    /// </summary>
    public class CheckupResponse
    {
        public DateTime UtcTimeToNextCheck { get; set; }
    }

    public class CheckLotValidRequest
    {
        public Guid SessionId { get; set; }
        public string ItemNumber { get; set; }
        public string LotNumber { get; set; }
    }

    public class CheckLotValidResponse
    {
        /// <summary>
        /// ErrorCode is null on success. Aliases in CheckLotValidErrorCode share numbers: for
        /// example SalesOrderCouldNotBeFound, CouldNotFindBlend and BlendFileError are all 13, so
        /// the code alone does not say which flow or wording applies.
        /// </summary>
        public CheckLotValidResponse(CheckLotValidErrorCode code, string message, string data)
        {
            Success = false;
            ErrorCode = code;
            Message = message;
            Data = data;
        }

        /// <summary>
        /// Both flags default to false, so a caller passing only the four required values reports a
        /// normal match in the right facility.
        /// </summary>
        public CheckLotValidResponse(int lineNumber, string inventoryId, PackagingQuantity originalQuantities,
            PackagingQuantity adjustedQuantities, bool wrongFacility = false, bool containsScannedLot = false)
        {
            Success = true;
            LineNumber = lineNumber;
            InventoryId = inventoryId;
            OriginalQuantities = originalQuantities;
            AdjustedQuantities = adjustedQuantities;
            WrongFacility = wrongFacility;
            ContainsScannedLot = containsScannedLot;
        }

        public bool Success { get; }
        public CheckLotValidErrorCode? ErrorCode { get; }
        public string Message { get; }
        public string Data { get; }
        public int LineNumber { get; }
        public string InventoryId { get; }
        public PackagingQuantity OriginalQuantities { get; }
        public PackagingQuantity AdjustedQuantities { get; }
        public bool WrongFacility { get; }
        public bool ContainsScannedLot { get; }
    }

    public class CheckPalletValidRequest
    {
        public Guid SessionId { get; set; }
        public string ItemNumber { get; set; }
        public string PalletNumber { get; set; }
    }

    public class CheckPalletValidResponse
    {
        /// <summary>
        /// Unlike the lot check, a pallet failure carries only text and no error code.
        /// </summary>
        public CheckPalletValidResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// On success, the lot found on the pallet is returned with the line it matched and both
        /// quantity snapshots; the three flags report conditions without failing the check.
        /// </summary>
        public CheckPalletValidResponse(string lotNumber, int lineNumber, string inventoryId, PackagingQuantity originalQuantities,
            PackagingQuantity adjustedQuantities, bool isRescan, bool lowLotOnHand, bool wrongFacility)
        {
            Success = true;
            LotNumber = lotNumber;
            LineNumber = lineNumber;
            InventoryId = inventoryId;
            OriginalQuantities = originalQuantities;
            AdjustedQuantities = adjustedQuantities;
            IsRescan = isRescan;
            LowLotOnHand = lowLotOnHand;
            WrongFacility = wrongFacility;
        }

        public bool Success { get; }
        public string Message { get; }
        public string LotNumber { get; }
        public int LineNumber { get; }
        public string InventoryId { get; }
        public PackagingQuantity OriginalQuantities { get; }
        public PackagingQuantity AdjustedQuantities { get; }
        public bool IsRescan { get; }
        public bool LowLotOnHand { get; }
        public bool WrongFacility { get; }
    }

    public class LinePickScanResponse
    {
        public LinePickScanResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// lineChange defaults to LineChange.None. QuantityOver is 0 when nothing exceeded the
        /// line, and in the warning outcome it also stays 0.
        /// </summary>
        public LinePickScanResponse(decimal quantityOver, LineChange lineChange = LineChange.None)
        {
            Success = true;
            QuantityOver = quantityOver;
            LineChange = lineChange;
        }

        /// <summary>
        /// A warning is still a success: Success is true, and Warning holds, for example,
        /// AlreadyScanned. Warning is null for every other outcome.
        /// </summary>
        public LinePickScanResponse(LinePickScanWarning warning)
        {
            Success = true;
            Warning = warning;
        }

        public bool Success { get; }
        public string Message { get; }
        public decimal QuantityOver { get; }
        public LineChange LineChange { get; }
        public LinePickScanWarning? Warning { get; }
    }

    /// <summary>
    /// Both SalesOrderId and BlendId are present, so one request type serves either flow.
    /// </summary>
    public class ClearLineRequest
    {
        public Guid SessionId { get; set; }
        public string SalesOrderId { get; set; }
        public string BlendId { get; set; }
        public int LineNumber { get; set; }
        public string InventoryId { get; set; }
        public bool ForceRemovePreexisting { get; set; }
    }

    /// <summary>
    /// The constructor sets at most one of Action and Result, and the other stays null. A client
    /// tells the success kinds apart by which one HasValue.
    /// </summary>
    public class ClearLineResponse
    {
        public ClearLineResponse(string message)
        {
            Success = false;
            Message = message;
        }

        public ClearLineResponse(ClearLineAction action)
        {
            Success = true;
            Action = action;
        }

        public ClearLineResponse(ClearResult result)
        {
            Success = true;
            Result = result;
        }

        public bool Success { get; }
        public string Message { get; }
        public ClearLineAction? Action { get; }
        public ClearResult? Result { get; }
    }

    public class ConfirmRequest
    {
        public Guid SessionId { get; set; }
    }

    /// <summary>
    /// BlendStatus and OrderStatus are set by separate constructors, so a successful confirm fills
    /// exactly one of them, and a failure fills neither.
    /// </summary>
    public class ConfirmResponse
    {
        public ConfirmResponse(string message)
        {
            Success = false;
            Message = message;
        }

        public ConfirmResponse(BlendConfirmStatus status)
        {
            Success = true;
            BlendStatus = status;
        }

        public ConfirmResponse(OrderConfirmStatus status)
        {
            Success = true;
            OrderStatus = status;
        }

        /// <summary>
        /// Success alone has a setter here, so it can be changed after construction without
        /// touching the status fields.
        /// </summary>
        public bool Success { get; set; }
        public string Message { get; }
        public BlendConfirmStatus? BlendStatus { get; }
        public OrderConfirmStatus? OrderStatus { get; }
    }

    public class DiscardRequest
    {
        public Guid SessionId { get; set; }
        public string OrderNumber { get; set; }
        public string BlendNumber { get; set; }
    }

    public class DiscardResponse
    {
        /// <summary>
        /// The parameterless constructor is the success case, with Message left null.
        /// </summary>
        public DiscardResponse()
        {
            Success = true;
        }

        public DiscardResponse(string message)
        {
            Success = false;
            Message = message;
        }

        public bool Success { get; }
        public string Message { get; }
    }
}
