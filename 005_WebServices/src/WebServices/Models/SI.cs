/*
 * Holds the values of one record bound for PDF output as a flat set of mutable fields, each
 * exposed through a property whose getter returns the field and whose setter overwrites it. No
 * member computes, validates or converts anything, so a later reader gets back exactly what a
 * caller assigned. The fields fall into four groups: unsigned numbers and nullable dates, single
 * text values, lists of text, and unsigned 64-bit numbers held singly or in lists. There is no
 * constructor and no initializer, so every field starts at its type's default until set, and no
 * call order is required. Four properties carry an Index attribute whose numbers line up with the
 * objVariables slots named in their summaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebServices.Models
{
    /// <summary>
    /// This class is used to store values for printing to a PDF.  The naming conventions come from 
    /// the 4D infrasructure where the reports make direct reference to the objVariables field.
    /// </summary>
    public class SI
    {
        /// <summary>
        /// Terms is a uint, so it holds 0 to 4294967295 and can never be negative; it is a separate
        /// field from the text field newterms, and nothing here keeps the two in agreement.
        /// </summary>
        uint terms;

        /// <summary>
        /// The fields from here through dueDate are value types, so a new SI starts with zero in
        /// the numeric ones and null in the three nullable dates; a stored zero looks the same as a
        /// field that was never assigned.
        /// </summary>
        ulong paidAmount;
        ushort flag;
        DateTime? orderDate;
        ushort salesTaxRate;
        ushort timeOfDay;
        DateTime? shipDate;
        DateTime? deliveryDate;
        ushort extendedFlag;
        /// <summary>
        /// dueDate is a ushort, unlike the three DateTime? fields around it, so it holds a plain
        /// number from 0 to 65535 that this class never converts to or from a date.
        /// </summary>
        ushort dueDate;
        /// <summary>
        /// From here the string and List fields have no initializers, so each starts as null;
        /// enumerating a list or calling a string method before assignment throws
        /// NullReferenceException.
        /// </summary>
        string invoice;
        /// <summary>
        /// Nothing ties the lengths of the List&lt;string&gt; fields together, so a consumer that
        /// reads several of them by the same index must check each Count first.
        /// </summary>
        List<string> oneOffName;
        List<string> shipVia;
        List<string> orderedBy;
        List<string> quantityOrdered;
        List<string> quantityShipped;
        List<string> description;
        string priceCode;
        List<string> unitPrice;
        List<string> taxable;
        List<string> lineTransNum;
        List<string> costTransNum;
        List<string> inventoryTransNum;
        string taxTransNum;
        string totalTransNum;
        string cashPaidTransNum;
        List<string> customerPo;
        string newterms;
        string discount;
        string lineDepartment;
        List<string> unitDiscount;
        string paidBy;
        string byNumber;
        string cashTendered;
        string changeDue;
        List<string> germ;
        List<string> purity;
        List<string> testDate;
        List<string> treat;
        List<string> comments;
        List<string> unitCost;
        List<string> unitOfMeasure;
        List<string> seedCount;
        List<string> packaging;
        string acres;
        string fob;
        List<string> portOfEntry;
        List<string> deliveryReceiptNum;
        string discountTransNum;
        List<string> obsPhoto;
        string containerNum;
        List<string> sealNum;
        List<string> billOfLadingNum;
        string trackingNum;
        string palletTagNum;
        string shippingPoint;
        List<string> pls;
        string whereAllocated;
        List<string> plsPercent;
        List<string> whichVarietyLine;
        /// <summary>
        /// Of the ten varVar fields, the first nine are single strings and only varVar9 is a list,
        /// so code that walks them as a numbered series has to treat the last one differently.
        /// </summary>
        string varVar0;
        string varVar1;
        string varVar2;
        string varVar3;
        string varVar4;
        string varVar5;
        string varVar6;
        string varVar7;
        string varVar8;
        List<string> varVar9;
        /// <summary>
        /// The card fields are stored exactly as assigned; this class applies no masking, trimming
        /// or formatting to cardMaskedNumber or to any of its neighbors.
        /// </summary>
        string cardAuthorizationNumber;
        string cardTransactionNumber;
        string cardMaskedNumber;
        List<string> cardType;
        string cardName;
        string cardAddress;
        string cardZip;
        string dummy8;
        string dummy9;
        string howPaid;
        string referenceNum;
        string letterOfCreditNum;
        string vesselNum;
        string markings;
        string salesBasis;
        string descriptionCovering;
        string exportPackaging;
        string pointOfOrigin;
        string customerNameBlock;
        string companyNameBlock;
        string exportTerms;
        string exportAgent;
        string exportFob;
        List<string> coat;
        List<string> soLineNumber;
        string fobPrice;
        string vatRate;
        string vatTax;
        List<string> lineCode;
        List<string> palletCount;
        string ranch;
        string lot;
        string plantingDirection;
        string varietyDirection;
        string plantingNum;
        string commodity;
        string commodityGroup;
        string clientUse;
        string plantDate;
        string bedWidth;
        string services;
        string combos;
        string beds;
        string nonComboAcres;
        string comboAcres1;
        string comboAcres2;
        string comboAcres3;
        string quantityDelivered;
        string quantityReturned;
        string equipmentCost;
        string totalEquipmentCost;
        string spacing;
        string totalSeeds;
        string cropType;
        string vatTaxable;
        string vatTransNum;
        string itemLineContainerNum;
        string itemLineSealNum;
        string bookingNum;
        string shippingComments;
        string quality;
        string salesTaxDistrictCode;
        string plantingLocation;
        string trait;
        string traitPblTransNum;
        string traitExpTransNum;
        string treatPblTransNum;
        string treatExpTransNum;
        string coatPblTransNum;
        string coatExpTransNum;
        string groupId;
        string checkNum;
        string stationId;
        string brandName;
        string handlingUnitQuantity;
        string handlingUnitType;
        List<string> obsPdf;
        string channel;
        string program;
        List<string> misshipped;




        /// <summary>
        /// These fields use the UInt64 type name, which is the same type as the ulong keyword used
        /// for paidAmount, so they share the range 0 to 18446744073709551615; the single ones
        /// default to 0 and the lists to null.
        /// </summary>
        List<UInt64> tj;
        List<UInt64> inventory;
        List<UInt64> so;
        UInt64 salesman;
        List<UInt64> receiptPaidBy;
        UInt64 shipTo;
        UInt64 toOtherSi;
        List<UInt64> inventoryAux;
        UInt64 cashier;
        UInt64 defaultPc;
        UInt64 broker;
        List<UInt64> pi;
        UInt64 po;
        UInt64 endUser;
        UInt64 process;
        UInt64 memorize;
        List<UInt64> folio;
        List<UInt64> lineFolio;




        /// <summary>
        /// Each property below follows one pattern: the getter returns the backing field and the
        /// setter replaces it, with no validation, conversion or change notification, so a set has
        /// no effect beyond that one field.
        /// </summary>
        public uint Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        /// <summary>
        /// PaidAmount is unsigned, so a negative amount can only arrive through an explicit cast,
        /// and in an unchecked context casting the long value -1 to ulong stores
        /// 18446744073709551615 instead of failing.
        /// </summary>
        public ulong PaidAmount
        {
            get { return paidAmount; }
            set { paidAmount = value; }
        }

        /// <summary>
        /// Flag and ExtendedFlag are ushort, so an int value needs a cast: an unchecked cast of
        /// 70000 wraps to 4464 (70000 minus 65536), while a checked cast throws OverflowException.
        /// </summary>
        public ushort Flag
        {
            get { return flag; }
            set { flag = value; }
        }

        /// <summary>
        /// OrderDate returns null until set; reading .Value on that null throws
        /// InvalidOperationException, and GetValueOrDefault() yields DateTime.MinValue, so a reader
        /// should test HasValue before formatting the date.
        /// </summary>
        public DateTime? OrderDate
        {
            get { return orderDate; }
            set { orderDate = value; }
        }

        /// <summary>
        /// SalesTaxRate is an integer type, so it cannot hold a fraction such as 7.25 directly; the
        /// class applies no scaling, and the meaning of the stored number rests with the code that
        /// sets and reads it.
        /// </summary>
        public ushort SalesTaxRate
        {
            get { return salesTaxRate; }
            set { salesTaxRate = value; }
        }

        public ushort TimeOfDay
        {
            get { return timeOfDay; }
            set { timeOfDay = value; }
        }

        /// <summary>
        /// ShipDate and DeliveryDate are independent nullable values; nothing here requires one to
        /// follow the other, so a delivery date earlier than the ship date is stored as given.
        /// </summary>
        public DateTime? ShipDate
        {
            get { return shipDate; }
            set { shipDate = value; }
        }

        public DateTime? DeliveryDate
        {
            get { return deliveryDate; }
            set { deliveryDate = value; }
        }

        public ushort ExtendedFlag
        {
            get { return extendedFlag; }
            set { extendedFlag = value; }
        }

        /// <summary>
        /// DueDate exposes a ushort, so it can never be null; a reader cannot tell an unset due
        /// date from one explicitly set to 0.
        /// </summary>
        public ushort DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        /// <summary>
        /// Sets objVariables_1
        /// </summary>
        [Index(1)]
        public string Invoice
        {
            // The indexed properties do not appear in index order: Invoice is 1, CustomerPo is 4,
            // Lot is 5 and Inventory is 3, and no property carries 2, so the attribute number
            // rather than member position matches a property to its objVariables slot.
            get { return invoice; }
            set { invoice = value; }
        }

        public List<string> OneOffName
        {
            // List getters such as OneOffName return the stored list itself, so Add or Clear on
            // the returned list changes this object; a setter stores the caller's reference, so
            // later edits the caller makes to that list also show up here.
            get { return oneOffName; }
            set { oneOffName = value; }
        }

        public List<string> ShipVia
        {
            get { return shipVia; }
            set { shipVia = value; }
        }

        public List<string> OrderedBy
        {
            get { return orderedBy; }
            set { orderedBy = value; }
        }

        public List<string> QuantityOrdered
        {
            // Quantities are kept as text, so no arithmetic happens here; comparing
            // QuantityOrdered with QuantityShipped means parsing each entry, and an empty entry
            // makes int.Parse throw FormatException.
            get { return quantityOrdered; }
            set { quantityOrdered = value; }
        }

        public List<string> QuantityShipped
        {
            get { return quantityShipped; }
            set { quantityShipped = value; }
        }

        public List<string> Description
        {
            get { return description; }
            set { description = value; }
        }

        public string PriceCode
        {
            // PriceCode is a single string, while the UnitPrice values next to it form a list.
            get { return priceCode; }
            set { priceCode = value; }
        }

        public List<string> UnitPrice
        {
            // UnitPrice entries are strings, so "10.50" and "10.5" differ under string comparison
            // even though both parse to the same decimal.
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public List<string> Taxable
        {
            // Taxable holds strings rather than bools, so whatever text marks an entry as taxable
            // is up to the code that fills the list; nothing here interprets it.
            get { return taxable; }
            set { taxable = value; }
        }

        public List<string> LineTransNum
        {
            // LineTransNum, CostTransNum and InventoryTransNum are lists, while TaxTransNum,
            // TotalTransNum and CashPaidTransNum below are single strings, so only the first three
            // can carry more than one value.
            get { return lineTransNum; }
            set { lineTransNum = value; }
        }

        public List<string> CostTransNum
        {
            get { return costTransNum; }
            set { costTransNum = value; }
        }

        public List<string> InventoryTransNum
        {
            get { return inventoryTransNum; }
            set { inventoryTransNum = value; }
        }

        public string TaxTransNum
        {
            get { return taxTransNum; }
            set { taxTransNum = value; }
        }

        public string TotalTransNum
        {
            get { return totalTransNum; }
            set { totalTransNum = value; }
        }

        public string CashPaidTransNum
        {
            get { return cashPaidTransNum; }
            set { cashPaidTransNum = value; }
        }

        /// <summary>
        /// Sets objVariables_4
        /// </summary>
        [Index(4)]
        public List<string> CustomerPo
        {
            // CustomerPo carries an index like Invoice and Lot but holds a list, so the four
            // indexed properties have three types: two string, one List<string> and one
            // List<UInt64>.
            get { return customerPo; }
            set { customerPo = value; }
        }

        public string Newterms
        {
            // Newterms is text and independent of the numeric Terms; setting one never updates the
            // other.
            get { return newterms; }
            set { newterms = value; }
        }

        public string Discount
        {
            // Discount is a single string while UnitDiscount is a list, and no total is derived
            // from the list entries here.
            get { return discount; }
            set { discount = value; }
        }

        public string LineDepartment
        {
            get { return lineDepartment; }
            set { lineDepartment = value; }
        }

        public List<string> UnitDiscount
        {
            get { return unitDiscount; }
            set { unitDiscount = value; }
        }

        public string PaidBy
        {
            get { return paidBy; }
            set { paidBy = value; }
        }

        public string ByNumber
        {
            get { return byNumber; }
            set { byNumber = value; }
        }

        public string CashTendered
        {
            // ChangeDue is stored, not computed, so with CashTendered set to "100.00" nothing here
            // produces a change value; the caller sets ChangeDue itself, and the two can disagree.
            get { return cashTendered; }
            set { cashTendered = value; }
        }

        public string ChangeDue
        {
            get { return changeDue; }
            set { changeDue = value; }
        }

        public List<string> Germ
        {
            get { return germ; }
            set { germ = value; }
        }

        public List<string> Purity
        {
            get { return purity; }
            set { purity = value; }
        }

        public List<string> TestDate
        {
            // TestDate entries are text, unlike the DateTime? properties, so their format is
            // whatever the setter supplied and no date parsing or validation takes place.
            get { return testDate; }
            set { testDate = value; }
        }

        public List<string> Treat
        {
            get { return treat; }
            set { treat = value; }
        }

        public List<string> Comments
        {
            get { return comments; }
            set { comments = value; }
        }

        public List<string> UnitCost
        {
            get { return unitCost; }
            set { unitCost = value; }
        }

        public List<string> UnitOfMeasure
        {
            get { return unitOfMeasure; }
            set { unitOfMeasure = value; }
        }

        public List<string> SeedCount
        {
            get { return seedCount; }
            set { seedCount = value; }
        }

        public List<string> Packaging
        {
            get { return packaging; }
            set { packaging = value; }
        }

        public string Acres
        {
            // Acres is a single string; it is not summed from or kept in step with NonComboAcres
            // or the three ComboAcres values further down.
            get { return acres; }
            set { acres = value; }
        }

        public string Fob
        {
            get { return fob; }
            set { fob = value; }
        }

        public List<string> PortOfEntry
        {
            get { return portOfEntry; }
            set { portOfEntry = value; }
        }

        public List<string> DeliveryReceiptNum
        {
            get { return deliveryReceiptNum; }
            set { deliveryReceiptNum = value; }
        }

        public string DiscountTransNum
        {
            get { return discountTransNum; }
            set { discountTransNum = value; }
        }

        public List<string> ObsPhoto
        {
            get { return obsPhoto; }
            set { obsPhoto = value; }
        }

        public string ContainerNum
        {
            get { return containerNum; }
            set { containerNum = value; }
        }

        public List<string> SealNum
        {
            get { return sealNum; }
            set { sealNum = value; }
        }

        public List<string> BillOfLadingNum
        {
            get { return billOfLadingNum; }
            set { billOfLadingNum = value; }
        }

        public string TrackingNum
        {
            get { return trackingNum; }
            set { trackingNum = value; }
        }

        public string PalletTagNum
        {
            get { return palletTagNum; }
            set { palletTagNum = value; }
        }

        public string ShippingPoint
        {
            get { return shippingPoint; }
            set { shippingPoint = value; }
        }

        public List<string> Pls
        {
            get { return pls; }
            set { pls = value; }
        }

        public string WhereAllocated
        {
            get { return whereAllocated; }
            set { whereAllocated = value; }
        }

        public List<string> PlsPercent
        {
            // PlsPercent keeps each entry verbatim, so "85%" and "0.85" are both stored unchanged
            // and any percentage arithmetic requires the reader to parse them.
            get { return plsPercent; }
            set { plsPercent = value; }
        }

        public List<string> WhichVarietyLine
        {
            get { return whichVarietyLine; }
            set { whichVarietyLine = value; }
        }

        public string VarVar0
        {
            // VarVar0 through VarVar8 return single strings and VarVar9 returns a list; all ten
            // are null until assigned.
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

        public List<string> VarVar9
        {
            get { return varVar9; }
            set { varVar9 = value; }
        }

        public string CardAuthorizationNumber
        {
            get { return cardAuthorizationNumber; }
            set { cardAuthorizationNumber = value; }
        }

        public string CardTransactionNumber
        {
            get { return cardTransactionNumber; }
            set { cardTransactionNumber = value; }
        }

        public string CardMaskedNumber
        {
            get { return cardMaskedNumber; }
            set { cardMaskedNumber = value; }
        }

        public List<string> CardType
        {
            // CardType is a list, while every other card property is a single string.
            get { return cardType; }
            set { cardType = value; }
        }

        public string CardName
        {
            get { return cardName; }
            set { cardName = value; }
        }

        public string CardAddress
        {
            get { return cardAddress; }
            set { cardAddress = value; }
        }

        public string CardZip
        {
            get { return cardZip; }
            set { cardZip = value; }
        }

        public string Dummy8
        {
            // Dummy8 and Dummy9 behave like the other string properties here: null until set, then
            // returned unchanged.
            get { return dummy8; }
            set { dummy8 = value; }
        }

        public string Dummy9
        {
            get { return dummy9; }
            set { dummy9 = value; }
        }

        public string HowPaid
        {
            get { return howPaid; }
            set { howPaid = value; }
        }

        public string ReferenceNum
        {
            get { return referenceNum; }
            set { referenceNum = value; }
        }

        public string LetterOfCreditNum
        {
            get { return letterOfCreditNum; }
            set { letterOfCreditNum = value; }
        }

        public string VesselNum
        {
            get { return vesselNum; }
            set { vesselNum = value; }
        }

        public string Markings
        {
            get { return markings; }
            set { markings = value; }
        }

        public string SalesBasis
        {
            get { return salesBasis; }
            set { salesBasis = value; }
        }

        public string DescriptionCovering
        {
            get { return descriptionCovering; }
            set { descriptionCovering = value; }
        }

        public string ExportPackaging
        {
            get { return exportPackaging; }
            set { exportPackaging = value; }
        }

        public string PointOfOrigin
        {
            get { return pointOfOrigin; }
            set { pointOfOrigin = value; }
        }

        public string CustomerNameBlock
        {
            get { return customerNameBlock; }
            set { customerNameBlock = value; }
        }

        public string CompanyNameBlock
        {
            get { return companyNameBlock; }
            set { companyNameBlock = value; }
        }

        public string ExportTerms
        {
            get { return exportTerms; }
            set { exportTerms = value; }
        }

        public string ExportAgent
        {
            get { return exportAgent; }
            set { exportAgent = value; }
        }

        public string ExportFob
        {
            get { return exportFob; }
            set { exportFob = value; }
        }

        public List<string> Coat
        {
            get { return coat; }
            set { coat = value; }
        }

        public List<string> SoLineNumber
        {
            get { return soLineNumber; }
            set { soLineNumber = value; }
        }

        public string FobPrice
        {
            get { return fobPrice; }
            set { fobPrice = value; }
        }

        public string VatRate
        {
            // VatRate is text while SalesTaxRate is a ushort, so the two rates cannot be compared
            // or combined without converting one of them.
            get { return vatRate; }
            set { vatRate = value; }
        }

        public string VatTax
        {
            get { return vatTax; }
            set { vatTax = value; }
        }

        public List<string> LineCode
        {
            get { return lineCode; }
            set { lineCode = value; }
        }

        public List<string> PalletCount
        {
            get { return palletCount; }
            set { palletCount = value; }
        }

        public string Ranch
        {
            get { return ranch; }
            set { ranch = value; }
        }

        /// <summary>
        /// Sets objVariables_5
        /// </summary>
        [Index(5)]
        public string Lot
        {
            // Lot is a plain string with an index; an empty string and null remain two distinct
            // stored states, because the setter does no normalising.
            get { return lot; }
            set { lot = value; }
        }

        public string PlantingDirection
        {
            get { return plantingDirection; }
            set { plantingDirection = value; }
        }

        public string VarietyDirection
        {
            get { return varietyDirection; }
            set { varietyDirection = value; }
        }

        public string PlantingNum
        {
            get { return plantingNum; }
            set { plantingNum = value; }
        }

        public string Commodity
        {
            get { return commodity; }
            set { commodity = value; }
        }

        public string CommodityGroup
        {
            get { return commodityGroup; }
            set { commodityGroup = value; }
        }

        public string ClientUse
        {
            get { return clientUse; }
            set { clientUse = value; }
        }

        public string PlantDate
        {
            get { return plantDate; }
            set { plantDate = value; }
        }

        public string BedWidth
        {
            get { return bedWidth; }
            set { bedWidth = value; }
        }

        public string Services
        {
            get { return services; }
            set { services = value; }
        }

        public string Combos
        {
            get { return combos; }
            set { combos = value; }
        }

        public string Beds
        {
            get { return beds; }
            set { beds = value; }
        }

        public string NonComboAcres
        {
            get { return nonComboAcres; }
            set { nonComboAcres = value; }
        }

        public string ComboAcres1
        {
            // No total is kept across NonComboAcres and ComboAcres1 to ComboAcres3; with "2.5",
            // "1.5" and "1" a caller must parse and add them to get 5, and Acres is not updated
            // from them.
            get { return comboAcres1; }
            set { comboAcres1 = value; }
        }

        public string ComboAcres2
        {
            get { return comboAcres2; }
            set { comboAcres2 = value; }
        }

        public string ComboAcres3
        {
            get { return comboAcres3; }
            set { comboAcres3 = value; }
        }

        public string QuantityDelivered
        {
            // QuantityDelivered and QuantityReturned are single strings, unlike the list-valued
            // QuantityOrdered and QuantityShipped, so they hold one value for the whole record.
            get { return quantityDelivered; }
            set { quantityDelivered = value; }
        }

        public string QuantityReturned
        {
            get { return quantityReturned; }
            set { quantityReturned = value; }
        }

        public string EquipmentCost
        {
            get { return equipmentCost; }
            set { equipmentCost = value; }
        }

        public string TotalEquipmentCost
        {
            // TotalEquipmentCost is not derived from EquipmentCost; each holds whatever text was
            // assigned to it, and the two can disagree.
            get { return totalEquipmentCost; }
            set { totalEquipmentCost = value; }
        }

        public string Spacing
        {
            get { return spacing; }
            set { spacing = value; }
        }

        public string TotalSeeds
        {
            // TotalSeeds is a single string that is not computed from the SeedCount list.
            get { return totalSeeds; }
            set { totalSeeds = value; }
        }

        public string CropType
        {
            get { return cropType; }
            set { cropType = value; }
        }

        public string VatTaxable
        {
            get { return vatTaxable; }
            set { vatTaxable = value; }
        }

        public string VatTransNum
        {
            get { return vatTransNum; }
            set { vatTransNum = value; }
        }

        public string ItemLineContainerNum
        {
            get { return itemLineContainerNum; }
            set { itemLineContainerNum = value; }
        }

        public string ItemLineSealNum
        {
            get { return itemLineSealNum; }
            set { itemLineSealNum = value; }
        }

        public string BookingNum
        {
            get { return bookingNum; }
            set { bookingNum = value; }
        }

        public string ShippingComments
        {
            get { return shippingComments; }
            set { shippingComments = value; }
        }

        public string Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        public string SalesTaxDistrictCode
        {
            get { return salesTaxDistrictCode; }
            set { salesTaxDistrictCode = value; }
        }

        public string PlantingLocation
        {
            get { return plantingLocation; }
            set { plantingLocation = value; }
        }

        public string Trait
        {
            get { return trait; }
            set { trait = value; }
        }

        public string TraitPblTransNum
        {
            // The Pbl and Exp TransNum properties for trait, treat and coat come in pairs of
            // independent strings; setting one member of a pair leaves the other unchanged.
            get { return traitPblTransNum; }
            set { traitPblTransNum = value; }
        }

        public string TraitExpTransNum
        {
            get { return traitExpTransNum; }
            set { traitExpTransNum = value; }
        }

        public string TreatPblTransNum
        {
            get { return treatPblTransNum; }
            set { treatPblTransNum = value; }
        }

        public string TreatExpTransNum
        {
            get { return treatExpTransNum; }
            set { treatExpTransNum = value; }
        }

        public string CoatPblTransNum
        {
            get { return coatPblTransNum; }
            set { coatPblTransNum = value; }
        }

        public string CoatExpTransNum
        {
            get { return coatExpTransNum; }
            set { coatExpTransNum = value; }
        }

        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public string CheckNum
        {
            get { return checkNum; }
            set { checkNum = value; }
        }

        public string StationId
        {
            get { return stationId; }
            set { stationId = value; }
        }

        public string BrandName
        {
            get { return brandName; }
            set { brandName = value; }
        }

        public string HandlingUnitQuantity
        {
            get { return handlingUnitQuantity; }
            set { handlingUnitQuantity = value; }
        }

        public string HandlingUnitType
        {
            get { return handlingUnitType; }
            set { handlingUnitType = value; }
        }

        public List<string> ObsPdf
        {
            // ObsPdf is a list of strings like ObsPhoto; both start null and return the live list.
            get { return obsPdf; }
            set { obsPdf = value; }
        }

        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public string Program
        {
            get { return program; }
            set { program = value; }
        }

        public List<string> Misshipped
        {
            // Misshipped is the last of the List<string> properties and follows the same rules:
            // null until set, with the stored reference returned as is.
            get { return misshipped; }
            set { misshipped = value; }
        }

        public List<UInt64> Tj
        {
            // Tj, like every List<UInt64> property, starts null and returns the live list; its
            // numbers are never checked against any other record here.
            get { return tj; }
            set { tj = value; }
        }

        /// <summary>
        /// Sets objVariables_3
        /// </summary>
        [Index(3)]
        public List<UInt64> Inventory
        {
            // Declaration order and index order give different sequences: by declaration the
            // indexed properties run Invoice, CustomerPo, Lot, Inventory, and by number they run
            // Invoice (1), Inventory (3), CustomerPo (4), Lot (5).
            get { return inventory; }
            set { inventory = value; }
        }


        public List<UInt64> So
        {
            get { return so; }
            set { so = value; }
        }

        public UInt64 Salesman
        {
            // A single UInt64 such as Salesman cannot be null, so 0 is the value of an unassigned
            // field, and an explicitly stored 0 looks the same.
            get { return salesman; }
            set { salesman = value; }
        }

        public List<UInt64> ReceiptPaidBy
        {
            get { return receiptPaidBy; }
            set { receiptPaidBy = value; }
        }

        public UInt64 ShipTo
        {
            get { return shipTo; }
            set { shipTo = value; }
        }

        public UInt64 ToOtherSi
        {
            // ToOtherSi holds a number, not an SI object, so this class never follows it to
            // another instance.
            get { return toOtherSi; }
            set { toOtherSi = value; }
        }

        public List<UInt64> InventoryAux
        {
            get { return inventoryAux; }
            set { inventoryAux = value; }
        }

        public UInt64 Cashier
        {
            get { return cashier; }
            set { cashier = value; }
        }

        public UInt64 DefaultPc
        {
            get { return defaultPc; }
            set { defaultPc = value; }
        }

        public UInt64 Broker
        {
            get { return broker; }
            set { broker = value; }
        }

        public List<UInt64> Pi
        {
            // Pi is a list while Po below is a single number; both follow the same defaults of
            // null and 0.
            get { return pi; }
            set { pi = value; }
        }

        public UInt64 Po
        {
            get { return po; }
            set { po = value; }
        }

        public UInt64 EndUser
        {
            get { return endUser; }
            set { endUser = value; }
        }

        public UInt64 Process
        {
            get { return process; }
            set { process = value; }
        }

        public UInt64 Memorize
        {
            get { return memorize; }
            set { memorize = value; }
        }

        public List<UInt64> Folio
        {
            // Folio and LineFolio are separate lists with no shared count or ordering rule
            // enforced here, so code that pairs them by index must check both Count values.
            get { return folio; }
            set { folio = value; }
        }

        public List<UInt64> LineFolio
        {
            get { return lineFolio; }
            set { lineFolio = value; }
        }

    }
}
