/*
 * Holds one record as a set of private fields, each exposed through a public property whose getter
 * returns the field and whose setter overwrites it, with no validation, conversion or side
 * effects. Single values sit in scalar fields: nullable dates, two UInt16 flags, a float rate,
 * strings and UInt64 values. Repeated values sit in List<String> or List<UInt64> fields. The class
 * has no constructor and no methods, so until a caller assigns them, every list and string is
 * null, every number is 0 and every DateTime? has no value. Five properties carry an Index
 * attribute with an integer argument, and the rest carry none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WebServices.Models
{
    /// <summary>
    /// Instances compare by reference, because Equals and GetHashCode are not overridden. Two SO
    /// objects with identical field values are still different keys in a dictionary or set.
    /// </summary>
    public class SO
    {
        /// <summary>
        /// Nullable dates let an unset date be told apart from a real one. OrderDate stays null
        /// until assigned, whereas a plain DateTime would default to DateTime.MinValue.
        /// </summary>
        private DateTime? orderDate;
        private DateTime? shipDate;
        private DateTime? deliveryDate;
        /// <summary>
        /// UInt16 holds 0 through 65535. The flag values are stored exactly as given, and nothing
        /// in this class reads or masks individual bits.
        /// </summary>
        private UInt16 obsFlag;
        private UInt16 obsExtendedFlag;
        private DateTime? dueDate;
        /// <summary>
        /// A float keeps about seven significant digits, so a rate such as 0.0725 is held as the
        /// nearest binary value rather than exactly, and arithmetic on it can drift in the last
        /// digits.
        /// </summary>
        private float salesTaxRate;
        /// <summary>
        /// String fields start as null, which means either that the setter was never called or that
        /// it was called with null.
        /// </summary>
        private String orderNumber;
        /// <summary>
        /// List fields are held by reference, and the setter stores the caller's list itself rather
        /// than a copy. Items the caller adds afterward show up through the getter, and items added
        /// through the getter change the caller's list too.
        /// </summary>
        private List<String> customerPo;
        private List<String> orderedBy;
        private String shipVia;
        private List<String> packaging;
        private String importPermit;
        private String fob;
        private List<String> portOfEntry;
        /// <summary>
        /// Quantities, prices, percentages and test values are kept as text in List&lt;String&gt;
        /// fields. Nothing here parses them, so "12.5" and "12,5" are both stored unchanged, and
        /// any numeric check must happen where the values are read.
        /// </summary>
        private List<String> quantityOrdered;
        private List<String> description;
        private String plantingLocation;
        private List<String> germ;
        private List<String> purity;
        private List<String> testDate;
        private List<String> treat;
        private List<String> obsPhoto;
        private List<String> unitPrice;
        private List<String> taxable;
        private String comments;
        private String terms;
        private List<String> oneOffShipTo;
        private List<String> unitOfMeasure;
        private List<String> seedCount;
        private String label;
        private String companyOfLabel;
        private String forRanch;
        private String forBlock;
        private String forLot;
        private List<String> originalQuantity;
        private String containerNum;
        private String sealNum;
        private String billOfLadingNum;
        private String shippingPoint;
        private String freightPaidBy;
        private List<String> pls;
        private List<String> itemShipDate;
        private String acres;
        /// <summary>
        /// The ten VarVar fields, numbered 0 through 9, are independent strings. No index or array
        /// links them, so code that loops over them has to name each property.
        /// </summary>
        private String varVar0;
        private String varVar1;
        private String varVar2;
        private String varVar3;
        private String varVar4;
        private String varVar5;
        private String varVar6;
        private String varVar7;
        private String varVar8;
        private String varVar9;
        private String palletTag;
        private String quoteExpirationDate;
        private List<String> quality;
        private String whereAllocated;
        private String salesYear;
        private List<String> coat;
        private List<String> plsPercent;
        private String customerItemNumber;
        private List<String> whichVarietyLine;
        private List<String> inert;
        private List<String> crop;
        private List<String> weed;
        private List<String> lineDiscount;
        private List<String> soLineNumber;
        private List<String> lineCode;
        private String type;
        private String brandName;
        private List<String> unitCost;
        private String vatRate;
        private String vatAmount;
        private String vatYn;
        private List<String> rawSize;
        private String beltSize;
        private String quantityProrated;
        private List<String> obsPdf;
        private String trait;
        private String traitCost;
        private String treatCost;
        private String coatCost;
        private String handlingUnitQuantity;
        private String handlingUnitType;
        private String vesselVoyage;
        private String channel;
        private List<String> program;
        private String palletNumber;
        private String flagString;
        private String linePackingInstructions;
        private String lineComments;
        private String lineBrand;
        private String priceCode;
        private String quotePhone;
        private String paidAmount;
        private String amountDue;
        private String trackingNum;
        private String userIdStamp;
        private List<String> driver;
        private List<String> shipInstructions;
        private List<String> itemPickQuantity;
        private String pickedBy;
        private List<String> itemScannedQuantity;
        private List<String> scannedDate;
        private List<String> scannedTime;
        /// <summary>
        /// UInt64 fields cannot be null, so an unset one reads as 0, the same as an explicit 0. A
        /// caller cannot tell the two apart from this object alone.
        /// </summary>
        private UInt64 name;
        private UInt64 shipTo;
        private UInt64 salesman;
        private List<UInt64> arGlJob;
        private List<UInt64> inventory;
        private List<UInt64> lot;
        private List<UInt64> lineGl;
        private List<UInt64> linePc;
        private UInt64 linePc2;
        private UInt64 linePc3;
        private UInt64 linePc4;
        private UInt64 lineJob;
        private List<UInt64> si;
        private UInt64 broker;
        private List<UInt64> so;
        private UInt64 shipper;
        private List<UInt64> po;
        private UInt64 customerContract;
        private List<UInt64> producer;
        private UInt64 freightBilledTo;
        private List<UInt64> endUser;
        private UInt64 memorize;
        private UInt64 cr;
        private List<UInt64> folio;
        private List<UInt64> lineFolio;
        private List<UInt64> pallet;
        private List<UInt64> shipment;

        /// <summary>
        /// Every property below is a plain pass-through to its field. No property validates, trims,
        /// copies or raises a change event, so assigning one has no effect beyond storing the
        /// value.
        /// </summary>
        public DateTime? OrderDate { get { return orderDate; } set { orderDate = value; } }
        public DateTime? ShipDate { get { return shipDate; } set { shipDate = value; } }
        public DateTime? DeliveryDate { get { return deliveryDate; } set { deliveryDate = value; } }
        /// <summary>
        /// ObsFlag and ObsExtendedFlag accept any UInt16. Assigning from an int needs an explicit
        /// cast, which wraps in an unchecked context, so an int variable holding -1 becomes 65535.
        /// </summary>
        public UInt16 ObsFlag { get { return obsFlag; } set { obsFlag = value; } }
        public UInt16 ObsExtendedFlag { get { return obsExtendedFlag; } set { obsExtendedFlag = value; } }
        public DateTime? DueDate { get { return dueDate; } set { dueDate = value; } }
        /// <summary>
        /// SalesTaxRate has no range check, so values above 1 or below 0 are stored as given, and
        /// nothing here decides whether 7.25 or 0.0725 is the expected form.
        /// </summary>
        public float SalesTaxRate { get { return salesTaxRate; } set { salesTaxRate = value; } }

        /// <summary>
        /// Across SO, the Index numbers used are 1, 2, 4, 5 and 7, and no property carries 3 or 6.
        /// </summary>
        [Index(1)]
        public String OrderNumber { get { return orderNumber; } set { orderNumber = value; } }

        /// <summary>
        /// CustomerPo is a list while OrderNumber is a single string, so one record can carry
        /// several CustomerPo values under Index(5) alongside exactly one OrderNumber.
        /// </summary>
        [Index(5)]
        public List<String> CustomerPo { get { return customerPo; } set { customerPo = value; } }
        public List<String> OrderedBy { get { return orderedBy; } set { orderedBy = value; } }
        public String ShipVia { get { return shipVia; } set { shipVia = value; } }
        public List<String> Packaging { get { return packaging; } set { packaging = value; } }
        public String ImportPermit { get { return importPermit; } set { importPermit = value; } }
        public String Fob { get { return fob; } set { fob = value; } }
        public List<String> PortOfEntry { get { return portOfEntry; } set { portOfEntry = value; } }
        /// <summary>
        /// List lengths are not tied together. QuantityOrdered may hold three entries while
        /// UnitPrice holds two, and nothing in this class pads, trims or compares them, so code
        /// pairing entries by position must check each count first.
        /// </summary>
        public List<String> QuantityOrdered { get { return quantityOrdered; } set { quantityOrdered = value; } }
        public List<String> Description { get { return description; } set { description = value; } }
        public String PlantingLocation { get { return plantingLocation; } set { plantingLocation = value; } }
        public List<String> Germ { get { return germ; } set { germ = value; } }
        public List<String> Purity { get { return purity; } set { purity = value; } }
        public List<String> TestDate { get { return testDate; } set { testDate = value; } }
        public List<String> Treat { get { return treat; } set { treat = value; } }
        public List<String> ObsPhoto { get { return obsPhoto; } set { obsPhoto = value; } }
        public List<String> UnitPrice { get { return unitPrice; } set { unitPrice = value; } }
        /// <summary>
        /// Taxable is a list of strings rather than bools, so any yes or no text is stored as
        /// written.
        /// </summary>
        public List<String> Taxable { get { return taxable; } set { taxable = value; } }
        public String Comments { get { return comments; } set { comments = value; } }
        public String Terms { get { return terms; } set { terms = value; } }
        public List<String> OneOffShipTo { get { return oneOffShipTo; } set { oneOffShipTo = value; } }
        public List<String> UnitOfMeasure { get { return unitOfMeasure; } set { unitOfMeasure = value; } }
        public List<String> SeedCount { get { return seedCount; } set { seedCount = value; } }
        public String Label { get { return label; } set { label = value; } }
        public String CompanyOfLabel { get { return companyOfLabel; } set { companyOfLabel = value; } }
        public String ForRanch { get { return forRanch; } set { forRanch = value; } }
        public String ForBlock { get { return forBlock; } set { forBlock = value; } }
        public String ForLot { get { return forLot; } set { forLot = value; } }
        public List<String> OriginalQuantity { get { return originalQuantity; } set { originalQuantity = value; } }
        public String ContainerNum { get { return containerNum; } set { containerNum = value; } }
        public String SealNum { get { return sealNum; } set { sealNum = value; } }
        public String BillOfLadingNum { get { return billOfLadingNum; } set { billOfLadingNum = value; } }
        public String ShippingPoint { get { return shippingPoint; } set { shippingPoint = value; } }
        public String FreightPaidBy { get { return freightPaidBy; } set { freightPaidBy = value; } }
        public List<String> Pls { get { return pls; } set { pls = value; } }
        public List<String> ItemShipDate { get { return itemShipDate; } set { itemShipDate = value; } }
        public String Acres { get { return acres; } set { acres = value; } }
        public String VarVar0 { get { return varVar0; } set { varVar0 = value; } }
        public String VarVar1 { get { return varVar1; } set { varVar1 = value; } }
        public String VarVar2 { get { return varVar2; } set { varVar2 = value; } }
        public String VarVar3 { get { return varVar3; } set { varVar3 = value; } }
        public String VarVar4 { get { return varVar4; } set { varVar4 = value; } }
        public String VarVar5 { get { return varVar5; } set { varVar5 = value; } }
        public String VarVar6 { get { return varVar6; } set { varVar6 = value; } }
        public String VarVar7 { get { return varVar7; } set { varVar7 = value; } }
        public String VarVar8 { get { return varVar8; } set { varVar8 = value; } }
        public String VarVar9 { get { return varVar9; } set { varVar9 = value; } }
        public String PalletTag { get { return palletTag; } set { palletTag = value; } }
        /// <summary>
        /// QuoteExpirationDate is a string, unlike the DateTime? dates above, so it accepts any
        /// text and is not checked as a date.
        /// </summary>
        public String QuoteExpirationDate { get { return quoteExpirationDate; } set { quoteExpirationDate = value; } }
        public List<String> Quality { get { return quality; } set { quality = value; } }
        public String WhereAllocated { get { return whereAllocated; } set { whereAllocated = value; } }
        public String SalesYear { get { return salesYear; } set { salesYear = value; } }
        public List<String> Coat { get { return coat; } set { coat = value; } }
        public List<String> PlsPercent { get { return plsPercent; } set { plsPercent = value; } }
        public String CustomerItemNumber { get { return customerItemNumber; } set { customerItemNumber = value; } }
        public List<String> WhichVarietyLine { get { return whichVarietyLine; } set { whichVarietyLine = value; } }
        public List<String> Inert { get { return inert; } set { inert = value; } }
        public List<String> Crop { get { return crop; } set { crop = value; } }
        public List<String> Weed { get { return weed; } set { weed = value; } }
        public List<String> LineDiscount { get { return lineDiscount; } set { lineDiscount = value; } }
        public List<String> SoLineNumber { get { return soLineNumber; } set { soLineNumber = value; } }
        public List<String> LineCode { get { return lineCode; } set { lineCode = value; } }
        public String Type { get { return type; } set { type = value; } }
        public String BrandName { get { return brandName; } set { brandName = value; } }
        public List<String> UnitCost { get { return unitCost; } set { unitCost = value; } }
        /// <summary>
        /// VatRate and VatAmount are strings while SalesTaxRate is a float, so the two rate
        /// properties need different handling when read or compared.
        /// </summary>
        public String VatRate { get { return vatRate; } set { vatRate = value; } }
        public String VatAmount { get { return vatAmount; } set { vatAmount = value; } }
        public String VatYn { get { return vatYn; } set { vatYn = value; } }
        public List<String> RawSize { get { return rawSize; } set { rawSize = value; } }
        public String BeltSize { get { return beltSize; } set { beltSize = value; } }
        public String QuantityProrated { get { return quantityProrated; } set { quantityProrated = value; } }
        public List<String> ObsPdf { get { return obsPdf; } set { obsPdf = value; } }
        public String Trait { get { return trait; } set { trait = value; } }
        public String TraitCost { get { return traitCost; } set { traitCost = value; } }
        public String TreatCost { get { return treatCost; } set { treatCost = value; } }
        public String CoatCost { get { return coatCost; } set { coatCost = value; } }
        public String HandlingUnitQuantity { get { return handlingUnitQuantity; } set { handlingUnitQuantity = value; } }
        public String HandlingUnitType { get { return handlingUnitType; } set { handlingUnitType = value; } }
        public String VesselVoyage { get { return vesselVoyage; } set { vesselVoyage = value; } }
        public String Channel { get { return channel; } set { channel = value; } }
        public List<String> Program { get { return program; } set { program = value; } }
        public String PalletNumber { get { return palletNumber; } set { palletNumber = value; } }
        public String FlagString { get { return flagString; } set { flagString = value; } }
        public String LinePackingInstructions { get { return linePackingInstructions; } set { linePackingInstructions = value; } }
        public String LineComments { get { return lineComments; } set { lineComments = value; } }
        public String LineBrand { get { return lineBrand; } set { lineBrand = value; } }
        public String PriceCode { get { return priceCode; } set { priceCode = value; } }
        public String QuotePhone { get { return quotePhone; } set { quotePhone = value; } }
        /// <summary>
        /// PaidAmount and AmountDue are independent strings. Nothing here computes one from the
        /// other or from the line prices.
        /// </summary>
        public String PaidAmount { get { return paidAmount; } set { paidAmount = value; } }
        public String AmountDue { get { return amountDue; } set { amountDue = value; } }
        public String TrackingNum { get { return trackingNum; } set { trackingNum = value; } }
        public String UserIdStamp { get { return userIdStamp; } set { userIdStamp = value; } }
        public List<String> Driver { get { return driver; } set { driver = value; } }
        public List<String> ShipInstructions { get { return shipInstructions; } set { shipInstructions = value; } }
        public List<String> ItemPickQuantity { get { return itemPickQuantity; } set { itemPickQuantity = value; } }
        public String PickedBy { get { return pickedBy; } set { pickedBy = value; } }
        public List<String> ItemScannedQuantity { get { return itemScannedQuantity; } set { itemScannedQuantity = value; } }
        /// <summary>
        /// ScannedDate and ScannedTime are separate string lists, so a combined timestamp must be
        /// rebuilt by pairing entries at the same position, and their counts are not kept equal.
        /// </summary>
        public List<String> ScannedDate { get { return scannedDate; } set { scannedDate = value; } }
        public List<String> ScannedTime { get { return scannedTime; } set { scannedTime = value; } }

        /// <summary>
        /// Name is a UInt64 marked Index(2), so unlike the string OrderNumber at Index(1) it cannot
        /// be null, and an unset Name reads as 0.
        /// </summary>
        [Index(2)]
        public UInt64 Name { get { return name; } set { name = value; } }
        public UInt64 ShipTo { get { return shipTo; } set { shipTo = value; } }
        public UInt64 Salesman { get { return salesman; } set { salesman = value; } }
        public List<UInt64> ArGlJob { get { return arGlJob; } set { arGlJob = value; } }

        /// <summary>
        /// Inventory, at Index(4), is null until assigned, so reading Inventory.Count before any
        /// assignment throws a NullReferenceException.
        /// </summary>
        [Index(4)]
        public List<UInt64> Inventory { get { return inventory; } set { inventory = value; } }
        public List<UInt64> Lot { get { return lot; } set { lot = value; } }
        public List<UInt64> LineGl { get { return lineGl; } set { lineGl = value; } }
        public List<UInt64> LinePc { get { return linePc; } set { linePc = value; } }
        /// <summary>
        /// LinePc is a List&lt;UInt64&gt;, while LinePc2, LinePc3 and LinePc4 are each a single
        /// UInt64. Those three therefore hold one value for the whole record, however many entries
        /// LinePc has.
        /// </summary>
        public UInt64 LinePc2 { get { return linePc2; } set { linePc2 = value; } }
        public UInt64 LinePc3 { get { return linePc3; } set { linePc3 = value; } }
        public UInt64 LinePc4 { get { return linePc4; } set { linePc4 = value; } }
        public UInt64 LineJob { get { return lineJob; } set { lineJob = value; } }
        public List<UInt64> Si { get { return si; } set { si = value; } }
        public UInt64 Broker { get { return broker; } set { broker = value; } }

        /// <summary>
        /// So carries Index(7), the highest number used in this class. Renaming it to SO would not
        /// compile, because C# forbids a member from sharing its enclosing type's name.
        /// </summary>
        [Index(7)]
        public List<UInt64> So { get { return so; } set { so = value; } }
        public UInt64 Shipper { get { return shipper; } set { shipper = value; } }
        public List<UInt64> Po { get { return po; } set { po = value; } }
        public UInt64 CustomerContract { get { return customerContract; } set { customerContract = value; } }
        public List<UInt64> Producer { get { return producer; } set { producer = value; } }
        public UInt64 FreightBilledTo { get { return freightBilledTo; } set { freightBilledTo = value; } }
        public List<UInt64> EndUser { get { return endUser; } set { endUser = value; } }
        public UInt64 Memorize { get { return memorize; } set { memorize = value; } }
        public UInt64 Cr { get { return cr; } set { cr = value; } }
        public List<UInt64> Folio { get { return folio; } set { folio = value; } }
        public List<UInt64> LineFolio { get { return lineFolio; } set { lineFolio = value; } }
        public List<UInt64> Pallet { get { return pallet; } set { pallet = value; } }
        /// <summary>
        /// Shipment, like each List&lt;UInt64&gt; here, can be replaced wholesale through its
        /// setter, and assigning null later returns the property to the never-set state.
        /// </summary>
        public List<UInt64> Shipment { get { return shipment; } set { shipment = value; } }
    }
}
