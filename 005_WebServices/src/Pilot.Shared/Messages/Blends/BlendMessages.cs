/*
 * Defines the shapes for preparing a blend process: fetching the process, checking a pallet
 * against it and adding the pallet. The three enums give the failure reasons, and each response
 * carries its reason in a nullable Error that stays null on success. Error null does not prove
 * success, because the message-only failure of the pallet check leaves it null too, so clients
 * should test Success first.
 */
using Pilot.Shared.Models;
using Pilot.Shared.Models.Blends;
using Pilot.Shared.Models.Pallets;

namespace Pilot.Shared.Messages.Blends
{
    /// <summary>
    /// When these enums are serialized with the shared settings, they travel as numbers in
    /// declaration order (ProcessMissing = 0, WrongProcess = 1). Reordering the members changes
    /// what clients receive.
    /// </summary>
    public enum GetBlendProcessError
    {
        ProcessMissing,
        WrongProcess,
    }

    /// <summary>
    /// UnknownError is member 0, so a default or unset value reads as an unknown error rather than
    /// as no error.
    /// </summary>
    public enum CheckPalletForPrepError
    {
        UnknownError,
        BadPalletNumber,
        PalletZeroQuantity,
        PalletHold,
        PalletClosed,
        PalletNoInventory,
        PalletNoLot,
        LotAllCommitted,
        ItemNotOnProcess,
        PresetLotNotSelected,
        LotNotMatchingPresets,
        NoHowPackMatch,
        ProcessAlreadyFilled,
        NoLotToPrepWith,
    }

    public enum AddPalletToProcessError
    {
        Error,
        ProcessNotFound,
        ProcessIsLocked,
        PalletNotFound,
        PalletNoLotForProcess,
    }

    public class GetBlendProcessForPrepRequest
    {
        public string ProcessId { get; set; }
    }

    public class GetBlendProcessForPrepResponse
    {
        /// <summary>
        /// Value stays null here, and the client learns the reason only from Error.
        /// </summary>
        public GetBlendProcessForPrepResponse(GetBlendProcessError error)
        {
            Success = false;
            Error = error;
        }

        public GetBlendProcessForPrepResponse(BlendProcess value)
        {
            Success = true;
            Value = value;
        }

        public bool Success { get; }
        public GetBlendProcessError? Error { get; }
        public BlendProcess Value { get; }
    }

    public class CheckPalletForPrepRequest
    {
        public string ProcessId { get; set; }
        public string PalletId { get; set; }
    }

    public class CheckPalletForPrepResponse
    {
        /// <summary>
        /// This is a message-only failure: Error stays null, so the reason exists only as text.
        /// </summary>
        public CheckPalletForPrepResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// This is a coded failure: Message stays null, so clients that show Message must map the
        /// code themselves.
        /// </summary>
        public CheckPalletForPrepResponse(CheckPalletForPrepError error)
        {
            Success = false;
            Error = error;
        }

        /// <summary>
        /// On success, both quantity snapshots are returned so the client can compare original with
        /// adjusted. The two flags report a rescan and a facility mismatch without turning them
        /// into failures.
        /// </summary>
        public CheckPalletForPrepResponse(string lotNumber, int lineNumber, string inventoryId, PackagingQuantity originalQuantities,
            PackagingQuantity adjustedQuantities, bool isRescan, bool wrongFacility)
        {
            Success = true;
            LotNumber = lotNumber;
            LineNumber = lineNumber;
            InventoryId = inventoryId;
            OriginalQuantities = originalQuantities;
            AdjustedQuantities = adjustedQuantities;
            IsRescan = isRescan;
            WrongFacility = wrongFacility;
        }

        public bool Success { get; }
        public string Message { get; }
        public CheckPalletForPrepError? Error { get; }
        public string LotNumber { get; }
        public int LineNumber { get; }
        public string InventoryId { get; }
        public PackagingQuantity OriginalQuantities { get; }
        public PackagingQuantity AdjustedQuantities { get; }
        public bool IsRescan { get; }
        public bool WrongFacility { get; }
    }

    public class AddPalletToProcessRequest
    {
        public string ProcessId { get; set; }
        public string PalletId { get; set; }
        public PalletAction PalletAction { get; set; }
        /// <summary>
        /// Nullable, so a request can omit the quantity entirely, which is distinct from sending 0.
        /// </summary>
        public decimal? Quantity { get; set; }
    }

    public class AddPalletToProcessResponse
    {
        /// <summary>
        /// Unlike the other failures in this file, this one always carries both text and a code.
        /// </summary>
        public AddPalletToProcessResponse(string message, AddPalletToProcessError error)
        {
            Success = false;
            Message = message;
            Error = error;
        }

        /// <summary>
        /// On success, Message and Error stay null and the four position flags are set together.
        /// </summary>
        public AddPalletToProcessResponse(int palletLine, bool setLot, int lineNumber, bool isUpdate)
        {
            Success = true;
            PalletLine = palletLine;
            SetLot = setLot;
            LineNumber = lineNumber;
            IsUpdate = isUpdate;
        }

        public bool Success { get; }
        public string Message { get; }
        public AddPalletToProcessError? Error { get; }

        /// <summary>
        /// Index of the pallet in the process.
        /// </summary>
        public int PalletLine { get; }

        /// <summary>
        /// The pallet's lot was set on the line.
        /// </summary>
        public bool SetLot { get; }

        public int LineNumber { get; }

        /// <summary>
        /// The pallet was already on the process and its quantity was updated.
        /// </summary>
        public bool IsUpdate { get; }
    }
}
