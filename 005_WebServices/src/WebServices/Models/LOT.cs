/*
 * Holds one record's values as mutable properties, each reading and writing its own private field
 * with no validation, conversion or side effects. The values come in four kinds: small unsigned
 * counts and codes, one optional date, many text values (costs, percentages and dates among them)
 * kept as strings, and lists of strings or of 64-bit unsigned numbers. Three properties carry an
 * Index attribute, numbered 1, 2 and 3: Number, Inventory and MasterLot. Calls need no order: any
 * property can be set at any time, and anything never set keeps its default.
 */
namespace WebServices.Models
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Only the implicit parameterless constructor exists. A new instance therefore starts with
    /// every numeric field at 0, OutForTestingDate null, and every string and list null. For
    /// example, calling Comments.Add on a fresh instance throws NullReferenceException until a list
    /// has been assigned.
    /// </summary>
    public class LOT
    {
        /// <summary>
        /// An unsigned 64-bit count, so it runs from 0 to 18,446,744,073,709,551,615 and cannot
        /// hold a negative. If a caller computes OnHand - 5 while it holds 3, unchecked arithmetic
        /// wraps to 18,446,744,073,709,551,614 and checked arithmetic throws OverflowException.
        /// </summary>
        private ulong onHand;
        /// <summary>
        /// A uint, so the largest storable value is 4,294,967,295. Unlike the string SeedCount
        /// further down, it holds a number.
        /// </summary>
        private uint obsSeedCount;
        /// <summary>
        /// A 16-bit numeric code from 0 to 65,535. Nothing here ties it to the text units in
        /// OtherUnitOfMeasure, StringUom, CostUom or PriceUom, so they can disagree.
        /// </summary>
        private ushort unitOfMeasure;
        /// <summary>
        /// Only whole numbers from 0 to 65,535 fit. A value such as 12.5 must be rounded by the
        /// caller, and no upper limit of 100 is enforced, so 150 is stored as given.
        /// </summary>
        private ushort percentCleaned;
        /// <summary>
        /// Null means no date has been set, which is distinct from DateTime.MinValue. This is the
        /// only field in the class typed as a date; every other date-named value is a string.
        /// </summary>
        private Nullable<DateTime> outForTestingDate;

        /// <summary>
        /// This is the backing field of Number, the member marked with Index(1).
        /// </summary>
        private string number;
        private string howPackaged;
        private string aisle;
        private string shelf;
        private string bin;
        /// <summary>
        /// Every List field is held by reference. It stays null until a list is assigned through
        /// its property.
        /// </summary>
        private List<string> comments;
        private string sourceLotNumber;
        /// <summary>
        /// Cost and price values such as this one are plain strings and are never parsed here. For
        /// example, "12.50" and "12,50" are both stored unchanged, so any arithmetic needs the
        /// caller to parse them with a known culture.
        /// </summary>
        private string unitCost;
        private string acquisitionPrice;
        private string contract;
        private string freightIn;
        private string milling;
        private string directProduction;
        private string productionOverhead;
        private List<string> adjustmentsToCost;
        private string adjustmentsDescription;
        private string locationString;
        private string status;
        /// <summary>
        /// A single string, while the germination test details below are lists. Nothing keeps the
        /// lists the same length as each other or in step with this value.
        /// </summary>
        private string germinationPercentage;
        private List<string> germinationHardSeeds;
        private List<string> germinationTestDate;
        private List<string> germinationLabTest;
        private List<string> germinationVigor;
        private string germinationSampleNum;
        private string germinationBinNum;
        /// <summary>
        /// The five purity lists are separate List&lt;string&gt; fields. Adding an entry to one of
        /// them does not add a matching entry to the others.
        /// </summary>
        private List<string> purityDate;
        private List<string> purityPure;
        private List<string> purityWeedSeed;
        private List<string> purityOtherCrop;
        private List<string> purityInert;
        private string treatment;
        /// <summary>
        /// Count values here are lists of strings, whereas OnHand is a ulong. No code reconciles
        /// the two.
        /// </summary>
        private List<string> physicalCount;
        private List<string> computerCount;
        private List<string> dateOfLastCount;
        private List<string> referenceNumber;
        private List<string> dateReceived;
        private string coatingCode;
        private List<string> tzGerm;
        private string otherUnitOfMeasure;
        private string coatingTypeSize;
        private string millLot;
        private string rawSize;
        /// <summary>
        /// Price data is split across the UnitPrice, PriceLevel and PriceUom lists and the single
        /// QuantityBreak string. This type never pairs their entries by index.
        /// </summary>
        private List<string> unitPrice;
        private List<string> priceLevel;
        private string quantityBreak;
        private List<string> weedName;
        private List<string> weedSeedPerLb;
        private List<string> weedRestrictedState;
        private string weedProhibited;
        private string percentageMarkdown;
        private string purelivePrice;
        private List<string> origin;
        private string originDate;
        private string abnormalPercentage;
        private string discolorPercentage;
        private string offTypesPercentage;
        private string mosaicTestingIndex;
        private string quality;
        private List<string> nextTestDate;
        private string warehouse;
        private string unitsPerAcre;
        private List<string> commonWeeds;
        private List<string> commonSeedsPerPound;
        private string unitsPerBushel;
        private List<string> priceUom;
        private string costUom;
        private string beltSize;
        private List<string> otherCropName;
        private List<string> otherCropSeedPerLb;
        private List<string> inertDesc;
        private List<string> inertPercent;
        private string pls;
        private List<string> mixtureCropName;
        private List<string> mixtureCropGerm;
        private List<string> mixtureCropPurity;
        private List<string> locationDesc;
        private List<string> locationQty;
        private string treatmentCode;
        private List<string> hybridPurity;
        private string brand;
        private string costFix;
        private string costFixDate;
        private string coldGerm;
        private List<string> germTestNum;
        private List<string> purityTestComments;
        private string insuranceValue;
        private string phyto;
        private string testQuantity;
        private string growout;
        private string electrophoresis;
        private string pathogen;
        private string expiredDate;
        private List<string> purityCoatingMaterial;
        private string moisture;
        private string treatmentDate;
        /// <summary>
        /// There are ten string fields, varVar0 through varVar9, each exposed by its own property
        /// of the same name. Their values pass through unchanged.
        /// </summary>
        private string varVar0;
        private string varVar1;
        private string varVar2;
        private string varVar3;
        private string varVar4;
        private string varVar5;
        private string varVar6;
        private string varVar7;
        private string varVar8;
        private string varVar9;
        private string certificationNumber;
        private string hotGerm;
        private string parents;
        private string parentalOrigin;
        private List<string> obsPhoto;
        private string audibleComments;
        private string stressGerm;
        private string flagString;
        private string blackleg;
        private string sclerotina;
        private string erucicAcid;
        private string herbicideTolerance;
        private string adventitiousPresence;
        private string genePurity;
        private string ascochyta;
        private string betaGlucan;
        private string minimumQuantity;
        private string royaltiesCost;
        private string testsCost;
        private string handlingCost;
        private string packagingCost;
        private string treatmentCost;
        private string marketCostAdjustment;
        private string protein;
        private string oil;
        private List<string> fluorescence;
        private string residue;
        private string residuePpm;
        private List<string> germTestComments;
        private List<string> purityTestNum;
        private List<string> obsGermPdf;
        private List<string> obsPurityPdf;
        private string thisGermLine;
        private string thisPurityLine;
        private List<string> purityLabTest;
        private string dormantGerm;
        private string moistureDate;
        private string breederGeneration;
        private string fumigationDate;
        private string fumigationMethod;
        private string fumigationNextDate;
        private string firstCount;
        private string priming;
        private string blackRot;
        private string pseudomonas;
        private string ecoli;
        private string salmonella;
        private string utGerm;
        private string gmoPercent;
        private string bagWeight;
        private string stringUom;
        private string seedCount;
        private string endophytes;
        /// <summary>
        /// This is the last string-typed member. Every field after it holds ulong values.
        /// </summary>
        private List<string> verifiedDate;

        /// <summary>
        /// A ulong kept apart from LocationString, LocationDesc and LocationQty. Changing one of
        /// them does not update the others.
        /// </summary>
        private ulong location;

        /// <summary>
        /// This is the backing field of Inventory, the member marked with Index(2).
        /// </summary>
        private ulong inventory;
        private ulong source;
        /// <summary>
        /// This and the later List&lt;ulong&gt; fields hold 64-bit unsigned entries. An empty list
        /// and a null list are different states, and both are allowed.
        /// </summary>
        private List<ulong> committedSo;
        private ulong gl;
        /// <summary>
        /// These are four independent ulong fields, pc through pc4, with no shared logic between
        /// them.
        /// </summary>
        private ulong pc;
        private ulong pc2;
        private ulong pc3;
        private ulong pc4;
        private ulong job;
        private ulong fromLot;
        private ulong owner;
        private List<ulong> receipts;

        /// <summary>
        /// This is the backing field of MasterLot, the member marked with Index(3). Because ulong
        /// defaults to 0, an unset value cannot be told apart from a stored 0.
        /// </summary>
        private ulong masterLot;
        private ulong grower;
        private ulong coater;
        private ulong growerContract;
        private ulong maleParentLot;
        private ulong femaleParentLot;
        private ulong brandedMother;
        private ulong brandedChild;
        /// <summary>
        /// There are three independent ulong lists: folio, germFolio and purityFolio.
        /// </summary>
        private List<ulong> folio;
        private List<ulong> germFolio;
        private List<ulong> purityFolio;

        /// <summary>
        /// Each property follows the same pattern. The getter returns the field and the setter
        /// assigns value directly, so whatever is read is exactly what was last written.
        /// </summary>
        public ulong OnHand { get => this.onHand; set => onHand = value; }
        public uint ObsSeedCount { get => this.obsSeedCount; set => obsSeedCount = value; }
        public ushort UnitOfMeasure { get => this.unitOfMeasure; set => unitOfMeasure = value; }
        public ushort PercentCleaned { get => this.percentCleaned; set => percentCleaned = value; }
        /// <summary>
        /// Exposed as DateTime?, which is the same type as the Nullable&lt;DateTime&gt; field.
        /// Assigning null clears the date.
        /// </summary>
        public DateTime? OutForTestingDate { get => this.outForTestingDate; set => outForTestingDate = value; }
        /// <summary>
        /// Number gets ordinal 1. Inventory and MasterLot hold 2 and 3, so renumbering any of them
        /// changes that sequence.
        /// </summary>
        [Index(1)]
        public string Number { get => this.number; set => number = value; }
        public string HowPackaged { get => this.howPackaged; set => howPackaged = value; }
        public string Aisle { get => this.aisle; set => aisle = value; }
        public string Shelf { get => this.shelf; set => shelf = value; }
        public string Bin { get => this.bin; set => bin = value; }
        /// <summary>
        /// The getter hands out the stored list itself. Code that calls Comments.Add therefore
        /// changes this object, and the setter keeps the caller's reference, so the caller's later
        /// edits show up here as well.
        /// </summary>
        public List<string> Comments { get => this.comments; set => comments = value; }
        public string SourceLotNumber { get => this.sourceLotNumber; set => sourceLotNumber = value; }
        public string UnitCost { get => this.unitCost; set => unitCost = value; }
        public string AcquisitionPrice { get => this.acquisitionPrice; set => acquisitionPrice = value; }
        public string Contract { get => this.contract; set => contract = value; }
        public string FreightIn { get => this.freightIn; set => freightIn = value; }
        public string Milling { get => this.milling; set => milling = value; }
        public string DirectProduction { get => this.directProduction; set => directProduction = value; }
        public string ProductionOverhead { get => this.productionOverhead; set => productionOverhead = value; }
        public List<string> AdjustmentsToCost { get => this.adjustmentsToCost; set => adjustmentsToCost = value; }
        public string AdjustmentsDescription { get => this.adjustmentsDescription; set => adjustmentsDescription = value; }
        public string LocationString { get => this.locationString; set => locationString = value; }
        public string Status { get => this.status; set => status = value; }
        /// <summary>
        /// A percentage held as text. A value such as "95" or "abc" is accepted alike, because no
        /// numeric check is made.
        /// </summary>
        public string GerminationPercentage { get => this.germinationPercentage; set => germinationPercentage = value; }
        public List<string> GerminationHardSeeds { get => this.germinationHardSeeds; set => germinationHardSeeds = value; }
        public List<string> GerminationTestDate { get => this.germinationTestDate; set => germinationTestDate = value; }
        public List<string> GerminationLabTest { get => this.germinationLabTest; set => germinationLabTest = value; }
        public List<string> GerminationVigor { get => this.germinationVigor; set => germinationVigor = value; }
        public string GerminationSampleNum { get => this.germinationSampleNum; set => germinationSampleNum = value; }
        public string GerminationBinNum { get => this.germinationBinNum; set => germinationBinNum = value; }
        public List<string> PurityDate { get => this.purityDate; set => purityDate = value; }
        public List<string> PurityPure { get => this.purityPure; set => purityPure = value; }
        public List<string> PurityWeedSeed { get => this.purityWeedSeed; set => purityWeedSeed = value; }
        public List<string> PurityOtherCrop { get => this.purityOtherCrop; set => purityOtherCrop = value; }
        public List<string> PurityInert { get => this.purityInert; set => purityInert = value; }
        public string Treatment { get => this.treatment; set => treatment = value; }
        public List<string> PhysicalCount { get => this.physicalCount; set => physicalCount = value; }
        public List<string> ComputerCount { get => this.computerCount; set => computerCount = value; }
        public List<string> DateOfLastCount { get => this.dateOfLastCount; set => dateOfLastCount = value; }
        public List<string> ReferenceNumber { get => this.referenceNumber; set => referenceNumber = value; }
        public List<string> DateReceived { get => this.dateReceived; set => dateReceived = value; }
        public string CoatingCode { get => this.coatingCode; set => coatingCode = value; }
        public List<string> TzGerm { get => this.tzGerm; set => tzGerm = value; }
        public string OtherUnitOfMeasure { get => this.otherUnitOfMeasure; set => otherUnitOfMeasure = value; }
        public string CoatingTypeSize { get => this.coatingTypeSize; set => coatingTypeSize = value; }
        public string MillLot { get => this.millLot; set => millLot = value; }
        public string RawSize { get => this.rawSize; set => rawSize = value; }
        /// <summary>
        /// A list of strings, so several price entries can sit side by side. No rule here pairs
        /// them with PriceLevel or PriceUom.
        /// </summary>
        public List<string> UnitPrice { get => this.unitPrice; set => unitPrice = value; }
        public List<string> PriceLevel { get => this.priceLevel; set => priceLevel = value; }
        public string QuantityBreak { get => this.quantityBreak; set => quantityBreak = value; }
        public List<string> WeedName { get => this.weedName; set => weedName = value; }
        public List<string> WeedSeedPerLb { get => this.weedSeedPerLb; set => weedSeedPerLb = value; }
        public List<string> WeedRestrictedState { get => this.weedRestrictedState; set => weedRestrictedState = value; }
        public string WeedProhibited { get => this.weedProhibited; set => weedProhibited = value; }
        public string PercentageMarkdown { get => this.percentageMarkdown; set => percentageMarkdown = value; }
        public string PurelivePrice { get => this.purelivePrice; set => purelivePrice = value; }
        public List<string> Origin { get => this.origin; set => origin = value; }
        public string OriginDate { get => this.originDate; set => originDate = value; }
        public string AbnormalPercentage { get => this.abnormalPercentage; set => abnormalPercentage = value; }
        public string DiscolorPercentage { get => this.discolorPercentage; set => discolorPercentage = value; }
        public string OffTypesPercentage { get => this.offTypesPercentage; set => offTypesPercentage = value; }
        public string MosaicTestingIndex { get => this.mosaicTestingIndex; set => mosaicTestingIndex = value; }
        public string Quality { get => this.quality; set => quality = value; }
        public List<string> NextTestDate { get => this.nextTestDate; set => nextTestDate = value; }
        public string Warehouse { get => this.warehouse; set => warehouse = value; }
        public string UnitsPerAcre { get => this.unitsPerAcre; set => unitsPerAcre = value; }
        public List<string> CommonWeeds { get => this.commonWeeds; set => commonWeeds = value; }
        public List<string> CommonSeedsPerPound { get => this.commonSeedsPerPound; set => commonSeedsPerPound = value; }
        public string UnitsPerBushel { get => this.unitsPerBushel; set => unitsPerBushel = value; }
        public List<string> PriceUom { get => this.priceUom; set => priceUom = value; }
        public string CostUom { get => this.costUom; set => costUom = value; }
        public string BeltSize { get => this.beltSize; set => beltSize = value; }
        public List<string> OtherCropName { get => this.otherCropName; set => otherCropName = value; }
        public List<string> OtherCropSeedPerLb { get => this.otherCropSeedPerLb; set => otherCropSeedPerLb = value; }
        public List<string> InertDesc { get => this.inertDesc; set => inertDesc = value; }
        public List<string> InertPercent { get => this.inertPercent; set => inertPercent = value; }
        public string Pls { get => this.pls; set => pls = value; }
        public List<string> MixtureCropName { get => this.mixtureCropName; set => mixtureCropName = value; }
        public List<string> MixtureCropGerm { get => this.mixtureCropGerm; set => mixtureCropGerm = value; }
        public List<string> MixtureCropPurity { get => this.mixtureCropPurity; set => mixtureCropPurity = value; }
        public List<string> LocationDesc { get => this.locationDesc; set => locationDesc = value; }
        public List<string> LocationQty { get => this.locationQty; set => locationQty = value; }
        public string TreatmentCode { get => this.treatmentCode; set => treatmentCode = value; }
        public List<string> HybridPurity { get => this.hybridPurity; set => hybridPurity = value; }
        public string Brand { get => this.brand; set => brand = value; }
        public string CostFix { get => this.costFix; set => costFix = value; }
        public string CostFixDate { get => this.costFixDate; set => costFixDate = value; }
        public string ColdGerm { get => this.coldGerm; set => coldGerm = value; }
        public List<string> GermTestNum { get => this.germTestNum; set => germTestNum = value; }
        public List<string> PurityTestComments { get => this.purityTestComments; set => purityTestComments = value; }
        public string InsuranceValue { get => this.insuranceValue; set => insuranceValue = value; }
        public string Phyto { get => this.phyto; set => phyto = value; }
        public string TestQuantity { get => this.testQuantity; set => testQuantity = value; }
        public string Growout { get => this.growout; set => growout = value; }
        public string Electrophoresis { get => this.electrophoresis; set => electrophoresis = value; }
        public string Pathogen { get => this.pathogen; set => pathogen = value; }
        public string ExpiredDate { get => this.expiredDate; set => expiredDate = value; }
        public List<string> PurityCoatingMaterial { get => this.purityCoatingMaterial; set => purityCoatingMaterial = value; }
        public string Moisture { get => this.moisture; set => moisture = value; }
        public string TreatmentDate { get => this.treatmentDate; set => treatmentDate = value; }
        /// <summary>
        /// The VarVar0 through VarVar9 accessors each map one-to-one to their own field. Writing
        /// VarVar3 touches no other slot.
        /// </summary>
        public string VarVar0 { get => this.varVar0; set => varVar0 = value; }
        public string VarVar1 { get => this.varVar1; set => varVar1 = value; }
        public string VarVar2 { get => this.varVar2; set => varVar2 = value; }
        public string VarVar3 { get => this.varVar3; set => varVar3 = value; }
        public string VarVar4 { get => this.varVar4; set => varVar4 = value; }
        public string VarVar5 { get => this.varVar5; set => varVar5 = value; }
        public string VarVar6 { get => this.varVar6; set => varVar6 = value; }
        public string VarVar7 { get => this.varVar7; set => varVar7 = value; }
        public string VarVar8 { get => this.varVar8; set => varVar8 = value; }
        public string VarVar9 { get => this.varVar9; set => varVar9 = value; }
        public string CertificationNumber { get => this.certificationNumber; set => certificationNumber = value; }
        public string HotGerm { get => this.hotGerm; set => hotGerm = value; }
        public string Parents { get => this.parents; set => parents = value; }
        public string ParentalOrigin { get => this.parentalOrigin; set => parentalOrigin = value; }
        public List<string> ObsPhoto { get => this.obsPhoto; set => obsPhoto = value; }
        public string AudibleComments { get => this.audibleComments; set => audibleComments = value; }
        public string StressGerm { get => this.stressGerm; set => stressGerm = value; }
        /// <summary>
        /// A flag value stored as a string. Nothing converts it to a bool or to bits.
        /// </summary>
        public string FlagString { get => this.flagString; set => flagString = value; }
        public string Blackleg { get => this.blackleg; set => blackleg = value; }
        public string Sclerotina { get => this.sclerotina; set => sclerotina = value; }
        public string ErucicAcid { get => this.erucicAcid; set => erucicAcid = value; }
        public string HerbicideTolerance { get => this.herbicideTolerance; set => herbicideTolerance = value; }
        public string AdventitiousPresence { get => this.adventitiousPresence; set => adventitiousPresence = value; }
        public string GenePurity { get => this.genePurity; set => genePurity = value; }
        public string Ascochyta { get => this.ascochyta; set => ascochyta = value; }
        public string BetaGlucan { get => this.betaGlucan; set => betaGlucan = value; }
        public string MinimumQuantity { get => this.minimumQuantity; set => minimumQuantity = value; }
        public string RoyaltiesCost { get => this.royaltiesCost; set => royaltiesCost = value; }
        public string TestsCost { get => this.testsCost; set => testsCost = value; }
        public string HandlingCost { get => this.handlingCost; set => handlingCost = value; }
        public string PackagingCost { get => this.packagingCost; set => packagingCost = value; }
        public string TreatmentCost { get => this.treatmentCost; set => treatmentCost = value; }
        public string MarketCostAdjustment { get => this.marketCostAdjustment; set => marketCostAdjustment = value; }
        public string Protein { get => this.protein; set => protein = value; }
        public string Oil { get => this.oil; set => oil = value; }
        public List<string> Fluorescence { get => this.fluorescence; set => fluorescence = value; }
        public string Residue { get => this.residue; set => residue = value; }
        public string ResiduePpm { get => this.residuePpm; set => residuePpm = value; }
        public List<string> GermTestComments { get => this.germTestComments; set => germTestComments = value; }
        public List<string> PurityTestNum { get => this.purityTestNum; set => purityTestNum = value; }
        public List<string> ObsGermPdf { get => this.obsGermPdf; set => obsGermPdf = value; }
        public List<string> ObsPurityPdf { get => this.obsPurityPdf; set => obsPurityPdf = value; }
        /// <summary>
        /// ThisGermLine and ThisPurityLine are single strings alongside the GermTestNum and
        /// PurityTestNum lists. Nothing ties them to an index in those lists.
        /// </summary>
        public string ThisGermLine { get => this.thisGermLine; set => thisGermLine = value; }
        public string ThisPurityLine { get => this.thisPurityLine; set => thisPurityLine = value; }
        public List<string> PurityLabTest { get => this.purityLabTest; set => purityLabTest = value; }
        public string DormantGerm { get => this.dormantGerm; set => dormantGerm = value; }
        public string MoistureDate { get => this.moistureDate; set => moistureDate = value; }
        public string BreederGeneration { get => this.breederGeneration; set => breederGeneration = value; }
        public string FumigationDate { get => this.fumigationDate; set => fumigationDate = value; }
        public string FumigationMethod { get => this.fumigationMethod; set => fumigationMethod = value; }
        public string FumigationNextDate { get => this.fumigationNextDate; set => fumigationNextDate = value; }
        public string FirstCount { get => this.firstCount; set => firstCount = value; }
        public string Priming { get => this.priming; set => priming = value; }
        public string BlackRot { get => this.blackRot; set => blackRot = value; }
        public string Pseudomonas { get => this.pseudomonas; set => pseudomonas = value; }
        public string Ecoli { get => this.ecoli; set => ecoli = value; }
        public string Salmonella { get => this.salmonella; set => salmonella = value; }
        public string UtGerm { get => this.utGerm; set => utGerm = value; }
        public string GmoPercent { get => this.gmoPercent; set => gmoPercent = value; }
        public string BagWeight { get => this.bagWeight; set => bagWeight = value; }
        public string StringUom { get => this.stringUom; set => stringUom = value; }
        public string SeedCount { get => this.seedCount; set => seedCount = value; }
        public string Endophytes { get => this.endophytes; set => endophytes = value; }
        /// <summary>
        /// Dates in this list are strings with no required format. "2/3" and any other text are
        /// stored as given.
        /// </summary>
        public List<string> VerifiedDate { get => this.verifiedDate; set => verifiedDate = value; }
        /// <summary>
        /// Assigning Location leaves LocationString unchanged, because each property writes only
        /// its own field.
        /// </summary>
        public ulong Location { get => this.location; set => location = value; }
        /// <summary>
        /// Inventory gets ordinal 2, between Number and MasterLot.
        /// </summary>
        [Index(2)]
        public ulong Inventory { get => this.inventory; set => inventory = value; }
        public ulong Source { get => this.source; set => source = value; }
        /// <summary>
        /// Returns the stored List&lt;ulong&gt; instance, so adding or removing entries through
        /// this property changes this object directly.
        /// </summary>
        public List<ulong> CommittedSo { get => this.committedSo; set => committedSo = value; }
        public ulong Gl { get => this.gl; set => gl = value; }
        public ulong Pc { get => this.pc; set => pc = value; }
        public ulong Pc2 { get => this.pc2; set => pc2 = value; }
        public ulong Pc3 { get => this.pc3; set => pc3 = value; }
        public ulong Pc4 { get => this.pc4; set => pc4 = value; }
        public ulong Job { get => this.job; set => job = value; }
        public ulong FromLot { get => this.fromLot; set => fromLot = value; }
        public ulong Owner { get => this.owner; set => owner = value; }
        public List<ulong> Receipts { get => this.receipts; set => receipts = value; }
        /// <summary>
        /// MasterLot gets ordinal 3, the highest of the three marked members.
        /// </summary>
        [Index(3)]
        public ulong MasterLot { get => this.masterLot; set => masterLot = value; }
        public ulong Grower { get => this.grower; set => grower = value; }
        public ulong Coater { get => this.coater; set => coater = value; }
        public ulong GrowerContract { get => this.growerContract; set => growerContract = value; }
        public ulong MaleParentLot { get => this.maleParentLot; set => maleParentLot = value; }
        public ulong FemaleParentLot { get => this.femaleParentLot; set => femaleParentLot = value; }
        public ulong BrandedMother { get => this.brandedMother; set => brandedMother = value; }
        public ulong BrandedChild { get => this.brandedChild; set => brandedChild = value; }
        /// <summary>
        /// Assigning null to Folio, GermFolio or PurityFolio is allowed. Readers must check for it
        /// before enumerating.
        /// </summary>
        public List<ulong> Folio { get => this.folio; set => folio = value; }
        public List<ulong> GermFolio { get => this.germFolio; set => germFolio = value; }
        /// <summary>
        /// This is the last accessor. Like every other, it stores the given reference without
        /// copying it.
        /// </summary>
        public List<ulong> PurityFolio { get => this.purityFolio; set => purityFolio = value; }
    }
}
