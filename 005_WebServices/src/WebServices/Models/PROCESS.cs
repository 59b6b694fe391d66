/*
 * Holds one process record as a flat set of properties, each backed by a private field behind a
 * plain getter and setter with no checks, conversions or side effects. Per-line values for either
 * side of a process sit in lists of strings or of ulong values, while single values are strings,
 * numeric ids or nullable dates. Five properties carry an Index attribute, numbered 1, 2, 3, 4 and
 * 9. No field is initialized, so every list and string reads null, every number reads zero and
 * every date reads null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// There is no explicit constructor, so the implicit parameterless one is the only way to build
    /// an instance. Callers fill it one property at a time, and since no member reads or writes any
    /// other member, the order of assignment does not matter.
    /// </summary>
    public class PROCESS
    {
        /// <summary>
        /// A 16-bit unsigned value, so it holds 0 through 65535. The setter stores the whole number
        /// as given, without masking or testing single bits.
        /// </summary>
        ushort obsFlag;
        public ushort ObsFlag
        {
            get { return obsFlag; }
            set { obsFlag = value; }
        }

        /// <summary>
        /// Nullable, so an unset date reads null rather than DateTime.MinValue. A reader must check
        /// HasValue before touching Value, or Value throws InvalidOperationException.
        /// </summary>
        DateTime? date;
        /// <summary>
        /// Index 2 here, with Number at 1, BlendName at 3, GrowerContract at 4 and So at 9. These
        /// five are the only marked properties, and the numbers skip 5 through 8.
        /// </summary>
        [Index(2)]
        public DateTime? Date
        {
          get { return date; }
          set { date = value; }
        }

        DateTime? packForDate;
        public DateTime? PackForDate
        {
          get { return packForDate; }
          set { packForDate = value; }
        }

        /// <summary>
        /// A ushort with no null state, unlike the nullable dates around it, so an unset start time
        /// and an explicit 0 read the same. Values run 0 through 65535, and nothing narrows that
        /// range further.
        /// </summary>
        ushort startTime;
        public ushort StartTime
        {
          get { return startTime; }
          set { startTime = value; }
        }

        DateTime? startDate;
        public DateTime? StartDate
        {
          get { return startDate; }
          set { startDate = value; }
        }

        /// <summary>
        /// StartDate and FinishDate are stored independently. Nothing checks that FinishDate falls
        /// on or after StartDate, so a finish before a start is kept as given.
        /// </summary>
        DateTime? finishDate;
        public DateTime? FinishDate
        {
          get { return finishDate; }
          set { finishDate = value; }
        }

        /// <summary>
        /// A uint, so it cannot go negative, but nothing caps it at 100. A value such as 150 is
        /// stored and returned unchanged.
        /// </summary>
        uint cleanPercent;
        public uint CleanPercent
        {
          get { return cleanPercent; }
          set { cleanPercent = value; }
        }

        DateTime? receivedDate;
        public DateTime? ReceivedDate
        {
          get { return receivedDate; }
          set { receivedDate = value; }
        }

        string number;
        /// <summary>
        /// Number carries Index 1. As a string rather than a numeric type, it keeps leading zeros
        /// and letters exactly as entered, and it reads null until assigned.
        /// </summary>
        [Index(1)]
        public string Number
        {
          get { return number; }
          set { number = value; }
        }

        string description;
        public string Description
        {
          get { return description; }
          set { description = value; }
        }

        /// <summary>
        /// Quantities are held as text, so any arithmetic needs the caller to parse each entry. An
        /// empty or non-numeric entry passes through untouched. The setter stores the caller's list
        /// reference itself, so later changes to that list show through this property, and the
        /// reverse.
        /// </summary>
        List<string> fromQuantity;
        public List<string> FromQuantity
        {
          get { return fromQuantity; }
          set { fromQuantity = value; }
        }

        /// <summary>
        /// Nothing ties this list's length to FromQuantity. The two can hold different counts, so
        /// code that indexes both at the same position must check each Count first.
        /// </summary>
        List<string> toQuantity;
        public List<string> ToQuantity
        {
          get { return toQuantity; }
          set { toQuantity = value; }
        }

        /// <summary>
        /// Costs are strings, so no rounding or currency arithmetic happens here. Summing "12.50"
        /// and "7.25" gives 19.75 only after the caller converts both entries to a number type.
        /// </summary>
        List<string> fromCost;
        public List<string> FromCost
        {
          get { return fromCost; }
          set { fromCost = value; }
        }

        List<string> toCost;
        public List<string> ToCost
        {
          get { return toCost; }
          set { toCost = value; }
        }

        List<string> fromCode;
        public List<string> FromCode
        {
          get { return fromCode; }
          set { fromCode = value; }
        }

        List<string> toCode;
        public List<string> ToCode
        {
          get { return toCode; }
          set { toCode = value; }
        }

        List<string> comments;
        public List<string> Comments
        {
          get { return comments; }
          set { comments = value; }
        }

        List<string> documentNumber;
        public List<string> DocumentNumber
        {
          get { return documentNumber; }
          set { documentNumber = value; }
        }

        /// <summary>
        /// Unit-of-measure text is kept apart from the quantity lists. No check makes
        /// FromUnitOfMeasure the same length as FromQuantity, so a quantity may have no matching
        /// unit entry.
        /// </summary>
        List<string> fromUnitOfMeasure;
        public List<string> FromUnitOfMeasure
        {
          get { return fromUnitOfMeasure; }
          set { fromUnitOfMeasure = value; }
        }

        List<string> toUnitOfMeasure;
        public List<string> ToUnitOfMeasure
        {
          get { return toUnitOfMeasure; }
          set { toUnitOfMeasure = value; }
        }

        /// <summary>
        /// FromPls is a list, but its counterpart ToPls further down is a single string. Code that
        /// pairs the two sides cannot assume a list on both.
        /// </summary>
        List<string> fromPls;
        public List<string> FromPls
        {
          get { return fromPls; }
          set { fromPls = value; }
        }

        List<string> fromPercentComposition;
        public List<string> FromPercentComposition
        {
          get { return fromPercentComposition; }
          set { fromPercentComposition = value; }
        }

        List<string> fromPercentGerm;
        public List<string> FromPercentGerm
        {
          get { return fromPercentGerm; }
          set { fromPercentGerm = value; }
        }

        /// <summary>
        /// A single string, unlike the list-valued FromPls. A caller that builds one To value from
        /// several From entries must combine them itself.
        /// </summary>
        string toPls;
        public string ToPls
        {
          get { return toPls; }
          set { toPls = value; }
        }

        List<string> blendName;
        /// <summary>
        /// BlendName carries Index 3 and, unlike Number and Date, holds a list. When unset it reads
        /// null, not an empty list, so enumerating it without a null check throws.
        /// </summary>
        [Index(3)]
        public List<string> BlendName
        {
          get { return blendName; }
          set { blendName = value; }
        }

        List<string> toPercentGerm;
        public List<string> ToPercentGerm
        {
          get { return toPercentGerm; }
          set { toPercentGerm = value; }
        }

        /// <summary>
        /// Blend component percentages are strings, so nothing enforces that the entries add up to
        /// 100. For example, "60" and "50" are both stored even though their parsed sum is 110.
        /// </summary>
        List<string> blendCompPercent;
        public List<string> BlendCompPercent
        {
          get { return blendCompPercent; }
          set { blendCompPercent = value; }
        }

        List<string> fromPercentPurity;
        public List<string> FromPercentPurity
        {
          get { return fromPercentPurity; }
          set { fromPercentPurity = value; }
        }

        List<string> toPercentPurity;
        public List<string> ToPercentPurity
        {
          get { return toPercentPurity; }
          set { toPercentPurity = value; }
        }

        List<string> fromHowPackaged;
        public List<string> FromHowPackaged
        {
          get { return fromHowPackaged; }
          set { fromHowPackaged = value; }
        }

        List<string> toHowPackaged;
        public List<string> ToHowPackaged
        {
          get { return toHowPackaged; }
          set { toHowPackaged = value; }
        }

        List<string> toPercentHybridPurity;
        public List<string> ToPercentHybridPurity
        {
          get { return toPercentHybridPurity; }
          set { toPercentHybridPurity = value; }
        }

        List<string> toPercentWeed;
        public List<string> ToPercentWeed
        {
          get { return toPercentWeed; }
          set { toPercentWeed = value; }
        }

        List<string> toPercentOtherCrop;
        public List<string> ToPercentOtherCrop
        {
          get { return toPercentOtherCrop; }
          set { toPercentOtherCrop = value; }
        }

        List<string> toPercentInert;
        public List<string> ToPercentInert
        {
          get { return toPercentInert; }
          set { toPercentInert = value; }
        }

        /// <summary>
        /// Unlike the uint CleanPercent, this is text. "50" and "50%" are both accepted, and no
        /// range is enforced.
        /// </summary>
        string percentCompleted;
        public string PercentCompleted
        {
          get { return percentCompleted; }
          set { percentCompleted = value; }
        }

        string dumpSize;
        public string DumpSize
        {
          get { return dumpSize; }
          set { dumpSize = value; }
        }

        string region;
        public string Region
        {
          get { return region; }
          set { region = value; }
        }

        /// <summary>
        /// Gross and tare weights are separate strings. No net weight is derived here, so a caller
        /// wanting net must parse both and subtract, for example 1200 minus 200 giving 1000.
        /// </summary>
        string toGrossWeight;
        public string ToGrossWeight
        {
          get { return toGrossWeight; }
          set { toGrossWeight = value; }
        }

        string toTareWeight;
        public string ToTareWeight
        {
          get { return toTareWeight; }
          set { toTareWeight = value; }
        }

        string toWeightTicket;
        public string ToWeightTicket
        {
          get { return toWeightTicket; }
          set { toWeightTicket = value; }
        }

        string processingPlant;
        public string ProcessingPlant
        {
          get { return processingPlant; }
          set { processingPlant = value; }
        }

        /// <summary>
        /// A string, not a DateTime? like Date or FinishDate, so no format is enforced. An ordinal
        /// text comparison puts "10/2" before "9/2", because '1' sorts ahead of '9'.
        /// </summary>
        string toDate;
        public string ToDate
        {
          get { return toDate; }
          set { toDate = value; }
        }

        string toBoxes;
        public string ToBoxes
        {
          get { return toBoxes; }
          set { toBoxes = value; }
        }

        string weeds;
        public string Weeds
        {
          get { return weeds; }
          set { weeds = value; }
        }

        string advancePrice;
        public string AdvancePrice
        {
          get { return advancePrice; }
          set { advancePrice = value; }
        }

        string cleaningCharge;
        public string CleaningCharge
        {
          get { return cleaningCharge; }
          set { cleaningCharge = value; }
        }

        string cleaningDescription;
        public string CleaningDescription
        {
          get { return cleaningDescription; }
          set { cleaningDescription = value; }
        }

        string cleaningWeight;
        public string CleaningWeight
        {
          get { return cleaningWeight; }
          set { cleaningWeight = value; }
        }

        string dockage;
        public string Dockage
        {
          get { return dockage; }
          set { dockage = value; }
        }

        string moisture;
        public string Moisture
        {
          get { return moisture; }
          set { moisture = value; }
        }

        string oilseedStockseed;
        public string OilseedStockseed
        {
          get { return oilseedStockseed; }
          set { oilseedStockseed = value; }
        }

        string whichBin;
        public string WhichBin
        {
          get { return whichBin; }
          set { whichBin = value; }
        }

        string indirtPounds;
        public string IndirtPounds
        {
          get { return indirtPounds; }
          set { indirtPounds = value; }
        }

        string discard;
        public string Discard
        {
          get { return discard; }
          set { discard = value; }
        }

        string screenings;
        public string Screenings
        {
          get { return screenings; }
          set { screenings = value; }
        }

        string cleaningRate;
        public string CleaningRate
        {
          get { return cleaningRate; }
          set { cleaningRate = value; }
        }

        /// <summary>
        /// Like ToDate, a free-text date with no parsing or validation. It is independent of the
        /// nullable date properties, so nothing keeps the two kinds in step.
        /// </summary>
        string shipDate;
        public string ShipDate
        {
          get { return shipDate; }
          set { shipDate = value; }
        }

        string shipToState;
        public string ShipToState
        {
          get { return shipToState; }
          set { shipToState = value; }
        }

        string wastedPackages;
        public string WastedPackages
        {
          get { return wastedPackages; }
          set { wastedPackages = value; }
        }

        string labelFormat;
        public string LabelFormat
        {
          get { return labelFormat; }
          set { labelFormat = value; }
        }

        string purity;
        public string Purity
        {
          get { return purity; }
          set { purity = value; }
        }

        string germ;
        public string Germ
        {
          get { return germ; }
          set { germ = value; }
        }

        string coatType;
        public string CoatType
        {
          get { return coatType; }
          set { coatType = value; }
        }

        string beltSize;
        public string BeltSize
        {
          get { return beltSize; }
          set { beltSize = value; }
        }

        string treatment;
        public string Treatment
        {
          get { return treatment; }
          set { treatment = value; }
        }

        string cullPrice;
        public string CullPrice
        {
          get { return cullPrice; }
          set { cullPrice = value; }
        }

        string packingInstructions;
        public string PackingInstructions
        {
          get { return packingInstructions; }
          set { packingInstructions = value; }
        }

        string sampleQuantity;
        public string SampleQuantity
        {
          get { return sampleQuantity; }
          set { sampleQuantity = value; }
        }

        string taggingInstructions;
        public string TaggingInstructions
        {
          get { return taggingInstructions; }
          set { taggingInstructions = value; }
        }

        string palletized;
        public string Palletized
        {
          get { return palletized; }
          set { palletized = value; }
        }

        string densityGrading;
        public string DensityGrading
        {
          get { return densityGrading; }
          set { densityGrading = value; }
        }

        string sizing;
        public string Sizing
        {
          get { return sizing; }
          set { sizing = value; }
        }

        string bushelWeight;
        public string BushelWeight
        {
          get { return bushelWeight; }
          set { bushelWeight = value; }
        }

        string blendAcres;
        public string BlendAcres
        {
          get { return blendAcres; }
          set { blendAcres = value; }
        }

        string percentColumnLocked;
        public string PercentColumnLocked
        {
          get { return percentColumnLocked; }
          set { percentColumnLocked = value; }
        }

        /// <summary>
        /// A single free-text value that no other member reads or builds. Setting it does not
        /// update any of the list properties, and changing those lists does not update it.
        /// </summary>
        string processString;
        public string ProcessString
        {
          get { return processString; }
          set { processString = value; }
        }

        /// <summary>
        /// FromPercentHard and ToPercentHard are independent string lists. Neither its length nor
        /// its contents is checked against the other or against the quantity lists.
        /// </summary>
        List<string> fromPercentHard;
        public List<string> FromPercentHard
        {
          get { return fromPercentHard; }
          set { fromPercentHard = value; }
        }

        List<string> toPercentHard;
        public List<string> ToPercentHard
        {
          get { return toPercentHard; }
          set { toPercentHard = value; }
        }

        string cleanedAcres;
        public string CleanedAcres
        {
          get { return cleanedAcres; }
          set { cleanedAcres = value; }
        }

        string cleanedHours;
        public string CleanedHours
        {
          get { return cleanedHours; }
          set { cleanedHours = value; }
        }

        /// <summary>
        /// Begin and end times are lists of strings, separate from the single ushort StartTime.
        /// Nothing keeps these two ways of recording time consistent.
        /// </summary>
        List<string> beginTime;
        public List<string> BeginTime
        {
          get { return beginTime; }
          set { beginTime = value; }
        }

        /// <summary>
        /// EndTime's count is not tied to BeginTime's. A begin entry may have no end entry, so a
        /// duration calculation must check both Counts before pairing them by position.
        /// </summary>
        List<string> endTime;
        public List<string> EndTime
        {
          get { return endTime; }
          set { endTime = value; }
        }

        string processInitials;
        public string ProcessInitials
        {
          get { return processInitials; }
          set { processInitials = value; }
        }

        string productInitials;
        public string ProductInitials
        {
          get { return productInitials; }
          set { productInitials = value; }
        }

        string sampleWeights;
        public string SampleWeights
        {
          get { return sampleWeights; }
          set { sampleWeights = value; }
        }

        string quantityOut;
        public string QuantityOut
        {
          get { return quantityOut; }
          set { quantityOut = value; }
        }

        string quantityBack;
        public string QuantityBack
        {
          get { return quantityBack; }
          set { quantityBack = value; }
        }

        string quality;
        public string Quality
        {
          get { return quality; }
          set { quality = value; }
        }

        string signoffInitials;
        public string SignoffInitials
        {
          get { return signoffInitials; }
          set { signoffInitials = value; }
        }

        string handPacked;
        public string HandPacked
        {
          get { return handPacked; }
          set { handPacked = value; }
        }

        string fumigation;
        public string Fumigation
        {
          get { return fumigation; }
          set { fumigation = value; }
        }

        List<string> processDates;
        public List<string> ProcessDates
        {
          get { return processDates; }
          set { processDates = value; }
        }

        /// <summary>
        /// Counts are held as strings. An entry such as "3" needs parsing, and nothing checks that
        /// an entry is a whole number or non-negative.
        /// </summary>
        List<string> personnelCount;
        public List<string> PersonnelCount
        {
          get { return personnelCount; }
          set { personnelCount = value; }
        }

        /// <summary>
        /// LaborHours, LaborType and PersonnelCount are three separate lists with no shared length
        /// rule. A reader that lines them up by position must guard against lists of unequal size.
        /// </summary>
        List<string> laborHours;
        public List<string> LaborHours
        {
          get { return laborHours; }
          set { laborHours = value; }
        }

        List<string> laborType;
        public List<string> LaborType
        {
          get { return laborType; }
          set { laborType = value; }
        }

        string downtimeHours;
        public string DowntimeHours
        {
          get { return downtimeHours; }
          set { downtimeHours = value; }
        }

        string downtimeReason;
        public string DowntimeReason
        {
          get { return downtimeReason; }
          set { downtimeReason = value; }
        }

        string bagType;
        public string BagType
        {
          get { return bagType; }
          set { bagType = value; }
        }

        string bagSize;
        public string BagSize
        {
          get { return bagSize; }
          set { bagSize = value; }
        }

        string baggingLineNum;
        public string BaggingLineNum
        {
          get { return baggingLineNum; }
          set { baggingLineNum = value; }
        }

        string sector;
        public string Sector
        {
          get { return sector; }
          set { sector = value; }
        }

        string specialRun;
        public string SpecialRun
        {
          get { return specialRun; }
          set { specialRun = value; }
        }

        /// <summary>
        /// RunCost and LaborCost are text lists like FromCost. Any total has to be parsed and
        /// summed by the caller, since no member here computes one.
        /// </summary>
        List<string> runCost;
        public List<string> RunCost
        {
          get { return runCost; }
          set { runCost = value; }
        }

        List<string> laborCost;
        public List<string> LaborCost
        {
          get { return laborCost; }
          set { laborCost = value; }
        }

        string shipVia;
        public string ShipVia
        {
          get { return shipVia; }
          set { shipVia = value; }
        }

        string coatingCode;
        public string CoatingCode
        {
          get { return coatingCode; }
          set { coatingCode = value; }
        }

        string finish;
        public string Finish
        {
          get { return finish; }
          set { finish = value; }
        }

        string priming;
        public string Priming
        {
          get { return priming; }
          set { priming = value; }
        }

        string testsRequired;
        public string TestsRequired
        {
          get { return testsRequired; }
          set { testsRequired = value; }
        }

        string cleaningUnitOfMeasure;
        public string CleaningUnitOfMeasure
        {
          get { return cleaningUnitOfMeasure; }
          set { cleaningUnitOfMeasure = value; }
        }

        string cleaningRateUm;
        public string CleaningRateUm
        {
          get { return cleaningRateUm; }
          set { cleaningRateUm = value; }
        }

        string fromComments;
        public string FromComments
        {
          get { return fromComments; }
          set { fromComments = value; }
        }

        string toComments;
        public string ToComments
        {
          get { return toComments; }
          set { toComments = value; }
        }

        string billed;
        public string Billed
        {
          get { return billed; }
          set { billed = value; }
        }

        /// <summary>
        /// This text sits alongside the numeric ObsFlag. Neither property reads or updates the
        /// other, so nothing keeps the two consistent.
        /// </summary>
        string flagString;
        public string FlagString
        {
          get { return flagString; }
          set { flagString = value; }
        }

        List<string> priceDeduction;
        public List<string> PriceDeduction
        {
          get { return priceDeduction; }
          set { priceDeduction = value; }
        }

        /// <summary>
        /// This list is separate from PriceDeduction, and no count check links them. A deduction
        /// can therefore exist without a matching reason entry at the same position.
        /// </summary>
        List<string> reasonForDeduction;
        public List<string> ReasonForDeduction
        {
          get { return reasonForDeduction; }
          set { reasonForDeduction = value; }
        }

        /// <summary>
        /// Pallet line numbers and quantities are string lists. The numeric pallet ids further down
        /// are ulong lists, and nothing checks that their counts match.
        /// </summary>
        List<string> fromPalletLineno;
        public List<string> FromPalletLineno
        {
          get { return fromPalletLineno; }
          set { fromPalletLineno = value; }
        }

        List<string> fromPalletQty;
        public List<string> FromPalletQty
        {
          get { return fromPalletQty; }
          set { fromPalletQty = value; }
        }

        List<string> toPalletLineno;
        public List<string> ToPalletLineno
        {
          get { return toPalletLineno; }
          set { toPalletLineno = value; }
        }

        List<string> toPalletQty;
        public List<string> ToPalletQty
        {
          get { return toPalletQty; }
          set { toPalletQty = value; }
        }

        List<string> toBagCondition;
        public List<string> ToBagCondition
        {
          get { return toBagCondition; }
          set { toBagCondition = value; }
        }

        List<string> toBagType;
        public List<string> ToBagType
        {
          get { return toBagType; }
          set { toBagType = value; }
        }

        List<string> toTagInformation;
        public List<string> ToTagInformation
        {
          get { return toTagInformation; }
          set { toTagInformation = value; }
        }

        List<string> itemPickQuantity;
        public List<string> ItemPickQuantity
        {
          get { return itemPickQuantity; }
          set { itemPickQuantity = value; }
        }

        List<string> pickedBy;
        public List<string> PickedBy
        {
          get { return pickedBy; }
          set { pickedBy = value; }
        }

        List<string> itemScannedQuantity;
        public List<string> ItemScannedQuantity
        {
          get { return itemScannedQuantity; }
          set { itemScannedQuantity = value; }
        }

        List<string> scannedDate;
        public List<string> ScannedDate
        {
          get { return scannedDate; }
          set { scannedDate = value; }
        }

        List<string> scannedTime;
        public List<string> ScannedTime
        {
          get { return scannedTime; }
          set { scannedTime = value; }
        }

        List<string> scanLineIndex;
        public List<string> ScanLineIndex
        {
          get { return scanLineIndex; }
          set { scanLineIndex = value; }
        }

        /// <summary>
        /// Ids are ulong, so they cannot be negative, and the list reads null until set. No entry
        /// is checked against any other list or against any store here.
        /// </summary>
        List<ulong> fromInventory;
        public List<ulong> FromInventory
        {
          get { return fromInventory; }
          set { fromInventory = value; }
        }

        List<ulong> fromLot;
        public List<ulong> FromLot
        {
          get { return fromLot; }
          set { fromLot = value; }
        }

        List<ulong> toInventory;
        public List<ulong> ToInventory
        {
          get { return toInventory; }
          set { toInventory = value; }
        }

        List<ulong> toLot;
        public List<ulong> ToLot
        {
          get { return toLot; }
          set { toLot = value; }
        }

        List<ulong> fromDrGl;
        public List<ulong> FromDrGl
        {
          get { return fromDrGl; }
          set { fromDrGl = value; }
        }

        List<ulong> fromDrPc;
        public List<ulong> FromDrPc
        {
          get { return fromDrPc; }
          set { fromDrPc = value; }
        }

        /// <summary>
        /// FromDrPc2 is a list, while FromDrPc3, FromDrPc4 and FromDrJob are single values. On the
        /// credit side only FromCrGl and FromCrPc are lists. The two sides therefore differ in
        /// shape, and code copying one to the other must handle that.
        /// </summary>
        List<ulong> fromDrPc2;
        public List<ulong> FromDrPc2
        {
          get { return fromDrPc2; }
          set { fromDrPc2 = value; }
        }

        /// <summary>
        /// A single ulong whose default is 0. An unset value and an explicit 0 therefore cannot be
        /// told apart.
        /// </summary>
        ulong fromDrPc3;
        public ulong FromDrPc3
        {
          get { return fromDrPc3; }
          set { fromDrPc3 = value; }
        }

        ulong fromDrPc4;
        public ulong FromDrPc4
        {
          get { return fromDrPc4; }
          set { fromDrPc4 = value; }
        }

        ulong fromDrJob;
        public ulong FromDrJob
        {
          get { return fromDrJob; }
          set { fromDrJob = value; }
        }

        List<ulong> fromCrGl;
        public List<ulong> FromCrGl
        {
          get { return fromCrGl; }
          set { fromCrGl = value; }
        }

        List<ulong> fromCrPc;
        public List<ulong> FromCrPc
        {
          get { return fromCrPc; }
          set { fromCrPc = value; }
        }

        /// <summary>
        /// From FromCrPc2 on, the credit values are single ulongs, one step earlier than on the
        /// debit side, where FromDrPc2 is still a list.
        /// </summary>
        ulong fromCrPc2;
        public ulong FromCrPc2
        {
          get { return fromCrPc2; }
          set { fromCrPc2 = value; }
        }

        ulong fromCrPc3;
        public ulong FromCrPc3
        {
          get { return fromCrPc3; }
          set { fromCrPc3 = value; }
        }

        ulong fromCrPc4;
        public ulong FromCrPc4
        {
          get { return fromCrPc4; }
          set { fromCrPc4 = value; }
        }

        ulong fromCrJob;
        public ulong FromCrJob
        {
          get { return fromCrJob; }
          set { fromCrJob = value; }
        }

        /// <summary>
        /// On the To side, the debit and credit groups share one shape: Gl and Pc are lists, and
        /// Pc2, Pc3, Pc4 and Job are single ulong values.
        /// </summary>
        List<ulong> toDrGl;
        public List<ulong> ToDrGl
        {
          get { return toDrGl; }
          set { toDrGl = value; }
        }

        List<ulong> toDrPc;
        public List<ulong> ToDrPc
        {
          get { return toDrPc; }
          set { toDrPc = value; }
        }

        ulong toDrPc2;
        public ulong ToDrPc2
        {
          get { return toDrPc2; }
          set { toDrPc2 = value; }
        }

        ulong toDrPc3;
        public ulong ToDrPc3
        {
          get { return toDrPc3; }
          set { toDrPc3 = value; }
        }

        ulong toDrPc4;
        public ulong ToDrPc4
        {
          get { return toDrPc4; }
          set { toDrPc4 = value; }
        }

        ulong toDrJob;
        public ulong ToDrJob
        {
          get { return toDrJob; }
          set { toDrJob = value; }
        }

        List<ulong> toCrGl;
        public List<ulong> ToCrGl
        {
          get { return toCrGl; }
          set { toCrGl = value; }
        }

        List<ulong> toCrPc;
        public List<ulong> ToCrPc
        {
          get { return toCrPc; }
          set { toCrPc = value; }
        }

        ulong toCrPc2;
        public ulong ToCrPc2
        {
          get { return toCrPc2; }
          set { toCrPc2 = value; }
        }

        ulong toCrPc3;
        public ulong ToCrPc3
        {
          get { return toCrPc3; }
          set { toCrPc3 = value; }
        }

        ulong toCrPc4;
        public ulong ToCrPc4
        {
          get { return toCrPc4; }
          set { toCrPc4 = value; }
        }

        ulong toCrJob;
        public ulong ToCrJob
        {
          get { return toCrJob; }
          set { toCrJob = value; }
        }

        ulong whoMade;
        public ulong WhoMade
        {
          get { return whoMade; }
          set { whoMade = value; }
        }

        ulong gj;
        public ulong Gj
        {
          get { return gj; }
          set { gj = value; }
        }

        ulong blendInventory;
        public ulong BlendInventory
        {
          get { return blendInventory; }
          set { blendInventory = value; }
        }

        ulong blendLot;
        public ulong BlendLot
        {
          get { return blendLot; }
          set { blendLot = value; }
        }

        List<ulong> growerContract;
        /// <summary>
        /// GrowerContract carries Index 4. It is the only Index-marked property that holds a list
        /// of numbers, so a reader must handle both a null list and an empty one.
        /// </summary>
        [Index(4)]
        public List<ulong> GrowerContract
        {
          get { return growerContract; }
          set { growerContract = value; }
        }

        ulong billOfMaterials;
        public ulong BillOfMaterials
        {
          get { return billOfMaterials; }
          set { billOfMaterials = value; }
        }

        ulong so;
        /// <summary>
        /// Carries Index 9, the highest number used on any property here. The value is a single
        /// ulong that reads 0 until assigned.
        /// </summary>
        [Index(9)]
        public ulong So
        {
          get { return so; }
          set { so = value; }
        }

        ulong shipTo;
        public ulong ShipTo
        {
          get { return shipTo; }
          set { shipTo = value; }
        }

        /// <summary>
        /// CleanGl through CleanJob are single ulong values, unlike the From and To account lists.
        /// Each defaults to 0, and nothing checks one against another.
        /// </summary>
        ulong cleanGl;
        public ulong CleanGl
        {
          get { return cleanGl; }
          set { cleanGl = value; }
        }

        ulong cleanPc1;
        public ulong CleanPc1
        {
          get { return cleanPc1; }
          set { cleanPc1 = value; }
        }

        ulong cleanPc2;
        public ulong CleanPc2
        {
          get { return cleanPc2; }
          set { cleanPc2 = value; }
        }

        ulong cleanPc3;
        public ulong CleanPc3
        {
          get { return cleanPc3; }
          set { cleanPc3 = value; }
        }

        ulong cleanPc4;
        public ulong CleanPc4
        {
          get { return cleanPc4; }
          set { cleanPc4 = value; }
        }

        ulong cleanJob;
        public ulong CleanJob
        {
          get { return cleanJob; }
          set { cleanJob = value; }
        }

        ulong memorize;
        public ulong Memorize
        {
          get { return memorize; }
          set { memorize = value; }
        }

        /// <summary>
        /// A list of ulong that reads null until assigned. No member fills it from the single
        /// CleanPc values or from the From and To Pc lists.
        /// </summary>
        List<ulong> defaultPc;
        public List<ulong> DefaultPc
        {
          get { return defaultPc; }
          set { defaultPc = value; }
        }

        List<ulong> folio;
        public List<ulong> Folio
        {
          get { return folio; }
          set { folio = value; }
        }

        /// <summary>
        /// FromPallet and ToPallet hold numeric ids, separate from the string pallet line numbers
        /// and quantities. Nothing keeps their counts in step, so pairing them by position needs a
        /// length check first.
        /// </summary>
        List<ulong> fromPallet;
        public List<ulong> FromPallet
        {
          get { return fromPallet; }
          set { fromPallet = value; }
        }

        List<ulong> toPallet;
        public List<ulong> ToPallet
        {
          get { return toPallet; }
          set { toPallet = value; }
        }
    }
}
