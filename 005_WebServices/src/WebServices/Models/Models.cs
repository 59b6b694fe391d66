/*
 * Plain data holders for six record shapes, each exposing its values through public get/set
 * properties over private backing fields, with no constructors, logic or validation. Nothing is
 * initialized, so every string and list starts null, every DateTime? starts null, and every UInt16
 * and UInt64 starts at 0 until a caller assigns it. The directive on this line turns off nullable
 * warnings for the file, so those null defaults raise no compiler diagnostics. Some properties
 * carry an Index attribute whose ordinals start at 1 and rise in declaration order within each
 * class. No member reads another, so properties can be set in any order.
 */
#nullable disable warnings
namespace WebServices.Models
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Every value in BUDGET is a list, so one instance carries a sequence per attribute rather
    /// than a single value. Nothing here keeps the lists the same length. A caller reading
    /// MinimumBudget[i] alongside MaximumBudget[i] has to check both counts, because an index past
    /// the shorter list throws ArgumentOutOfRangeException.
    /// </summary>
    public class BUDGET
    {
        /// <summary>
        /// Starts null. The getter returns this same list instance, so a caller that adds to
        /// BudgetId changes the object's contents without going through the setter, and a list
        /// passed to the setter stays shared with whoever passed it.
        /// </summary>
        private List<string> budgetId;
        /// <summary>
        /// The attribute is attached to the property, not the backing field, so reflection over
        /// properties is what finds it. BudgetId is the only member of BUDGET marked this way.
        /// </summary>
        [Index(1)]
        public List<string> BudgetId
        {
            get => this.budgetId;
            set => this.budgetId = value;
        }
        
        /// <summary>
        /// The start and end dates are held as text rather than DateTime, so no format is enforced.
        /// Ordinal string ordering matches date order only when every entry uses a fixed-width,
        /// year-first layout.
        /// </summary>
        private List<string> budgetStartDate;
        public List<string> BudgetStartDate
        {
            get => this.budgetStartDate;
            set => this.budgetStartDate = value;
        }
        
        private List<string> budgetEndDate;
        public List<string> BudgetEndDate
        {
            get => this.budgetEndDate;
            set => this.budgetEndDate = value;
        }
        
        /// <summary>
        /// MinimumBudget and MaximumBudget are separate string lists. No check here keeps a minimum
        /// at or below its maximum. Comparing them numerically requires parsing first, because as
        /// strings "9" sorts after "10".
        /// </summary>
        private List<string> minimumBudget;
        public List<string> MinimumBudget
        {
            get => this.minimumBudget;
            set => this.minimumBudget = value;
        }
        
        private List<string> maximumBudget;
        public List<string> MaximumBudget
        {
            get => this.maximumBudget;
            set => this.maximumBudget = value;
        }
        
        /// <summary>
        /// The accrued bounds follow the same pattern as the budget bounds: two independent string
        /// lists, with no pairing, ordering or numeric check between them.
        /// </summary>
        private List<string> minimumAccrued;
        public List<string> MinimumAccrued
        {
            get => this.minimumAccrued;
            set => this.minimumAccrued = value;
        }
        
        private List<string> maximumAccrued;
        public List<string> MaximumAccrued
        {
            get => this.maximumAccrued;
            set => this.maximumAccrued = value;
        }
        
        /// <summary>
        /// BudgetPc holds strings, while OldBudgetPc below holds UInt64 values. Moving items
        /// between the two requires parsing or formatting, and a negative or non-numeric string has
        /// no UInt64 form.
        /// </summary>
        private List<string> budgetPc;
        public List<string> BudgetPc
        {
            get => this.budgetPc;
            set => this.budgetPc = value;
        }
        
        /// <summary>
        /// Unsigned 64-bit items range from 0 to 18446744073709551615. A list that is null and a
        /// list that is empty are distinct states, and only the null one throws when Count is read.
        /// </summary>
        private List<UInt64> budgetGl;
        public List<UInt64> BudgetGl
        {
            get => this.budgetGl;
            set => this.budgetGl = value;
        }
        
        private List<UInt64> oldBudgetPc;
        public List<UInt64> OldBudgetPc
        {
            get => this.oldBudgetPc;
            set => this.oldBudgetPc = value;
        }

    }

    /// <summary>
    /// CD mixes single values and lists. CheckNumber, Quantity and Memo are scalars, while
    /// OneOffName, Description, LineTransNum and DiscountPercent are lists, and nothing ties the
    /// list lengths together. Several properties share names with CR but differ in type, so code
    /// moved between the two classes may not compile unchanged.
    /// </summary>
    public class CD
    {
        /// <summary>
        /// An unsigned 16-bit value covering 0 to 65535 and defaulting to 0. No named values or bit
        /// meanings are defined here, so an unset flag cannot be told apart from an explicit 0.
        /// </summary>
        private UInt16 flag;
        public UInt16 Flag
        {
            get => this.flag;
            set => this.flag = value;
        }
        
        /// <summary>
        /// Nullable, so null rather than DateTime.MinValue marks the absent case. Reading .Value
        /// while it is null throws InvalidOperationException, whereas HasValue and
        /// GetValueOrDefault do not.
        /// </summary>
        private DateTime? reconcileDate;
        public DateTime? ReconcileDate
        {
            get => this.reconcileDate;
            set => this.reconcileDate = value;
        }
        
        /// <summary>
        /// CheckNumber is the only Index-marked member of CD. It is a plain string, so it may be
        /// null or empty, and nothing in this class enforces uniqueness across instances.
        /// </summary>
        private string checkNumber;
        [Index(1)]
        public string CheckNumber
        {
            get => this.checkNumber;
            set => this.checkNumber = value;
        }
        
        private List<string> oneOffName;
        public List<string> OneOffName
        {
            get => this.oneOffName;
            set => this.oneOffName = value;
        }
        
        private List<string> description;
        public List<string> Description
        {
            get => this.description;
            set => this.description = value;
        }
        
        /// <summary>
        /// Quantity is one string, while the line-related values beside it are lists, so a single
        /// quantity sits alongside any number of description and line entries.
        /// </summary>
        private string quantity;
        public string Quantity
        {
            get => this.quantity;
            set => this.quantity = value;
        }
        
        private List<string> lineTransNum;
        public List<string> LineTransNum
        {
            get => this.lineTransNum;
            set => this.lineTransNum = value;
        }
        
        /// <summary>
        /// The percentages are strings. Parsing them with the current culture can read "1,5" as 1.5
        /// or as 15, depending on the decimal and group separators in effect.
        /// </summary>
        private List<string> discountPercent;
        public List<string> DiscountPercent
        {
            get => this.discountPercent;
            set => this.discountPercent = value;
        }
        
        /// <summary>
        /// A single string here, whereas CR declares its DiscountTransNum as List&lt;string&gt;.
        /// </summary>
        private string discountTransNum;
        public string DiscountTransNum
        {
            get => this.discountTransNum;
            set => this.discountTransNum = value;
        }
        
        private string checkTransNum;
        public string CheckTransNum
        {
            get => this.checkTransNum;
            set => this.checkTransNum = value;
        }
        
        /// <summary>
        /// VarVar0 through VarVar9 are ten separate string properties with no array behind them.
        /// Code that walks them by number has to name each property or look them up by name through
        /// reflection.
        /// </summary>
        private string varVar0;
        public string VarVar0
        {
            get => this.varVar0;
            set => this.varVar0 = value;
        }
        
        private string varVar1;
        public string VarVar1
        {
            get => this.varVar1;
            set => this.varVar1 = value;
        }
        
        private string varVar2;
        public string VarVar2
        {
            get => this.varVar2;
            set => this.varVar2 = value;
        }
        
        private string varVar3;
        public string VarVar3
        {
            get => this.varVar3;
            set => this.varVar3 = value;
        }
        
        private string varVar4;
        public string VarVar4
        {
            get => this.varVar4;
            set => this.varVar4 = value;
        }
        
        private string varVar5;
        public string VarVar5
        {
            get => this.varVar5;
            set => this.varVar5 = value;
        }
        
        private string varVar6;
        public string VarVar6
        {
            get => this.varVar6;
            set => this.varVar6 = value;
        }
        
        private string varVar7;
        public string VarVar7
        {
            get => this.varVar7;
            set => this.varVar7 = value;
        }
        
        private string varVar8;
        public string VarVar8
        {
            get => this.varVar8;
            set => this.varVar8 = value;
        }
        
        private string varVar9;
        public string VarVar9
        {
            get => this.varVar9;
            set => this.varVar9 = value;
        }
        
        /// <summary>
        /// Memo is free text with no length limit or content check here. Null and the empty string
        /// remain distinct values.
        /// </summary>
        private string memo;
        public string Memo
        {
            get => this.memo;
            set => this.memo = value;
        }
        
        /// <summary>
        /// RecurringInterval, IssueDay and LastIssuedDate are strings, unlike ReconcileDate, so
        /// none of them get DateTime checks and any text is accepted.
        /// </summary>
        private string recurringInterval;
        public string RecurringInterval
        {
            get => this.recurringInterval;
            set => this.recurringInterval = value;
        }
        
        private string issueDay;
        public string IssueDay
        {
            get => this.issueDay;
            set => this.issueDay = value;
        }
        
        private string lastIssuedDate;
        public string LastIssuedDate
        {
            get => this.lastIssuedDate;
            set => this.lastIssuedDate = value;
        }
        
        /// <summary>
        /// WhichCashGl is one string, while BUDGET keeps its BudgetGl values as a list of UInt64.
        /// Relating the two requires a parse.
        /// </summary>
        private string whichCashGl;
        public string WhichCashGl
        {
            get => this.whichCashGl;
            set => this.whichCashGl = value;
        }
        
        /// <summary>
        /// In this class Tj is a list of UInt64, while in CR it is a single UInt64, so shared
        /// handling code cannot treat the two alike.
        /// </summary>
        private List<UInt64> tj;
        public List<UInt64> Tj
        {
            get => this.tj;
            set => this.tj = value;
        }
        
        private List<UInt64> pi;
        public List<UInt64> Pi
        {
            get => this.pi;
            set => this.pi = value;
        }
        
        /// <summary>
        /// Inv, InvAux, Memorize and Image are scalar UInt64 values that default to 0. Zero is
        /// therefore the only marker of an unassigned one.
        /// </summary>
        private UInt64 inv;
        public UInt64 Inv
        {
            get => this.inv;
            set => this.inv = value;
        }
        
        private UInt64 invAux;
        public UInt64 InvAux
        {
            get => this.invAux;
            set => this.invAux = value;
        }
        
        private UInt64 memorize;
        public UInt64 Memorize
        {
            get => this.memorize;
            set => this.memorize = value;
        }
        
        private UInt64 image;
        public UInt64 Image
        {
            get => this.image;
            set => this.image = value;
        }

    }

    /// <summary>
    /// CONTRACT is the widest shape here: mostly free-text fields, a few list-valued ones, and a
    /// run of UInt64 values near the end. Number, Variety and Grower carry the Index ordinals 1 to
    /// 3, in declaration order.
    /// </summary>
    public class CONTRACT
    {
        /// <summary>
        /// Nullable, so a contract can exist with no date. Code that sorts contracts by Date has to
        /// decide where null entries fall.
        /// </summary>
        private DateTime? date;
        public DateTime? Date
        {
            get => this.date;
            set => this.date = value;
        }
        
        private UInt16 flag;
        public UInt16 Flag
        {
            get => this.flag;
            set => this.flag = value;
        }
        
        /// <summary>
        /// NumberOfYears and FirstYear are UInt16. In C#, adding two of them yields an int, so
        /// storing the sum back needs a cast. For example, 65000 + 1000 gives the int 66000, which
        /// an unchecked cast to UInt16 wraps to 464.
        /// </summary>
        private UInt16 numberOfYears;
        public UInt16 NumberOfYears
        {
            get => this.numberOfYears;
            set => this.numberOfYears = value;
        }

        private UInt16 firstYear;
        public UInt16 FirstYear
        {
            get => this.firstYear;
            set => this.firstYear = value;
        }
        
        /// <summary>
        /// OriginalExpirationDate and FinalPayDate are each independently nullable. Nothing here
        /// orders them or ties them to Date.
        /// </summary>
        private DateTime? originalExpirationDate;
        public DateTime? OriginalExpirationDate
        {
            get => this.originalExpirationDate;
            set => this.originalExpirationDate = value;
        }
        
        private DateTime? finalPayDate;
        public DateTime? FinalPayDate
        {
            get => this.finalPayDate;
            set => this.finalPayDate = value;
        }
        
        /// <summary>
        /// Number is the first Index-marked member and is a plain string. Null, empty or duplicate
        /// values are not rejected here.
        /// </summary>
        private string number;
        [Index(1)]
        public string Number
        {
            get => this.number;
            set => this.number = value;
        }
        
        private string comments;
        public string Comments
        {
            get => this.comments;
            set => this.comments = value;
        }
        
        /// <summary>
        /// Certified, MemberFlag and PrbaMember are strings rather than bool, so no fixed set of
        /// values is enforced and any text is stored as given.
        /// </summary>
        private string certified;
        public string Certified
        {
            get => this.certified;
            set => this.certified = value;
        }
        
        private string percentOtherRyegrass;
        public string PercentOtherRyegrass
        {
            get => this.percentOtherRyegrass;
            set => this.percentOtherRyegrass = value;
        }
        
        /// <summary>
        /// TotalAcres and TotalQuantity are lists of strings. Summing them means parsing each item,
        /// and a single unparsable entry makes a strict parse throw FormatException.
        /// </summary>
        private List<string> totalAcres;
        public List<string> TotalAcres
        {
            get => this.totalAcres;
            set => this.totalAcres = value;
        }

        private List<string> totalQuantity;
        public List<string> TotalQuantity
        {
            get => this.totalQuantity;
            set => this.totalQuantity = value;
        }
        
        /// <summary>
        /// Purity, OtherCrop, Inert, Weed, Germ and Endophyte are independent strings. Nothing here
        /// checks that they fall in any range or add up to any total.
        /// </summary>
        private string purity;
        public string Purity
        {
            get => this.purity;
            set => this.purity = value;
        }
        
        private string otherCrop;
        public string OtherCrop
        {
            get => this.otherCrop;
            set => this.otherCrop = value;
        }
        
        private string inert;
        public string Inert
        {
            get => this.inert;
            set => this.inert = value;
        }
        
        private string weed;
        public string Weed
        {
            get => this.weed;
            set => this.weed = value;
        }
        
        private string germ;
        public string Germ
        {
            get => this.germ;
            set => this.germ = value;
        }
        
        private string endophyte;
        public string Endophyte
        {
            get => this.endophyte;
            set => this.endophyte = value;
        }
        
        private string restrictions;
        public string Restrictions
        {
            get => this.restrictions;
            set => this.restrictions = value;
        }
        
        private string packaging;
        public string Packaging
        {
            get => this.packaging;
            set => this.packaging = value;
        }
        
        /// <summary>
        /// Price, UnitOfMeasure and UnitPrice are three separate lists. Pairing their items by
        /// index is left to callers, and a mismatch in counts is not caught here.
        /// </summary>
        private List<string> price;
        public List<string> Price
        {
            get => this.price;
            set => this.price = value;
        }
        
        private string terms;
        public string Terms
        {
            get => this.terms;
            set => this.terms = value;
        }
        
        /// <summary>
        /// SharePct and CleanPct are stored as strings, so a value such as "50" or "0.5" is
        /// accepted as written, with no scale enforced.
        /// </summary>
        private string sharePct;
        public string SharePct
        {
            get => this.sharePct;
            set => this.sharePct = value;
        }
        
        private string memberFlag;
        public string MemberFlag
        {
            get => this.memberFlag;
            set => this.memberFlag = value;
        }
        
        private List<string> unitOfMeasure;
        public List<string> UnitOfMeasure
        {
            get => this.unitOfMeasure;
            set => this.unitOfMeasure = value;
        }
        
        private string cleanPct;
        public string CleanPct
        {
            get => this.cleanPct;
            set => this.cleanPct = value;
        }
        
        private string location;
        public string Location
        {
            get => this.location;
            set => this.location = value;
        }
        
        private string county;
        public string County
        {
            get => this.county;
            set => this.county = value;
        }
        
        private string fieldId;
        public string FieldId
        {
            get => this.fieldId;
            set => this.fieldId = value;
        }
        
        private string shipVia;
        public string ShipVia
        {
            get => this.shipVia;
            set => this.shipVia = value;
        }
        
        private string fob;
        public string Fob
        {
            get => this.fob;
            set => this.fob = value;
        }
        
        private string cleaningFacility;
        public string CleaningFacility
        {
            get => this.cleaningFacility;
            set => this.cleaningFacility = value;
        }
        
        private string haulingZone;
        public string HaulingZone
        {
            get => this.haulingZone;
            set => this.haulingZone = value;
        }
        
        /// <summary>
        /// SeedstockPrice is a single string, unlike the list-valued Price and UnitPrice.
        /// </summary>
        private string seedstockPrice;
        public string SeedstockPrice
        {
            get => this.seedstockPrice;
            set => this.seedstockPrice = value;
        }

        private string growerAccountingNotes;
        public string GrowerAccountingNotes
        {
            get => this.growerAccountingNotes;
            set => this.growerAccountingNotes = value;
        }

        private string productionLotText;
        public string ProductionLotText
        {
            get => this.productionLotText;
            set => this.productionLotText = value;
        }
        
        private List<string> unitPrice;
        public List<string> UnitPrice
        {
            get => this.unitPrice;
            set => this.unitPrice = value;
        }
        
        private string season;
        public string Season
        {
            get => this.season;
            set => this.season = value;
        }
        
        /// <summary>
        /// A list of strings here. CROP instead has a single string CropYear and a UInt16
        /// ObsCropYear, so values copied between the classes need conversion.
        /// </summary>
        private List<string> cropYear;
        public List<string> CropYear
        {
            get => this.cropYear;
            set => this.cropYear = value;
        }
        
        private string yearsExtended;
        public string YearsExtended
        {
            get => this.yearsExtended;
            set => this.yearsExtended = value;
        }
        
        private string payFromTerms;
        public string PayFromTerms
        {
            get => this.payFromTerms;
            set => this.payFromTerms = value;
        }
        
        private string contractType;
        public string ContractType
        {
            get => this.contractType;
            set => this.contractType = value;
        }
        
        private string prbaMember;
        public string PrbaMember
        {
            get => this.prbaMember;
            set => this.prbaMember = value;
        }
        
        private string origin;
        public string Origin
        {
            get => this.origin;
            set => this.origin = value;
        }
        
        private string country;
        public string Country
        {
            get => this.country;
            set => this.country = value;
        }
        
        private string additionalTestsRequired;
        public string AdditionalTestsRequired
        {
            get => this.additionalTestsRequired;
            set => this.additionalTestsRequired = value;
        }
        
        /// <summary>
        /// Variety carries Index(2). As a UInt64 it defaults to 0, so a freshly created contract
        /// already holds a value under this marked property.
        /// </summary>
        private UInt64 variety;
        [Index(2)]
        public UInt64 Variety
        {
            get => this.variety;
            set => this.variety = value;
        }
        
        /// <summary>
        /// Grower carries Index(3) and, like Variety, is 0 until assigned.
        /// </summary>
        private UInt64 grower;
        [Index(3)]
        public UInt64 Grower
        {
            get => this.grower;
            set => this.grower = value;
        }
        
        /// <summary>
        /// Po, CustomerContract, Fieldman, Crop, PackagingRel and Cleaner are scalar UInt64 values
        /// defaulting to 0. None of them is checked against any other member.
        /// </summary>
        private UInt64 po;
        public UInt64 Po
        {
            get => this.po;
            set => this.po = value;
        }
        
        private UInt64 customerContract;
        public UInt64 CustomerContract
        {
            get => this.customerContract;
            set => this.customerContract = value;
        }
        
        private UInt64 fieldman;
        public UInt64 Fieldman
        {
            get => this.fieldman;
            set => this.fieldman = value;
        }
        
        private UInt64 crop;
        public UInt64 Crop
        {
            get => this.crop;
            set => this.crop = value;
        }
        
        private UInt64 packagingRel;
        public UInt64 PackagingRel
        {
            get => this.packagingRel;
            set => this.packagingRel = value;
        }
        
        private UInt64 cleaner;
        public UInt64 Cleaner
        {
            get => this.cleaner;
            set => this.cleaner = value;
        }

        /// <summary>
        /// Folio is the only list of UInt64 in CONTRACT. It starts null rather than empty.
        /// </summary>
        private List<UInt64> folio;
        public List<UInt64> Folio
        {
            get => this.folio;
            set => this.folio = value;
        }

    }

    /// <summary>
    /// CR closely follows CD's layout, with some differences. Its number property is named Number
    /// and carries Index(1), CheckNumber is an unmarked string, DiscountTransNum and Comments are
    /// lists, and Tj is a single UInt64 while Si is a list.
    /// </summary>
    public class CR
    {
        private UInt16 flag;
        public UInt16 Flag
        {
            get => this.flag;
            set => this.flag = value;
        }
        
        /// <summary>
        /// Nullable in the same way as CD.ReconcileDate. Null marks the absent case.
        /// </summary>
        private DateTime? reconcileDate;
        public DateTime? ReconcileDate
        {
            get => this.reconcileDate;
            set => this.reconcileDate = value;
        }
        
        /// <summary>
        /// The only Index-marked member of CR. It is a string, so null, empty and duplicate values
        /// all pass through unchecked.
        /// </summary>
        private string number;
        [Index(1)]
        public string Number
        {
            get => this.number;
            set => this.number = value;
        }
        
        private List<string> oneOffName;
        public List<string> OneOffName
        {
            get => this.oneOffName;
            set => this.oneOffName = value;
        }
        
        private List<string> description;
        public List<string> Description
        {
            get => this.description;
            set => this.description = value;
        }
        
        private string quantity;
        public string Quantity
        {
            get => this.quantity;
            set => this.quantity = value;
        }
        
        private List<string> lineTransNum;
        public List<string> LineTransNum
        {
            get => this.lineTransNum;
            set => this.lineTransNum = value;
        }
        
        private List<string> discountPercent;
        public List<string> DiscountPercent
        {
            get => this.discountPercent;
            set => this.discountPercent = value;
        }

        /// <summary>
        /// Declared as List&lt;string&gt; here, while CD declares its DiscountTransNum as a single
        /// string.
        /// </summary>
        private List<string> discountTransNum;
        public List<string> DiscountTransNum
        {
            get => this.discountTransNum;
            set => this.discountTransNum = value;
        }
        
        private string receiptTransNum;
        public string ReceiptTransNum
        {
            get => this.receiptTransNum;
            set => this.receiptTransNum = value;
        }
        
        /// <summary>
        /// A second identifier string with no Index marker and no link to Number enforced here. The
        /// two may hold equal or unrelated text.
        /// </summary>
        private string checkNumber;
        public string CheckNumber
        {
            get => this.checkNumber;
            set => this.checkNumber = value;
        }
        
        /// <summary>
        /// The same ten separate VarVar string slots as in CD, again without any array backing.
        /// </summary>
        private string varVar0;
        public string VarVar0
        {
            get => this.varVar0;
            set => this.varVar0 = value;
        }
        
        private string varVar1;
        public string VarVar1
        {
            get => this.varVar1;
            set => this.varVar1 = value;
        }
        
        private string varVar2;
        public string VarVar2
        {
            get => this.varVar2;
            set => this.varVar2 = value;
        }
        
        private string varVar3;
        public string VarVar3
        {
            get => this.varVar3;
            set => this.varVar3 = value;
        }
        
        private string varVar4;
        public string VarVar4
        {
            get => this.varVar4;
            set => this.varVar4 = value;
        }
        
        private string varVar5;
        public string VarVar5
        {
            get => this.varVar5;
            set => this.varVar5 = value;
        }
        
        private string varVar6;
        public string VarVar6
        {
            get => this.varVar6;
            set => this.varVar6 = value;
        }
        
        private string varVar7;
        public string VarVar7
        {
            get => this.varVar7;
            set => this.varVar7 = value;
        }
        
        private string varVar8;
        public string VarVar8
        {
            get => this.varVar8;
            set => this.varVar8 = value;
        }
        
        private string varVar9;
        public string VarVar9
        {
            get => this.varVar9;
            set => this.varVar9 = value;
        }
        
        /// <summary>
        /// Comments is a list here, while CONTRACT and CROP declare Comments as a single string.
        /// </summary>
        private List<string> comments;
        public List<string> Comments
        {
            get => this.comments;
            set => this.comments = value;
        }
        
        /// <summary>
        /// A single UInt64 defaulting to 0, in contrast to CD, where Tj is a list.
        /// </summary>
        private UInt64 tj;
        public UInt64 Tj
        {
            get => this.tj;
            set => this.tj = value;
        }

        /// <summary>
        /// Si is the list-valued UInt64 member of CR. It starts null rather than empty.
        /// </summary>
        private List<UInt64> si;
        public List<UInt64> Si
        {
            get => this.si;
            set => this.si = value;
        }

        private UInt64 inv;
        public UInt64 Inv
        {
            get => this.inv;
            set => this.inv = value;
        }
        
        private UInt64 invAux;
        public UInt64 InvAux
        {
            get => this.invAux;
            set => this.invAux = value;
        }
        
        private UInt64 memorize;
        public UInt64 Memorize
        {
            get => this.memorize;
            set => this.memorize = value;
        }
        
        /// <summary>
        /// DefaultPc is a single UInt64, while BUDGET keeps BudgetPc as strings and OldBudgetPc as
        /// UInt64, so the types do not line up across classes.
        /// </summary>
        private UInt64 defaultPc;
        public UInt64 DefaultPc
        {
            get => this.defaultPc;
            set => this.defaultPc = value;
        }
        
        private UInt64 image;
        public UInt64 Image
        {
            get => this.image;
            set => this.image = value;
        }
        
    }

    /// <summary>
    /// CROP carries four Index-marked properties, more than any other class here. They are Number
    /// (1) and Location (2), both strings, followed by Grower (3) and Land (4), both UInt64.
    /// </summary>
    public class CROP
    {
        /// <summary>
        /// HarvestDate and EstablishedDate are nullable DateTime values. ApplicationDate and
        /// NoteDate further down are strings, so only these two get DateTime typing.
        /// </summary>
        private DateTime? harvestDate;
        public DateTime? HarvestDate
        {
            get => this.harvestDate;
            set => this.harvestDate = value;
        }
        
        /// <summary>
        /// ObsCropYear is a UInt16 from 0 to 65535, independent of the string CropYear declared
        /// later. Nothing keeps the two in agreement.
        /// </summary>
        private UInt16 obsCropYear;
        public UInt16 ObsCropYear
        {
            get => this.obsCropYear;
            set => this.obsCropYear = value;
        }
        
        private UInt16 flag;
        public UInt16 Flag
        {
            get => this.flag;
            set => this.flag = value;
        }
        
        private DateTime? establishedDate;
        public DateTime? EstablishedDate
        {
            get => this.establishedDate;
            set => this.establishedDate = value;
        }
        
        private string number;
        [Index(1)]
        public string Number
        {
            get => this.number;
            set => this.number = value;
        }
        
        private string block;
        public string Block
        {
            get => this.block;
            set => this.block = value;
        }
        
        /// <summary>
        /// Of the eight direction properties, East and Southeast are lists while the other six are
        /// single strings. Code that treats all eight alike has to handle both shapes.
        /// </summary>
        private string northwest;
        public string Northwest
        {
            get => this.northwest;
            set => this.northwest = value;
        }
        
        private string north;
        public string North
        {
            get => this.north;
            set => this.north = value;
        }
        
        private string northeast;
        public string Northeast
        {
            get => this.northeast;
            set => this.northeast = value;
        }
        
        private List<string> east;
        public List<string> East
        {
            get => this.east;
            set => this.east = value;
        }
        
        private List<string> southeast;
        public List<string> Southeast
        {
            get => this.southeast;
            set => this.southeast = value;
        }
        
        private string south;
        public string South
        {
            get => this.south;
            set => this.south = value;
        }
        
        private string southwest;
        public string Southwest
        {
            get => this.southwest;
            set => this.southwest = value;
        }
        
        private string west;
        public string West
        {
            get => this.west;
            set => this.west = value;
        }
        
        private string comments;
        public string Comments
        {
            get => this.comments;
            set => this.comments = value;
        }
        
        private string siteId;
        public string SiteId
        {
            get => this.siteId;
            set => this.siteId = value;
        }
        
        /// <summary>
        /// Location carries Index(2) and is a string, so it may be null or empty even though it is
        /// one of the marked properties.
        /// </summary>
        private string location;
        [Index(2)]
        public string Location
        {
            get => this.location;
            set => this.location = value;
        }
        
        /// <summary>
        /// Treatment, ApplicationDate, Application, Rate and Acres are single strings, so one
        /// instance holds one such entry rather than a history.
        /// </summary>
        private string treatment;
        public string Treatment
        {
            get => this.treatment;
            set => this.treatment = value;
        }
        
        private string applicationDate;
        public string ApplicationDate
        {
            get => this.applicationDate;
            set => this.applicationDate = value;
        }
        
        private string application;
        public string Application
        {
            get => this.application;
            set => this.application = value;
        }
        
        private string rate;
        public string Rate
        {
            get => this.rate;
            set => this.rate = value;
        }
        
        private string acres;
        public string Acres
        {
            get => this.acres;
            set => this.acres = value;
        }
        
        private string fieldId;
        public string FieldId
        {
            get => this.fieldId;
            set => this.fieldId = value;
        }
        
        private string quality;
        public string Quality
        {
            get => this.quality;
            set => this.quality = value;
        }
        
        private string season;
        public string Season
        {
            get => this.season;
            set => this.season = value;
        }
        
        /// <summary>
        /// YieldPerAcre is stored, not derived from Acres, so the two can disagree.
        /// </summary>
        private string yieldPerAcre;
        public string YieldPerAcre
        {
            get => this.yieldPerAcre;
            set => this.yieldPerAcre = value;
        }
        
        /// <summary>
        /// NoteDate and CropNote are independent strings. NoteFieldman below is a separate UInt64
        /// from Fieldman, so the two can differ.
        /// </summary>
        private string noteDate;
        public string NoteDate
        {
            get => this.noteDate;
            set => this.noteDate = value;
        }
        
        private string cropNote;
        public string CropNote
        {
            get => this.cropNote;
            set => this.cropNote = value;
        }
        
        private string seedstockQuality;
        public string SeedstockQuality
        {
            get => this.seedstockQuality;
            set => this.seedstockQuality = value;
        }
        /// <summary>
        /// CropNumber is a separate string from the Index-marked Number. Nothing here keeps the two
        /// equal.
        /// </summary>
        private string cropNumber;
        public string CropNumber
        {
            get => this.cropNumber;
            set => this.cropNumber = value;
        }
        private string cropYear;
        public string CropYear
        {
            get => this.cropYear;
            set => this.cropYear = value;
        }
        /// <summary>
        /// Grower carries Index(3) and defaults to 0 until assigned.
        /// </summary>
        private UInt64 grower;
        [Index(3)]
        public UInt64 Grower
        {
            get => this.grower;
            set => this.grower = value;
        }
        
        /// <summary>
        /// Land carries Index(4), the highest ordinal in this file, and also defaults to 0.
        /// </summary>
        private UInt64 land;
        [Index(4)]
        public UInt64 Land
        {
            get => this.land;
            set => this.land = value;
        }
        
        private UInt64 variety;
        public UInt64 Variety
        {
            get => this.variety;
            set => this.variety = value;
        }
        
        private UInt64 productionContract;
        public UInt64 ProductionContract
        {
            get => this.productionContract;
            set => this.productionContract = value;
        }
        
        private UInt64 fieldman;
        public UInt64 Fieldman
        {
            get => this.fieldman;
            set => this.fieldman = value;
        }
        
        private UInt64 noteFieldman;
        public UInt64 NoteFieldman
        {
            get => this.noteFieldman;
            set => this.noteFieldman = value;
        }

    }

    /// <summary>
    /// EE holds two string lists, OriginalData and NewData, alongside UserId, FileName, two date
    /// fields and a UInt16 Time. Date carries Index(1) and Source carries Index(2).
    /// </summary>
    public class EE
    {
        /// <summary>
        /// Time is a UInt16 separate from Date, ranging from 0 to 65535. Nothing here combines it
        /// with Date or checks its range further.
        /// </summary>
        private UInt16 time;
        public UInt16 Time
        {
            get => this.time;
            set => this.time = value;
        }
        
        /// <summary>
        /// Date carries Index(1) but is nullable, so an instance can have no value under its first
        /// marked property.
        /// </summary>
        private DateTime? date;
        [Index(1)]
        public DateTime? Date
        {
            get => this.date;
            set => this.date = value;
        }

        private UInt16 flag;
        public UInt16 Flag
        {
            get => this.flag;
            set => this.flag = value;
        }
        
        /// <summary>
        /// TjDate is a second nullable date with no ordering or relation to Date enforced here.
        /// </summary>
        private DateTime? tjDate;
        public DateTime? TjDate
        {
            get => this.tjDate;
            set => this.tjDate = value;
        }
        
        private string userId;
        public string UserId
        {
            get => this.userId;
            set => this.userId = value;
        }
        
        /// <summary>
        /// OriginalData and NewData are independent lists. Nothing keeps their lengths equal or
        /// pairs their items, so comparing them position by position requires checking both counts.
        /// </summary>
        private List<string> originalData;
        public List<string> OriginalData
        {
            get => this.originalData;
            set => this.originalData = value;
        }
        
        private List<string> newData;
        public List<string> NewData
        {
            get => this.newData;
            set => this.newData = value;
        }
        
        private string fileName;
        public string FileName
        {
            get => this.fileName;
            set => this.fileName = value;
        }
        
        /// <summary>
        /// Source carries Index(2) and, as a UInt64, reads 0 until assigned.
        /// </summary>
        private UInt64 source;
        [Index(2)]
        public UInt64 Source
        {
            get => this.source;
            set => this.source = value;
        }

    }
}
