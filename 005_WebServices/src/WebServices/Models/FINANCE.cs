/*
 * Holds one record made of sixty-eight text lists, one field per value, each with a public
 * property that reads or replaces the whole list. Every field is a List<String> with no
 * initializer, so on a new instance all of them are null until a caller assigns them. The
 * properties add no logic: a setter stores the caller's list reference and a getter hands back
 * that same reference, so adding to a list obtained from a getter changes this object's state.
 * Nothing here checks list counts against each other or parses entries, so values that read like
 * widths, counts, positions or flags stay plain strings.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// There is no constructor, so the implicit parameterless one is used and every list starts out
    /// null; code that reads a property before it has been set gets null, not an empty list.
    /// </summary>
    public class FINANCE
    {
        /// <summary>
        /// Backing field for FormName; like every field below, it has no initializer, so a caller
        /// has to allow for null here on a freshly built instance.
        /// </summary>
        private List<String> formName;
        private List<String> title;
        private List<String> globalControl;
        /// <summary>
        /// Kept as text even though the name suggests a length, so an entry such as "10" stays the
        /// string "10" and non-numeric text is accepted unchanged.
        /// </summary>
        private List<String> numberLength;
        private List<String> numberColumn;
        private List<String> nameLength;
        private List<String> nameColumn;
        private List<String> indentHeaders;
        private List<String> indentDetail;
        private List<String> indentTotals;
        /// <summary>
        /// A count held as a list of strings; the class never compares it with the number of
        /// entries in any other list.
        /// </summary>
        private List<String> numberPeriods;
        private List<String> periodSpacing;
        private List<String> dateSpacing;
        /// <summary>
        /// The col-prefixed lists from here to ColFormula are independent objects; nothing keeps
        /// their counts equal, so index 2 in ColPosition has no enforced link to index 2 in
        /// ColHeading.
        /// </summary>
        private List<String> colPosition;
        private List<String> colIndent;
        private List<String> colHeading;
        private List<String> colControl;
        private List<String> colFormula;
        /// <summary>
        /// Like the other fields, this list may hold any number of entries, including none, and
        /// duplicates are kept as given.
        /// </summary>
        private List<String> glAccount;
        private List<String> accountName;
        private List<String> lineIndent;
        private List<String> level;
        private List<String> footnote;
        private List<String> lineControl;
        private List<String> lineFormula;
        /// <summary>
        /// The para-prefixed lists that follow are separate fields with no shared length or
        /// ordering rule in this class.
        /// </summary>
        private List<String> paraLinecount;
        private List<String> paraRow;
        private List<String> paraCol;
        private List<String> paraPages;
        private List<String> paragraph;
        private List<String> center;
        private List<String> reportType;
        private List<String> underlineLength;
        private List<String> accountType;
        /// <summary>
        /// Cell lists are held as text like everything else, so a formula in CellFormula is stored
        /// verbatim and never evaluated here.
        /// </summary>
        private List<String> cellNumber;
        private List<String> cellControl;
        private List<String> cellFormula;
        private List<String> colWidth;
        private List<String> paperWidth;
        private List<String> periodIndent;
        private List<String> dollarSignPosition;
        /// <summary>
        /// Each entry is a string rather than a char, so an entry may be empty or longer than one
        /// character; nothing here limits it to a single symbol.
        /// </summary>
        private List<String> ulineCharacter;
        private List<String> dbllineCharacter;
        private List<String> hlineCharacter;
        private List<String> printerSetup;
        private List<String> printerReset;
        private List<String> colJournal;
        private List<String> lineJournal;
        private List<String> colPc;
        private List<String> linePc;
        /// <summary>
        /// Stored as text, so a value such as "1000" is not turned into a number and no range is
        /// enforced.
        /// </summary>
        private List<String> multiplier;
        private List<String> statusFlag;
        /// <summary>
        /// Held as plain text; nothing in this class checks that an entry names an existing path.
        /// </summary>
        private List<String> consolidatePathname;
        private List<String> colCompany;
        private List<String> lineCompany;
        private List<String> globalPc;
        private List<String> colDateControl;
        private List<String> dateSeparator;
        private List<String> companyLength;
        private List<String> companyColumn;
        private List<String> databaseLength;
        private List<String> databaseColumn;
        /// <summary>
        /// The Yesno lists are strings rather than bools, so any text is accepted and the class
        /// never maps an entry to true or false.
        /// </summary>
        private List<String> glNumbersYesno;
        private List<String> omitClosingYesno;
        private List<String> budget;
        private List<String> globalBudget;
        private List<String> branchAccount;
        /// <summary>
        /// The last field is an ordinary list like the others; the class gives it no special role
        /// and does not require it to be set last.
        /// </summary>
        private List<String> endOfData;

        /// <summary>
        /// Each property from here down is an expression-bodied pass-through: the setter stores the
        /// given reference without copying it, so later changes the caller makes to that list show
        /// through the property, and assigning null is allowed.
        /// </summary>
        public List<String> FormName { get => formName; set => formName = value; }
        public List<String> Title { get => title; set => title = value; }
        public List<String> GlobalControl { get => globalControl; set => globalControl = value; }
        public List<String> NumberLength { get => numberLength; set => numberLength = value; }
        public List<String> NumberColumn { get => numberColumn; set => numberColumn = value; }
        public List<String> NameLength { get => nameLength; set => nameLength = value; }
        public List<String> NameColumn { get => nameColumn; set => nameColumn = value; }
        public List<String> IndentHeaders { get => indentHeaders; set => indentHeaders = value; }
        public List<String> IndentDetail { get => indentDetail; set => indentDetail = value; }
        public List<String> IndentTotals { get => indentTotals; set => indentTotals = value; }
        public List<String> NumberPeriods { get => numberPeriods; set => numberPeriods = value; }
        public List<String> PeriodSpacing { get => periodSpacing; set => periodSpacing = value; }
        public List<String> DateSpacing { get => dateSpacing; set => dateSpacing = value; }
        public List<String> ColPosition { get => colPosition; set => colPosition = value; }
        public List<String> ColIndent { get => colIndent; set => colIndent = value; }
        public List<String> ColHeading { get => colHeading; set => colHeading = value; }
        public List<String> ColControl { get => colControl; set => colControl = value; }
        public List<String> ColFormula { get => colFormula; set => colFormula = value; }
        /// <summary>
        /// Replacing GlAccount swaps the whole list; entries in other lists such as AccountName are
        /// left as they were.
        /// </summary>
        public List<String> GlAccount { get => glAccount; set => glAccount = value; }
        public List<String> AccountName { get => accountName; set => accountName = value; }
        public List<String> LineIndent { get => lineIndent; set => lineIndent = value; }
        public List<String> Level { get => level; set => level = value; }
        public List<String> Footnote { get => footnote; set => footnote = value; }
        public List<String> LineControl { get => lineControl; set => lineControl = value; }
        public List<String> LineFormula { get => lineFormula; set => lineFormula = value; }
        public List<String> ParaLinecount { get => paraLinecount; set => paraLinecount = value; }
        public List<String> ParaRow { get => paraRow; set => paraRow = value; }
        public List<String> ParaCol { get => paraCol; set => paraCol = value; }
        public List<String> ParaPages { get => paraPages; set => paraPages = value; }
        public List<String> Paragraph { get => paragraph; set => paragraph = value; }
        public List<String> Center { get => center; set => center = value; }
        public List<String> ReportType { get => reportType; set => reportType = value; }
        public List<String> UnderlineLength { get => underlineLength; set => underlineLength = value; }
        public List<String> AccountType { get => accountType; set => accountType = value; }
        public List<String> CellNumber { get => cellNumber; set => cellNumber = value; }
        public List<String> CellControl { get => cellControl; set => cellControl = value; }
        public List<String> CellFormula { get => cellFormula; set => cellFormula = value; }
        public List<String> ColWidth { get => colWidth; set => colWidth = value; }
        public List<String> PaperWidth { get => paperWidth; set => paperWidth = value; }
        public List<String> PeriodIndent { get => periodIndent; set => periodIndent = value; }
        public List<String> DollarSignPosition { get => dollarSignPosition; set => dollarSignPosition = value; }
        public List<String> UlineCharacter { get => ulineCharacter; set => ulineCharacter = value; }
        public List<String> DbllineCharacter { get => dbllineCharacter; set => dbllineCharacter = value; }
        public List<String> HlineCharacter { get => hlineCharacter; set => hlineCharacter = value; }
        public List<String> PrinterSetup { get => printerSetup; set => printerSetup = value; }
        public List<String> PrinterReset { get => printerReset; set => printerReset = value; }
        public List<String> ColJournal { get => colJournal; set => colJournal = value; }
        public List<String> LineJournal { get => lineJournal; set => lineJournal = value; }
        public List<String> ColPc { get => colPc; set => colPc = value; }
        public List<String> LinePc { get => linePc; set => linePc = value; }
        public List<String> Multiplier { get => multiplier; set => multiplier = value; }
        public List<String> StatusFlag { get => statusFlag; set => statusFlag = value; }
        /// <summary>
        /// Getting this property and editing the list edits the field itself, since no copy is made
        /// on read.
        /// </summary>
        public List<String> ConsolidatePathname { get => consolidatePathname; set => consolidatePathname = value; }
        public List<String> ColCompany { get => colCompany; set => colCompany = value; }
        public List<String> LineCompany { get => lineCompany; set => lineCompany = value; }
        public List<String> GlobalPc { get => globalPc; set => globalPc = value; }
        public List<String> ColDateControl { get => colDateControl; set => colDateControl = value; }
        public List<String> DateSeparator { get => dateSeparator; set => dateSeparator = value; }
        public List<String> CompanyLength { get => companyLength; set => companyLength = value; }
        public List<String> CompanyColumn { get => companyColumn; set => companyColumn = value; }
        public List<String> DatabaseLength { get => databaseLength; set => databaseLength = value; }
        public List<String> DatabaseColumn { get => databaseColumn; set => databaseColumn = value; }
        public List<String> GlNumbersYesno { get => glNumbersYesno; set => glNumbersYesno = value; }
        public List<String> OmitClosingYesno { get => omitClosingYesno; set => omitClosingYesno = value; }
        public List<String> Budget { get => budget; set => budget = value; }
        public List<String> GlobalBudget { get => globalBudget; set => globalBudget = value; }
        public List<String> BranchAccount { get => branchAccount; set => branchAccount = value; }
        /// <summary>
        /// EndOfData is read and written like every other property, so it can be set in any order
        /// relative to the rest.
        /// </summary>
        public List<String> EndOfData { get => endOfData; set => endOfData = value; }
    }
}
