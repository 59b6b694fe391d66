/*
 * Holds one record with about sixty read/write properties, each a thin wrapper over a private
 * field with no validation, computation or cross-field rules. Quantities, prices, descriptions and
 * codes are kept as strings or lists of strings, so any numeric meaning is left to whoever parses
 * them. Unsigned identifiers and amounts use uint or ulong, and eight of the list properties hold
 * ulong entries. Invoice, Inventory, VendorInvoice, InventoryAux and Po carry Index attributes
 * numbered 1, 3, 4, 5 and 6.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// Line-level values such as QuantityOrdered, QuantityReceived, UnitPrice and Description are
    /// separate lists, and nothing in the class keeps their lengths equal, so code reading entry i
    /// from one list must check that the others are long enough.
    /// </summary>
    public class PI
    {
        /// <summary>
        /// Terms is a uint while Newterms is a string; the two are stored independently, and
        /// setting one does not change the other.
        /// </summary>
        private uint terms;
        public uint Terms { get { return terms; } set { terms = value; } }

        /// <summary>
        /// PaidAmount is a ulong, so it cannot hold a negative value or a fraction, and it reads 0
        /// until set.
        /// </summary>
        private ulong paidAmount;
        public ulong PaidAmount { get { return paidAmount; } set { paidAmount = value; } }

        /// <summary>
        /// Flag and ExtendedFlag are separate ushort values, each 0 to 65535.
        /// </summary>
        private ushort flag;
        public ushort Flag { get { return flag; } set { flag = value; } }

        /// <summary>
        /// The three dates are nullable and start null, and nothing orders them, so PaymentDueDate
        /// may be set earlier than VendorInvoiceDate or ReceivedDate.
        /// </summary>
        private DateTime? paymentDueDate;
        public DateTime? PaymentDueDate { get { return paymentDueDate; } set { paymentDueDate = value; } }

        private DateTime? vendorInvoiceDate;
        public DateTime? VendorInvoiceDate { get { return vendorInvoiceDate; } set { vendorInvoiceDate = value; } }

        private DateTime? receivedDate;
        public DateTime? ReceivedDate { get { return receivedDate; } set { receivedDate = value; } }

        private ushort extendedFlag;
        public ushort ExtendedFlag { get { return extendedFlag; } set { extendedFlag = value; } }

        private List<string> vendorInvoice;
        [Index(4)]
        public List<string> VendorInvoice { get { return vendorInvoice; } set { vendorInvoice = value; } }

        private List<string> quantityOrdered;
        public List<string> QuantityOrdered { get { return quantityOrdered; } set { quantityOrdered = value; } }

        private List<string> quantityReceived;
        public List<string> QuantityReceived { get { return quantityReceived; } set { quantityReceived = value; } }

        private List<string> description;
        public List<string> Description { get { return description; } set { description = value; } }

        /// <summary>
        /// Prices are text, for example "12.50", so summing them needs parsing, and a malformed
        /// entry is only caught where it is parsed.
        /// </summary>
        private List<string> unitPrice;
        public List<string> UnitPrice { get { return unitPrice; } set { unitPrice = value; } }

        private List<string> lineTransNum;
        public List<string> LineTransNum { get { return lineTransNum; } set { lineTransNum = value; } }

        /// <summary>
        /// FreightTransNum, TotalTransNum and the other TransNum properties are plain strings with
        /// no format check.
        /// </summary>
        private string freightTransNum;
        public string FreightTransNum { get { return freightTransNum; } set { freightTransNum = value; } }

        private string totalTransNum;
        public string TotalTransNum { get { return totalTransNum; } set { totalTransNum = value; } }

        private string orderedBy;
        public string OrderedBy { get { return orderedBy; } set { orderedBy = value; } }

        private string invoice;
        [Index(1)]
        public string Invoice { get { return invoice; } set { invoice = value; } }

        private string newterms;
        public string Newterms { get { return newterms; } set { newterms = value; } }

        private List<string> shipVia;
        public List<string> ShipVia { get { return shipVia; } set { shipVia = value; } }

        private string priority;
        public string Priority { get { return priority; } set { priority = value; } }

        /// <summary>
        /// VarVar0 through VarVar9 are ten independent strings, and in this class none of them is a
        /// list.
        /// </summary>
        private string varVar0;
        public string VarVar0 { get { return varVar0; } set { varVar0 = value; } }

        private string varVar1;
        public string VarVar1 { get { return varVar1; } set { varVar1 = value; } }

        private string varVar2;
        public string VarVar2 { get { return varVar2; } set { varVar2 = value; } }

        private string varVar3;
        public string VarVar3 { get { return varVar3; } set { varVar3 = value; } }

        private string varVar4;
        public string VarVar4 { get { return varVar4; } set { varVar4 = value; } }

        private string varVar5;
        public string VarVar5 { get { return varVar5; } set { varVar5 = value; } }

        private string varVar6;
        public string VarVar6 { get { return varVar6; } set { varVar6 = value; } }

        private string varVar7;
        public string VarVar7 { get { return varVar7; } set { varVar7 = value; } }

        private string varVar8;
        public string VarVar8 { get { return varVar8; } set { varVar8 = value; } }

        private string varVar9;
        public string VarVar9 { get { return varVar9; } set { varVar9 = value; } }

        private List<string> unitOfMeasure;
        public List<string> UnitOfMeasure { get { return unitOfMeasure; } set { unitOfMeasure = value; } }

        private List<string> pls;
        public List<string> Pls { get { return pls; } set { pls = value; } }

        private List<string> howPackaged;
        public List<string> HowPackaged { get { return howPackaged; } set { howPackaged = value; } }

        private List<string> comments;
        public List<string> Comments { get { return comments; } set { comments = value; } }

        private string whereAllocated;
        public string WhereAllocated { get { return whereAllocated; } set { whereAllocated = value; } }

        /// <summary>
        /// PlsPercent is text, so a value like "7.5" stays a string until a caller parses it, and
        /// LineTaxRate is a single string, not a list.
        /// </summary>
        private List<string> plsPercent;
        public List<string> PlsPercent { get { return plsPercent; } set { plsPercent = value; } }

        private List<string> poLineNumber;
        public List<string> PoLineNumber { get { return poLineNumber; } set { poLineNumber = value; } }

        private string lineTaxRate;
        public string LineTaxRate { get { return lineTaxRate; } set { lineTaxRate = value; } }

        private string taxTransNum;
        public string TaxTransNum { get { return taxTransNum; } set { taxTransNum = value; } }

        private string standardCostVarianceTransNum;
        public string StandardCostVarianceTransNum { get { return standardCostVarianceTransNum; } set { standardCostVarianceTransNum = value; } }

        private string standardCostInventoryTransNum;
        public string StandardCostInventoryTransNum { get { return standardCostInventoryTransNum; } set { standardCostInventoryTransNum = value; } }

        private List<string> quality;
        public List<string> Quality { get { return quality; } set { quality = value; } }

        private List<string> lineCode;
        public List<string> LineCode { get { return lineCode; } set { lineCode = value; } }

        private string paymentAuthorizedBy;
        public string PaymentAuthorizedBy { get { return paymentAuthorizedBy; } set { paymentAuthorizedBy = value; } }

        private List<string> fob;
        public List<string> Fob { get { return fob; } set { fob = value; } }

        /// <summary>
        /// Tj, ToOtherPi, ShipTo, Salesman, LineSi and Memorize are single ulong values that start
        /// at 0, so 0 and an unset value look the same.
        /// </summary>
        private ulong tj;
        public ulong Tj { get { return tj; } set { tj = value; } }

        /// <summary>
        /// Inventory holds ulong entries, and InventoryAux below is a separate list, so nothing
        /// links an entry in one to an entry in the other.
        /// </summary>
        private List<ulong> inventory;
        [Index(3)]
        public List<ulong> Inventory { get { return inventory; } set { inventory = value; } }

        private List<ulong> po;
        [Index(6)]
        public List<ulong> Po { get { return po; } set { po = value; } }

        private List<ulong> checkPaidBy;
        public List<ulong> CheckPaidBy { get { return checkPaidBy; } set { checkPaidBy = value; } }

        private List<ulong> inventoryAux;
        [Index(5)]
        public List<ulong> InventoryAux { get { return inventoryAux; } set { inventoryAux = value; } }

        private ulong toOtherPi;
        public ulong ToOtherPi { get { return toOtherPi; } set { toOtherPi = value; } }

        private ulong shipTo;
        public ulong ShipTo { get { return shipTo; } set { shipTo = value; } }

        private List<ulong> si;
        public List<ulong> Si { get { return si; } set { si = value; } }

        private ulong salesman;
        public ulong Salesman { get { return salesman; } set { salesman = value; } }

        private ulong lineSi;
        public ulong LineSi { get { return lineSi; } set { lineSi = value; } }

        private ulong memorize;
        public ulong Memorize { get { return memorize; } set { memorize = value; } }

        private List<ulong> folio;
        public List<ulong> Folio { get { return folio; } set { folio = value; } }

        private List<ulong> lineFolio;
        public List<ulong> LineFolio { get { return lineFolio; } set { lineFolio = value; } }

        /// <summary>
        /// Customer here is a list of ulong entries, unlike the single ulong of that name on NAME;
        /// assigning a list stores the caller's reference, so later edits to it show through this
        /// property.
        /// </summary>
        private List<ulong> customer;
        public List<ulong> Customer { get { return customer; } set { customer = value; } }
    }
}
