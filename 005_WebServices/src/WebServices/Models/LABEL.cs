/*
 * Holds one label definition as a plain data object, with private fields behind get/set properties
 * that pass values through without parsing or checks. A date, a 16-bit time, a quantity and a flag
 * lead. Next come single strings for identity, geometry, font, printer and page settings, string
 * lists for per-item layout, a run of Lbl-numbered strings, and four unsigned 64-bit numbers.
 * Unlike the other two models, most values here are single values, not lists. Index attributes
 * mark Id as 1, Format as 2, Inventory as 3 and Customer as 6, and the class never reads them.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class LABEL
    {

        /// <summary>
        /// Date is nullable, so null means unset. Time is a non-nullable UInt16, so a new instance
        /// reads 0 whether or not a time was ever given. The class assigns no unit or encoding to
        /// Time.
        /// </summary>
        private DateTime? date;
        public DateTime? Date
        {
            get { return date; }
            set { date = value; }
        }
        private UInt16 time;
        public UInt16 Time
        {
            get { return time; }
            set { time = value; }
        }
        /// <summary>
        /// Quantity is UInt16, limited to 0 to 65535. Copies and ItemQuantity further down are
        /// strings and are not tied to this number.
        /// </summary>
        private UInt16 quantity;
        public UInt16 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        /// <summary>
        /// Flag is unsigned 16-bit with no meaning defined here for any value or bit.
        /// </summary>
        private UInt16 flag;
        public UInt16 Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        /// <summary>
        /// Id carries Index 1 and Format carries Index 2. Both are single strings, so null and ""
        /// are different states, and nothing here checks either one.
        /// </summary>
        private string id;
        [Index(1)]
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string format;
        [Index(2)]
        public string Format
        {
            get { return format; }
            set { format = value; }
        }
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string companyName;
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        private string averyNumber;
        public string AveryNumber
        {
            get { return averyNumber; }
            set { averyNumber = value; }
        }
        private string docNumber;
        public string DocNumber
        {
            get { return docNumber; }
            set { docNumber = value; }
        }
        /// <summary>
        /// DocNumber, DocType and FromInventory are free text. The numeric Document and Inventory
        /// fields at the end of the class are separate, and setting one side never updates the
        /// other.
        /// </summary>
        private string docType;
        public string DocType
        {
            get { return docType; }
            set { docType = value; }
        }
        private string fromInventory;
        public string FromInventory
        {
            get { return fromInventory; }
            set { fromInventory = value; }
        }
        /// <summary>
        /// The label and page geometry values are stored as strings, so "2.5", "2,5" and "abc" are
        /// all accepted unchanged. Any arithmetic, such as computing a total width from
        /// LabelsAcross "3", LabelWidth "2.5" and HorzSpace "0.125", needs the caller to parse each
        /// value first.
        /// </summary>
        private string labelWidth;
        public string LabelWidth
        {
            get { return labelWidth; }
            set { labelWidth = value; }
        }
        private string labelHeight;
        public string LabelHeight
        {
            get { return labelHeight; }
            set { labelHeight = value; }
        }
        private string topMargin;
        public string TopMargin
        {
            get { return topMargin; }
            set { topMargin = value; }
        }
        private string leftMargin;
        public string LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }
        private string horzSpace;
        public string HorzSpace
        {
            get { return horzSpace; }
            set { horzSpace = value; }
        }
        private string vertSpace;
        public string VertSpace
        {
            get { return vertSpace; }
            set { vertSpace = value; }
        }
        private string labelsAcross;
        public string LabelsAcross
        {
            get { return labelsAcross; }
            set { labelsAcross = value; }
        }
        private string labelsDown;
        public string LabelsDown
        {
            get { return labelsDown; }
            set { labelsDown = value; }
        }
        /// <summary>
        /// DataItem, DataXCoord, DataYCoord, DataWidth, DataHeight and DataLines are separate
        /// string lists. The class keeps no relation between their lengths, so code that reads
        /// entry n of one must check that entry n exists in the others.
        /// </summary>
        private List<string> dataItem;
        public List<string> DataItem
        {
            get { return dataItem; }
            set { dataItem = value; }
        }
        private List<string> dataXCoord;
        public List<string> DataXCoord
        {
            get { return dataXCoord; }
            set { dataXCoord = value; }
        }
        private List<string> dataYCoord;
        public List<string> DataYCoord
        {
            get { return dataYCoord; }
            set { dataYCoord = value; }
        }
        private List<string> dataWidth;
        public List<string> DataWidth
        {
            get { return dataWidth; }
            set { dataWidth = value; }
        }
        private List<string> dataHeight;
        public List<string> DataHeight
        {
            get { return dataHeight; }
            set { dataHeight = value; }
        }
        private List<string> dataLines;
        public List<string> DataLines
        {
            get { return dataLines; }
            set { dataLines = value; }
        }
        /// <summary>
        /// DataAngle, DataFontName and DataColor are single strings, while their neighbours
        /// DataFontSize and DataAttribute are lists. The object therefore holds one value of each
        /// of these three, whatever the list lengths.
        /// </summary>
        private string dataAngle;
        public string DataAngle
        {
            get { return dataAngle; }
            set { dataAngle = value; }
        }
        private string dataFontName;
        public string DataFontName
        {
            get { return dataFontName; }
            set { dataFontName = value; }
        }
        /// <summary>
        /// DataFontSize stores sizes as text, so no numeric check is done and an entry such as
        /// "12pt" is kept as written.
        /// </summary>
        private List<string> dataFontSize;
        public List<string> DataFontSize
        {
            get { return dataFontSize; }
            set { dataFontSize = value; }
        }
        private string dataColor;
        public string DataColor
        {
            get { return dataColor; }
            set { dataColor = value; }
        }
        private List<string> dataAttribute;
        public List<string> DataAttribute
        {
            get { return dataAttribute; }
            set { dataAttribute = value; }
        }
        /// <summary>
        /// The three freeform values are plain strings. Nothing here applies FreeformIncrement to
        /// FreeformAccum or changes either one after assignment.
        /// </summary>
        private string freeformText;
        public string FreeformText
        {
            get { return freeformText; }
            set { freeformText = value; }
        }
        private string freeformIncrement;
        public string FreeformIncrement
        {
            get { return freeformIncrement; }
            set { freeformIncrement = value; }
        }
        private string freeformAccum;
        public string FreeformAccum
        {
            get { return freeformAccum; }
            set { freeformAccum = value; }
        }
        /// <summary>
        /// PrinterName, PageWidth and PageLength are stored as given. An empty or null printer name
        /// is accepted, and page sizes are text like the label geometry above.
        /// </summary>
        private string printerName;
        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }
        private string pageWidth;
        public string PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }
        private string pageLength;
        public string PageLength
        {
            get { return pageLength; }
            set { pageLength = value; }
        }
        /// <summary>
        /// ItemQuantity is a string, separate from the UInt16 Quantity, so the two can hold
        /// different values at the same time.
        /// </summary>
        private string itemQuantity;
        public string ItemQuantity
        {
            get { return itemQuantity; }
            set { itemQuantity = value; }
        }
        /// <summary>
        /// The Lbl-numbered properties are single strings with plain accessors. Their numbers
        /// follow no order in the declaration, and the class assigns them no meaning.
        /// </summary>
        private string lbl55;
        public string Lbl55
        {
            get { return lbl55; }
            set { lbl55 = value; }
        }
        private string lbl92;
        public string Lbl92
        {
            get { return lbl92; }
            set { lbl92 = value; }
        }
        private string lbl90;
        public string Lbl90
        {
            get { return lbl90; }
            set { lbl90 = value; }
        }
        private string lbl91;
        public string Lbl91
        {
            get { return lbl91; }
            set { lbl91 = value; }
        }
        private string lbl88;
        public string Lbl88
        {
            get { return lbl88; }
            set { lbl88 = value; }
        }
        private string lbl93;
        public string Lbl93
        {
            get { return lbl93; }
            set { lbl93 = value; }
        }
        private string lbl94;
        public string Lbl94
        {
            get { return lbl94; }
            set { lbl94 = value; }
        }
        private string lbl95;
        public string Lbl95
        {
            get { return lbl95; }
            set { lbl95 = value; }
        }
        private string lbl96;
        public string Lbl96
        {
            get { return lbl96; }
            set { lbl96 = value; }
        }
        private string lbl56;
        public string Lbl56
        {
            get { return lbl56; }
            set { lbl56 = value; }
        }
        private string lbl57;
        public string Lbl57
        {
            get { return lbl57; }
            set { lbl57 = value; }
        }
        private string lbl53;
        public string Lbl53
        {
            get { return lbl53; }
            set { lbl53 = value; }
        }
        private string lbl58;
        public string Lbl58
        {
            get { return lbl58; }
            set { lbl58 = value; }
        }
        private string lbl59;
        public string Lbl59
        {
            get { return lbl59; }
            set { lbl59 = value; }
        }
        private string lbl60;
        public string Lbl60
        {
            get { return lbl60; }
            set { lbl60 = value; }
        }
        private string lbl61;
        public string Lbl61
        {
            get { return lbl61; }
            set { lbl61 = value; }
        }
        private string lbl62;
        public string Lbl62
        {
            get { return lbl62; }
            set { lbl62 = value; }
        }
        private string lbl77;
        public string Lbl77
        {
            get { return lbl77; }
            set { lbl77 = value; }
        }
        private string lbl63;
        public string Lbl63
        {
            get { return lbl63; }
            set { lbl63 = value; }
        }
        private string lbl64;
        public string Lbl64
        {
            get { return lbl64; }
            set { lbl64 = value; }
        }
        private string lbl65;
        public string Lbl65
        {
            get { return lbl65; }
            set { lbl65 = value; }
        }
        private string lbl66;
        public string Lbl66
        {
            get { return lbl66; }
            set { lbl66 = value; }
        }
        private string lbl67;
        public string Lbl67
        {
            get { return lbl67; }
            set { lbl67 = value; }
        }
        private string lbl68;
        public string Lbl68
        {
            get { return lbl68; }
            set { lbl68 = value; }
        }
        private string lbl69;
        public string Lbl69
        {
            get { return lbl69; }
            set { lbl69 = value; }
        }
        private string lbl70;
        public string Lbl70
        {
            get { return lbl70; }
            set { lbl70 = value; }
        }
        private string lbl71;
        public string Lbl71
        {
            get { return lbl71; }
            set { lbl71 = value; }
        }
        private string lbl89;
        public string Lbl89
        {
            get { return lbl89; }
            set { lbl89 = value; }
        }
        private string lbl97;
        public string Lbl97
        {
            get { return lbl97; }
            set { lbl97 = value; }
        }
        private string lbl98;
        public string Lbl98
        {
            get { return lbl98; }
            set { lbl98 = value; }
        }
        private string lbl99;
        public string Lbl99
        {
            get { return lbl99; }
            set { lbl99 = value; }
        }
        private string lbl78;
        public string Lbl78
        {
            get { return lbl78; }
            set { lbl78 = value; }
        }
        private string lbl75;
        public string Lbl75
        {
            get { return lbl75; }
            set { lbl75 = value; }
        }
        /// <summary>
        /// Copies and Landscape are strings, not int and bool. "2", "two", "true" and "yes" are all
        /// stored as given, and any interpretation is left to the caller.
        /// </summary>
        private string copies;
        public string Copies
        {
            get { return copies; }
            set { copies = value; }
        }
        private string landscape;
        public string Landscape
        {
            get { return landscape; }
            set { landscape = value; }
        }
        /// <summary>
        /// Inventory carries Index 3 and holds one UInt64, not a list as in the other models. Like
        /// Lot, Customer and Document it is non-nullable, so a new instance reads 0, which cannot
        /// be told apart from an explicitly set 0.
        /// </summary>
        private UInt64 inventory;
        [Index(3)]
        public UInt64 Inventory
        {
            get { return inventory; }
            set { inventory = value; }
        }
        private UInt64 lot;
        public UInt64 Lot
        {
            get { return lot; }
            set { lot = value; }
        }
        /// <summary>
        /// Customer carries Index 6. Together with Id 1, Format 2 and Inventory 3, these are the
        /// only Index numbers on this class.
        /// </summary>
        private UInt64 customer;
        [Index(6)]
        public UInt64 Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        private UInt64 document;
        public UInt64 Document
        {
            get { return document; }
            set { document = value; }
        }
    }
}
