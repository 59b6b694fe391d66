/*
 * Reads and writes the numbered fields of a finance form record (a Belrelor.IMMD) and copies them
 * to and from a FINANCE object whose members are lists of strings. Fields gives each field a name
 * key, which Store and Retrieve look up in requiredFields, and a short field number, which is
 * passed to the record calls. It also offers per-field static helpers that build a view, read one
 * subfield, count subfields or write subfields, turning zero-based indexes into one-based subfield
 * positions. Store copies the selected lists from an item into the record, and Retrieve rebuilds
 * the selected lists on an item from the record. Both walk the fields in ascending number order
 * and pick them by includeAll or by key membership in requiredFields.
 */
namespace WebServices.Models.Mapping
{
    /*
    * MMD fields of a finance form (FINANCE)
    * 01 Form Name
    * 02 Title
    * 03 Global Control
    * 04 Number Length
    * 05 Number Column
    * 06 Name Length
    * 07 Name Column
    * 08 Indent Headers
    * 09 Indent Detail
    * 10 Indent Totals
    * 11 Number Periods
    * 12 Period Spacing
    * 13 Date Spacing
    * 14 Col Position
    * 15 Col Indent
    * 16 Col Heading
    * 17 Col Control
    * 18 Col Formula
    * 19 GL Account
    * 20 Account Name
    * 21 Line Indent
    * 22 Level
    * 23 Footnote
    * 24 Line Control
    * 25 Line Formula
    * 26 Para Linecount
    * 27 Para Row
    * 28 Para Col
    * 29 Para Pages
    * 30 Paragraph
    * 31 Center
    * 32 Report Type
    * 33 Underline Length
    * 34 Account Type
    * 35 Cell Number
    * 36 Cell Control
    * 37 Cell Formula
    * 38 ColWidth
    * 39 Paper Width
    * 40 Period Indent
    * 41 Dollar Sign Position
    * 42 Uline Character
    * 43 Dblline Character
    * 44 Hline Character
    * 45 Printer Setup
    * 46 Printer Reset
    * 47 Col Journal
    * 48 Line Journal
    * 49 Col Pc
    * 50 Line Pc
    * 51 Multiplier
    * 52 Status Flag
    * 53 Consolidate Pathname
    * 55 Col Company
    * 56 Line Company
    * 57 Global Pc
    * 58 Col Date Control
    * 59 Date Separator
    * 60 Company Length
    * 61 Company Column
    * 62 Database Length
    * 63 Database Column
    * 64 Gl Numbers Yesno
    * 65 Omit Closing Yesno
    * 66 Budget
    * 67 Global Budget
    * 68 Branch Account
    * 69 End Of Data
    */
    public class FINANCEMapping
    {
        /// <summary>
        /// For every field this holds a name key (the ...Id property, matched against
        /// requiredFields by Store and Retrieve) and a field number (passed to every record call),
        /// followed by the per-field helpers. The numbers run 1 to 69 but go from 53 straight to
        /// 55, so no member here addresses field 54. The helpers are static and keep no state of
        /// their own: each takes the record as its first argument, so calls need no particular
        /// order.
        /// </summary>
        public class Fields
        {
            /// <summary>
            /// 01 - 
            /// </summary>
            public static string FormNameId { get { return "FormName"; } }
            /// <summary>
            /// 01 - 
            /// </summary>
            public static short FormName { get { return 1; } }

            /// <summary>
            /// 02 - 
            /// </summary>
            public static string TitleId { get { return "Title"; } }
            /// <summary>
            /// 02 - 
            /// </summary>
            public static short Title { get { return 2; } }

            /// <summary>
            /// 03 - 
            /// </summary>
            public static string GlobalControlId { get { return "GlobalControl"; } }
            /// <summary>
            /// 03 - 
            /// </summary>
            public static short GlobalControl { get { return 3; } }

            /// <summary>
            /// 04 - 
            /// </summary>
            public static string NumberLengthId { get { return "NumberLength"; } }
            /// <summary>
            /// 04 - 
            /// </summary>
            public static short NumberLength { get { return 4; } }

            /// <summary>
            /// 05 - 
            /// </summary>
            public static string NumberColumnId { get { return "NumberColumn"; } }
            /// <summary>
            /// 05 - 
            /// </summary>
            public static short NumberColumn { get { return 5; } }

            /// <summary>
            /// 06 - 
            /// </summary>
            public static string NameLengthId { get { return "NameLength"; } }
            /// <summary>
            /// 06 - 
            /// </summary>
            public static short NameLength { get { return 6; } }

            /// <summary>
            /// 07 - 
            /// </summary>
            public static string NameColumnId { get { return "NameColumn"; } }
            /// <summary>
            /// 07 - 
            /// </summary>
            public static short NameColumn { get { return 7; } }

            /// <summary>
            /// 08 - 
            /// </summary>
            public static string IndentHeadersId { get { return "IndentHeaders"; } }
            /// <summary>
            /// 08 - 
            /// </summary>
            public static short IndentHeaders { get { return 8; } }

            /// <summary>
            /// 09 - 
            /// </summary>
            public static string IndentDetailId { get { return "IndentDetail"; } }
            /// <summary>
            /// 09 - 
            /// </summary>
            public static short IndentDetail { get { return 9; } }

            /// <summary>
            /// 10 - 
            /// </summary>
            public static string IndentTotalsId { get { return "IndentTotals"; } }
            /// <summary>
            /// 10 - 
            /// </summary>
            public static short IndentTotals { get { return 10; } }

            /// <summary>
            /// 11 - 
            /// </summary>
            public static string NumberPeriodsId { get { return "NumberPeriods"; } }
            /// <summary>
            /// 11 - 
            /// </summary>
            public static short NumberPeriods { get { return 11; } }

            /// <summary>
            /// 12 - 
            /// </summary>
            public static string PeriodSpacingId { get { return "PeriodSpacing"; } }
            /// <summary>
            /// 12 - 
            /// </summary>
            public static short PeriodSpacing { get { return 12; } }

            /// <summary>
            /// 13 - 
            /// </summary>
            public static string DateSpacingId { get { return "DateSpacing"; } }
            /// <summary>
            /// 13 - 
            /// </summary>
            public static short DateSpacing { get { return 13; } }

            /// <summary>
            /// 14 - 
            /// </summary>
            public static string ColPositionId { get { return "ColPosition"; } }
            /// <summary>
            /// 14 - 
            /// </summary>
            public static short ColPosition { get { return 14; } }

            /// <summary>
            /// 15 - 
            /// </summary>
            public static string ColIndentId { get { return "ColIndent"; } }
            /// <summary>
            /// 15 - 
            /// </summary>
            public static short ColIndent { get { return 15; } }

            /// <summary>
            /// 16 - 
            /// </summary>
            public static string ColHeadingId { get { return "ColHeading"; } }
            /// <summary>
            /// 16 - 
            /// </summary>
            public static short ColHeading { get { return 16; } }

            /// <summary>
            /// 17 - 
            /// </summary>
            public static string ColControlId { get { return "ColControl"; } }
            /// <summary>
            /// 17 - 
            /// </summary>
            public static short ColControl { get { return 17; } }

            /// <summary>
            /// 18 - 
            /// </summary>
            public static string ColFormulaId { get { return "ColFormula"; } }
            /// <summary>
            /// 18 - 
            /// </summary>
            public static short ColFormula { get { return 18; } }

            /// <summary>
            /// 19 - 
            /// </summary>
            public static string GlAccountId { get { return "GlAccount"; } }
            /// <summary>
            /// 19 - 
            /// </summary>
            public static short GlAccount { get { return 19; } }

            /// <summary>
            /// 20 - 
            /// </summary>
            public static string AccountNameId { get { return "AccountName"; } }
            /// <summary>
            /// 20 - 
            /// </summary>
            public static short AccountName { get { return 20; } }

            /// <summary>
            /// 21 - 
            /// </summary>
            public static string LineIndentId { get { return "LineIndent"; } }
            /// <summary>
            /// 21 - 
            /// </summary>
            public static short LineIndent { get { return 21; } }

            /// <summary>
            /// 22 - 
            /// </summary>
            public static string LevelId { get { return "Level"; } }
            /// <summary>
            /// 22 - 
            /// </summary>
            public static short Level { get { return 22; } }

            /// <summary>
            /// 23 - 
            /// </summary>
            public static string FootnoteId { get { return "Footnote"; } }
            /// <summary>
            /// 23 - 
            /// </summary>
            public static short Footnote { get { return 23; } }

            /// <summary>
            /// 24 - 
            /// </summary>
            public static string LineControlId { get { return "LineControl"; } }
            /// <summary>
            /// 24 - 
            /// </summary>
            public static short LineControl { get { return 24; } }

            /// <summary>
            /// 25 - 
            /// </summary>
            public static string LineFormulaId { get { return "LineFormula"; } }
            /// <summary>
            /// 25 - 
            /// </summary>
            public static short LineFormula { get { return 25; } }

            /// <summary>
            /// 26 - 
            /// </summary>
            public static string ParaLinecountId { get { return "ParaLinecount"; } }
            /// <summary>
            /// 26 - 
            /// </summary>
            public static short ParaLinecount { get { return 26; } }

            /// <summary>
            /// 27 - 
            /// </summary>
            public static string ParaRowId { get { return "ParaRow"; } }
            /// <summary>
            /// 27 - 
            /// </summary>
            public static short ParaRow { get { return 27; } }

            /// <summary>
            /// 28 - 
            /// </summary>
            public static string ParaColId { get { return "ParaCol"; } }
            /// <summary>
            /// 28 - 
            /// </summary>
            public static short ParaCol { get { return 28; } }

            /// <summary>
            /// 29 - 
            /// </summary>
            public static string ParaPagesId { get { return "ParaPages"; } }
            /// <summary>
            /// 29 - 
            /// </summary>
            public static short ParaPages { get { return 29; } }

            /// <summary>
            /// 30 - 
            /// </summary>
            public static string ParagraphId { get { return "Paragraph"; } }
            /// <summary>
            /// 30 - 
            /// </summary>
            public static short Paragraph { get { return 30; } }

            /// <summary>
            /// 31 - 
            /// </summary>
            public static string CenterId { get { return "Center"; } }
            /// <summary>
            /// 31 - 
            /// </summary>
            public static short Center { get { return 31; } }

            /// <summary>
            /// 32 - 
            /// </summary>
            public static string ReportTypeId { get { return "ReportType"; } }
            /// <summary>
            /// 32 - 
            /// </summary>
            public static short ReportType { get { return 32; } }

            /// <summary>
            /// 33 - 
            /// </summary>
            public static string UnderlineLengthId { get { return "UnderlineLength"; } }
            /// <summary>
            /// 33 - 
            /// </summary>
            public static short UnderlineLength { get { return 33; } }

            /// <summary>
            /// 34 - 
            /// </summary>
            public static string AccountTypeId { get { return "AccountType"; } }
            /// <summary>
            /// 34 - 
            /// </summary>
            public static short AccountType { get { return 34; } }

            /// <summary>
            /// 35 - 
            /// </summary>
            public static string CellNumberId { get { return "CellNumber"; } }
            /// <summary>
            /// 35 - 
            /// </summary>
            public static short CellNumber { get { return 35; } }

            /// <summary>
            /// 36 - 
            /// </summary>
            public static string CellControlId { get { return "CellControl"; } }
            /// <summary>
            /// 36 - 
            /// </summary>
            public static short CellControl { get { return 36; } }

            /// <summary>
            /// 37 - 
            /// </summary>
            public static string CellFormulaId { get { return "CellFormula"; } }
            /// <summary>
            /// 37 - 
            /// </summary>
            public static short CellFormula { get { return 37; } }

            /// <summary>
            /// 38 - 
            /// </summary>
            public static string ColWidthId { get { return "ColWidth"; } }
            /// <summary>
            /// 38 - 
            /// </summary>
            public static short ColWidth { get { return 38; } }

            /// <summary>
            /// 39 - 
            /// </summary>
            public static string PaperWidthId { get { return "PaperWidth"; } }
            /// <summary>
            /// 39 - 
            /// </summary>
            public static short PaperWidth { get { return 39; } }

            /// <summary>
            /// 40 - 
            /// </summary>
            public static string PeriodIndentId { get { return "PeriodIndent"; } }
            /// <summary>
            /// 40 - 
            /// </summary>
            public static short PeriodIndent { get { return 40; } }

            /// <summary>
            /// 41 - 
            /// </summary>
            public static string DollarSignPositionId { get { return "DollarSignPosition"; } }
            /// <summary>
            /// 41 - 
            /// </summary>
            public static short DollarSignPosition { get { return 41; } }

            /// <summary>
            /// 42 - 
            /// </summary>
            public static string UlineCharacterId { get { return "UlineCharacter"; } }
            /// <summary>
            /// 42 - 
            /// </summary>
            public static short UlineCharacter { get { return 42; } }

            /// <summary>
            /// 43 - 
            /// </summary>
            public static string DbllineCharacterId { get { return "DbllineCharacter"; } }
            /// <summary>
            /// 43 - 
            /// </summary>
            public static short DbllineCharacter { get { return 43; } }

            /// <summary>
            /// 44 - 
            /// </summary>
            public static string HlineCharacterId { get { return "HlineCharacter"; } }
            /// <summary>
            /// 44 - 
            /// </summary>
            public static short HlineCharacter { get { return 44; } }

            /// <summary>
            /// 45 - 
            /// </summary>
            public static string PrinterSetupId { get { return "PrinterSetup"; } }
            /// <summary>
            /// 45 - 
            /// </summary>
            public static short PrinterSetup { get { return 45; } }

            /// <summary>
            /// 46 - 
            /// </summary>
            public static string PrinterResetId { get { return "PrinterReset"; } }
            /// <summary>
            /// 46 - 
            /// </summary>
            public static short PrinterReset { get { return 46; } }

            /// <summary>
            /// 47 - 
            /// </summary>
            public static string ColJournalId { get { return "ColJournal"; } }
            /// <summary>
            /// 47 - 
            /// </summary>
            public static short ColJournal { get { return 47; } }

            /// <summary>
            /// 48 - 
            /// </summary>
            public static string LineJournalId { get { return "LineJournal"; } }
            /// <summary>
            /// 48 - 
            /// </summary>
            public static short LineJournal { get { return 48; } }

            /// <summary>
            /// 49 - 
            /// </summary>
            public static string ColPcId { get { return "ColPc"; } }
            /// <summary>
            /// 49 - 
            /// </summary>
            public static short ColPc { get { return 49; } }

            /// <summary>
            /// 50 - 
            /// </summary>
            public static string LinePcId { get { return "LinePc"; } }
            /// <summary>
            /// 50 - 
            /// </summary>
            public static short LinePc { get { return 50; } }

            /// <summary>
            /// 51 - 
            /// </summary>
            public static string MultiplierId { get { return "Multiplier"; } }
            /// <summary>
            /// 51 - 
            /// </summary>
            public static short Multiplier { get { return 51; } }

            /// <summary>
            /// 52 - 
            /// </summary>
            public static string StatusFlagId { get { return "StatusFlag"; } }
            /// <summary>
            /// 52 - 
            /// </summary>
            public static short StatusFlag { get { return 52; } }

            /// <summary>
            /// 53 - 
            /// </summary>
            public static string ConsolidatePathnameId { get { return "ConsolidatePathname"; } }
            /// <summary>
            /// 53 - 
            /// </summary>
            public static short ConsolidatePathname { get { return 53; } }

            /// <summary>
            /// 55 - 
            /// </summary>
            public static string ColCompanyId { get { return "ColCompany"; } }
            /// <summary>
            /// 55 - 
            /// </summary>
            public static short ColCompany { get { return 55; } }

            /// <summary>
            /// 56 - 
            /// </summary>
            public static string LineCompanyId { get { return "LineCompany"; } }
            /// <summary>
            /// 56 - 
            /// </summary>
            public static short LineCompany { get { return 56; } }

            /// <summary>
            /// 57 - 
            /// </summary>
            public static string GlobalPcId { get { return "GlobalPc"; } }
            /// <summary>
            /// 57 - 
            /// </summary>
            public static short GlobalPc { get { return 57; } }

            /// <summary>
            /// 58 - 
            /// </summary>
            public static string ColDateControlId { get { return "ColDateControl"; } }
            /// <summary>
            /// 58 - 
            /// </summary>
            public static short ColDateControl { get { return 58; } }

            /// <summary>
            /// 59 - 
            /// </summary>
            public static string DateSeparatorId { get { return "DateSeparator"; } }
            /// <summary>
            /// 59 - 
            /// </summary>
            public static short DateSeparator { get { return 59; } }

            /// <summary>
            /// 60 - 
            /// </summary>
            public static string CompanyLengthId { get { return "CompanyLength"; } }
            /// <summary>
            /// 60 - 
            /// </summary>
            public static short CompanyLength { get { return 60; } }

            /// <summary>
            /// 61 - 
            /// </summary>
            public static string CompanyColumnId { get { return "CompanyColumn"; } }
            /// <summary>
            /// 61 - 
            /// </summary>
            public static short CompanyColumn { get { return 61; } }

            /// <summary>
            /// 62 - 
            /// </summary>
            public static string DatabaseLengthId { get { return "DatabaseLength"; } }
            /// <summary>
            /// 62 - 
            /// </summary>
            public static short DatabaseLength { get { return 62; } }

            /// <summary>
            /// 63 - 
            /// </summary>
            public static string DatabaseColumnId { get { return "DatabaseColumn"; } }
            /// <summary>
            /// 63 - 
            /// </summary>
            public static short DatabaseColumn { get { return 63; } }

            /// <summary>
            /// 64 - 
            /// </summary>
            public static string GlNumbersYesnoId { get { return "GlNumbersYesno"; } }
            /// <summary>
            /// 64 - 
            /// </summary>
            public static short GlNumbersYesno { get { return 64; } }

            /// <summary>
            /// 65 - 
            /// </summary>
            public static string OmitClosingYesnoId { get { return "OmitClosingYesno"; } }
            /// <summary>
            /// 65 - 
            /// </summary>
            public static short OmitClosingYesno { get { return 65; } }

            /// <summary>
            /// 66 - 
            /// </summary>
            public static string BudgetId { get { return "Budget"; } }
            /// <summary>
            /// 66 - 
            /// </summary>
            public static short Budget { get { return 66; } }

            /// <summary>
            /// 67 - 
            /// </summary>
            public static string GlobalBudgetId { get { return "GlobalBudget"; } }
            /// <summary>
            /// 67 - 
            /// </summary>
            public static short GlobalBudget { get { return 67; } }

            /// <summary>
            /// 68 - 
            /// </summary>
            public static string BranchAccountId { get { return "BranchAccount"; } }
            /// <summary>
            /// 68 - 
            /// </summary>
            public static short BranchAccount { get { return 68; } }

            /// <summary>
            /// 69 - 
            /// </summary>
            public static string EndOfDataId { get { return "EndOfData"; } }
            /// <summary>
            /// 69 - 
            /// </summary>
            public static short EndOfData { get { return 69; } }

            /*===================================== FormName ===================================== */
            public static FieldView GetFormName(Belrelor.IMMD recordMMD)
            {
                // Passes the record and field number 1 to FieldView.Create and returns its result;
                // it receives no subfield index, unlike the other FormName readers, and reads
                // nothing from the record itself.
                return FieldView.Create(recordMMD, Fields.FormName);
            }
            /// <summary>
            /// Reads one FormName value by zero-based position. The index is raised by one before
            /// the record call, so subIndex 0 asks for subfield 1 and subIndex 2 asks for subfield
            /// 3 of field 1.
            /// </summary>
            public static string GetFormName(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.FormName, subIndex + 1);
            }
            /// <summary>
            /// Returns the record's subfield count for field 1 without shifting it. A count of 3
            /// therefore pairs with subIndex values 0, 1 and 2 in the indexed getter and setter,
            /// which ask for subfields 1 to 3.
            /// </summary>
            public static int FormNameCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.FormName);
            }
            /// <summary>
            /// Writes the array in order, so element i goes to subfield i + 1 of field 1. An empty
            /// array writes nothing, and a null array throws when Length is read. The loop touches
            /// only subfields 1 to values.Length; any later subfield is not written by this call.
            /// </summary>
            public static void SetFormName(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    // The same +1 shift as the indexed getter keeps reads and writes aligned:
                    // SetFormName(record, {'A','B'}) followed by GetFormName(record, 1) addresses
                    // subfield 2 both times.
                    recordMMD.PutField(Fields.FormName, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes a single FormName subfield at position subIndex + 1, so subIndex 4 writes
            /// subfield 5. No other subfield of field 1 is touched here, and no range check is made
            /// before the value is passed on.
            /// </summary>
            public static void SetFormName(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.FormName, subIndex + 1, value);
            }

            /*===================================== Title ===================================== */
            public static FieldView GetTitle(Belrelor.IMMD recordMMD)
            {
                // Gives FieldView.Create the record together with field number 2 and returns the
                // result unchanged.
                return FieldView.Create(recordMMD, Fields.Title);
            }
            public static string GetTitle(Belrelor.IMMD recordMMD, int subIndex)
            {
                // The caller's zero-based subIndex is shifted up by one: asking for the first
                // title passes 0, and the record receives subfield 1 of field 2.
                return recordMMD.GetFieldString(Fields.Title, subIndex + 1);
            }
            public static int TitleCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Title);
            }
            /// <summary>
            /// This is the ordered array write used for every field, here aimed at field 2. With
            /// values {'A', 'B'} the calls are PutField(2, 1, 'A') and then PutField(2, 2, 'B').
            /// </summary>
            public static void SetTitle(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Title, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetTitle(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                // Overwrites one title at subfield subIndex + 1 of field 2; it writes exactly the
                // call that the loop in the array setter makes for that index.
                recordMMD.PutField(Fields.Title, subIndex + 1, value);
            }

            /*===================================== GlobalControl ===================================== */
            public static FieldView GetGlobalControl(Belrelor.IMMD recordMMD)
            {
                // View over field 3, made by FieldView.Create from the record and the field number
                // alone.
                return FieldView.Create(recordMMD, Fields.GlobalControl);
            }
            public static string GetGlobalControl(Belrelor.IMMD recordMMD, int subIndex)
            {
                // No bounds check is made here. subIndex is passed on after one is added, so an
                // index outside the stored range is handled by whatever the record's
                // GetFieldString does with it.
                return recordMMD.GetFieldString(Fields.GlobalControl, subIndex + 1);
            }
            public static int GlobalControlCount(Belrelor.IMMD recordMMD)
            {
                // A caller reading every GlobalControl value loops subIndex from 0 while it stays
                // below this count, which is the record's own count for field 3.
                return recordMMD.SubfieldCount(Fields.GlobalControl);
            }
            public static void SetGlobalControl(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.GlobalControl, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetGlobalControl(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                // Single-value write to field 3; the array setter above repeats this same call
                // with subIndex running upward from 0.
                recordMMD.PutField(Fields.GlobalControl, subIndex + 1, value);
            }

            /*===================================== NumberLength ===================================== */
            public static FieldView GetNumberLength(Belrelor.IMMD recordMMD)
            {
                // Returns the FieldView that FieldView.Create builds for field 4 of the given
                // record.
                return FieldView.Create(recordMMD, Fields.NumberLength);
            }
            public static string GetNumberLength(Belrelor.IMMD recordMMD, int subIndex)
            {
                // Reads the NumberLength value at zero-based subIndex; subIndex 1 asks the record
                // for subfield 2 of field 4. The value comes back as the record's string, with no
                // parsing done here.
                return recordMMD.GetFieldString(Fields.NumberLength, subIndex + 1);
            }
            public static int NumberLengthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.NumberLength);
            }
            /// <summary>
            /// Writes values[0] to subfield 1 of field 4, values[1] to subfield 2, and so on.
            /// Writes happen in array order, one PutField call per element.
            /// </summary>
            public static void SetNumberLength(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.NumberLength, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetNumberLength(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.NumberLength, subIndex + 1, value);
            }

            /*===================================== NumberColumn ===================================== */
            public static FieldView GetNumberColumn(Belrelor.IMMD recordMMD)
            {
                // Builds a FieldView for field 5 of the record.
                return FieldView.Create(recordMMD, Fields.NumberColumn);
            }
            public static string GetNumberColumn(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.NumberColumn, subIndex + 1);
            }
            public static int NumberColumnCount(Belrelor.IMMD recordMMD)
            {
                // Count of subfields in field 5 as the record reports it. It is not adjusted, so
                // the highest zero-based index that matches a stored subfield is this count minus
                // one.
                return recordMMD.SubfieldCount(Fields.NumberColumn);
            }
            public static void SetNumberColumn(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.NumberColumn, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one NumberColumn subfield. For example, subIndex 0 with value '12' becomes
            /// PutField(5, 1, '12').
            /// </summary>
            public static void SetNumberColumn(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.NumberColumn, subIndex + 1, value);
            }

            /*===================================== NameLength ===================================== */
            public static FieldView GetNameLength(Belrelor.IMMD recordMMD)
            {
                // View over field 6, made from the record and field number 6 only.
                return FieldView.Create(recordMMD, Fields.NameLength);
            }
            public static string GetNameLength(Belrelor.IMMD recordMMD, int subIndex)
            {
                // Zero-based read of field 6: subIndex 3 reads subfield 4.
                return recordMMD.GetFieldString(Fields.NameLength, subIndex + 1);
            }
            public static int NameLengthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.NameLength);
            }
            /// <summary>
            /// Ordered write of the array into field 6; a three-element array issues three PutField
            /// calls for subfields 1, 2 and 3, in that order.
            /// </summary>
            public static void SetNameLength(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.NameLength, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetNameLength(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.NameLength, subIndex + 1, value);
            }

            /*===================================== NameColumn ===================================== */
            public static FieldView GetNameColumn(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 7 of the record.
                return FieldView.Create(recordMMD, Fields.NameColumn);
            }
            public static string GetNameColumn(Belrelor.IMMD recordMMD, int subIndex)
            {
                // Reads one NameColumn value; the +1 converts the caller's zero-based index into
                // the record's one-based subfield position for field 7.
                return recordMMD.GetFieldString(Fields.NameColumn, subIndex + 1);
            }
            public static int NameColumnCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.NameColumn);
            }
            public static void SetNameColumn(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.NameColumn, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes a single subfield of field 7 at subIndex + 1. Nothing here checks subIndex
            /// against NameColumnCount.
            /// </summary>
            public static void SetNameColumn(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.NameColumn, subIndex + 1, value);
            }

            /*===================================== IndentHeaders ===================================== */
            public static FieldView GetIndentHeaders(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 8, built from the record and the field number.
                return FieldView.Create(recordMMD, Fields.IndentHeaders);
            }
            public static string GetIndentHeaders(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.IndentHeaders, subIndex + 1);
            }
            /// <summary>
            /// Returns the record's subfield count for field 8 as it stands; nothing is cached
            /// here, so each call asks the record again.
            /// </summary>
            public static int IndentHeadersCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.IndentHeaders);
            }
            /// <summary>
            /// Array write for field 8. Element i lands on subfield i + 1, and a null values array
            /// throws before anything is written.
            /// </summary>
            public static void SetIndentHeaders(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.IndentHeaders, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetIndentHeaders(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.IndentHeaders, subIndex + 1, value);
            }

            /*===================================== IndentDetail ===================================== */
            public static FieldView GetIndentDetail(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 9.
                return FieldView.Create(recordMMD, Fields.IndentDetail);
            }
            public static string GetIndentDetail(Belrelor.IMMD recordMMD, int subIndex)
            {
                // Field 9 read at subfield subIndex + 1; for example, subIndex 0 returns the first
                // IndentDetail entry.
                return recordMMD.GetFieldString(Fields.IndentDetail, subIndex + 1);
            }
            public static int IndentDetailCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.IndentDetail);
            }
            public static void SetIndentDetail(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.IndentDetail, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// One-value write to field 9 at subfield subIndex + 1.
            /// </summary>
            public static void SetIndentDetail(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.IndentDetail, subIndex + 1, value);
            }

            /*===================================== IndentTotals ===================================== */
            public static FieldView GetIndentTotals(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 10.
                return FieldView.Create(recordMMD, Fields.IndentTotals);
            }
            public static string GetIndentTotals(Belrelor.IMMD recordMMD, int subIndex)
            {
                // Reads field 10 at the one-based position subIndex + 1.
                return recordMMD.GetFieldString(Fields.IndentTotals, subIndex + 1);
            }
            public static int IndentTotalsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.IndentTotals);
            }
            /// <summary>
            /// Writes each array element to field 10 in order, starting at subfield 1 whatever was
            /// stored there before.
            /// </summary>
            public static void SetIndentTotals(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.IndentTotals, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetIndentTotals(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.IndentTotals, subIndex + 1, value);
            }

            /*===================================== NumberPeriods ===================================== */
            public static FieldView GetNumberPeriods(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 11.
                return FieldView.Create(recordMMD, Fields.NumberPeriods);
            }
            public static string GetNumberPeriods(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.NumberPeriods, subIndex + 1);
            }
            /// <summary>
            /// Subfield count of field 11; pair it with zero-based indexes 0 to count minus one in
            /// the indexed calls.
            /// </summary>
            public static int NumberPeriodsCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.NumberPeriods);
            }
            public static void SetNumberPeriods(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.NumberPeriods, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes subfield subIndex + 1 of field 11. The value is passed as a string, so any
            /// number must already be in text form.
            /// </summary>
            public static void SetNumberPeriods(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.NumberPeriods, subIndex + 1, value);
            }

            /*===================================== PeriodSpacing ===================================== */
            public static FieldView GetPeriodSpacing(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 12.
                return FieldView.Create(recordMMD, Fields.PeriodSpacing);
            }
            /// <summary>
            /// Zero-based read of field 12: subIndex 2 returns subfield 3.
            /// </summary>
            public static string GetPeriodSpacing(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PeriodSpacing, subIndex + 1);
            }
            public static int PeriodSpacingCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.PeriodSpacing);
            }
            /// <summary>
            /// Ordered array write to field 12; an empty array makes no PutField call at all.
            /// </summary>
            public static void SetPeriodSpacing(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.PeriodSpacing, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetPeriodSpacing(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PeriodSpacing, subIndex + 1, value);
            }

            /*===================================== DateSpacing ===================================== */
            public static FieldView GetDateSpacing(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 13.
                return FieldView.Create(recordMMD, Fields.DateSpacing);
            }
            public static string GetDateSpacing(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DateSpacing, subIndex + 1);
            }
            /// <summary>
            /// The record's count of subfields for field 13, returned without change.
            /// </summary>
            public static int DateSpacingCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DateSpacing);
            }
            public static void SetDateSpacing(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DateSpacing, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 13; subIndex 1 writes subfield 2.
            /// </summary>
            public static void SetDateSpacing(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DateSpacing, subIndex + 1, value);
            }

            /*===================================== ColPosition ===================================== */
            public static FieldView GetColPosition(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 14.
                return FieldView.Create(recordMMD, Fields.ColPosition);
            }
            /// <summary>
            /// Reads field 14 at subIndex + 1. The column helpers that follow (fields 14 to 18) all
            /// use this same indexing, so one index addresses matching subfields across them.
            /// </summary>
            public static string GetColPosition(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColPosition, subIndex + 1);
            }
            public static int ColPositionCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColPosition);
            }
            /// <summary>
            /// Array write to field 14, one PutField per element in order from subfield 1.
            /// </summary>
            public static void SetColPosition(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColPosition, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColPosition(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColPosition, subIndex + 1, value);
            }

            /*===================================== ColIndent ===================================== */
            public static FieldView GetColIndent(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 15.
                return FieldView.Create(recordMMD, Fields.ColIndent);
            }
            public static string GetColIndent(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColIndent, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 15 as reported by the record.
            /// </summary>
            public static int ColIndentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColIndent);
            }
            public static void SetColIndent(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColIndent, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value into subfield subIndex + 1 of field 15.
            /// </summary>
            public static void SetColIndent(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColIndent, subIndex + 1, value);
            }

            /*===================================== ColHeading ===================================== */
            public static FieldView GetColHeading(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 16.
                return FieldView.Create(recordMMD, Fields.ColHeading);
            }
            /// <summary>
            /// Reads a single ColHeading entry from field 16; subIndex 0 maps to subfield 1.
            /// </summary>
            public static string GetColHeading(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColHeading, subIndex + 1);
            }
            public static int ColHeadingCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColHeading);
            }
            /// <summary>
            /// Writes the headings in array order to field 16, starting at subfield 1.
            /// </summary>
            public static void SetColHeading(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColHeading, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColHeading(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColHeading, subIndex + 1, value);
            }

            /*===================================== ColControl ===================================== */
            public static FieldView GetColControl(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 17.
                return FieldView.Create(recordMMD, Fields.ColControl);
            }
            public static string GetColControl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColControl, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields held in field 17.
            /// </summary>
            public static int ColControlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColControl);
            }
            public static void SetColControl(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColControl, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes subfield subIndex + 1 of field 17 with the given string.
            /// </summary>
            public static void SetColControl(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColControl, subIndex + 1, value);
            }

            /*===================================== ColFormula ===================================== */
            public static FieldView GetColFormula(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 18.
                return FieldView.Create(recordMMD, Fields.ColFormula);
            }
            /// <summary>
            /// Reads field 18 at subIndex + 1; the text is returned as stored, with no formula
            /// evaluation in this class.
            /// </summary>
            public static string GetColFormula(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColFormula, subIndex + 1);
            }
            public static int ColFormulaCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColFormula);
            }
            /// <summary>
            /// Ordered write of the formula strings into field 18, element i to subfield i + 1.
            /// </summary>
            public static void SetColFormula(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColFormula, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColFormula(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColFormula, subIndex + 1, value);
            }

            /*===================================== GlAccount ===================================== */
            public static FieldView GetGlAccount(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 19.
                return FieldView.Create(recordMMD, Fields.GlAccount);
            }
            /// <summary>
            /// Reads one GlAccount entry at subfield subIndex + 1 of field 19. The line helpers for
            /// fields 19 to 25 share this zero-based convention.
            /// </summary>
            public static string GetGlAccount(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.GlAccount, subIndex + 1);
            }
            public static int GlAccountCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.GlAccount);
            }
            /// <summary>
            /// Array write into field 19, one PutField per element in ascending subfield order.
            /// </summary>
            public static void SetGlAccount(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.GlAccount, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetGlAccount(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.GlAccount, subIndex + 1, value);
            }

            /*===================================== AccountName ===================================== */
            public static FieldView GetAccountName(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 20.
                return FieldView.Create(recordMMD, Fields.AccountName);
            }
            public static string GetAccountName(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.AccountName, subIndex + 1);
            }
            /// <summary>
            /// Subfield count of field 20; with 5 stored names, valid indexes for the indexed
            /// getter are 0 to 4.
            /// </summary>
            public static int AccountNameCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.AccountName);
            }
            public static void SetAccountName(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.AccountName, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one name into subfield subIndex + 1 of field 20.
            /// </summary>
            public static void SetAccountName(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.AccountName, subIndex + 1, value);
            }

            /*===================================== LineIndent ===================================== */
            public static FieldView GetLineIndent(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 21.
                return FieldView.Create(recordMMD, Fields.LineIndent);
            }
            /// <summary>
            /// Zero-based read of field 21: subIndex 5 reads subfield 6.
            /// </summary>
            public static string GetLineIndent(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LineIndent, subIndex + 1);
            }
            public static int LineIndentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LineIndent);
            }
            /// <summary>
            /// Writes the array into field 21 in order; subfields past values.Length are not
            /// touched by this loop.
            /// </summary>
            public static void SetLineIndent(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LineIndent, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetLineIndent(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LineIndent, subIndex + 1, value);
            }

            /*===================================== Level ===================================== */
            public static FieldView GetLevel(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 22.
                return FieldView.Create(recordMMD, Fields.Level);
            }
            public static string GetLevel(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Level, subIndex + 1);
            }
            /// <summary>
            /// Record-reported count of subfields in field 22.
            /// </summary>
            public static int LevelCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Level);
            }
            public static void SetLevel(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Level, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single-subfield write to field 22 at subIndex + 1.
            /// </summary>
            public static void SetLevel(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Level, subIndex + 1, value);
            }

            /*===================================== Footnote ===================================== */
            public static FieldView GetFootnote(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 23.
                return FieldView.Create(recordMMD, Fields.Footnote);
            }
            /// <summary>
            /// Reads the Footnote entry at one-based subfield subIndex + 1 of field 23.
            /// </summary>
            public static string GetFootnote(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Footnote, subIndex + 1);
            }
            public static int FootnoteCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Footnote);
            }
            /// <summary>
            /// Writes footnotes in order to field 23, starting at subfield 1.
            /// </summary>
            public static void SetFootnote(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Footnote, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetFootnote(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Footnote, subIndex + 1, value);
            }

            /*===================================== LineControl ===================================== */
            public static FieldView GetLineControl(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 24.
                return FieldView.Create(recordMMD, Fields.LineControl);
            }
            public static string GetLineControl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LineControl, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 24, returned as the record reports it.
            /// </summary>
            public static int LineControlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LineControl);
            }
            public static void SetLineControl(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LineControl, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value into field 24 at subfield subIndex + 1.
            /// </summary>
            public static void SetLineControl(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LineControl, subIndex + 1, value);
            }

            /*===================================== LineFormula ===================================== */
            public static FieldView GetLineFormula(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 25.
                return FieldView.Create(recordMMD, Fields.LineFormula);
            }
            /// <summary>
            /// Reads one line formula from field 25; subIndex 0 gives subfield 1.
            /// </summary>
            public static string GetLineFormula(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LineFormula, subIndex + 1);
            }
            public static int LineFormulaCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LineFormula);
            }
            /// <summary>
            /// Ordered array write to field 25, one call per element.
            /// </summary>
            public static void SetLineFormula(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LineFormula, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetLineFormula(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LineFormula, subIndex + 1, value);
            }

            /*===================================== ParaLinecount ===================================== */
            public static FieldView GetParaLinecount(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 26.
                return FieldView.Create(recordMMD, Fields.ParaLinecount);
            }
            public static string GetParaLinecount(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ParaLinecount, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 26. The method name repeats Count because the field itself
            /// is named ParaLinecount.
            /// </summary>
            public static int ParaLinecountCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ParaLinecount);
            }
            public static void SetParaLinecount(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ParaLinecount, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes subfield subIndex + 1 of field 26.
            /// </summary>
            public static void SetParaLinecount(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ParaLinecount, subIndex + 1, value);
            }

            /*===================================== ParaRow ===================================== */
            public static FieldView GetParaRow(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 27.
                return FieldView.Create(recordMMD, Fields.ParaRow);
            }
            /// <summary>
            /// Zero-based read of field 27, shifted to subfield subIndex + 1.
            /// </summary>
            public static string GetParaRow(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ParaRow, subIndex + 1);
            }
            public static int ParaRowCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ParaRow);
            }
            /// <summary>
            /// Writes the array into field 27, element i to subfield i + 1.
            /// </summary>
            public static void SetParaRow(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ParaRow, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetParaRow(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ParaRow, subIndex + 1, value);
            }

            /*===================================== ParaCol ===================================== */
            public static FieldView GetParaCol(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 28.
                return FieldView.Create(recordMMD, Fields.ParaCol);
            }
            public static string GetParaCol(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ParaCol, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 28.
            /// </summary>
            public static int ParaColCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ParaCol);
            }
            public static void SetParaCol(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ParaCol, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 28 at subIndex + 1.
            /// </summary>
            public static void SetParaCol(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ParaCol, subIndex + 1, value);
            }

            /*===================================== ParaPages ===================================== */
            public static FieldView GetParaPages(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 29.
                return FieldView.Create(recordMMD, Fields.ParaPages);
            }
            /// <summary>
            /// Reads field 29 at the one-based position subIndex + 1.
            /// </summary>
            public static string GetParaPages(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ParaPages, subIndex + 1);
            }
            public static int ParaPagesCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ParaPages);
            }
            /// <summary>
            /// Ordered write to field 29; a null array throws at values.Length before any write.
            /// </summary>
            public static void SetParaPages(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ParaPages, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetParaPages(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ParaPages, subIndex + 1, value);
            }

            /*===================================== Paragraph ===================================== */
            public static FieldView GetParagraph(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 30.
                return FieldView.Create(recordMMD, Fields.Paragraph);
            }
            /// <summary>
            /// Reads one paragraph entry from field 30; the string comes back as the record holds
            /// it.
            /// </summary>
            public static string GetParagraph(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Paragraph, subIndex + 1);
            }
            public static int ParagraphCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Paragraph);
            }
            /// <summary>
            /// Writes paragraph entries to field 30 in order, starting at subfield 1.
            /// </summary>
            public static void SetParagraph(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Paragraph, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetParagraph(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Paragraph, subIndex + 1, value);
            }

            /*===================================== Center ===================================== */
            public static FieldView GetCenter(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 31.
                return FieldView.Create(recordMMD, Fields.Center);
            }
            public static string GetCenter(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Center, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 31.
            /// </summary>
            public static int CenterCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Center);
            }
            public static void SetCenter(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Center, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 31 at subfield subIndex + 1.
            /// </summary>
            public static void SetCenter(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Center, subIndex + 1, value);
            }

            /*===================================== ReportType ===================================== */
            public static FieldView GetReportType(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 32.
                return FieldView.Create(recordMMD, Fields.ReportType);
            }
            /// <summary>
            /// Zero-based read of field 32; subIndex 0 reads subfield 1.
            /// </summary>
            public static string GetReportType(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ReportType, subIndex + 1);
            }
            public static int ReportTypeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ReportType);
            }
            /// <summary>
            /// Array write to field 32, one PutField per element in order.
            /// </summary>
            public static void SetReportType(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ReportType, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetReportType(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ReportType, subIndex + 1, value);
            }

            /*===================================== UnderlineLength ===================================== */
            public static FieldView GetUnderlineLength(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 33.
                return FieldView.Create(recordMMD, Fields.UnderlineLength);
            }
            public static string GetUnderlineLength(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.UnderlineLength, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 33 as the record reports it.
            /// </summary>
            public static int UnderlineLengthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.UnderlineLength);
            }
            public static void SetUnderlineLength(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.UnderlineLength, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single-value write to field 33 at subIndex + 1.
            /// </summary>
            public static void SetUnderlineLength(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.UnderlineLength, subIndex + 1, value);
            }

            /*===================================== AccountType ===================================== */
            public static FieldView GetAccountType(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 34.
                return FieldView.Create(recordMMD, Fields.AccountType);
            }
            /// <summary>
            /// Reads field 34 at subfield subIndex + 1.
            /// </summary>
            public static string GetAccountType(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.AccountType, subIndex + 1);
            }
            public static int AccountTypeCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.AccountType);
            }
            /// <summary>
            /// Writes the array into field 34 from subfield 1 upward.
            /// </summary>
            public static void SetAccountType(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.AccountType, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetAccountType(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.AccountType, subIndex + 1, value);
            }

            /*===================================== CellNumber ===================================== */
            public static FieldView GetCellNumber(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 35.
                return FieldView.Create(recordMMD, Fields.CellNumber);
            }
            /// <summary>
            /// Reads one CellNumber entry. The cell helpers for fields 35 to 37 share the same
            /// index shift, so subIndex k addresses subfield k + 1 in each of them.
            /// </summary>
            public static string GetCellNumber(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.CellNumber, subIndex + 1);
            }
            public static int CellNumberCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.CellNumber);
            }
            /// <summary>
            /// Ordered write to field 35, element i to subfield i + 1.
            /// </summary>
            public static void SetCellNumber(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.CellNumber, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetCellNumber(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.CellNumber, subIndex + 1, value);
            }

            /*===================================== CellControl ===================================== */
            public static FieldView GetCellControl(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 36.
                return FieldView.Create(recordMMD, Fields.CellControl);
            }
            public static string GetCellControl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.CellControl, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 36.
            /// </summary>
            public static int CellControlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.CellControl);
            }
            public static void SetCellControl(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.CellControl, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes subfield subIndex + 1 of field 36.
            /// </summary>
            public static void SetCellControl(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.CellControl, subIndex + 1, value);
            }

            /*===================================== CellFormula ===================================== */
            public static FieldView GetCellFormula(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 37.
                return FieldView.Create(recordMMD, Fields.CellFormula);
            }
            /// <summary>
            /// Reads field 37 at subIndex + 1; the formula text is returned unevaluated.
            /// </summary>
            public static string GetCellFormula(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.CellFormula, subIndex + 1);
            }
            public static int CellFormulaCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.CellFormula);
            }
            /// <summary>
            /// Writes the formula strings to field 37 in array order.
            /// </summary>
            public static void SetCellFormula(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.CellFormula, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetCellFormula(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.CellFormula, subIndex + 1, value);
            }

            /*===================================== ColWidth ===================================== */
            public static FieldView GetColWidth(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 38.
                return FieldView.Create(recordMMD, Fields.ColWidth);
            }
            public static string GetColWidth(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColWidth, subIndex + 1);
            }
            /// <summary>
            /// Subfield count of field 38.
            /// </summary>
            public static int ColWidthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColWidth);
            }
            public static void SetColWidth(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColWidth, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one width value to field 38 at subfield subIndex + 1, passed as a string.
            /// </summary>
            public static void SetColWidth(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColWidth, subIndex + 1, value);
            }

            /*===================================== PaperWidth ===================================== */
            public static FieldView GetPaperWidth(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 39.
                return FieldView.Create(recordMMD, Fields.PaperWidth);
            }
            /// <summary>
            /// Zero-based read of field 39, shifted to subfield subIndex + 1.
            /// </summary>
            public static string GetPaperWidth(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PaperWidth, subIndex + 1);
            }
            public static int PaperWidthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.PaperWidth);
            }
            /// <summary>
            /// Array write to field 39, starting at subfield 1.
            /// </summary>
            public static void SetPaperWidth(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.PaperWidth, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetPaperWidth(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PaperWidth, subIndex + 1, value);
            }

            /*===================================== PeriodIndent ===================================== */
            public static FieldView GetPeriodIndent(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 40.
                return FieldView.Create(recordMMD, Fields.PeriodIndent);
            }
            public static string GetPeriodIndent(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PeriodIndent, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 40, unadjusted.
            /// </summary>
            public static int PeriodIndentCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.PeriodIndent);
            }
            public static void SetPeriodIndent(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.PeriodIndent, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 40 at subIndex + 1.
            /// </summary>
            public static void SetPeriodIndent(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PeriodIndent, subIndex + 1, value);
            }

            /*===================================== DollarSignPosition ===================================== */
            public static FieldView GetDollarSignPosition(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 41.
                return FieldView.Create(recordMMD, Fields.DollarSignPosition);
            }
            /// <summary>
            /// Reads field 41 at subfield subIndex + 1.
            /// </summary>
            public static string GetDollarSignPosition(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DollarSignPosition, subIndex + 1);
            }
            public static int DollarSignPositionCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DollarSignPosition);
            }
            /// <summary>
            /// Ordered write to field 41; an empty array makes no calls.
            /// </summary>
            public static void SetDollarSignPosition(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DollarSignPosition, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetDollarSignPosition(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DollarSignPosition, subIndex + 1, value);
            }

            /*===================================== UlineCharacter ===================================== */
            public static FieldView GetUlineCharacter(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 42.
                return FieldView.Create(recordMMD, Fields.UlineCharacter);
            }
            public static string GetUlineCharacter(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.UlineCharacter, subIndex + 1);
            }
            /// <summary>
            /// Record-reported subfield count for field 42.
            /// </summary>
            public static int UlineCharacterCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.UlineCharacter);
            }
            public static void SetUlineCharacter(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.UlineCharacter, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value into field 42 at subfield subIndex + 1.
            /// </summary>
            public static void SetUlineCharacter(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.UlineCharacter, subIndex + 1, value);
            }

            /*===================================== DbllineCharacter ===================================== */
            public static FieldView GetDbllineCharacter(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 43.
                return FieldView.Create(recordMMD, Fields.DbllineCharacter);
            }
            /// <summary>
            /// Reads field 43 at subIndex + 1; subIndex 0 gives the first stored entry.
            /// </summary>
            public static string GetDbllineCharacter(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DbllineCharacter, subIndex + 1);
            }
            public static int DbllineCharacterCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DbllineCharacter);
            }
            /// <summary>
            /// Writes the array into field 43 in order, element i to subfield i + 1.
            /// </summary>
            public static void SetDbllineCharacter(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DbllineCharacter, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetDbllineCharacter(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DbllineCharacter, subIndex + 1, value);
            }

            /*===================================== HlineCharacter ===================================== */
            public static FieldView GetHlineCharacter(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 44.
                return FieldView.Create(recordMMD, Fields.HlineCharacter);
            }
            public static string GetHlineCharacter(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.HlineCharacter, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 44.
            /// </summary>
            public static int HlineCharacterCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.HlineCharacter);
            }
            public static void SetHlineCharacter(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.HlineCharacter, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 44 at subfield subIndex + 1.
            /// </summary>
            public static void SetHlineCharacter(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.HlineCharacter, subIndex + 1, value);
            }

            /*===================================== PrinterSetup ===================================== */
            public static FieldView GetPrinterSetup(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 45.
                return FieldView.Create(recordMMD, Fields.PrinterSetup);
            }
            /// <summary>
            /// Reads one PrinterSetup entry from field 45 at subfield subIndex + 1, as a string.
            /// </summary>
            public static string GetPrinterSetup(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PrinterSetup, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 45; it behaves like the other count helpers, and
            /// only its brace placement differs.
            /// </summary>
            public static int PrinterSetupCount(Belrelor.IMMD recordMMD) {
                return recordMMD.SubfieldCount(Fields.PrinterSetup);
            }
            /// <summary>
            /// Writes the array into field 45, one PutField per element starting at subfield 1.
            /// </summary>
            public static void SetPrinterSetup(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.PrinterSetup, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetPrinterSetup(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PrinterSetup, subIndex + 1, value);
            }

            /*===================================== PrinterReset ===================================== */
            public static FieldView GetPrinterReset(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 46.
                return FieldView.Create(recordMMD, Fields.PrinterReset);
            }
            public static string GetPrinterReset(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.PrinterReset, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 46.
            /// </summary>
            public static int PrinterResetCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.PrinterReset);
            }
            public static void SetPrinterReset(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.PrinterReset, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 46 at subIndex + 1.
            /// </summary>
            public static void SetPrinterReset(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.PrinterReset, subIndex + 1, value);
            }

            /*===================================== ColJournal ===================================== */
            public static FieldView GetColJournal(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 47.
                return FieldView.Create(recordMMD, Fields.ColJournal);
            }
            /// <summary>
            /// Zero-based read of field 47, shifted to subfield subIndex + 1.
            /// </summary>
            public static string GetColJournal(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColJournal, subIndex + 1);
            }
            public static int ColJournalCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColJournal);
            }
            /// <summary>
            /// Ordered array write to field 47.
            /// </summary>
            public static void SetColJournal(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColJournal, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColJournal(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColJournal, subIndex + 1, value);
            }

            /*===================================== LineJournal ===================================== */
            public static FieldView GetLineJournal(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 48.
                return FieldView.Create(recordMMD, Fields.LineJournal);
            }
            public static string GetLineJournal(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LineJournal, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields held in field 48.
            /// </summary>
            public static int LineJournalCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LineJournal);
            }
            public static void SetLineJournal(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LineJournal, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write into field 48 at subfield subIndex + 1.
            /// </summary>
            public static void SetLineJournal(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LineJournal, subIndex + 1, value);
            }

            /*===================================== ColPc ===================================== */
            public static FieldView GetColPc(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 49.
                return FieldView.Create(recordMMD, Fields.ColPc);
            }
            /// <summary>
            /// Reads field 49 at subIndex + 1.
            /// </summary>
            public static string GetColPc(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColPc, subIndex + 1);
            }
            public static int ColPcCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColPc);
            }
            /// <summary>
            /// Writes the array into field 49, element i to subfield i + 1.
            /// </summary>
            public static void SetColPc(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColPc, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColPc(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColPc, subIndex + 1, value);
            }

            /*===================================== LinePc ===================================== */
            public static FieldView GetLinePc(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 50.
                return FieldView.Create(recordMMD, Fields.LinePc);
            }
            public static string GetLinePc(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LinePc, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 50.
            /// </summary>
            public static int LinePcCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LinePc);
            }
            public static void SetLinePc(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LinePc, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value into field 50 at subIndex + 1.
            /// </summary>
            public static void SetLinePc(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LinePc, subIndex + 1, value);
            }

            /*===================================== Multiplier ===================================== */
            public static FieldView GetMultiplier(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 51.
                return FieldView.Create(recordMMD, Fields.Multiplier);
            }
            /// <summary>
            /// Reads field 51 at subfield subIndex + 1. The value stays a string here, so any
            /// numeric use must parse it elsewhere.
            /// </summary>
            public static string GetMultiplier(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Multiplier, subIndex + 1);
            }
            public static int MultiplierCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Multiplier);
            }
            /// <summary>
            /// Ordered write to field 51 from subfield 1 upward.
            /// </summary>
            public static void SetMultiplier(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Multiplier, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetMultiplier(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Multiplier, subIndex + 1, value);
            }

            /*===================================== StatusFlag ===================================== */
            public static FieldView GetStatusFlag(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 52.
                return FieldView.Create(recordMMD, Fields.StatusFlag);
            }
            public static string GetStatusFlag(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.StatusFlag, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 52.
            /// </summary>
            public static int StatusFlagCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.StatusFlag);
            }
            public static void SetStatusFlag(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.StatusFlag, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 52 at subIndex + 1.
            /// </summary>
            public static void SetStatusFlag(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.StatusFlag, subIndex + 1, value);
            }

            /*===================================== ConsolidatePathname ===================================== */
            public static FieldView GetConsolidatePathname(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 53. This is the last field before the numbering jumps to 55.
                return FieldView.Create(recordMMD, Fields.ConsolidatePathname);
            }
            /// <summary>
            /// Reads field 53 at subfield subIndex + 1 and returns the stored text.
            /// </summary>
            public static string GetConsolidatePathname(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ConsolidatePathname, subIndex + 1);
            }
            public static int ConsolidatePathnameCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ConsolidatePathname);
            }
            /// <summary>
            /// Writes the array into field 53 in order, element i to subfield i + 1.
            /// </summary>
            public static void SetConsolidatePathname(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ConsolidatePathname, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetConsolidatePathname(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ConsolidatePathname, subIndex + 1, value);
            }

            /*===================================== ColCompany ===================================== */
            public static FieldView GetColCompany(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 55. The numbering skips 54, so this group follows field 53
                // directly.
                return FieldView.Create(recordMMD, Fields.ColCompany);
            }
            public static string GetColCompany(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColCompany, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 55.
            /// </summary>
            public static int ColCompanyCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColCompany);
            }
            public static void SetColCompany(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColCompany, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 55 at subfield subIndex + 1.
            /// </summary>
            public static void SetColCompany(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColCompany, subIndex + 1, value);
            }

            /*===================================== LineCompany ===================================== */
            public static FieldView GetLineCompany(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 56.
                return FieldView.Create(recordMMD, Fields.LineCompany);
            }
            /// <summary>
            /// Zero-based read of field 56, shifted by one.
            /// </summary>
            public static string GetLineCompany(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.LineCompany, subIndex + 1);
            }
            public static int LineCompanyCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.LineCompany);
            }
            /// <summary>
            /// Ordered array write into field 56.
            /// </summary>
            public static void SetLineCompany(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.LineCompany, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetLineCompany(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.LineCompany, subIndex + 1, value);
            }

            /*===================================== GlobalPc ===================================== */
            public static FieldView GetGlobalPc(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 57.
                return FieldView.Create(recordMMD, Fields.GlobalPc);
            }
            public static string GetGlobalPc(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.GlobalPc, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 57.
            /// </summary>
            public static int GlobalPcCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.GlobalPc);
            }
            public static void SetGlobalPc(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.GlobalPc, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 57 at subIndex + 1.
            /// </summary>
            public static void SetGlobalPc(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.GlobalPc, subIndex + 1, value);
            }

            /*===================================== ColDateControl ===================================== */
            public static FieldView GetColDateControl(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 58.
                return FieldView.Create(recordMMD, Fields.ColDateControl);
            }
            /// <summary>
            /// Reads field 58 at subfield subIndex + 1.
            /// </summary>
            public static string GetColDateControl(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.ColDateControl, subIndex + 1);
            }
            public static int ColDateControlCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.ColDateControl);
            }
            /// <summary>
            /// Writes the array to field 58, element i to subfield i + 1.
            /// </summary>
            public static void SetColDateControl(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.ColDateControl, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetColDateControl(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.ColDateControl, subIndex + 1, value);
            }

            /*===================================== DateSeparator ===================================== */
            public static FieldView GetDateSeparator(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 59.
                return FieldView.Create(recordMMD, Fields.DateSeparator);
            }
            public static string GetDateSeparator(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DateSeparator, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 59, unadjusted.
            /// </summary>
            public static int DateSeparatorCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DateSeparator);
            }
            public static void SetDateSeparator(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DateSeparator, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 59 at subIndex + 1.
            /// </summary>
            public static void SetDateSeparator(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DateSeparator, subIndex + 1, value);
            }

            /*===================================== CompanyLength ===================================== */
            public static FieldView GetCompanyLength(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 60.
                return FieldView.Create(recordMMD, Fields.CompanyLength);
            }
            /// <summary>
            /// Reads field 60 at subIndex + 1 as text.
            /// </summary>
            public static string GetCompanyLength(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.CompanyLength, subIndex + 1);
            }
            public static int CompanyLengthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.CompanyLength);
            }
            /// <summary>
            /// Ordered write into field 60 starting at subfield 1.
            /// </summary>
            public static void SetCompanyLength(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.CompanyLength, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetCompanyLength(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.CompanyLength, subIndex + 1, value);
            }

            /*===================================== CompanyColumn ===================================== */
            public static FieldView GetCompanyColumn(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 61.
                return FieldView.Create(recordMMD, Fields.CompanyColumn);
            }
            public static string GetCompanyColumn(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.CompanyColumn, subIndex + 1);
            }
            /// <summary>
            /// Record-reported subfield count for field 61.
            /// </summary>
            public static int CompanyColumnCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.CompanyColumn);
            }
            public static void SetCompanyColumn(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.CompanyColumn, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 61 at subfield subIndex + 1.
            /// </summary>
            public static void SetCompanyColumn(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.CompanyColumn, subIndex + 1, value);
            }

            /*===================================== DatabaseLength ===================================== */
            public static FieldView GetDatabaseLength(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 62.
                return FieldView.Create(recordMMD, Fields.DatabaseLength);
            }
            /// <summary>
            /// Zero-based read of field 62; subIndex 1 reads subfield 2.
            /// </summary>
            public static string GetDatabaseLength(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DatabaseLength, subIndex + 1);
            }
            public static int DatabaseLengthCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DatabaseLength);
            }
            /// <summary>
            /// Writes the array into field 62 in order.
            /// </summary>
            public static void SetDatabaseLength(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DatabaseLength, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetDatabaseLength(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DatabaseLength, subIndex + 1, value);
            }

            /*===================================== DatabaseColumn ===================================== */
            public static FieldView GetDatabaseColumn(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 63.
                return FieldView.Create(recordMMD, Fields.DatabaseColumn);
            }
            public static string GetDatabaseColumn(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.DatabaseColumn, subIndex + 1);
            }
            /// <summary>
            /// Count of subfields in field 63.
            /// </summary>
            public static int DatabaseColumnCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.DatabaseColumn);
            }
            public static void SetDatabaseColumn(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.DatabaseColumn, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 63 at subIndex + 1.
            /// </summary>
            public static void SetDatabaseColumn(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.DatabaseColumn, subIndex + 1, value);
            }

            /*===================================== GlNumbersYesno ===================================== */
            public static FieldView GetGlNumbersYesno(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 64.
                return FieldView.Create(recordMMD, Fields.GlNumbersYesno);
            }
            /// <summary>
            /// Reads field 64 at subfield subIndex + 1. The stored text is returned as is, with no
            /// conversion to a boolean.
            /// </summary>
            public static string GetGlNumbersYesno(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.GlNumbersYesno, subIndex + 1);
            }
            public static int GlNumbersYesnoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.GlNumbersYesno);
            }
            /// <summary>
            /// Ordered array write into field 64.
            /// </summary>
            public static void SetGlNumbersYesno(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.GlNumbersYesno, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetGlNumbersYesno(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.GlNumbersYesno, subIndex + 1, value);
            }

            /*===================================== OmitClosingYesno ===================================== */
            public static FieldView GetOmitClosingYesno(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 65.
                return FieldView.Create(recordMMD, Fields.OmitClosingYesno);
            }
            public static string GetOmitClosingYesno(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.OmitClosingYesno, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 65.
            /// </summary>
            public static int OmitClosingYesnoCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.OmitClosingYesno);
            }
            public static void SetOmitClosingYesno(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.OmitClosingYesno, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Single write to field 65 at subfield subIndex + 1; the string is passed through
            /// without conversion.
            /// </summary>
            public static void SetOmitClosingYesno(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.OmitClosingYesno, subIndex + 1, value);
            }

            /*===================================== Budget ===================================== */
            public static FieldView GetBudget(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 66.
                return FieldView.Create(recordMMD, Fields.Budget);
            }
            /// <summary>
            /// Reads field 66 at subIndex + 1.
            /// </summary>
            public static string GetBudget(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.Budget, subIndex + 1);
            }
            public static int BudgetCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.Budget);
            }
            /// <summary>
            /// Writes the array into field 66, element i to subfield i + 1.
            /// </summary>
            public static void SetBudget(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.Budget, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetBudget(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.Budget, subIndex + 1, value);
            }

            /*===================================== GlobalBudget ===================================== */
            public static FieldView GetGlobalBudget(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 67.
                return FieldView.Create(recordMMD, Fields.GlobalBudget);
            }
            public static string GetGlobalBudget(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.GlobalBudget, subIndex + 1);
            }
            /// <summary>
            /// Subfield count for field 67.
            /// </summary>
            public static int GlobalBudgetCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.GlobalBudget);
            }
            public static void SetGlobalBudget(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.GlobalBudget, subIndex + 1, values[subIndex]);
                }
            }
            /// <summary>
            /// Writes one value to field 67 at subIndex + 1.
            /// </summary>
            public static void SetGlobalBudget(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.GlobalBudget, subIndex + 1, value);
            }

            /*===================================== BranchAccount ===================================== */
            public static FieldView GetBranchAccount(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 68.
                return FieldView.Create(recordMMD, Fields.BranchAccount);
            }
            /// <summary>
            /// Zero-based read of field 68, shifted to the one-based subfield.
            /// </summary>
            public static string GetBranchAccount(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.BranchAccount, subIndex + 1);
            }
            public static int BranchAccountCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.BranchAccount);
            }
            /// <summary>
            /// Ordered array write to field 68.
            /// </summary>
            public static void SetBranchAccount(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.BranchAccount, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetBranchAccount(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                recordMMD.PutField(Fields.BranchAccount, subIndex + 1, value);
            }

            /*===================================== EndOfData ===================================== */
            public static FieldView GetEndOfData(Belrelor.IMMD recordMMD)
            {
                // FieldView for field 69, the highest field number in this class.
                return FieldView.Create(recordMMD, Fields.EndOfData);
            }
            public static string GetEndOfData(Belrelor.IMMD recordMMD, int subIndex)
            {
                return recordMMD.GetFieldString(Fields.EndOfData, subIndex + 1);
            }
            /// <summary>
            /// Record count of subfields in field 69.
            /// </summary>
            public static int EndOfDataCount(Belrelor.IMMD recordMMD)
            {
                return recordMMD.SubfieldCount(Fields.EndOfData);
            }
            /// <summary>
            /// Writes the array into field 69 in order, element i to subfield i + 1.
            /// </summary>
            public static void SetEndOfData(Belrelor.IMMD recordMMD, string[] values)
            {
                for (int subIndex = 0; subIndex < values.Length; subIndex++) {
                    recordMMD.PutField(Fields.EndOfData, subIndex + 1, values[subIndex]);
                }
            }
            public static void SetEndOfData(Belrelor.IMMD recordMMD, int subIndex, string value)
            {
                // Single write to field 69 at subfield subIndex + 1.
                recordMMD.PutField(Fields.EndOfData, subIndex + 1, value);
            }


        }

        /// <summary>
        /// Declares no members. The requiredRelations sets taken by Store and Retrieve are not read
        /// by any code shown.
        /// </summary>
        public class Relations
        {
        }

        /// <summary>
        /// Copies list values from item into the record for each field that is selected: a field is
        /// selected when includeAll is true or its name key is in requiredFields. Because || stops
        /// at a true includeAll, requiredFields is read only when includeAll is false. A selected
        /// field whose list is null is skipped, which leaves the record's field as it was.
        /// Otherwise element index goes to subfield index + 1. Fields are written in ascending
        /// number order from 1 to 69.
        /// </summary>
        public static void Store(Belrelor.IMMD recordMMD, FINANCE item, bool includeAll, System.Collections.Generic.ISet<string> requiredFields, System.Collections.Generic.ISet<string> requiredRelations)
        {
            // Example: with includeAll false and requiredFields holding only 'Title', this test
            // fails, so field 1 is not written even if item.FormName has values.
            if ((includeAll || requiredFields.Contains(Fields.FormNameId)) && item.FormName != null)
            {
                // An empty list passes the null test but runs the loop zero times, so this call
                // writes nothing to field 1.
                for (var index = 0; index < item.FormName.Count; index++)
                {
                    // index 0 goes to subfield 1, the same shift the SetFormName helpers use, so
                    // values written here read back through GetFormName with the same index.
                    recordMMD.PutField(Fields.FormName, index + 1, item.FormName[index]);
                }
            }

            // Key 'Title', field 2: with item.Title = {'A','B'} this block makes PutField(2, 1,
            // 'A') and then PutField(2, 2, 'B').
            if ((includeAll || requiredFields.Contains(Fields.TitleId)) && item.Title != null)
            {
                for (var index = 0; index < item.Title.Count; index++)
                {
                    recordMMD.PutField(Fields.Title, index + 1, item.Title[index]);
                }
            }

            // Key 'GlobalControl', field 3; it is skipped when the key is not selected or the list
            // is null.
            if ((includeAll || requiredFields.Contains(Fields.GlobalControlId)) && item.GlobalControl != null)
            {
                for (var index = 0; index < item.GlobalControl.Count; index++)
                {
                    recordMMD.PutField(Fields.GlobalControl, index + 1, item.GlobalControl[index]);
                }
            }

            // Key 'NumberLength', field 4. The values are written as the strings held in the list.
            if ((includeAll || requiredFields.Contains(Fields.NumberLengthId)) && item.NumberLength != null)
            {
                for (var index = 0; index < item.NumberLength.Count; index++)
                {
                    recordMMD.PutField(Fields.NumberLength, index + 1, item.NumberLength[index]);
                }
            }

            // Key 'NumberColumn', field 5, written element by element from subfield 1.
            if ((includeAll || requiredFields.Contains(Fields.NumberColumnId)) && item.NumberColumn != null)
            {
                for (var index = 0; index < item.NumberColumn.Count; index++)
                {
                    recordMMD.PutField(Fields.NumberColumn, index + 1, item.NumberColumn[index]);
                }
            }

            // Key 'NameLength', field 6.
            if ((includeAll || requiredFields.Contains(Fields.NameLengthId)) && item.NameLength != null)
            {
                for (var index = 0; index < item.NameLength.Count; index++)
                {
                    recordMMD.PutField(Fields.NameLength, index + 1, item.NameLength[index]);
                }
            }

            // Key 'NameColumn', field 7.
            if ((includeAll || requiredFields.Contains(Fields.NameColumnId)) && item.NameColumn != null)
            {
                for (var index = 0; index < item.NameColumn.Count; index++)
                {
                    recordMMD.PutField(Fields.NameColumn, index + 1, item.NameColumn[index]);
                }
            }

            // Key 'IndentHeaders', field 8. The key strings must match the ...Id values exactly,
            // because a HashSet-style Contains compares with the set's own comparer.
            if ((includeAll || requiredFields.Contains(Fields.IndentHeadersId)) && item.IndentHeaders != null)
            {
                for (var index = 0; index < item.IndentHeaders.Count; index++)
                {
                    recordMMD.PutField(Fields.IndentHeaders, index + 1, item.IndentHeaders[index]);
                }
            }

            // Key 'IndentDetail', field 9.
            if ((includeAll || requiredFields.Contains(Fields.IndentDetailId)) && item.IndentDetail != null)
            {
                for (var index = 0; index < item.IndentDetail.Count; index++)
                {
                    recordMMD.PutField(Fields.IndentDetail, index + 1, item.IndentDetail[index]);
                }
            }

            // Key 'IndentTotals', field 10.
            if ((includeAll || requiredFields.Contains(Fields.IndentTotalsId)) && item.IndentTotals != null)
            {
                for (var index = 0; index < item.IndentTotals.Count; index++)
                {
                    recordMMD.PutField(Fields.IndentTotals, index + 1, item.IndentTotals[index]);
                }
            }

            // Key 'NumberPeriods', field 11.
            if ((includeAll || requiredFields.Contains(Fields.NumberPeriodsId)) && item.NumberPeriods != null)
            {
                for (var index = 0; index < item.NumberPeriods.Count; index++)
                {
                    recordMMD.PutField(Fields.NumberPeriods, index + 1, item.NumberPeriods[index]);
                }
            }

            // Key 'PeriodSpacing', field 12.
            if ((includeAll || requiredFields.Contains(Fields.PeriodSpacingId)) && item.PeriodSpacing != null)
            {
                for (var index = 0; index < item.PeriodSpacing.Count; index++)
                {
                    recordMMD.PutField(Fields.PeriodSpacing, index + 1, item.PeriodSpacing[index]);
                }
            }

            // Key 'DateSpacing', field 13.
            if ((includeAll || requiredFields.Contains(Fields.DateSpacingId)) && item.DateSpacing != null)
            {
                for (var index = 0; index < item.DateSpacing.Count; index++)
                {
                    recordMMD.PutField(Fields.DateSpacing, index + 1, item.DateSpacing[index]);
                }
            }

            // Key 'ColPosition', field 14. This is the first of the column fields, 14 to 18, which
            // are each written by position in the same way.
            if ((includeAll || requiredFields.Contains(Fields.ColPositionId)) && item.ColPosition != null)
            {
                for (var index = 0; index < item.ColPosition.Count; index++)
                {
                    recordMMD.PutField(Fields.ColPosition, index + 1, item.ColPosition[index]);
                }
            }

            // Key 'ColIndent', field 15.
            if ((includeAll || requiredFields.Contains(Fields.ColIndentId)) && item.ColIndent != null)
            {
                for (var index = 0; index < item.ColIndent.Count; index++)
                {
                    recordMMD.PutField(Fields.ColIndent, index + 1, item.ColIndent[index]);
                }
            }

            // Key 'ColHeading', field 16.
            if ((includeAll || requiredFields.Contains(Fields.ColHeadingId)) && item.ColHeading != null)
            {
                for (var index = 0; index < item.ColHeading.Count; index++)
                {
                    recordMMD.PutField(Fields.ColHeading, index + 1, item.ColHeading[index]);
                }
            }

            // Key 'ColControl', field 17.
            if ((includeAll || requiredFields.Contains(Fields.ColControlId)) && item.ColControl != null)
            {
                for (var index = 0; index < item.ColControl.Count; index++)
                {
                    recordMMD.PutField(Fields.ColControl, index + 1, item.ColControl[index]);
                }
            }

            // Key 'ColFormula', field 18.
            if ((includeAll || requiredFields.Contains(Fields.ColFormulaId)) && item.ColFormula != null)
            {
                for (var index = 0; index < item.ColFormula.Count; index++)
                {
                    recordMMD.PutField(Fields.ColFormula, index + 1, item.ColFormula[index]);
                }
            }

            // Key 'GlAccount', field 19. This is the first of the line fields, 19 to 25.
            if ((includeAll || requiredFields.Contains(Fields.GlAccountId)) && item.GlAccount != null)
            {
                for (var index = 0; index < item.GlAccount.Count; index++)
                {
                    recordMMD.PutField(Fields.GlAccount, index + 1, item.GlAccount[index]);
                }
            }

            // Key 'AccountName', field 20.
            if ((includeAll || requiredFields.Contains(Fields.AccountNameId)) && item.AccountName != null)
            {
                for (var index = 0; index < item.AccountName.Count; index++)
                {
                    recordMMD.PutField(Fields.AccountName, index + 1, item.AccountName[index]);
                }
            }

            // Key 'LineIndent', field 21.
            if ((includeAll || requiredFields.Contains(Fields.LineIndentId)) && item.LineIndent != null)
            {
                for (var index = 0; index < item.LineIndent.Count; index++)
                {
                    recordMMD.PutField(Fields.LineIndent, index + 1, item.LineIndent[index]);
                }
            }

            // Key 'Level', field 22.
            if ((includeAll || requiredFields.Contains(Fields.LevelId)) && item.Level != null)
            {
                for (var index = 0; index < item.Level.Count; index++)
                {
                    recordMMD.PutField(Fields.Level, index + 1, item.Level[index]);
                }
            }

            // Key 'Footnote', field 23.
            if ((includeAll || requiredFields.Contains(Fields.FootnoteId)) && item.Footnote != null)
            {
                for (var index = 0; index < item.Footnote.Count; index++)
                {
                    recordMMD.PutField(Fields.Footnote, index + 1, item.Footnote[index]);
                }
            }

            // Key 'LineControl', field 24.
            if ((includeAll || requiredFields.Contains(Fields.LineControlId)) && item.LineControl != null)
            {
                for (var index = 0; index < item.LineControl.Count; index++)
                {
                    recordMMD.PutField(Fields.LineControl, index + 1, item.LineControl[index]);
                }
            }

            // Key 'LineFormula', field 25.
            if ((includeAll || requiredFields.Contains(Fields.LineFormulaId)) && item.LineFormula != null)
            {
                for (var index = 0; index < item.LineFormula.Count; index++)
                {
                    recordMMD.PutField(Fields.LineFormula, index + 1, item.LineFormula[index]);
                }
            }

            // Key 'ParaLinecount', field 26.
            if ((includeAll || requiredFields.Contains(Fields.ParaLinecountId)) && item.ParaLinecount != null)
            {
                for (var index = 0; index < item.ParaLinecount.Count; index++)
                {
                    recordMMD.PutField(Fields.ParaLinecount, index + 1, item.ParaLinecount[index]);
                }
            }

            // Key 'ParaRow', field 27.
            if ((includeAll || requiredFields.Contains(Fields.ParaRowId)) && item.ParaRow != null)
            {
                for (var index = 0; index < item.ParaRow.Count; index++)
                {
                    recordMMD.PutField(Fields.ParaRow, index + 1, item.ParaRow[index]);
                }
            }

            // Key 'ParaCol', field 28.
            if ((includeAll || requiredFields.Contains(Fields.ParaColId)) && item.ParaCol != null)
            {
                for (var index = 0; index < item.ParaCol.Count; index++)
                {
                    recordMMD.PutField(Fields.ParaCol, index + 1, item.ParaCol[index]);
                }
            }

            // Key 'ParaPages', field 29.
            if ((includeAll || requiredFields.Contains(Fields.ParaPagesId)) && item.ParaPages != null)
            {
                for (var index = 0; index < item.ParaPages.Count; index++)
                {
                    recordMMD.PutField(Fields.ParaPages, index + 1, item.ParaPages[index]);
                }
            }

            // Key 'Paragraph', field 30.
            if ((includeAll || requiredFields.Contains(Fields.ParagraphId)) && item.Paragraph != null)
            {
                for (var index = 0; index < item.Paragraph.Count; index++)
                {
                    recordMMD.PutField(Fields.Paragraph, index + 1, item.Paragraph[index]);
                }
            }

            // Key 'Center', field 31.
            if ((includeAll || requiredFields.Contains(Fields.CenterId)) && item.Center != null)
            {
                for (var index = 0; index < item.Center.Count; index++)
                {
                    recordMMD.PutField(Fields.Center, index + 1, item.Center[index]);
                }
            }

            // Key 'ReportType', field 32.
            if ((includeAll || requiredFields.Contains(Fields.ReportTypeId)) && item.ReportType != null)
            {
                for (var index = 0; index < item.ReportType.Count; index++)
                {
                    recordMMD.PutField(Fields.ReportType, index + 1, item.ReportType[index]);
                }
            }

            // Key 'UnderlineLength', field 33.
            if ((includeAll || requiredFields.Contains(Fields.UnderlineLengthId)) && item.UnderlineLength != null)
            {
                for (var index = 0; index < item.UnderlineLength.Count; index++)
                {
                    recordMMD.PutField(Fields.UnderlineLength, index + 1, item.UnderlineLength[index]);
                }
            }

            // Key 'AccountType', field 34.
            if ((includeAll || requiredFields.Contains(Fields.AccountTypeId)) && item.AccountType != null)
            {
                for (var index = 0; index < item.AccountType.Count; index++)
                {
                    recordMMD.PutField(Fields.AccountType, index + 1, item.AccountType[index]);
                }
            }

            // Key 'CellNumber', field 35. This is the first of the cell fields, 35 to 37.
            if ((includeAll || requiredFields.Contains(Fields.CellNumberId)) && item.CellNumber != null)
            {
                for (var index = 0; index < item.CellNumber.Count; index++)
                {
                    recordMMD.PutField(Fields.CellNumber, index + 1, item.CellNumber[index]);
                }
            }

            // Key 'CellControl', field 36.
            if ((includeAll || requiredFields.Contains(Fields.CellControlId)) && item.CellControl != null)
            {
                for (var index = 0; index < item.CellControl.Count; index++)
                {
                    recordMMD.PutField(Fields.CellControl, index + 1, item.CellControl[index]);
                }
            }

            // Key 'CellFormula', field 37.
            if ((includeAll || requiredFields.Contains(Fields.CellFormulaId)) && item.CellFormula != null)
            {
                for (var index = 0; index < item.CellFormula.Count; index++)
                {
                    recordMMD.PutField(Fields.CellFormula, index + 1, item.CellFormula[index]);
                }
            }

            // Key 'ColWidth', field 38.
            if ((includeAll || requiredFields.Contains(Fields.ColWidthId)) && item.ColWidth != null)
            {
                for (var index = 0; index < item.ColWidth.Count; index++)
                {
                    recordMMD.PutField(Fields.ColWidth, index + 1, item.ColWidth[index]);
                }
            }

            // Key 'PaperWidth', field 39.
            if ((includeAll || requiredFields.Contains(Fields.PaperWidthId)) && item.PaperWidth != null)
            {
                for (var index = 0; index < item.PaperWidth.Count; index++)
                {
                    recordMMD.PutField(Fields.PaperWidth, index + 1, item.PaperWidth[index]);
                }
            }

            // Key 'PeriodIndent', field 40.
            if ((includeAll || requiredFields.Contains(Fields.PeriodIndentId)) && item.PeriodIndent != null)
            {
                for (var index = 0; index < item.PeriodIndent.Count; index++)
                {
                    recordMMD.PutField(Fields.PeriodIndent, index + 1, item.PeriodIndent[index]);
                }
            }

            // Key 'DollarSignPosition', field 41.
            if ((includeAll || requiredFields.Contains(Fields.DollarSignPositionId)) && item.DollarSignPosition != null)
            {
                for (var index = 0; index < item.DollarSignPosition.Count; index++)
                {
                    recordMMD.PutField(Fields.DollarSignPosition, index + 1, item.DollarSignPosition[index]);
                }
            }

            // Key 'UlineCharacter', field 42.
            if ((includeAll || requiredFields.Contains(Fields.UlineCharacterId)) && item.UlineCharacter != null)
            {
                for (var index = 0; index < item.UlineCharacter.Count; index++)
                {
                    recordMMD.PutField(Fields.UlineCharacter, index + 1, item.UlineCharacter[index]);
                }
            }

            // Key 'DbllineCharacter', field 43.
            if ((includeAll || requiredFields.Contains(Fields.DbllineCharacterId)) && item.DbllineCharacter != null)
            {
                for (var index = 0; index < item.DbllineCharacter.Count; index++)
                {
                    recordMMD.PutField(Fields.DbllineCharacter, index + 1, item.DbllineCharacter[index]);
                }
            }

            // Key 'HlineCharacter', field 44.
            if ((includeAll || requiredFields.Contains(Fields.HlineCharacterId)) && item.HlineCharacter != null)
            {
                for (var index = 0; index < item.HlineCharacter.Count; index++)
                {
                    recordMMD.PutField(Fields.HlineCharacter, index + 1, item.HlineCharacter[index]);
                }
            }

            // Key 'PrinterSetup', field 45.
            if ((includeAll || requiredFields.Contains(Fields.PrinterSetupId)) && item.PrinterSetup != null)
            {
                for (var index = 0; index < item.PrinterSetup.Count; index++)
                {
                    recordMMD.PutField(Fields.PrinterSetup, index + 1, item.PrinterSetup[index]);
                }
            }

            // Key 'PrinterReset', field 46.
            if ((includeAll || requiredFields.Contains(Fields.PrinterResetId)) && item.PrinterReset != null)
            {
                for (var index = 0; index < item.PrinterReset.Count; index++)
                {
                    recordMMD.PutField(Fields.PrinterReset, index + 1, item.PrinterReset[index]);
                }
            }

            // Key 'ColJournal', field 47.
            if ((includeAll || requiredFields.Contains(Fields.ColJournalId)) && item.ColJournal != null)
            {
                for (var index = 0; index < item.ColJournal.Count; index++)
                {
                    recordMMD.PutField(Fields.ColJournal, index + 1, item.ColJournal[index]);
                }
            }

            // Key 'LineJournal', field 48.
            if ((includeAll || requiredFields.Contains(Fields.LineJournalId)) && item.LineJournal != null)
            {
                for (var index = 0; index < item.LineJournal.Count; index++)
                {
                    recordMMD.PutField(Fields.LineJournal, index + 1, item.LineJournal[index]);
                }
            }

            // Key 'ColPc', field 49.
            if ((includeAll || requiredFields.Contains(Fields.ColPcId)) && item.ColPc != null)
            {
                for (var index = 0; index < item.ColPc.Count; index++)
                {
                    recordMMD.PutField(Fields.ColPc, index + 1, item.ColPc[index]);
                }
            }

            // Key 'LinePc', field 50.
            if ((includeAll || requiredFields.Contains(Fields.LinePcId)) && item.LinePc != null)
            {
                for (var index = 0; index < item.LinePc.Count; index++)
                {
                    recordMMD.PutField(Fields.LinePc, index + 1, item.LinePc[index]);
                }
            }

            // Key 'Multiplier', field 51.
            if ((includeAll || requiredFields.Contains(Fields.MultiplierId)) && item.Multiplier != null)
            {
                for (var index = 0; index < item.Multiplier.Count; index++)
                {
                    recordMMD.PutField(Fields.Multiplier, index + 1, item.Multiplier[index]);
                }
            }

            // Key 'StatusFlag', field 52.
            if ((includeAll || requiredFields.Contains(Fields.StatusFlagId)) && item.StatusFlag != null)
            {
                for (var index = 0; index < item.StatusFlag.Count; index++)
                {
                    recordMMD.PutField(Fields.StatusFlag, index + 1, item.StatusFlag[index]);
                }
            }

            // Key 'ConsolidatePathname', field 53. The next block writes field 55, because no key
            // or field 54 exists here.
            if ((includeAll || requiredFields.Contains(Fields.ConsolidatePathnameId)) && item.ConsolidatePathname != null)
            {
                for (var index = 0; index < item.ConsolidatePathname.Count; index++)
                {
                    recordMMD.PutField(Fields.ConsolidatePathname, index + 1, item.ConsolidatePathname[index]);
                }
            }

            // Key 'ColCompany', field 55.
            if ((includeAll || requiredFields.Contains(Fields.ColCompanyId)) && item.ColCompany != null)
            {
                for (var index = 0; index < item.ColCompany.Count; index++)
                {
                    recordMMD.PutField(Fields.ColCompany, index + 1, item.ColCompany[index]);
                }
            }

            // Key 'LineCompany', field 56.
            if ((includeAll || requiredFields.Contains(Fields.LineCompanyId)) && item.LineCompany != null)
            {
                for (var index = 0; index < item.LineCompany.Count; index++)
                {
                    recordMMD.PutField(Fields.LineCompany, index + 1, item.LineCompany[index]);
                }
            }

            // Key 'GlobalPc', field 57.
            if ((includeAll || requiredFields.Contains(Fields.GlobalPcId)) && item.GlobalPc != null)
            {
                for (var index = 0; index < item.GlobalPc.Count; index++)
                {
                    recordMMD.PutField(Fields.GlobalPc, index + 1, item.GlobalPc[index]);
                }
            }

            // Key 'ColDateControl', field 58.
            if ((includeAll || requiredFields.Contains(Fields.ColDateControlId)) && item.ColDateControl != null)
            {
                for (var index = 0; index < item.ColDateControl.Count; index++)
                {
                    recordMMD.PutField(Fields.ColDateControl, index + 1, item.ColDateControl[index]);
                }
            }

            // Key 'DateSeparator', field 59.
            if ((includeAll || requiredFields.Contains(Fields.DateSeparatorId)) && item.DateSeparator != null)
            {
                for (var index = 0; index < item.DateSeparator.Count; index++)
                {
                    recordMMD.PutField(Fields.DateSeparator, index + 1, item.DateSeparator[index]);
                }
            }

            // Key 'CompanyLength', field 60.
            if ((includeAll || requiredFields.Contains(Fields.CompanyLengthId)) && item.CompanyLength != null)
            {
                for (var index = 0; index < item.CompanyLength.Count; index++)
                {
                    recordMMD.PutField(Fields.CompanyLength, index + 1, item.CompanyLength[index]);
                }
            }

            // Key 'CompanyColumn', field 61.
            if ((includeAll || requiredFields.Contains(Fields.CompanyColumnId)) && item.CompanyColumn != null)
            {
                for (var index = 0; index < item.CompanyColumn.Count; index++)
                {
                    recordMMD.PutField(Fields.CompanyColumn, index + 1, item.CompanyColumn[index]);
                }
            }

            // Key 'DatabaseLength', field 62.
            if ((includeAll || requiredFields.Contains(Fields.DatabaseLengthId)) && item.DatabaseLength != null)
            {
                for (var index = 0; index < item.DatabaseLength.Count; index++)
                {
                    recordMMD.PutField(Fields.DatabaseLength, index + 1, item.DatabaseLength[index]);
                }
            }

            // Key 'DatabaseColumn', field 63.
            if ((includeAll || requiredFields.Contains(Fields.DatabaseColumnId)) && item.DatabaseColumn != null)
            {
                for (var index = 0; index < item.DatabaseColumn.Count; index++)
                {
                    recordMMD.PutField(Fields.DatabaseColumn, index + 1, item.DatabaseColumn[index]);
                }
            }

            // Key 'GlNumbersYesno', field 64.
            if ((includeAll || requiredFields.Contains(Fields.GlNumbersYesnoId)) && item.GlNumbersYesno != null)
            {
                for (var index = 0; index < item.GlNumbersYesno.Count; index++)
                {
                    recordMMD.PutField(Fields.GlNumbersYesno, index + 1, item.GlNumbersYesno[index]);
                }
            }

            // Key 'OmitClosingYesno', field 65.
            if ((includeAll || requiredFields.Contains(Fields.OmitClosingYesnoId)) && item.OmitClosingYesno != null)
            {
                for (var index = 0; index < item.OmitClosingYesno.Count; index++)
                {
                    recordMMD.PutField(Fields.OmitClosingYesno, index + 1, item.OmitClosingYesno[index]);
                }
            }

            // Key 'Budget', field 66.
            if ((includeAll || requiredFields.Contains(Fields.BudgetId)) && item.Budget != null)
            {
                for (var index = 0; index < item.Budget.Count; index++)
                {
                    recordMMD.PutField(Fields.Budget, index + 1, item.Budget[index]);
                }
            }

            // Key 'GlobalBudget', field 67.
            if ((includeAll || requiredFields.Contains(Fields.GlobalBudgetId)) && item.GlobalBudget != null)
            {
                for (var index = 0; index < item.GlobalBudget.Count; index++)
                {
                    recordMMD.PutField(Fields.GlobalBudget, index + 1, item.GlobalBudget[index]);
                }
            }

            // Key 'BranchAccount', field 68.
            if ((includeAll || requiredFields.Contains(Fields.BranchAccountId)) && item.BranchAccount != null)
            {
                for (var index = 0; index < item.BranchAccount.Count; index++)
                {
                    recordMMD.PutField(Fields.BranchAccount, index + 1, item.BranchAccount[index]);
                }
            }

            // Key 'EndOfData', field 69, the last field written. It goes through the same
            // select-and-null test as every other field.
            if ((includeAll || requiredFields.Contains(Fields.EndOfDataId)) && item.EndOfData != null)
            {
                for (var index = 0; index < item.EndOfData.Count; index++)
                {
                    recordMMD.PutField(Fields.EndOfData, index + 1, item.EndOfData[index]);
                }
            }
        }

        /// <summary>
        /// Fills item from the record for each selected field, using the same includeAll and
        /// requiredFields test as Store. Each selected field receives a new List&lt;string&gt;
        /// filled from the record's subfield array, replacing whatever list the item held before.
        /// Fields that are not selected keep their current value on item, so a partial Retrieve can
        /// leave lists from an earlier call in place. Unlike Store there is no null test on the
        /// item side, because the list is created here before it is filled.
        /// </summary>
        public static void Retrieve(Belrelor.IMMD recordMMD, FINANCE item, bool includeAll, System.Collections.Generic.ISet<string> requiredFields, System.Collections.Generic.ISet<string> requiredRelations)
        {
            // Example: with includeAll false and requiredFields holding only 'FormName', this
            // block runs and every later block is skipped, so only item.FormName changes.
            if (includeAll || requiredFields.Contains(Fields.FormNameId))
            {
                // A fresh list is assigned first, so the item does not share a list object with
                // any earlier value. AddRange then copies the array's elements into it, keeping
                // their order.
                item.FormName = new System.Collections.Generic.List<string>();
                item.FormName.AddRange(recordMMD.GetSubfieldArray(Fields.FormName));
            }

            // Key 'Title', field 2: the list ends up holding the record's subfields in the order
            // GetSubfieldArray returns them.
            if (includeAll || requiredFields.Contains(Fields.TitleId))
            {
                item.Title = new System.Collections.Generic.List<string>();
                item.Title.AddRange(recordMMD.GetSubfieldArray(Fields.Title));
            }

            // Key 'GlobalControl', field 3.
            if (includeAll || requiredFields.Contains(Fields.GlobalControlId))
            {
                item.GlobalControl = new System.Collections.Generic.List<string>();
                item.GlobalControl.AddRange(recordMMD.GetSubfieldArray(Fields.GlobalControl));
            }

            // Key 'NumberLength', field 4; the values stay strings, with no numeric parsing here.
            if (includeAll || requiredFields.Contains(Fields.NumberLengthId))
            {
                item.NumberLength = new System.Collections.Generic.List<string>();
                item.NumberLength.AddRange(recordMMD.GetSubfieldArray(Fields.NumberLength));
            }

            // Key 'NumberColumn', field 5.
            if (includeAll || requiredFields.Contains(Fields.NumberColumnId))
            {
                item.NumberColumn = new System.Collections.Generic.List<string>();
                item.NumberColumn.AddRange(recordMMD.GetSubfieldArray(Fields.NumberColumn));
            }

            // Key 'NameLength', field 6.
            if (includeAll || requiredFields.Contains(Fields.NameLengthId))
            {
                item.NameLength = new System.Collections.Generic.List<string>();
                item.NameLength.AddRange(recordMMD.GetSubfieldArray(Fields.NameLength));
            }

            // Key 'NameColumn', field 7.
            if (includeAll || requiredFields.Contains(Fields.NameColumnId))
            {
                item.NameColumn = new System.Collections.Generic.List<string>();
                item.NameColumn.AddRange(recordMMD.GetSubfieldArray(Fields.NameColumn));
            }

            // Key 'IndentHeaders', field 8.
            if (includeAll || requiredFields.Contains(Fields.IndentHeadersId))
            {
                item.IndentHeaders = new System.Collections.Generic.List<string>();
                item.IndentHeaders.AddRange(recordMMD.GetSubfieldArray(Fields.IndentHeaders));
            }

            // Key 'IndentDetail', field 9.
            if (includeAll || requiredFields.Contains(Fields.IndentDetailId))
            {
                item.IndentDetail = new System.Collections.Generic.List<string>();
                item.IndentDetail.AddRange(recordMMD.GetSubfieldArray(Fields.IndentDetail));
            }

            // Key 'IndentTotals', field 10.
            if (includeAll || requiredFields.Contains(Fields.IndentTotalsId))
            {
                item.IndentTotals = new System.Collections.Generic.List<string>();
                item.IndentTotals.AddRange(recordMMD.GetSubfieldArray(Fields.IndentTotals));
            }

            // Key 'NumberPeriods', field 11.
            if (includeAll || requiredFields.Contains(Fields.NumberPeriodsId))
            {
                item.NumberPeriods = new System.Collections.Generic.List<string>();
                item.NumberPeriods.AddRange(recordMMD.GetSubfieldArray(Fields.NumberPeriods));
            }

            // Key 'PeriodSpacing', field 12.
            if (includeAll || requiredFields.Contains(Fields.PeriodSpacingId))
            {
                item.PeriodSpacing = new System.Collections.Generic.List<string>();
                item.PeriodSpacing.AddRange(recordMMD.GetSubfieldArray(Fields.PeriodSpacing));
            }

            // Key 'DateSpacing', field 13.
            if (includeAll || requiredFields.Contains(Fields.DateSpacingId))
            {
                item.DateSpacing = new System.Collections.Generic.List<string>();
                item.DateSpacing.AddRange(recordMMD.GetSubfieldArray(Fields.DateSpacing));
            }

            // Key 'ColPosition', field 14. List position k here corresponds to subIndex k in the
            // Fields helpers and to subfield k + 1 in the record.
            if (includeAll || requiredFields.Contains(Fields.ColPositionId))
            {
                item.ColPosition = new System.Collections.Generic.List<string>();
                item.ColPosition.AddRange(recordMMD.GetSubfieldArray(Fields.ColPosition));
            }

            // Key 'ColIndent', field 15.
            if (includeAll || requiredFields.Contains(Fields.ColIndentId))
            {
                item.ColIndent = new System.Collections.Generic.List<string>();
                item.ColIndent.AddRange(recordMMD.GetSubfieldArray(Fields.ColIndent));
            }

            // Key 'ColHeading', field 16.
            if (includeAll || requiredFields.Contains(Fields.ColHeadingId))
            {
                item.ColHeading = new System.Collections.Generic.List<string>();
                item.ColHeading.AddRange(recordMMD.GetSubfieldArray(Fields.ColHeading));
            }

            // Key 'ColControl', field 17.
            if (includeAll || requiredFields.Contains(Fields.ColControlId))
            {
                item.ColControl = new System.Collections.Generic.List<string>();
                item.ColControl.AddRange(recordMMD.GetSubfieldArray(Fields.ColControl));
            }

            // Key 'ColFormula', field 18.
            if (includeAll || requiredFields.Contains(Fields.ColFormulaId))
            {
                item.ColFormula = new System.Collections.Generic.List<string>();
                item.ColFormula.AddRange(recordMMD.GetSubfieldArray(Fields.ColFormula));
            }

            // Key 'GlAccount', field 19.
            if (includeAll || requiredFields.Contains(Fields.GlAccountId))
            {
                item.GlAccount = new System.Collections.Generic.List<string>();
                item.GlAccount.AddRange(recordMMD.GetSubfieldArray(Fields.GlAccount));
            }

            // Key 'AccountName', field 20.
            if (includeAll || requiredFields.Contains(Fields.AccountNameId))
            {
                item.AccountName = new System.Collections.Generic.List<string>();
                item.AccountName.AddRange(recordMMD.GetSubfieldArray(Fields.AccountName));
            }

            // Key 'LineIndent', field 21.
            if (includeAll || requiredFields.Contains(Fields.LineIndentId))
            {
                item.LineIndent = new System.Collections.Generic.List<string>();
                item.LineIndent.AddRange(recordMMD.GetSubfieldArray(Fields.LineIndent));
            }

            // Key 'Level', field 22.
            if (includeAll || requiredFields.Contains(Fields.LevelId))
            {
                item.Level = new System.Collections.Generic.List<string>();
                item.Level.AddRange(recordMMD.GetSubfieldArray(Fields.Level));
            }

            // Key 'Footnote', field 23.
            if (includeAll || requiredFields.Contains(Fields.FootnoteId))
            {
                item.Footnote = new System.Collections.Generic.List<string>();
                item.Footnote.AddRange(recordMMD.GetSubfieldArray(Fields.Footnote));
            }

            // Key 'LineControl', field 24.
            if (includeAll || requiredFields.Contains(Fields.LineControlId))
            {
                item.LineControl = new System.Collections.Generic.List<string>();
                item.LineControl.AddRange(recordMMD.GetSubfieldArray(Fields.LineControl));
            }

            // Key 'LineFormula', field 25.
            if (includeAll || requiredFields.Contains(Fields.LineFormulaId))
            {
                item.LineFormula = new System.Collections.Generic.List<string>();
                item.LineFormula.AddRange(recordMMD.GetSubfieldArray(Fields.LineFormula));
            }

            // Key 'ParaLinecount', field 26.
            if (includeAll || requiredFields.Contains(Fields.ParaLinecountId))
            {
                item.ParaLinecount = new System.Collections.Generic.List<string>();
                item.ParaLinecount.AddRange(recordMMD.GetSubfieldArray(Fields.ParaLinecount));
            }

            // Key 'ParaRow', field 27.
            if (includeAll || requiredFields.Contains(Fields.ParaRowId))
            {
                item.ParaRow = new System.Collections.Generic.List<string>();
                item.ParaRow.AddRange(recordMMD.GetSubfieldArray(Fields.ParaRow));
            }

            // Key 'ParaCol', field 28.
            if (includeAll || requiredFields.Contains(Fields.ParaColId))
            {
                item.ParaCol = new System.Collections.Generic.List<string>();
                item.ParaCol.AddRange(recordMMD.GetSubfieldArray(Fields.ParaCol));
            }

            // Key 'ParaPages', field 29.
            if (includeAll || requiredFields.Contains(Fields.ParaPagesId))
            {
                item.ParaPages = new System.Collections.Generic.List<string>();
                item.ParaPages.AddRange(recordMMD.GetSubfieldArray(Fields.ParaPages));
            }

            // Key 'Paragraph', field 30.
            if (includeAll || requiredFields.Contains(Fields.ParagraphId))
            {
                item.Paragraph = new System.Collections.Generic.List<string>();
                item.Paragraph.AddRange(recordMMD.GetSubfieldArray(Fields.Paragraph));
            }

            // Key 'Center', field 31.
            if (includeAll || requiredFields.Contains(Fields.CenterId))
            {
                item.Center = new System.Collections.Generic.List<string>();
                item.Center.AddRange(recordMMD.GetSubfieldArray(Fields.Center));
            }

            // Key 'ReportType', field 32.
            if (includeAll || requiredFields.Contains(Fields.ReportTypeId))
            {
                item.ReportType = new System.Collections.Generic.List<string>();
                item.ReportType.AddRange(recordMMD.GetSubfieldArray(Fields.ReportType));
            }

            // Key 'UnderlineLength', field 33.
            if (includeAll || requiredFields.Contains(Fields.UnderlineLengthId))
            {
                item.UnderlineLength = new System.Collections.Generic.List<string>();
                item.UnderlineLength.AddRange(recordMMD.GetSubfieldArray(Fields.UnderlineLength));
            }

            // Key 'AccountType', field 34.
            if (includeAll || requiredFields.Contains(Fields.AccountTypeId))
            {
                item.AccountType = new System.Collections.Generic.List<string>();
                item.AccountType.AddRange(recordMMD.GetSubfieldArray(Fields.AccountType));
            }

            // Key 'CellNumber', field 35.
            if (includeAll || requiredFields.Contains(Fields.CellNumberId))
            {
                item.CellNumber = new System.Collections.Generic.List<string>();
                item.CellNumber.AddRange(recordMMD.GetSubfieldArray(Fields.CellNumber));
            }

            // Key 'CellControl', field 36.
            if (includeAll || requiredFields.Contains(Fields.CellControlId))
            {
                item.CellControl = new System.Collections.Generic.List<string>();
                item.CellControl.AddRange(recordMMD.GetSubfieldArray(Fields.CellControl));
            }

            // Key 'CellFormula', field 37.
            if (includeAll || requiredFields.Contains(Fields.CellFormulaId))
            {
                item.CellFormula = new System.Collections.Generic.List<string>();
                item.CellFormula.AddRange(recordMMD.GetSubfieldArray(Fields.CellFormula));
            }

            // Key 'ColWidth', field 38.
            if (includeAll || requiredFields.Contains(Fields.ColWidthId))
            {
                item.ColWidth = new System.Collections.Generic.List<string>();
                item.ColWidth.AddRange(recordMMD.GetSubfieldArray(Fields.ColWidth));
            }

            // Key 'PaperWidth', field 39.
            if (includeAll || requiredFields.Contains(Fields.PaperWidthId))
            {
                item.PaperWidth = new System.Collections.Generic.List<string>();
                item.PaperWidth.AddRange(recordMMD.GetSubfieldArray(Fields.PaperWidth));
            }

            // Key 'PeriodIndent', field 40.
            if (includeAll || requiredFields.Contains(Fields.PeriodIndentId))
            {
                item.PeriodIndent = new System.Collections.Generic.List<string>();
                item.PeriodIndent.AddRange(recordMMD.GetSubfieldArray(Fields.PeriodIndent));
            }

            // Key 'DollarSignPosition', field 41.
            if (includeAll || requiredFields.Contains(Fields.DollarSignPositionId))
            {
                item.DollarSignPosition = new System.Collections.Generic.List<string>();
                item.DollarSignPosition.AddRange(recordMMD.GetSubfieldArray(Fields.DollarSignPosition));
            }

            // Key 'UlineCharacter', field 42.
            if (includeAll || requiredFields.Contains(Fields.UlineCharacterId))
            {
                item.UlineCharacter = new System.Collections.Generic.List<string>();
                item.UlineCharacter.AddRange(recordMMD.GetSubfieldArray(Fields.UlineCharacter));
            }

            // Key 'DbllineCharacter', field 43.
            if (includeAll || requiredFields.Contains(Fields.DbllineCharacterId))
            {
                item.DbllineCharacter = new System.Collections.Generic.List<string>();
                item.DbllineCharacter.AddRange(recordMMD.GetSubfieldArray(Fields.DbllineCharacter));
            }

            // Key 'HlineCharacter', field 44.
            if (includeAll || requiredFields.Contains(Fields.HlineCharacterId))
            {
                item.HlineCharacter = new System.Collections.Generic.List<string>();
                item.HlineCharacter.AddRange(recordMMD.GetSubfieldArray(Fields.HlineCharacter));
            }

            // Key 'PrinterSetup', field 45.
            if (includeAll || requiredFields.Contains(Fields.PrinterSetupId))
            {
                item.PrinterSetup = new System.Collections.Generic.List<string>();
                item.PrinterSetup.AddRange(recordMMD.GetSubfieldArray(Fields.PrinterSetup));
            }

            // Key 'PrinterReset', field 46.
            if (includeAll || requiredFields.Contains(Fields.PrinterResetId))
            {
                item.PrinterReset = new System.Collections.Generic.List<string>();
                item.PrinterReset.AddRange(recordMMD.GetSubfieldArray(Fields.PrinterReset));
            }

            // Key 'ColJournal', field 47.
            if (includeAll || requiredFields.Contains(Fields.ColJournalId))
            {
                item.ColJournal = new System.Collections.Generic.List<string>();
                item.ColJournal.AddRange(recordMMD.GetSubfieldArray(Fields.ColJournal));
            }

            // Key 'LineJournal', field 48.
            if (includeAll || requiredFields.Contains(Fields.LineJournalId))
            {
                item.LineJournal = new System.Collections.Generic.List<string>();
                item.LineJournal.AddRange(recordMMD.GetSubfieldArray(Fields.LineJournal));
            }

            // Key 'ColPc', field 49.
            if (includeAll || requiredFields.Contains(Fields.ColPcId))
            {
                item.ColPc = new System.Collections.Generic.List<string>();
                item.ColPc.AddRange(recordMMD.GetSubfieldArray(Fields.ColPc));
            }

            // Key 'LinePc', field 50.
            if (includeAll || requiredFields.Contains(Fields.LinePcId))
            {
                item.LinePc = new System.Collections.Generic.List<string>();
                item.LinePc.AddRange(recordMMD.GetSubfieldArray(Fields.LinePc));
            }

            // Key 'Multiplier', field 51; the entries are kept as text.
            if (includeAll || requiredFields.Contains(Fields.MultiplierId))
            {
                item.Multiplier = new System.Collections.Generic.List<string>();
                item.Multiplier.AddRange(recordMMD.GetSubfieldArray(Fields.Multiplier));
            }

            // Key 'StatusFlag', field 52.
            if (includeAll || requiredFields.Contains(Fields.StatusFlagId))
            {
                item.StatusFlag = new System.Collections.Generic.List<string>();
                item.StatusFlag.AddRange(recordMMD.GetSubfieldArray(Fields.StatusFlag));
            }

            // Key 'ConsolidatePathname', field 53; the next block reads field 55.
            if (includeAll || requiredFields.Contains(Fields.ConsolidatePathnameId))
            {
                item.ConsolidatePathname = new System.Collections.Generic.List<string>();
                item.ConsolidatePathname.AddRange(recordMMD.GetSubfieldArray(Fields.ConsolidatePathname));
            }

            // Key 'ColCompany', field 55.
            if (includeAll || requiredFields.Contains(Fields.ColCompanyId))
            {
                item.ColCompany = new System.Collections.Generic.List<string>();
                item.ColCompany.AddRange(recordMMD.GetSubfieldArray(Fields.ColCompany));
            }

            // Key 'LineCompany', field 56.
            if (includeAll || requiredFields.Contains(Fields.LineCompanyId))
            {
                item.LineCompany = new System.Collections.Generic.List<string>();
                item.LineCompany.AddRange(recordMMD.GetSubfieldArray(Fields.LineCompany));
            }

            // Key 'GlobalPc', field 57.
            if (includeAll || requiredFields.Contains(Fields.GlobalPcId))
            {
                item.GlobalPc = new System.Collections.Generic.List<string>();
                item.GlobalPc.AddRange(recordMMD.GetSubfieldArray(Fields.GlobalPc));
            }

            // Key 'ColDateControl', field 58.
            if (includeAll || requiredFields.Contains(Fields.ColDateControlId))
            {
                item.ColDateControl = new System.Collections.Generic.List<string>();
                item.ColDateControl.AddRange(recordMMD.GetSubfieldArray(Fields.ColDateControl));
            }

            // Key 'DateSeparator', field 59.
            if (includeAll || requiredFields.Contains(Fields.DateSeparatorId))
            {
                item.DateSeparator = new System.Collections.Generic.List<string>();
                item.DateSeparator.AddRange(recordMMD.GetSubfieldArray(Fields.DateSeparator));
            }

            // Key 'CompanyLength', field 60.
            if (includeAll || requiredFields.Contains(Fields.CompanyLengthId))
            {
                item.CompanyLength = new System.Collections.Generic.List<string>();
                item.CompanyLength.AddRange(recordMMD.GetSubfieldArray(Fields.CompanyLength));
            }

            // Key 'CompanyColumn', field 61.
            if (includeAll || requiredFields.Contains(Fields.CompanyColumnId))
            {
                item.CompanyColumn = new System.Collections.Generic.List<string>();
                item.CompanyColumn.AddRange(recordMMD.GetSubfieldArray(Fields.CompanyColumn));
            }

            // Key 'DatabaseLength', field 62.
            if (includeAll || requiredFields.Contains(Fields.DatabaseLengthId))
            {
                item.DatabaseLength = new System.Collections.Generic.List<string>();
                item.DatabaseLength.AddRange(recordMMD.GetSubfieldArray(Fields.DatabaseLength));
            }

            // Key 'DatabaseColumn', field 63.
            if (includeAll || requiredFields.Contains(Fields.DatabaseColumnId))
            {
                item.DatabaseColumn = new System.Collections.Generic.List<string>();
                item.DatabaseColumn.AddRange(recordMMD.GetSubfieldArray(Fields.DatabaseColumn));
            }

            // Key 'GlNumbersYesno', field 64; the entries stay strings and are not turned into
            // booleans here.
            if (includeAll || requiredFields.Contains(Fields.GlNumbersYesnoId))
            {
                item.GlNumbersYesno = new System.Collections.Generic.List<string>();
                item.GlNumbersYesno.AddRange(recordMMD.GetSubfieldArray(Fields.GlNumbersYesno));
            }

            // Key 'OmitClosingYesno', field 65.
            if (includeAll || requiredFields.Contains(Fields.OmitClosingYesnoId))
            {
                item.OmitClosingYesno = new System.Collections.Generic.List<string>();
                item.OmitClosingYesno.AddRange(recordMMD.GetSubfieldArray(Fields.OmitClosingYesno));
            }

            // Key 'Budget', field 66.
            if (includeAll || requiredFields.Contains(Fields.BudgetId))
            {
                item.Budget = new System.Collections.Generic.List<string>();
                item.Budget.AddRange(recordMMD.GetSubfieldArray(Fields.Budget));
            }

            // Key 'GlobalBudget', field 67.
            if (includeAll || requiredFields.Contains(Fields.GlobalBudgetId))
            {
                item.GlobalBudget = new System.Collections.Generic.List<string>();
                item.GlobalBudget.AddRange(recordMMD.GetSubfieldArray(Fields.GlobalBudget));
            }

            // Key 'BranchAccount', field 68.
            if (includeAll || requiredFields.Contains(Fields.BranchAccountId))
            {
                item.BranchAccount = new System.Collections.Generic.List<string>();
                item.BranchAccount.AddRange(recordMMD.GetSubfieldArray(Fields.BranchAccount));
            }

            // Key 'EndOfData', field 69, the last field read. As with the others, the list is
            // replaced only when this field is selected.
            if (includeAll || requiredFields.Contains(Fields.EndOfDataId))
            {
                item.EndOfData = new System.Collections.Generic.List<string>();
                item.EndOfData.AddRange(recordMMD.GetSubfieldArray(Fields.EndOfData));
            }
        }
    }
}
