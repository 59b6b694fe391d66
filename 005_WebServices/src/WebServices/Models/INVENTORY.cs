/*
 * Holds one record as a flat, mutable data object with no methods and no constructor. Each value
 * lives in a private field and is exposed through a public property whose getter returns the field
 * and whose setter overwrites it, with no validation, conversion or cross-field logic. A new
 * instance starts with every numeric field at zero and every string and list at null, and nothing
 * depends on the order in which properties are set. List properties hand out and accept the same
 * List references, so whoever builds or reads an instance shares those lists with it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// No constructor is declared, so the compiler's parameterless one runs and no field gets an
    /// initial value. Callers that read a string or list property before assigning it get null and
    /// must check before calling Add, enumerating or comparing. Any relation between fields, for
    /// example between UnitPrice, PriceLevel and QuantityBreak, or between Bookings and BookingsSo,
    /// is not checked anywhere in this class and is left entirely to the code that fills it.
    /// </summary>
    public class INVENTORY
    {
        /// <summary>
        /// ushort limits the value to 0 through 65535. Assigning a wider integer needs an explicit
        /// cast, and in the default unchecked context that cast wraps, so (ushort)65536 stores 0
        /// and (ushort)70000 stores 4464.
        /// </summary>
        private ushort unitOfMeasure;
        /// <summary>
        /// Held as a whole number with no scale, so any fractional rate has to be encoded by
        /// callers. The value 250 is stored and returned as 250, and no division or rounding is
        /// applied anywhere in this class.
        /// </summary>
        private ushort commissionRate;
        /// <summary>
        /// uint allows 0 through 4294967295. Like every numeric field here it is unsigned, so a
        /// negative rate cannot be represented at all.
        /// </summary>
        private uint taxRate;
        /// <summary>
        /// Onhand, Expected and Bookings are independent ulong counters, and nothing here derives
        /// one from the others. Subtracting them in unchecked caller code wraps instead of going
        /// negative: 5 - 7 as ulong gives 18446744073709551614.
        /// </summary>
        private ulong onhand;
        private ulong expected;
        private ulong bookings;
        /// <summary>
        /// Backing field for Number; it is null until set, and an empty or whitespace string is
        /// accepted as readily as any other value.
        /// </summary>
        private string number;

        /// <summary>
        /// Index is applied with consecutive values 1 through 8, on Number through ExperimentalCode
        /// only. Every property declared after these carries no Index attribute, so any consumer
        /// that reads this attribute sees just those eight.
        /// </summary>
        [Index(1)]
        public string Number
        {
            get { return number; }
            // Plain assignment with no trimming or null check, so two instances can hold the same
            // Number; nothing here enforces uniqueness.
            set { number = value; }
        }

        private string specie;

        [Index(2)]
        public string Specie
        {
            get { return specie; }
            set { specie = value; }
        }

        private string variety;

        [Index(3)]
        public string Variety
        {
            get { return variety; }
            set { variety = value; }
        }

        /// <summary>
        /// Lot is the only Index-marked property that is a list. Its setter stores the caller's
        /// reference rather than a copy, so changes the caller later makes to that List show
        /// through Lot, and the reverse also holds.
        /// </summary>
        private List<ulong> lot;

        [Index(4)]
        public List<ulong> Lot
        {
            get { return lot; }
            set { lot = value; }
        }

        private string botanicalName;

        [Index(5)]
        public string BotanicalName
        {
            get { return botanicalName; }
            set { botanicalName = value; }
        }

        private string category;

        [Index(6)]
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private string productionCode;

        [Index(7)]
        public string ProductionCode
        {
            get { return productionCode; }
            set { productionCode = value; }
        }

        private string experimentalCode;

        [Index(8)]
        public string ExperimentalCode
        {
            get { return experimentalCode; }
            set { experimentalCode = value; }
        }

        /// <summary>
        /// Comments is a list of strings, while AudibleComments further down is a single string.
        /// They are separate fields, and neither is built from or kept in step with the other.
        /// </summary>
        private List<string> comments;

        /// <summary>
        /// From here many cost, count, price and quantity values are stored as text, so this class
        /// neither parses nor rounds them. A value such as "12.50" stays exactly those characters,
        /// including whatever decimal separator the writer used, and callers must convert it before
        /// doing arithmetic.
        /// </summary>
        private string unitCost;

        private string seedCount;

        private string pvpNumber;

        /// <summary>
        /// UnitPrice, PriceLevel, QuantityBreak and PriceUnitOfMeasure are separate lists with no
        /// shared length check. One may hold three entries while another is empty or null, so code
        /// that pairs them by position has to guard each index.
        /// </summary>
        private List<string> unitPrice;

        private List<string> priceLevel;

        private List<string> quantityBreak;

        /// <summary>
        /// PercentageMarkdown, DiscountPercent and DiscountAmount are strings, so this class fixes
        /// no scale for them: "10" is kept as "10", and whether it is read as ten percent or as
        /// something else is decided by callers.
        /// </summary>
        private string percentageMarkdown;

        private string purelivePrice;

        private string unitsPerAcre;

        /// <summary>
        /// ObsPhoto holds strings, while PhotoImage near the end holds ulong values. They are
        /// unrelated fields, and setting one never changes the other.
        /// </summary>
        private List<string> obsPhoto;

        private List<string> label;

        private List<string> priceUnitOfMeasure;

        private string howPurchased;

        private string commissionTax;

        private string insuranceValue;

        private string discountType;

        private string discountPercent;

        private string discountAmount;

        private string ordinal;

        private string maturityDays;

        private string catalogNumber;

        private string howSold;

        private string region;

        private string packageCapacity;

        private string royaltyRate;

        private string unitsPerBushel;

        private string parentalOrigin;

        /// <summary>
        /// Kept as a single string; no splitting or decoding into individual flags happens in this
        /// class.
        /// </summary>
        private string flagString;

        private string minimumQuantity;

        /// <summary>
        /// PlannedYear, PlannedQuantity and CarryinQuantity are strings, while PlannedYearSalesman
        /// further down is a ulong, so the planned-year fields mix text and numeric storage.
        /// </summary>
        private string plannedYear;

        private string plannedQuantity;

        private string carryinQuantity;

        private string salesBudgetSpringQty;

        private string costFix;

        /// <summary>
        /// CostFixDate is a string, not a DateTime, so no date format is enforced and sorting by it
        /// compares characters. For example "9/1" sorts after "10/1" because '9' is greater than
        /// '1'.
        /// </summary>
        private string costFixDate;

        /// <summary>
        /// PlannedYearPerSalesman, PlannedYearSector and PlannedYearQuantities are single strings
        /// even where the names suggest several values, so any per-entry structure inside them has
        /// to be parsed by callers.
        /// </summary>
        private string plannedYearPerSalesman;

        private string plannedYearSector;

        private string plannedYearQuantities;

        private string importTariffNumber;

        private string exportTariffNumber;

        private string pedigree;

        private string standardCost;

        private string standardCostStatus;

        private string location;

        private string salesBudgetFallQty;

        private string technologyNumber;

        private string traitProvider;

        private string trait;

        private string traitProviderAgreement;

        private string traitZoneCost;

        /// <summary>
        /// TreatList, TreatPbl and TreatExp, like CoatList, CoatPbl and CoatExp below, are strings.
        /// The TreatmentPbl, TreatmentExp, CoatPbl and CoatExp groups further down are ulong
        /// values, and the two sets share only a naming theme; nothing links their contents.
        /// </summary>
        private string treatList;

        private string treatPbl;

        private string treatExp;

        private string coatList;

        private string coatPbl;

        private string coatExp;

        private string upcNumber;

        private string heightRange;

        private string bloomSeason;

        private string color;

        private string sun;

        private string moisture;

        private string stringUom;

        private string family;

        private string audibleComments;

        private string allocatedYear;

        private string allocatedQuantity;

        /// <summary>
        /// VarVar0 through VarVar9 are ten independent string slots with identical accessors.
        /// Nothing groups them as a collection, so code that loops over them has to name each
        /// property in turn.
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

        /// <summary>
        /// BreederFee, MarketingFee and TraitUnitOfMeasure are lists of strings with no shared
        /// length. Any positional pairing, such as fee entries against units, must be checked by
        /// callers.
        /// </summary>
        private List<string> breederFee;

        private List<string> marketingFee;

        /// <summary>
        /// Stored and returned as given. This class performs no access check against this list, and
        /// a null list stays null rather than being treated as empty.
        /// </summary>
        private List<string> whoCanAccess;

        private List<string> traitUnitOfMeasure;

        /// <summary>
        /// BookingsSo and ReceiptsPo are ulong lists separate from the scalar Bookings counter.
        /// Nothing keeps Bookings equal to the count or sum of BookingsSo, and duplicate entries
        /// are accepted.
        /// </summary>
        private List<ulong> bookingsSo;

        private List<ulong> receiptsPo;

        /// <summary>
        /// Gl and Pc are lists, while Pc2, Pc3, Pc4 and Job just below are single ulong values.
        /// This first group therefore mixes list and scalar shapes, whereas the named groups that
        /// follow are all scalars.
        /// </summary>
        private List<ulong> gl;

        private List<ulong> pc;

        private ulong pc2;

        private ulong pc3;

        private ulong pc4;

        private ulong job;

        /// <summary>
        /// Six-field groups repeat from here. Commission tax and discount each use Gl, Pc, Pc2,
        /// Pc3, Pc4 and Job. The tech fee, treatment and coat groups use Gl, Pc1 to Pc4 and Job, so
        /// CommissionTaxPc and DiscountPc carry no digit where the later groups use Pc1.
        /// </summary>
        private ulong commissionTaxGl;

        private ulong commissionTaxPc;

        private ulong commissionTaxPc2;

        private ulong commissionTaxPc3;

        private ulong commissionTaxPc4;

        private ulong commissionTaxJob;

        /// <summary>
        /// The discount group mirrors the commission tax group field for field, but it is stored
        /// separately; copying one group to the other means assigning all six properties.
        /// </summary>
        private ulong discountGl;

        private ulong discountPc;

        private ulong discountPc2;

        private ulong discountPc3;

        private ulong discountPc4;

        private ulong discountJob;

        /// <summary>
        /// MasterVariety, AliasVariety, MaleVariety and FemaleVariety are plain ulong values, not
        /// references to other instances. An unset one reads as 0, and nothing stops one of them
        /// from equalling another.
        /// </summary>
        private ulong masterVariety;

        private ulong aliasVariety;

        private ulong maleVariety;

        private ulong femaleVariety;

        /// <summary>
        /// Bags is a ulong count that is independent of Onhand and the other quantities; it is
        /// never derived or cross-checked here.
        /// </summary>
        private ulong bags;

        private ulong plannedYearSalesman;

        /// <summary>
        /// Each Pbl group has a matching Exp group, and the two are independent fields. Setting
        /// TechFeePblGl leaves TechFeeExpGl untouched, and the same holds for the treatment and
        /// coat pairs below.
        /// </summary>
        private ulong techFeePblGl;

        private ulong techFeePblPc1;

        private ulong techFeePblPc2;

        private ulong techFeePblPc3;

        private ulong techFeePblPc4;

        private ulong techFeePblJob;

        private ulong techFeeExpGl;

        private ulong techFeeExpPc1;

        private ulong techFeeExpPc2;

        private ulong techFeeExpPc3;

        private ulong techFeeExpPc4;

        private ulong techFeeExpJob;

        /// <summary>
        /// The treatment groups follow the tech fee pattern exactly: Gl, Pc1 to Pc4 and Job, first
        /// for Pbl and then for Exp.
        /// </summary>
        private ulong treatmentPblGl;

        private ulong treatmentPblPc1;

        private ulong treatmentPblPc2;

        private ulong treatmentPblPc3;

        private ulong treatmentPblPc4;

        private ulong treatmentPblJob;

        private ulong treatmentExpGl;

        private ulong treatmentExpPc1;

        private ulong treatmentExpPc2;

        private ulong treatmentExpPc3;

        private ulong treatmentExpPc4;

        private ulong treatmentExpJob;

        /// <summary>
        /// The coat groups repeat that same six-field Pbl and Exp layout. A default instance has
        /// all twelve coat values at 0.
        /// </summary>
        private ulong coatPblGl;

        private ulong coatPblPc1;

        private ulong coatPblPc2;

        private ulong coatPblPc3;

        private ulong coatPblPc4;

        private ulong coatPblJob;

        private ulong coatExpGl;

        private ulong coatExpPc1;

        private ulong coatExpPc2;

        private ulong coatExpPc3;

        private ulong coatExpPc4;

        private ulong coatExpJob;

        /// <summary>
        /// MaleLot and FemaleLot are single ulong values, whereas Lot near the top is a
        /// List&lt;ulong&gt;. None of them is checked against the others.
        /// </summary>
        private ulong maleLot;

        private ulong femaleLot;

        /// <summary>
        /// Vendor and WebCategory are single ulong values. 0 is what an unset one reads as, so 0
        /// cannot be told apart from a value explicitly set to 0.
        /// </summary>
        private ulong vendor;

        private ulong webCategory;

        /// <summary>
        /// VarietyOwner, VarietyBreeder and VarietyMarketer are ulong lists with no uniqueness or
        /// length rules, and they may be null, empty or hold repeats.
        /// </summary>
        private List<ulong> varietyOwner;

        private List<ulong> varietyBreeder;

        private List<ulong> varietyMarketer;

        private List<ulong> photoImage;

        /// <summary>
        /// AlsoRequires accepts any ulong values, including duplicates and 0, because the setter
        /// stores the list exactly as given.
        /// </summary>
        private List<ulong> alsoRequires;

        /// <summary>
        /// Like every property in this class, a direct pass-through: the getter returns the field
        /// and the setter assigns it with no bounds check, event or side effect.
        /// </summary>
        public ushort UnitOfMeasure
        {
            get
            {
                return unitOfMeasure;
            }

            set
            {
                unitOfMeasure = value;
            }
        }

        /// <summary>
        /// The ushort type is the only range limit, so any value from 0 through 65535 is accepted.
        /// </summary>
        public ushort CommissionRate
        {
            get
            {
                return commissionRate;
            }

            set
            {
                commissionRate = value;
            }
        }

        public uint TaxRate
        {
            get
            {
                return taxRate;
            }

            set
            {
                taxRate = value;
            }
        }

        /// <summary>
        /// Because the type is ulong rather than ulong?, 0 means both "none" and "never set", and
        /// callers cannot tell the two apart through this property.
        /// </summary>
        public ulong Onhand
        {
            get
            {
                return onhand;
            }

            set
            {
                onhand = value;
            }
        }

        public ulong Expected
        {
            get
            {
                return expected;
            }

            set
            {
                expected = value;
            }
        }

        public ulong Bookings
        {
            get
            {
                return bookings;
            }

            set
            {
                bookings = value;
            }
        }

        /// <summary>
        /// The getter returns the stored List itself, so a caller doing Comments.Add changes this
        /// object's data directly. If Comments was never assigned, that same call throws
        /// NullReferenceException.
        /// </summary>
        public List<string> Comments
        {
            get
            {
                return comments;
            }

            set
            {
                comments = value;
            }
        }

        /// <summary>
        /// Returns the stored text unchanged. An empty string and null are both possible results
        /// and mean different things to a string check such as string.IsNullOrEmpty only when the
        /// caller distinguishes them.
        /// </summary>
        public string UnitCost
        {
            get
            {
                return unitCost;
            }

            set
            {
                unitCost = value;
            }
        }

        public string SeedCount
        {
            get
            {
                return seedCount;
            }

            set
            {
                seedCount = value;
            }
        }

        public string PvpNumber
        {
            get
            {
                return pvpNumber;
            }

            set
            {
                pvpNumber = value;
            }
        }

        /// <summary>
        /// Assigning a new List replaces the reference entirely. Entries from the previous list are
        /// not merged, and the old list object is no longer reachable through this property.
        /// </summary>
        public List<string> UnitPrice
        {
            get
            {
                return unitPrice;
            }

            set
            {
                unitPrice = value;
            }
        }

        public List<string> PriceLevel
        {
            get
            {
                return priceLevel;
            }

            set
            {
                priceLevel = value;
            }
        }

        public List<string> QuantityBreak
        {
            get
            {
                return quantityBreak;
            }

            set
            {
                quantityBreak = value;
            }
        }

        public string PercentageMarkdown
        {
            get
            {
                return percentageMarkdown;
            }

            set
            {
                percentageMarkdown = value;
            }
        }

        public string PurelivePrice
        {
            get
            {
                return purelivePrice;
            }

            set
            {
                purelivePrice = value;
            }
        }

        public string UnitsPerAcre
        {
            get
            {
                return unitsPerAcre;
            }

            set
            {
                unitsPerAcre = value;
            }
        }

        public List<string> ObsPhoto
        {
            get
            {
                return obsPhoto;
            }

            set
            {
                obsPhoto = value;
            }
        }

        public List<string> Label
        {
            get
            {
                return label;
            }

            set
            {
                label = value;
            }
        }

        public List<string> PriceUnitOfMeasure
        {
            get
            {
                return priceUnitOfMeasure;
            }

            set
            {
                priceUnitOfMeasure = value;
            }
        }

        public string HowPurchased
        {
            get
            {
                return howPurchased;
            }

            set
            {
                howPurchased = value;
            }
        }

        public string CommissionTax
        {
            get
            {
                return commissionTax;
            }

            set
            {
                commissionTax = value;
            }
        }

        public string InsuranceValue
        {
            get
            {
                return insuranceValue;
            }

            set
            {
                insuranceValue = value;
            }
        }

        public string DiscountType
        {
            get
            {
                return discountType;
            }

            set
            {
                discountType = value;
            }
        }

        public string DiscountPercent
        {
            get
            {
                return discountPercent;
            }

            set
            {
                discountPercent = value;
            }
        }

        public string DiscountAmount
        {
            get
            {
                return discountAmount;
            }

            set
            {
                discountAmount = value;
            }
        }

        public string Ordinal
        {
            get
            {
                return ordinal;
            }

            set
            {
                ordinal = value;
            }
        }

        public string MaturityDays
        {
            get
            {
                return maturityDays;
            }

            set
            {
                maturityDays = value;
            }
        }

        public string CatalogNumber
        {
            get
            {
                return catalogNumber;
            }

            set
            {
                catalogNumber = value;
            }
        }

        public string HowSold
        {
            get
            {
                return howSold;
            }

            set
            {
                howSold = value;
            }
        }

        public string Region
        {
            get
            {
                return region;
            }

            set
            {
                region = value;
            }
        }

        public string PackageCapacity
        {
            get
            {
                return packageCapacity;
            }

            set
            {
                packageCapacity = value;
            }
        }

        public string RoyaltyRate
        {
            get
            {
                return royaltyRate;
            }

            set
            {
                royaltyRate = value;
            }
        }

        public string UnitsPerBushel
        {
            get
            {
                return unitsPerBushel;
            }

            set
            {
                unitsPerBushel = value;
            }
        }

        public string ParentalOrigin
        {
            get
            {
                return parentalOrigin;
            }

            set
            {
                parentalOrigin = value;
            }
        }

        public string FlagString
        {
            get
            {
                return flagString;
            }

            set
            {
                flagString = value;
            }
        }

        public string MinimumQuantity
        {
            get
            {
                return minimumQuantity;
            }

            set
            {
                minimumQuantity = value;
            }
        }

        public string PlannedYear
        {
            get
            {
                return plannedYear;
            }

            set
            {
                plannedYear = value;
            }
        }

        public string PlannedQuantity
        {
            get
            {
                return plannedQuantity;
            }

            set
            {
                plannedQuantity = value;
            }
        }

        public string CarryinQuantity
        {
            get
            {
                return carryinQuantity;
            }

            set
            {
                carryinQuantity = value;
            }
        }

        public string SalesBudgetSpringQty
        {
            get
            {
                return salesBudgetSpringQty;
            }

            set
            {
                salesBudgetSpringQty = value;
            }
        }

        public string CostFix
        {
            get
            {
                return costFix;
            }

            set
            {
                costFix = value;
            }
        }

        /// <summary>
        /// Returns whatever text was stored; no parsing happens on read, so a malformed date only
        /// surfaces when a caller tries to convert it.
        /// </summary>
        public string CostFixDate
        {
            get
            {
                return costFixDate;
            }

            set
            {
                costFixDate = value;
            }
        }

        public string PlannedYearPerSalesman
        {
            get
            {
                return plannedYearPerSalesman;
            }

            set
            {
                plannedYearPerSalesman = value;
            }
        }

        public string PlannedYearSector
        {
            get
            {
                return plannedYearSector;
            }

            set
            {
                plannedYearSector = value;
            }
        }

        public string PlannedYearQuantities
        {
            get
            {
                return plannedYearQuantities;
            }

            set
            {
                plannedYearQuantities = value;
            }
        }

        public string ImportTariffNumber
        {
            get
            {
                return importTariffNumber;
            }

            set
            {
                importTariffNumber = value;
            }
        }

        public string ExportTariffNumber
        {
            get
            {
                return exportTariffNumber;
            }

            set
            {
                exportTariffNumber = value;
            }
        }

        public string Pedigree
        {
            get
            {
                return pedigree;
            }

            set
            {
                pedigree = value;
            }
        }

        public string StandardCost
        {
            get
            {
                return standardCost;
            }

            set
            {
                standardCost = value;
            }
        }

        public string StandardCostStatus
        {
            get
            {
                return standardCostStatus;
            }

            set
            {
                standardCostStatus = value;
            }
        }

        /// <summary>
        /// Location is a string that is independent of Region; neither is checked against the
        /// other.
        /// </summary>
        public string Location
        {
            get
            {
                return location;
            }

            set
            {
                location = value;
            }
        }

        public string SalesBudgetFallQty
        {
            get
            {
                return salesBudgetFallQty;
            }

            set
            {
                salesBudgetFallQty = value;
            }
        }

        public string TechnologyNumber
        {
            get
            {
                return technologyNumber;
            }

            set
            {
                technologyNumber = value;
            }
        }

        public string TraitProvider
        {
            get
            {
                return traitProvider;
            }

            set
            {
                traitProvider = value;
            }
        }

        public string Trait
        {
            get
            {
                return trait;
            }

            set
            {
                trait = value;
            }
        }

        public string TraitProviderAgreement
        {
            get
            {
                return traitProviderAgreement;
            }

            set
            {
                traitProviderAgreement = value;
            }
        }

        public string TraitZoneCost
        {
            get
            {
                return traitZoneCost;
            }

            set
            {
                traitZoneCost = value;
            }
        }

        public string TreatList
        {
            get
            {
                return treatList;
            }

            set
            {
                treatList = value;
            }
        }

        public string TreatPbl
        {
            get
            {
                return treatPbl;
            }

            set
            {
                treatPbl = value;
            }
        }

        public string TreatExp
        {
            get
            {
                return treatExp;
            }

            set
            {
                treatExp = value;
            }
        }

        public string CoatList
        {
            get
            {
                return coatList;
            }

            set
            {
                coatList = value;
            }
        }

        public string CoatPbl
        {
            get
            {
                return coatPbl;
            }

            set
            {
                coatPbl = value;
            }
        }

        public string CoatExp
        {
            get
            {
                return coatExp;
            }

            set
            {
                coatExp = value;
            }
        }

        public string UpcNumber
        {
            get
            {
                return upcNumber;
            }

            set
            {
                upcNumber = value;
            }
        }

        public string HeightRange
        {
            get
            {
                return heightRange;
            }

            set
            {
                heightRange = value;
            }
        }

        public string BloomSeason
        {
            get
            {
                return bloomSeason;
            }

            set
            {
                bloomSeason = value;
            }
        }

        public string Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;
            }
        }

        public string Sun
        {
            get
            {
                return sun;
            }

            set
            {
                sun = value;
            }
        }

        public string Moisture
        {
            get
            {
                return moisture;
            }

            set
            {
                moisture = value;
            }
        }

        public string StringUom
        {
            get
            {
                return stringUom;
            }

            set
            {
                stringUom = value;
            }
        }

        public string Family
        {
            get
            {
                return family;
            }

            set
            {
                family = value;
            }
        }

        public string AudibleComments
        {
            get
            {
                return audibleComments;
            }

            set
            {
                audibleComments = value;
            }
        }

        public string AllocatedYear
        {
            get
            {
                return allocatedYear;
            }

            set
            {
                allocatedYear = value;
            }
        }

        public string AllocatedQuantity
        {
            get
            {
                return allocatedQuantity;
            }

            set
            {
                allocatedQuantity = value;
            }
        }

        /// <summary>
        /// Identical in behaviour to VarVar1 through VarVar9; only the backing field differs.
        /// </summary>
        public string VarVar0
        {
            get
            {
                return varVar0;
            }

            set
            {
                varVar0 = value;
            }
        }

        public string VarVar1
        {
            get
            {
                return varVar1;
            }

            set
            {
                varVar1 = value;
            }
        }

        public string VarVar2
        {
            get
            {
                return varVar2;
            }

            set
            {
                varVar2 = value;
            }
        }

        public string VarVar3
        {
            get
            {
                return varVar3;
            }

            set
            {
                varVar3 = value;
            }
        }

        public string VarVar4
        {
            get
            {
                return varVar4;
            }

            set
            {
                varVar4 = value;
            }
        }

        public string VarVar5
        {
            get
            {
                return varVar5;
            }

            set
            {
                varVar5 = value;
            }
        }

        public string VarVar6
        {
            get
            {
                return varVar6;
            }

            set
            {
                varVar6 = value;
            }
        }

        public string VarVar7
        {
            get
            {
                return varVar7;
            }

            set
            {
                varVar7 = value;
            }
        }

        public string VarVar8
        {
            get
            {
                return varVar8;
            }

            set
            {
                varVar8 = value;
            }
        }

        public string VarVar9
        {
            get
            {
                return varVar9;
            }

            set
            {
                varVar9 = value;
            }
        }

        public List<string> BreederFee
        {
            get
            {
                return breederFee;
            }

            set
            {
                breederFee = value;
            }
        }

        public List<string> MarketingFee
        {
            get
            {
                return marketingFee;
            }

            set
            {
                marketingFee = value;
            }
        }

        /// <summary>
        /// Returns the list by reference, so a caller that adds to it changes what every other
        /// holder of this instance sees.
        /// </summary>
        public List<string> WhoCanAccess
        {
            get
            {
                return whoCanAccess;
            }

            set
            {
                whoCanAccess = value;
            }
        }

        public List<string> TraitUnitOfMeasure
        {
            get
            {
                return traitUnitOfMeasure;
            }

            set
            {
                traitUnitOfMeasure = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which replaces any earlier list; reading afterwards returns
        /// null rather than an empty list.
        /// </summary>
        public List<ulong> BookingsSo
        {
            get
            {
                return bookingsSo;
            }

            set
            {
                bookingsSo = value;
            }
        }

        public List<ulong> ReceiptsPo
        {
            get
            {
                return receiptsPo;
            }

            set
            {
                receiptsPo = value;
            }
        }

        /// <summary>
        /// Gl returns a List&lt;ulong&gt;, while CommissionTaxGl, DiscountGl and the other group Gl
        /// properties return single ulong values. Code that treats them alike must handle both
        /// shapes.
        /// </summary>
        public List<ulong> Gl
        {
            get
            {
                return gl;
            }

            set
            {
                gl = value;
            }
        }

        public List<ulong> Pc
        {
            get
            {
                return pc;
            }

            set
            {
                pc = value;
            }
        }

        /// <summary>
        /// Scalar companion to the Pc list. Setting it does not touch Pc or any element inside it.
        /// </summary>
        public ulong Pc2
        {
            get
            {
                return pc2;
            }

            set
            {
                pc2 = value;
            }
        }

        public ulong Pc3
        {
            get
            {
                return pc3;
            }

            set
            {
                pc3 = value;
            }
        }

        public ulong Pc4
        {
            get
            {
                return pc4;
            }

            set
            {
                pc4 = value;
            }
        }

        public ulong Job
        {
            get
            {
                return job;
            }

            set
            {
                job = value;
            }
        }

        /// <summary>
        /// Part of the commission tax group; each of its six properties is set and read on its own,
        /// with no validation that the group is complete.
        /// </summary>
        public ulong CommissionTaxGl
        {
            get
            {
                return commissionTaxGl;
            }

            set
            {
                commissionTaxGl = value;
            }
        }

        public ulong CommissionTaxPc
        {
            get
            {
                return commissionTaxPc;
            }

            set
            {
                commissionTaxPc = value;
            }
        }

        public ulong CommissionTaxPc2
        {
            get
            {
                return commissionTaxPc2;
            }

            set
            {
                commissionTaxPc2 = value;
            }
        }

        public ulong CommissionTaxPc3
        {
            get
            {
                return commissionTaxPc3;
            }

            set
            {
                commissionTaxPc3 = value;
            }
        }

        public ulong CommissionTaxPc4
        {
            get
            {
                return commissionTaxPc4;
            }

            set
            {
                commissionTaxPc4 = value;
            }
        }

        public ulong CommissionTaxJob
        {
            get
            {
                return commissionTaxJob;
            }

            set
            {
                commissionTaxJob = value;
            }
        }

        public ulong DiscountGl
        {
            get
            {
                return discountGl;
            }

            set
            {
                discountGl = value;
            }
        }

        public ulong DiscountPc
        {
            get
            {
                return discountPc;
            }

            set
            {
                discountPc = value;
            }
        }

        public ulong DiscountPc2
        {
            get
            {
                return discountPc2;
            }

            set
            {
                discountPc2 = value;
            }
        }

        public ulong DiscountPc3
        {
            get
            {
                return discountPc3;
            }

            set
            {
                discountPc3 = value;
            }
        }

        public ulong DiscountPc4
        {
            get
            {
                return discountPc4;
            }

            set
            {
                discountPc4 = value;
            }
        }

        public ulong DiscountJob
        {
            get
            {
                return discountJob;
            }

            set
            {
                discountJob = value;
            }
        }

        public ulong MasterVariety
        {
            get
            {
                return masterVariety;
            }

            set
            {
                masterVariety = value;
            }
        }

        public ulong AliasVariety
        {
            get
            {
                return aliasVariety;
            }

            set
            {
                aliasVariety = value;
            }
        }

        public ulong MaleVariety
        {
            get
            {
                return maleVariety;
            }

            set
            {
                maleVariety = value;
            }
        }

        public ulong FemaleVariety
        {
            get
            {
                return femaleVariety;
            }

            set
            {
                femaleVariety = value;
            }
        }

        /// <summary>
        /// Because the type is ulong, decrementing a 0 count in unchecked caller code wraps to
        /// 18446744073709551615 instead of failing.
        /// </summary>
        public ulong Bags
        {
            get
            {
                return bags;
            }

            set
            {
                bags = value;
            }
        }

        /// <summary>
        /// PlannedYearSalesman is a ulong, while PlannedYearPerSalesman above is a string; they are
        /// separate fields with no link between them.
        /// </summary>
        public ulong PlannedYearSalesman
        {
            get
            {
                return plannedYearSalesman;
            }

            set
            {
                plannedYearSalesman = value;
            }
        }

        /// <summary>
        /// Stored exactly as given; nothing here ensures TechFeePblGl and its Pc1 to Pc4 and Job
        /// companions are set together.
        /// </summary>
        public ulong TechFeePblGl
        {
            get
            {
                return techFeePblGl;
            }

            set
            {
                techFeePblGl = value;
            }
        }

        public ulong TechFeePblPc1
        {
            get
            {
                return techFeePblPc1;
            }

            set
            {
                techFeePblPc1 = value;
            }
        }

        public ulong TechFeePblPc2
        {
            get
            {
                return techFeePblPc2;
            }

            set
            {
                techFeePblPc2 = value;
            }
        }

        public ulong TechFeePblPc3
        {
            get
            {
                return techFeePblPc3;
            }

            set
            {
                techFeePblPc3 = value;
            }
        }

        public ulong TechFeePblPc4
        {
            get
            {
                return techFeePblPc4;
            }

            set
            {
                techFeePblPc4 = value;
            }
        }

        public ulong TechFeePblJob
        {
            get
            {
                return techFeePblJob;
            }

            set
            {
                techFeePblJob = value;
            }
        }

        public ulong TechFeeExpGl
        {
            get
            {
                return techFeeExpGl;
            }

            set
            {
                techFeeExpGl = value;
            }
        }

        public ulong TechFeeExpPc1
        {
            get
            {
                return techFeeExpPc1;
            }

            set
            {
                techFeeExpPc1 = value;
            }
        }

        public ulong TechFeeExpPc2
        {
            get
            {
                return techFeeExpPc2;
            }

            set
            {
                techFeeExpPc2 = value;
            }
        }

        public ulong TechFeeExpPc3
        {
            get
            {
                return techFeeExpPc3;
            }

            set
            {
                techFeeExpPc3 = value;
            }
        }

        public ulong TechFeeExpPc4
        {
            get
            {
                return techFeeExpPc4;
            }

            set
            {
                techFeeExpPc4 = value;
            }
        }

        public ulong TechFeeExpJob
        {
            get
            {
                return techFeeExpJob;
            }

            set
            {
                techFeeExpJob = value;
            }
        }

        public ulong TreatmentPblGl
        {
            get
            {
                return treatmentPblGl;
            }

            set
            {
                treatmentPblGl = value;
            }
        }

        public ulong TreatmentPblPc1
        {
            get
            {
                return treatmentPblPc1;
            }

            set
            {
                treatmentPblPc1 = value;
            }
        }

        public ulong TreatmentPblPc2
        {
            get
            {
                return treatmentPblPc2;
            }

            set
            {
                treatmentPblPc2 = value;
            }
        }

        public ulong TreatmentPblPc3
        {
            get
            {
                return treatmentPblPc3;
            }

            set
            {
                treatmentPblPc3 = value;
            }
        }

        public ulong TreatmentPblPc4
        {
            get
            {
                return treatmentPblPc4;
            }

            set
            {
                treatmentPblPc4 = value;
            }
        }

        public ulong TreatmentPblJob
        {
            get
            {
                return treatmentPblJob;
            }

            set
            {
                treatmentPblJob = value;
            }
        }

        public ulong TreatmentExpGl
        {
            get
            {
                return treatmentExpGl;
            }

            set
            {
                treatmentExpGl = value;
            }
        }

        public ulong TreatmentExpPc1
        {
            get
            {
                return treatmentExpPc1;
            }

            set
            {
                treatmentExpPc1 = value;
            }
        }

        public ulong TreatmentExpPc2
        {
            get
            {
                return treatmentExpPc2;
            }

            set
            {
                treatmentExpPc2 = value;
            }
        }

        public ulong TreatmentExpPc3
        {
            get
            {
                return treatmentExpPc3;
            }

            set
            {
                treatmentExpPc3 = value;
            }
        }

        public ulong TreatmentExpPc4
        {
            get
            {
                return treatmentExpPc4;
            }

            set
            {
                treatmentExpPc4 = value;
            }
        }

        public ulong TreatmentExpJob
        {
            get
            {
                return treatmentExpJob;
            }

            set
            {
                treatmentExpJob = value;
            }
        }

        public ulong CoatPblGl
        {
            get
            {
                return coatPblGl;
            }

            set
            {
                coatPblGl = value;
            }
        }

        public ulong CoatPblPc1
        {
            get
            {
                return coatPblPc1;
            }

            set
            {
                coatPblPc1 = value;
            }
        }

        public ulong CoatPblPc2
        {
            get
            {
                return coatPblPc2;
            }

            set
            {
                coatPblPc2 = value;
            }
        }

        public ulong CoatPblPc3
        {
            get
            {
                return coatPblPc3;
            }

            set
            {
                coatPblPc3 = value;
            }
        }

        public ulong CoatPblPc4
        {
            get
            {
                return coatPblPc4;
            }

            set
            {
                coatPblPc4 = value;
            }
        }

        public ulong CoatPblJob
        {
            get
            {
                return coatPblJob;
            }

            set
            {
                coatPblJob = value;
            }
        }

        public ulong CoatExpGl
        {
            get
            {
                return coatExpGl;
            }

            set
            {
                coatExpGl = value;
            }
        }

        public ulong CoatExpPc1
        {
            get
            {
                return coatExpPc1;
            }

            set
            {
                coatExpPc1 = value;
            }
        }

        public ulong CoatExpPc2
        {
            get
            {
                return coatExpPc2;
            }

            set
            {
                coatExpPc2 = value;
            }
        }

        public ulong CoatExpPc3
        {
            get
            {
                return coatExpPc3;
            }

            set
            {
                coatExpPc3 = value;
            }
        }

        public ulong CoatExpPc4
        {
            get
            {
                return coatExpPc4;
            }

            set
            {
                coatExpPc4 = value;
            }
        }

        public ulong CoatExpJob
        {
            get
            {
                return coatExpJob;
            }

            set
            {
                coatExpJob = value;
            }
        }

        /// <summary>
        /// A single lot value, separate from the Lot list; adding a value to Lot does not change
        /// MaleLot or FemaleLot.
        /// </summary>
        public ulong MaleLot
        {
            get
            {
                return maleLot;
            }

            set
            {
                maleLot = value;
            }
        }

        public ulong FemaleLot
        {
            get
            {
                return femaleLot;
            }

            set
            {
                femaleLot = value;
            }
        }

        public ulong Vendor
        {
            get
            {
                return vendor;
            }

            set
            {
                vendor = value;
            }
        }

        public ulong WebCategory
        {
            get
            {
                return webCategory;
            }

            set
            {
                webCategory = value;
            }
        }

        public List<ulong> VarietyOwner
        {
            get
            {
                return varietyOwner;
            }

            set
            {
                varietyOwner = value;
            }
        }

        public List<ulong> VarietyBreeder
        {
            get
            {
                return varietyBreeder;
            }

            set
            {
                varietyBreeder = value;
            }
        }

        public List<ulong> VarietyMarketer
        {
            get
            {
                return varietyMarketer;
            }

            set
            {
                varietyMarketer = value;
            }
        }

        public List<ulong> PhotoImage
        {
            get
            {
                return photoImage;
            }

            set
            {
                photoImage = value;
            }
        }

        /// <summary>
        /// Last property. Like the other list properties it exposes the stored List by reference,
        /// so a caller that needs an independent copy must make one, for example new
        /// List&lt;ulong&gt;(AlsoRequires) after a null check.
        /// </summary>
        public List<ulong> AlsoRequires
        {
            get
            {
                return alsoRequires;
            }

            set
            {
                alsoRequires = value;
            }
        }
    }
}
