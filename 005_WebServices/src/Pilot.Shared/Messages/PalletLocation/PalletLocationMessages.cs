/*
 * Request and response shapes for pallet and lot lookups and for moving a pallet to a new
 * location. Requests are settable property bags that a caller or serializer fills in. Several
 * responses are immutable and built through constructors; GetPalletInfoResponse sets its Success
 * flag by which constructor is used. A caller should check Success before reading the payload.
 */
namespace Pilot.Shared.Messages.PalletLocation
{
    public class CheckLotExistsRequest
    {
        public string LotNumber { get; set; }
    }

    public class CheckLotExistsResponse
    {
        /// <summary>
        /// Each value is set once here; the properties have no setters, so the response cannot
        /// change after it is built.
        /// </summary>
        public CheckLotExistsResponse(string lotNumber, bool exists, decimal quantityAvailable)
        {
            LotNumber = lotNumber;
            Exists = exists;
            QuantityAvailable = quantityAvailable;
        }

        public string LotNumber { get; }
        public bool Exists { get; }
        public decimal QuantityAvailable { get; }
    }

    public class ReserveQuantityFromLotForPalletRequest
    {
    }

    public class ReserveQuantityFromLotForPalletResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class GetPalletInfoRequest
    {
        public string PalletId { get; set; }
    }

    public class GetPalletInfoResponse
    {
        /// <summary>
        /// Failure form: Success is false and Value stays null, so read Value only after testing
        /// Success.
        /// </summary>
        public GetPalletInfoResponse(string message)
        {
            Success = false;
            Message = message;
        }

        /// <summary>
        /// Success form: Message stays null, and a null value is not rejected.
        /// </summary>
        public GetPalletInfoResponse(PalletInfo value)
        {
            Success = true;
            Value = value;
        }

        public bool Success { get; }
        public string Message { get; }
        public PalletInfo Value { get; }
    }

    public class PalletInfo
    {
        /// <summary>
        /// All twelve values are stored as given with no validation, including no check that
        /// CurrentQuantity stays within OriginalQuantity.
        /// </summary>
        public PalletInfo(string palletId, string placard, string productId, decimal currentQuantity, decimal originalQuantity,
            string unitOfMeasure, string packaging, string specie, string variety, string aisle, string shelf, string lotId)
        {
            PalletId = palletId;
            Placard = placard;
            ProductId = productId;
            CurrentQuantity = currentQuantity;
            OriginalQuantity = originalQuantity;
            UnitOfMeasure = unitOfMeasure;
            Packaging = packaging;
            Specie = specie;
            Variety = variety;
            Aisle = aisle;
            Shelf = shelf;
            LotId = lotId;
        }

        public string PalletId { get; }
        public string Placard { get; }
        public string ProductId { get; }
        public decimal CurrentQuantity { get; }
        public decimal OriginalQuantity { get; }
        public string UnitOfMeasure { get; }
        public string Packaging { get; }
        public string Specie { get; }
        public string Variety { get; }
        public string Aisle { get; }
        public string Shelf { get; }
        public string LotId { get; }
    }

    public class CheckPalletLocationValidRequest
    {
    }

    public class CheckPalletLocationValidResponse
    {
        public bool Success { get; set; }
        public bool IsValid { get; set; }
    }

    public class SetPalletLocationRequest
    {
        public string PalletId { get; set; }

        /// <summary>
        /// Placard number of the new location.
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// FacilityLocation and Distance travel with LocationId; Distance is nullable, so null (not
        /// given) is distinct from zero.
        /// </summary>
        public string FacilityLocation { get; set; }
        public int? Distance { get; set; }
    }

    public class SetPalletLocationResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }

    public class CheckPalletExistsRequest
    {
        public string PalletId { get; set; }
    }

    public class CheckPalletExistsResponse
    {
        /// <summary>
        /// Success and Exists are separate flags, so Exists being false is only meaningful
        /// alongside Success.
        /// </summary>
        public bool Success { get; set; }
        public bool Exists { get; set; }
    }
}
