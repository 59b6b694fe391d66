/*
 * Holds one order record as a mutable set of values with no behavior of its own. Each private
 * field has a matching public property whose getter returns the field and whose setter stores the
 * value unchanged. The values come in three shapes: nullable dates and small numeric flags, text
 * fields (many holding quantities, prices or dates as plain strings), and unsigned 64-bit
 * identifiers in the relational section. Per-line details are kept as separate parallel lists
 * rather than as line objects, and nothing here ties entries in one list to entries in another.
 * Four properties carry an IndexAttribute with distinct values, but nothing in this class reads
 * them.
 */
namespace WebServices.Models
{
	/// <summary>
	/// There is no constructor, so a new instance starts with every reference field null, including
	/// all lists, and every numeric field at zero. A caller that wants to add to a list such as
	/// QuantityOrdered must first assign one.
	/// </summary>
	public class PO
	{
		/// <summary>
		/// Nullable dates let an unset date stay distinct from any real date: the default is null,
		/// with HasValue false. The uint and ushort fields below default to 0 and cannot show
		/// absence.
		/// </summary>
		private System.Nullable<System.DateTime> date;
		/// <summary>
		/// Unsigned, so terms can never hold a negative value; it defaults to 0.
		/// </summary>
		private uint terms;
		private System.Nullable<System.DateTime> startDate;
		private System.Nullable<System.DateTime> completionDate;
		private System.Nullable<System.DateTime> lastIssuedDate;
		/// <summary>
		/// Two independent 16-bit flag fields, each ranging from 0 to 65535. No bit meanings are
		/// defined or checked here.
		/// </summary>
		private ushort obsFlag;
		private ushort obsXtdFlag;
		private System.Nullable<System.DateTime> dueDate;
		private string orderNumber;
		/// <summary>
		/// List fields stay null until a list is assigned through the property. After that, the
		/// getter hands back that same list object, so calling Add or Clear on it changes this
		/// record's data directly.
		/// </summary>
		private System.Collections.Generic.List<string> quantityOrdered;
		private System.Collections.Generic.List<string> description;
		private System.Collections.Generic.List<string> unitCost;
		private string frequency;
		private string numberOfCycles;
		private System.Collections.Generic.List<string> comments;
		private string orderedBy;
		private string newterms;
		private string shipVia;
		private System.Collections.Generic.List<string> quantityNotDelivered;
		/// <summary>
		/// Ten string slots, VarVar0 through VarVar9, with no typing or validation; each one is set
		/// and read independently.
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
		private System.Collections.Generic.List<string> unitOfMeasure;
		private System.Collections.Generic.List<string> vendorItemNumber;
		private System.Collections.Generic.List<string> pls;
		private string shipDate;
		private string shipPriority;
		private System.Collections.Generic.List<string> howPackaged;
		private string vendorSo;
		private string brokerContract;
		private System.Collections.Generic.List<string> vendorContact;
		private string fob;
		private string itemShipDate;
		private string cycleCode;
		private System.Collections.Generic.List<string> productionAcres;
		private string productionYear;
		private string productionField;
		private string whereAllocated;
		private string treatment;
		private string productionQuality;
		private string coat;
		private System.Collections.Generic.List<string> plsPercent;
		private string originalQuantity;
		private string memberFlag;
		private string sharePct;
		private System.Collections.Generic.List<string> contractPrice;
		private string zone;
		private string phytoRequired;
		private System.Collections.Generic.List<string> adjustmentDate;
		private string certificationRequired;
		private string stockseedQuantity;
		private string fieldHistory;
		private string qualityRequired;
		private string cleaningFacility;
		private System.Collections.Generic.List<string> poLineNumber;
		private string legalFieldDescription;
		private string county;
		private string seedstockLot;
		private string enhancements;
		private string protein;
		private string moistureRange;
		private string oil;
		private string splitsMax;
		private string foreignMatterMax;
		private string coloredSeedMax;
		private string gmoMax;
		private string certificationType;
		private string screeningsPrice;
		private string stockseedUom;
		private string stockseedPrice;
		private string stockseedType;
		private string qualityComments;
		private string screenSize;
		private string shipToPoNumber;
		private string payFromTerms;
		private string contractType;
		private string prbaMember;
		private string lineCode;
		private string flagString;
		private string contractSignedDate;
		private string shipPriorityDate;
		private string shipPriorityReceived;
		private System.Collections.Generic.List<string> obsPdf;
		private string previousContractPrice;
		private string ccaBushels;
		private string expectedYieldBushels;
		private string electedPmtDate;
		private string electedPmtPc1;
		private string electedPmtPc2;
		private string electedPmtPr1;
		private string electedPmtPr2;
		private string custBillDate;
		private string custBillQuantity;
		private string custBillDescription;
		private string custBillPrice;
		private string custBillExtended;
		private string custBillBilled;
		private System.Collections.Generic.List<string> royaltyRate;
		private System.Collections.Generic.List<string> breederRate;
		private System.Collections.Generic.List<string> marketingRate;
		/// <summary>
		/// Identifier fields are plain ulong, so an unassigned one reads as 0 and cannot be told
		/// apart from an explicit 0.
		/// </summary>
		private ulong name;
		/// <summary>
		/// Identifier lists follow the same rules as the string lists: null until assigned, and
		/// shared by reference once set.
		/// </summary>
		private System.Collections.Generic.List<ulong> inventory;
		private System.Collections.Generic.List<ulong> lot;
		private System.Collections.Generic.List<ulong> lineGl;
		private System.Collections.Generic.List<ulong> linePc1;
		private ulong linePc2;
		private ulong linePc3;
		private ulong linePc4;
		private ulong lineJob;
		private ulong totalGlJob;
		private ulong shipTo;
		private System.Collections.Generic.List<ulong> pi;
		private ulong broker;
		private System.Collections.Generic.List<ulong> so;
		private ulong multiContract;
		private ulong fieldman;
		private ulong stockseedLot;
		private System.Collections.Generic.List<ulong> po;
		private ulong salesman;
		private System.Collections.Generic.List<ulong> producer;
		private ulong cleaner;
		private ulong crop;
		private ulong customer;
		private ulong memorize;
		private System.Collections.Generic.List<ulong> folio;
		private System.Collections.Generic.List<ulong> lineFolio;

		// Classic data.
		[IndexAttribute(6)]
		public System.Nullable<System.DateTime> Date
		{
			// Date is one of four properties marked with IndexAttribute. The nullable value passes
			// straight through, so assigning null clears it.
			get { return date; }
			set { date = value; }
		}

		/// <summary>
		/// Terms accepts any uint, including 0, with no range check.
		/// </summary>
		public uint Terms
		{
			get { return terms; }
			set { terms = value; }
		}

		/// <summary>
		/// StartDate, CompletionDate, LastIssuedDate and DueDate are stored independently. Nothing
		/// here enforces that a start precedes a completion or that a due date follows Date.
		/// </summary>
		public System.Nullable<System.DateTime> StartDate
		{
			get { return startDate; }
			set { startDate = value; }
		}

		public System.Nullable<System.DateTime> CompletionDate
		{
			get { return completionDate; }
			set { completionDate = value; }
		}

		public System.Nullable<System.DateTime> LastIssuedDate
		{
			get { return lastIssuedDate; }
			set { lastIssuedDate = value; }
		}

		public ushort ObsFlag
		{
			get { return obsFlag; }
			set { obsFlag = value; }
		}

		public ushort ObsXtdFlag
		{
			get { return obsXtdFlag; }
			set { obsXtdFlag = value; }
		}

		public System.Nullable<System.DateTime> DueDate
		{
			get { return dueDate; }
			set { dueDate = value; }
		}

		/// <summary>
		/// OrderNumber carries IndexAttribute(1). The four index values used in this class are 1,
		/// 2, 4 and 6; all are different, and they do not follow declaration order, since Date,
		/// marked 6, is declared first.
		/// </summary>
		[IndexAttribute(1)]
		public string OrderNumber
		{
			get { return orderNumber; }
			set { orderNumber = value; }
		}

		/// <summary>
		/// QuantityOrdered and the other per-line lists are independent, and nothing keeps their
		/// lengths equal. For example, with three quantities and two descriptions, index 2 has a
		/// quantity but no description, and reading Description[2] throws.
		/// </summary>
		public System.Collections.Generic.List<string> QuantityOrdered
		{
			get { return quantityOrdered; }
			set { quantityOrdered = value; }
		}

		public System.Collections.Generic.List<string> Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// UnitCost holds costs as text with no parsing or rounding, so "1.50" stays exactly as
		/// written, and a non-numeric string is accepted as well.
		/// </summary>
		public System.Collections.Generic.List<string> UnitCost
		{
			get { return unitCost; }
			set { unitCost = value; }
		}

		/// <summary>
		/// Frequency and NumberOfCycles are stored as text; any conversion to a number is left to
		/// the caller.
		/// </summary>
		public string Frequency
		{
			get { return frequency; }
			set { frequency = value; }
		}

		public string NumberOfCycles
		{
			get { return numberOfCycles; }
			set { numberOfCycles = value; }
		}

		public System.Collections.Generic.List<string> Comments
		{
			get { return comments; }
			set { comments = value; }
		}

		public string OrderedBy
		{
			get { return orderedBy; }
			set { orderedBy = value; }
		}

		/// <summary>
		/// Newterms is text kept beside the numeric Terms. Setting one never updates the other, so
		/// the two can disagree.
		/// </summary>
		public string Newterms
		{
			get { return newterms; }
			set { newterms = value; }
		}

		public string ShipVia
		{
			get { return shipVia; }
			set { shipVia = value; }
		}

		public System.Collections.Generic.List<string> QuantityNotDelivered
		{
			get { return quantityNotDelivered; }
			set { quantityNotDelivered = value; }
		}

		public string VarVar0
		{
			get { return varVar0; }
			set { varVar0 = value; }
		}

		public string VarVar1
		{
			get { return varVar1; }
			set { varVar1 = value; }
		}

		public string VarVar2
		{
			get { return varVar2; }
			set { varVar2 = value; }
		}

		public string VarVar3
		{
			get { return varVar3; }
			set { varVar3 = value; }
		}

		public string VarVar4
		{
			get { return varVar4; }
			set { varVar4 = value; }
		}

		public string VarVar5
		{
			get { return varVar5; }
			set { varVar5 = value; }
		}

		public string VarVar6
		{
			get { return varVar6; }
			set { varVar6 = value; }
		}

		public string VarVar7
		{
			get { return varVar7; }
			set { varVar7 = value; }
		}

		public string VarVar8
		{
			get { return varVar8; }
			set { varVar8 = value; }
		}

		public string VarVar9
		{
			get { return varVar9; }
			set { varVar9 = value; }
		}

		public System.Collections.Generic.List<string> UnitOfMeasure
		{
			get { return unitOfMeasure; }
			set { unitOfMeasure = value; }
		}

		public System.Collections.Generic.List<string> VendorItemNumber
		{
			get { return vendorItemNumber; }
			set { vendorItemNumber = value; }
		}

		public System.Collections.Generic.List<string> Pls
		{
			get { return pls; }
			set { pls = value; }
		}

		/// <summary>
		/// ShipDate is a string, unlike the DateTime? properties above. No date format is enforced,
		/// and an empty string is a different state from null.
		/// </summary>
		public string ShipDate
		{
			get { return shipDate; }
			set { shipDate = value; }
		}

		/// <summary>
		/// ShipPriority, ShipPriorityDate and ShipPriorityReceived are three separate strings; none
		/// of them is derived from another.
		/// </summary>
		public string ShipPriority
		{
			get { return shipPriority; }
			set { shipPriority = value; }
		}

		public System.Collections.Generic.List<string> HowPackaged
		{
			get { return howPackaged; }
			set { howPackaged = value; }
		}

		public string VendorSo
		{
			get { return vendorSo; }
			set { vendorSo = value; }
		}

		public string BrokerContract
		{
			get { return brokerContract; }
			set { brokerContract = value; }
		}

		public System.Collections.Generic.List<string> VendorContact
		{
			get { return vendorContact; }
			set { vendorContact = value; }
		}

		public string Fob
		{
			get { return fob; }
			set { fob = value; }
		}

		public string ItemShipDate
		{
			get { return itemShipDate; }
			set { itemShipDate = value; }
		}

		public string CycleCode
		{
			get { return cycleCode; }
			set { cycleCode = value; }
		}

		/// <summary>
		/// ProductionAcres is a list, while ProductionYear and ProductionField below are single
		/// values for the whole record.
		/// </summary>
		public System.Collections.Generic.List<string> ProductionAcres
		{
			get { return productionAcres; }
			set { productionAcres = value; }
		}

		public string ProductionYear
		{
			get { return productionYear; }
			set { productionYear = value; }
		}

		public string ProductionField
		{
			get { return productionField; }
			set { productionField = value; }
		}

		public string WhereAllocated
		{
			get { return whereAllocated; }
			set { whereAllocated = value; }
		}

		public string Treatment
		{
			get { return treatment; }
			set { treatment = value; }
		}

		public string ProductionQuality
		{
			get { return productionQuality; }
			set { productionQuality = value; }
		}

		public string Coat
		{
			get { return coat; }
			set { coat = value; }
		}

		/// <summary>
		/// PlsPercent is a list separate from Pls, and the class does not compute one from the
		/// other.
		/// </summary>
		public System.Collections.Generic.List<string> PlsPercent
		{
			get { return plsPercent; }
			set { plsPercent = value; }
		}

		public string OriginalQuantity
		{
			get { return originalQuantity; }
			set { originalQuantity = value; }
		}

		public string MemberFlag
		{
			get { return memberFlag; }
			set { memberFlag = value; }
		}

		public string SharePct
		{
			get { return sharePct; }
			set { sharePct = value; }
		}

		/// <summary>
		/// ContractPrice is a list of strings, while PreviousContractPrice further down is a single
		/// string. No code here copies a price from one into the other.
		/// </summary>
		public System.Collections.Generic.List<string> ContractPrice
		{
			get { return contractPrice; }
			set { contractPrice = value; }
		}

		public string Zone
		{
			get { return zone; }
			set { zone = value; }
		}

		public string PhytoRequired
		{
			get { return phytoRequired; }
			set { phytoRequired = value; }
		}

		/// <summary>
		/// AdjustmentDate keeps dates as text in a list, so each entry's format is whatever the
		/// caller stored.
		/// </summary>
		public System.Collections.Generic.List<string> AdjustmentDate
		{
			get { return adjustmentDate; }
			set { adjustmentDate = value; }
		}

		public string CertificationRequired
		{
			get { return certificationRequired; }
			set { certificationRequired = value; }
		}

		public string StockseedQuantity
		{
			get { return stockseedQuantity; }
			set { stockseedQuantity = value; }
		}

		public string FieldHistory
		{
			get { return fieldHistory; }
			set { fieldHistory = value; }
		}

		public string QualityRequired
		{
			get { return qualityRequired; }
			set { qualityRequired = value; }
		}

		public string CleaningFacility
		{
			get { return cleaningFacility; }
			set { cleaningFacility = value; }
		}

		/// <summary>
		/// PoLineNumber is text too, so line numbers are not checked for order, uniqueness or
		/// numeric form.
		/// </summary>
		public System.Collections.Generic.List<string> PoLineNumber
		{
			get { return poLineNumber; }
			set { poLineNumber = value; }
		}

		public string LegalFieldDescription
		{
			get { return legalFieldDescription; }
			set { legalFieldDescription = value; }
		}

		public string County
		{
			get { return county; }
			set { county = value; }
		}

		/// <summary>
		/// SeedstockLot is text and is a different value from the ulong StockseedLot in the
		/// relational section; the class does not link the two.
		/// </summary>
		public string SeedstockLot
		{
			get { return seedstockLot; }
			set { seedstockLot = value; }
		}

		public string Enhancements
		{
			get { return enhancements; }
			set { enhancements = value; }
		}

		/// <summary>
		/// Protein, Oil and the Max limits below are plain strings, so no range checks or numeric
		/// comparisons happen here.
		/// </summary>
		public string Protein
		{
			get { return protein; }
			set { protein = value; }
		}

		public string MoistureRange
		{
			get { return moistureRange; }
			set { moistureRange = value; }
		}

		public string Oil
		{
			get { return oil; }
			set { oil = value; }
		}

		public string SplitsMax
		{
			get { return splitsMax; }
			set { splitsMax = value; }
		}

		public string ForeignMatterMax
		{
			get { return foreignMatterMax; }
			set { foreignMatterMax = value; }
		}

		public string ColoredSeedMax
		{
			get { return coloredSeedMax; }
			set { coloredSeedMax = value; }
		}

		public string GmoMax
		{
			get { return gmoMax; }
			set { gmoMax = value; }
		}

		public string CertificationType
		{
			get { return certificationType; }
			set { certificationType = value; }
		}

		public string ScreeningsPrice
		{
			get { return screeningsPrice; }
			set { screeningsPrice = value; }
		}

		public string StockseedUom
		{
			get { return stockseedUom; }
			set { stockseedUom = value; }
		}

		public string StockseedPrice
		{
			get { return stockseedPrice; }
			set { stockseedPrice = value; }
		}

		public string StockseedType
		{
			get { return stockseedType; }
			set { stockseedType = value; }
		}

		public string QualityComments
		{
			get { return qualityComments; }
			set { qualityComments = value; }
		}

		public string ScreenSize
		{
			get { return screenSize; }
			set { screenSize = value; }
		}

		public string ShipToPoNumber
		{
			get { return shipToPoNumber; }
			set { shipToPoNumber = value; }
		}

		public string PayFromTerms
		{
			get { return payFromTerms; }
			set { payFromTerms = value; }
		}

		public string ContractType
		{
			get { return contractType; }
			set { contractType = value; }
		}

		public string PrbaMember
		{
			get { return prbaMember; }
			set { prbaMember = value; }
		}

		public string LineCode
		{
			get { return lineCode; }
			set { lineCode = value; }
		}

		/// <summary>
		/// FlagString is text and is separate from the numeric ObsFlag and ObsXtdFlag; none of the
		/// three is derived from another.
		/// </summary>
		public string FlagString
		{
			get { return flagString; }
			set { flagString = value; }
		}

		public string ContractSignedDate
		{
			get { return contractSignedDate; }
			set { contractSignedDate = value; }
		}

		public string ShipPriorityDate
		{
			get { return shipPriorityDate; }
			set { shipPriorityDate = value; }
		}

		public string ShipPriorityReceived
		{
			get { return shipPriorityReceived; }
			set { shipPriorityReceived = value; }
		}

		public System.Collections.Generic.List<string> ObsPdf
		{
			get { return obsPdf; }
			set { obsPdf = value; }
		}

		public string PreviousContractPrice
		{
			get { return previousContractPrice; }
			set { previousContractPrice = value; }
		}

		public string CcaBushels
		{
			get { return ccaBushels; }
			set { ccaBushels = value; }
		}

		public string ExpectedYieldBushels
		{
			get { return expectedYieldBushels; }
			set { expectedYieldBushels = value; }
		}

		/// <summary>
		/// The ElectedPmt values are five independent strings, and no code here pairs the Pc
		/// entries with the Pr entries.
		/// </summary>
		public string ElectedPmtDate
		{
			get { return electedPmtDate; }
			set { electedPmtDate = value; }
		}

		public string ElectedPmtPc1
		{
			get { return electedPmtPc1; }
			set { electedPmtPc1 = value; }
		}

		public string ElectedPmtPc2
		{
			get { return electedPmtPc2; }
			set { electedPmtPc2 = value; }
		}

		public string ElectedPmtPr1
		{
			get { return electedPmtPr1; }
			set { electedPmtPr1 = value; }
		}

		public string ElectedPmtPr2
		{
			get { return electedPmtPr2; }
			set { electedPmtPr2 = value; }
		}

		/// <summary>
		/// The CustBill values are separate strings, so CustBillExtended is never computed from
		/// CustBillQuantity and CustBillPrice. For a quantity of 10 at a price of 2.5 to read 25,
		/// the caller must set that value explicitly.
		/// </summary>
		public string CustBillDate
		{
			get { return custBillDate; }
			set { custBillDate = value; }
		}

		public string CustBillQuantity
		{
			get { return custBillQuantity; }
			set { custBillQuantity = value; }
		}

		public string CustBillDescription
		{
			get { return custBillDescription; }
			set { custBillDescription = value; }
		}

		public string CustBillPrice
		{
			get { return custBillPrice; }
			set { custBillPrice = value; }
		}

		public string CustBillExtended
		{
			get { return custBillExtended; }
			set { custBillExtended = value; }
		}

		public string CustBillBilled
		{
			get { return custBillBilled; }
			set { custBillBilled = value; }
		}

		/// <summary>
		/// RoyaltyRate, BreederRate and MarketingRate are separate per-line lists of rates stored
		/// as text, each null until assigned.
		/// </summary>
		public System.Collections.Generic.List<string> RoyaltyRate
		{
			get { return royaltyRate; }
			set { royaltyRate = value; }
		}

		public System.Collections.Generic.List<string> BreederRate
		{
			get { return breederRate; }
			set { breederRate = value; }
		}

		public System.Collections.Generic.List<string> MarketingRate
		{
			get { return marketingRate; }
			set { marketingRate = value; }
		}

		// Relational (db) data.
		[IndexAttribute(2)]
		public ulong Name
		{
			// Name carries IndexAttribute(2) and holds a ulong, not a string, so a new record
			// reads 0 here.
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Inventory is the only list property with an IndexAttribute, and its value is 4.
		/// </summary>
		[IndexAttribute(4)]
		public System.Collections.Generic.List<ulong> Inventory
		{
			get { return inventory; }
			set { inventory = value; }
		}

		public System.Collections.Generic.List<ulong> Lot
		{
			get { return lot; }
			set { lot = value; }
		}

		public System.Collections.Generic.List<ulong> LineGl
		{
			get { return lineGl; }
			set { lineGl = value; }
		}

		public System.Collections.Generic.List<ulong> LinePc1
		{
			get { return linePc1; }
			set { linePc1 = value; }
		}

		/// <summary>
		/// LinePc1 is a list, while LinePc2, LinePc3 and LinePc4 are single ulong values, so only
		/// the first can hold several values.
		/// </summary>
		public ulong LinePc2
		{
			get { return linePc2; }
			set { linePc2 = value; }
		}

		public ulong LinePc3
		{
			get { return linePc3; }
			set { linePc3 = value; }
		}

		public ulong LinePc4
		{
			get { return linePc4; }
			set { linePc4 = value; }
		}

		public ulong LineJob
		{
			get { return lineJob; }
			set { lineJob = value; }
		}

		/// <summary>
		/// TotalGlJob is a single identifier and is not summed from LineGl or LineJob.
		/// </summary>
		public ulong TotalGlJob
		{
			get { return totalGlJob; }
			set { totalGlJob = value; }
		}

		public ulong ShipTo
		{
			get { return shipTo; }
			set { shipTo = value; }
		}

		public System.Collections.Generic.List<ulong> Pi
		{
			get { return pi; }
			set { pi = value; }
		}

		public ulong Broker
		{
			get { return broker; }
			set { broker = value; }
		}

		public System.Collections.Generic.List<ulong> So
		{
			get { return so; }
			set { so = value; }
		}

		public ulong MultiContract
		{
			get { return multiContract; }
			set { multiContract = value; }
		}

		public ulong Fieldman
		{
			get { return fieldman; }
			set { fieldman = value; }
		}

		/// <summary>
		/// StockseedLot is an identifier and is unrelated in code to the string SeedstockLot.
		/// </summary>
		public ulong StockseedLot
		{
			get { return stockseedLot; }
			set { stockseedLot = value; }
		}

		/// <summary>
		/// Po holds a list of ulong values, not PO instances, so no record nests inside another.
		/// </summary>
		public System.Collections.Generic.List<ulong> Po
		{
			get { return po; }
			set { po = value; }
		}

		public ulong Salesman
		{
			get { return salesman; }
			set { salesman = value; }
		}

		public System.Collections.Generic.List<ulong> Producer
		{
			get { return producer; }
			set { producer = value; }
		}

		public ulong Cleaner
		{
			get { return cleaner; }
			set { cleaner = value; }
		}

		public ulong Crop
		{
			get { return crop; }
			set { crop = value; }
		}

		public ulong Customer
		{
			get { return customer; }
			set { customer = value; }
		}

		public ulong Memorize
		{
			get { return memorize; }
			set { memorize = value; }
		}

		public System.Collections.Generic.List<ulong> Folio
		{
			get { return folio; }
			set { folio = value; }
		}

		/// <summary>
		/// LineFolio and Folio are separate lists; the class neither keeps them the same length nor
		/// links one to the other.
		/// </summary>
		public System.Collections.Generic.List<ulong> LineFolio
		{
			get { return lineFolio; }
			set { lineFolio = value; }
		}
	}
}
