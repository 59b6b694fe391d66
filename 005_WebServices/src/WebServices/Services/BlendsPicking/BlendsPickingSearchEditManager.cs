/*
 * Defines the result and error values used while validating lots and scans for blend picking.
 * BlendCheckLotValidError pairs a code from the shared CheckLotValidErrorCode enum with a readable
 * message and optional data, and can only be created through its static members.
 * OnLineScannedErrorCodesEx turns a combination of OnLineScannedErrorCodes flags into multi-line
 * text, using the fixed strings in BlendLineScannedErrorMessages. ScanResults,
 * BlendPickingConfirmation and BlendValidationFields are small carriers, and BlendValidationFields
 * checks its inputs once, in its constructor.
 */
using System;
using System.Text;
using Pilot.Shared.Messages.Inventories;

namespace WebServices.Services.BlendsPicking
{
  /// <summary>
  /// The constructor is private, so values come only from the static members below or from
  /// default(), which leaves Message and Data null. Data holds the raw identifiers that appear in
  /// the message. When two identifiers are involved they are joined with "::", so
  /// LotDoesNotMatchPresetLot("A12", "B7") gives Data "A12::B7".
  /// </summary>
  public struct BlendCheckLotValidError
  {
    /// <summary>
    /// Members written as { get; } = are built once when the type initializes and are then shared.
    /// Members written as methods build a new value on each call, so the message can include the
    /// identifiers passed in.
    /// </summary>
    internal static BlendCheckLotValidError UnknownError { get; } = new BlendCheckLotValidError(CheckLotValidErrorCode.UnknownError, "Uknown Error");

    // The number of the error code MUST MATCH the lot_number_valid_error_code enum in the
    // PilotServerWinLib/CX++ code
    internal static BlendCheckLotValidError BadLotNumber(string lotId) => new BlendCheckLotValidError(CheckLotValidErrorCode.BadLotNumber, $"Bad lot number: '{lotId}'", data: lotId);
    internal static BlendCheckLotValidError LotAllCommitted() => new BlendCheckLotValidError(CheckLotValidErrorCode.LotAllCommitted, "All quantity is committed");
    internal static BlendCheckLotValidError LotDoesNotHaveAnAssoicatedInventory(string lotNumber) => new BlendCheckLotValidError(CheckLotValidErrorCode.LotDoesNotHaveAnAssoicatedInventory, $"Lot {lotNumber} does not have an associated inventory", data: lotNumber);
    internal static BlendCheckLotValidError LotVarietyNotOnBlend(string lotId, string inventoryId) => new BlendCheckLotValidError(CheckLotValidErrorCode.LotVarietyNotOnBlend, $"Lot {lotId}'s variety {inventoryId} is not on the blend", data: lotId + "::" + inventoryId);
    internal static BlendCheckLotValidError NoMatchingLinesWithQuantity { get; } = new BlendCheckLotValidError(CheckLotValidErrorCode.NoMatchingLinesWithQuantity, "No matching lines with quantity");
    internal static BlendCheckLotValidError LotDoesNotMatchPresetLot(string givenLot, string presetLot) => new BlendCheckLotValidError(CheckLotValidErrorCode.LotDoesNotMatchPresetLot, $"Lot {givenLot} does not match preset lot {presetLot}", data: givenLot + "::" + presetLot);
    internal static BlendCheckLotValidError PackagingDoesNotMatch(string lotHowPack, string lineHowPack) => new BlendCheckLotValidError(CheckLotValidErrorCode.PackagingDoesNotMatch, $"Lot Packaging '{lotHowPack}' does not match line packaging '{lineHowPack}'", data: lotHowPack + "::" + lineHowPack);
    internal static BlendCheckLotValidError UnknownErrorWhenFindingMatchingLines(string errorValue) => new BlendCheckLotValidError(CheckLotValidErrorCode.UnknownErrorWhenFindingMatchingLines, $"Unknown Error when finding matching lines for the lot: '{errorValue}'", data: errorValue);
    internal static BlendCheckLotValidError NoQuantitiesSetToBePickedOfLotInventory(string inventoryId) => new BlendCheckLotValidError(CheckLotValidErrorCode.NoQuantitiesSetToBePickedOfLotInventory, $"No quantity set to be picked of Inventory {inventoryId} for this blend.");
    internal static BlendCheckLotValidError InventoryAlreadyFulfilledForBlend(string inventoryId) => new BlendCheckLotValidError(CheckLotValidErrorCode.InventoryAlreadyFulfilledForBlend, $"Inventory {inventoryId} already filled for this blend.", data: inventoryId);
    internal static BlendCheckLotValidError CouldNotFindBlend(string blendNumber) => new BlendCheckLotValidError(CheckLotValidErrorCode.CouldNotFindBlend, $"Could not find blend {blendNumber}", data: blendNumber);
    internal static BlendCheckLotValidError LotNoSell(string lotId) => new BlendCheckLotValidError(CheckLotValidErrorCode.LotNoSell, $"Lot {lotId} is set to not sell", data: lotId);
    internal static BlendCheckLotValidError NoLineWithUnfulfilledQuantity { get; } = new BlendCheckLotValidError(CheckLotValidErrorCode.NoLineWithUnfulfilledQuantity, $"No Line With Unfulfilled Quantity");
    internal static BlendCheckLotValidError NoLotLocations { get; } = new BlendCheckLotValidError(CheckLotValidErrorCode.NoLotLocations, $"Lot does not have any locations");
    internal static BlendCheckLotValidError UnknownErrorWhenFindingBestLineLot(string errorValue) => new BlendCheckLotValidError(CheckLotValidErrorCode.UnknownErrorWhenFindingBestLineLot, $"Unknown Error when finding best SO line and lot location match: '{errorValue}'", data: errorValue); 

    public Pilot.Shared.Messages.Inventories.CheckLotValidErrorCode Code;
    public string Message;
    public string Data;

    #region Constructors

    /// <summary>
    /// data defaults to null, so any error built without it carries no Data.
    /// </summary>
    BlendCheckLotValidError(Pilot.Shared.Messages.Inventories.CheckLotValidErrorCode code, string message, string data = null)
    {
      Code = code;
      Message = message;
      Data = data;
    }

    #endregion
  }

  /// <summary>
  /// Plain mutable holder for the outcome of applying a scanned quantity; both values start at zero
  /// until set.
  /// </summary>
  internal class ScanResults
  {
    #region Public Properties

    /// <summary>
    /// The quantity remaining after the scan operation (if quantity was overpicked this value will be zero)
    /// </summary>
    public decimal QuantityRemaining { get; set; }

    /// <summary>
    /// The quantity over the available quantity
    /// </summary>
    public decimal QuantityOverAvailable { get; set; }

    #endregion
  }

  /// <summary>
  /// Status is set only by the constructor and has no setter, so it cannot change afterwards.
  /// </summary>
  class BlendPickingConfirmation
  {
    public BlendPickingConfirmation(Pilot.Shared.Messages.BlendPicking.BlendConfirmStatus status)
    {
      Status = status;
    }

    public Pilot.Shared.Messages.BlendPicking.BlendConfirmStatus Status { get; }
  }

  /// <summary>
  /// The overloads that take an identifier quote it in the text, so BadLotNumber("X9") gives "Bad
  /// lot number: 'X9'". The parameterless overloads serve callers that have only a flag and no
  /// identifier, as in ErrorFlagsToString.
  /// </summary>
  public static class BlendLineScannedErrorMessages
  {
    public static string BadLotNumber(string lotId) { return $"Bad lot number: '{lotId}'"; }
    public static string BadLotNumber() { return $"Bad lot number"; }

    public static string BadBlendNumber(string blendNumber) { return $"Bad blend number: '{blendNumber}'"; }
    public static string BadBlendNumber() { return $"Bad blend number"; }

    public static string BadPalletNumber(string palletId) { return $"Bad pallet number: '{palletId}'"; }
    public static string BadPalletNumber() { return $"Bad pallet number"; }

    public static string NotPickable = "Blend not pickable";
    public static string ItemNotOnBlend = "Item not on blend";
    public static string LotNoSell = "Lot can't be sold";
    public static string NoHowPackMatch = "Packaging does not match";
    public static string PalletZeroQuantity = "Pallet Zero Qty";
    public static string PalletClosed = "Pallet Closed";
    public static string PalletHold = "Pallet Hold";
    public static string PalletNoInventory = "Pallet No Inventory";
    public static string LotNoInventory = "Lot No Inventory";
    public static string PalletNoLot = "Pallet No Lot";
    public static string NotAtFacility = "Item not at this location";
    public static string PresetLotNotSelected = "Preset lot number must be selected";
    public static string BlendAlreadyFilled = "The blend has already been filled";
    public static string LotAllCommitted = "All quantity is committed";
  }

  static class OnLineScannedErrorCodesEx
  {
    /// <summary>
    /// Checks seven specific flags in a fixed order and appends one line for each flag that is set.
    /// For example, BadLotNumber | NotPickable yields "Bad lot number" and then "Blend not
    /// pickable", each followed by Environment.NewLine. If none of these flags is set the result is
    /// an empty string, and any other flag adds nothing. QuantityOverpicked uses an inline literal
    /// instead of a BlendLineScannedErrorMessages member.
    /// </summary>
    public static string ErrorFlagsToString(this OnLineScannedErrorCodes errorCode)
    {
      StringBuilder sb = new StringBuilder();
      if (errorCode.HasFlag(OnLineScannedErrorCodes.BadLotNumber)) { sb.AppendLine(BlendLineScannedErrorMessages.BadLotNumber()); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.BadPalletNumber)) { sb.AppendLine(BlendLineScannedErrorMessages.BadPalletNumber()); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.ItemNotOnBlend)) { sb.AppendLine(BlendLineScannedErrorMessages.ItemNotOnBlend); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.NoHowPackMatch)) { sb.AppendLine(BlendLineScannedErrorMessages.NoHowPackMatch); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.NotPickable)) { sb.AppendLine(BlendLineScannedErrorMessages.NotPickable); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.PalletZeroQuantity)) { sb.AppendLine(BlendLineScannedErrorMessages.PalletZeroQuantity); }
      if (errorCode.HasFlag(OnLineScannedErrorCodes.QuantityOverpicked)) { sb.AppendLine("Quantity Overpicked"); }
      return sb.ToString();
    }
  }

  /// <summary>
  /// Carries the inputs for validating a blend; the "" property initializers are always replaced by
  /// the constructor.
  /// </summary>
  class BlendValidationFields
  {
    public string BlendNumber
    {
      get;
      set;
    } = "";

    public string FlagString
    {
      get;
      set;
    } = "";

    public RelationView Inventory { get; set; }

    /// <summary>
    /// Only blendNumber and itemPickQuantity are required: a null or empty blend number throws
    /// ArgumentException, and a null array throws ArgumentNullException. A null flagString is
    /// stored as "", and inventory may stay null. The setters are public, so these checks hold only
    /// at construction.
    /// </summary>
    public BlendValidationFields(string blendNumber, string flagString, RelationView inventory, decimal?[] itemPickQuantity)
    {
      if (string.IsNullOrEmpty(blendNumber)) { throw new ArgumentException("'blendNumber' cannot be null or empty.", nameof(blendNumber)); }

      this.BlendNumber = blendNumber;
      this.FlagString = flagString ?? "";
      this.Inventory = inventory;
      this.ItemPickQuantity = itemPickQuantity ?? throw new ArgumentNullException(nameof(itemPickQuantity));
    }

    public decimal?[] ItemPickQuantity { get; set; }
  }
}
