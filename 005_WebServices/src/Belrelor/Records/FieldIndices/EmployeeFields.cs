/*
 * Gives names to the positions of data in the record layout called EmployeeFields, for code that
 * reads and writes a Belrelor.IMMD record. FixedFields lists negative offsets, each with a byte
 * size. The offsets are packed back to back, so each one is the previous offset minus its own
 * size. FixedFields also has static Get/Set pairs that pass one offset to the record's unsigned
 * 16-bit or signed 32-bit fixed-field methods. Fields and Rels are two separate runs of positive
 * numbers, 1 to 77 and 1 to 30. Every member is static and returns a constant, so there is no
 * shared state and calls may come in any order.
 */
namespace Belrelor.Records.FieldIndices
{
    /// <summary>
    /// EmployeeFields has no members of its own. The three nested classes split the numbers into
    /// negative fixed offsets, Fields numbers and Rels numbers, so the nested class name is what
    /// tells a caller which kind it holds. All entries are get-only properties, not const, so they
    /// cannot be used as switch case labels or attribute arguments.
    /// </summary>
    public class EmployeeFields
    {
        /// <summary>
        /// Offsets run downward from -2 to -200 with no gaps or overlaps. Each entry equals the
        /// previous entry minus the current entry's Size; for example, PayRate = TaxClassification
        /// (-10) minus PayRateSize (4) = -14. Inserting or resizing one entry therefore moves every
        /// entry after it, and an offset and its Size constant must be changed together. The last
        /// entry, W4Step4c at -200 with size 4, makes the block 200 bytes in total.
        /// </summary>
        public class FixedFields
        {
            /// <summary>
            /// The first entry's offset, -2, is just minus its own size, so the running total of
            /// sizes starts at zero.
            /// </summary>
            public static int TerminatedDate { get { return -2; } }

            /// <summary>
            /// Size values here are only 2 or 4 bytes, and they match the accessors below: 2-byte
            /// entries use the unsigned 16-bit record methods and 4-byte entries use the signed
            /// 32-bit ones.
            /// </summary>
            public static int TerminatedDateSize { get { return 2; } }

            /// <summary>
            /// BirthDate and the other 2-byte date entries (HireDate, LastPaidDate, EpaDate,
            /// I9Date, RehireDate, and TerminatedDate above) have only an offset and a size in this
            /// class, with no Get/Set pair. Callers reach them by passing the offset to the record
            /// directly.
            /// </summary>
            public static int BirthDate { get { return -4; } }

            public static int BirthDateSize { get { return 2; } }

            /// <summary>
            /// HireDate and LastPaidDate continue the 2-byte steps: -4 - 2 = -6, then -6 - 2 = -8.
            /// </summary>
            public static int HireDate { get { return -6; } }

            public static int HireDateSize { get { return 2; } }

            public static int LastPaidDate { get { return -8; } }

            public static int LastPaidDateSize { get { return 2; } }

            /// <summary>
            /// TaxClassification at -10 is the fifth 2-byte entry in a row, so the first five
            /// entries together take 10 bytes.
            /// </summary>
            public static int TaxClassification { get { return -10; } }

            public static int TaxClassificationSize { get { return 2; } }

            /// <summary>
            /// The step grows from 2 to 4 here, because PayRate is the first 4-byte entry: -10 - 4
            /// = -14, and then Salary is -14 - 4 = -18.
            /// </summary>
            public static int PayRate { get { return -14; } }

            public static int PayRateSize { get { return 4; } }

            public static int Salary { get { return -18; } }

            public static int SalarySize { get { return 4; } }

            /// <summary>
            /// ChecksThisMonth goes back to a 2-byte step (-18 - 2 = -20), and the following
            /// YtdGross drops by 4 again to -24.
            /// </summary>
            public static int ChecksThisMonth { get { return -20; } }

            public static int ChecksThisMonthSize { get { return 2; } }

            /// <summary>
            /// From YtdGross to YtdNet every entry is 4 bytes, so the offsets fall by exactly 4
            /// each time: -24, -28, -32, and so on to -52.
            /// </summary>
            public static int YtdGross { get { return -24; } }

            public static int YtdGrossSize { get { return 4; } }

            public static int YtdFit { get { return -28; } }

            public static int YtdFitSize { get { return 4; } }

            public static int YtdSit { get { return -32; } }

            public static int YtdSitSize { get { return 4; } }

            public static int YtdLocal { get { return -36; } }

            public static int YtdLocalSize { get { return 4; } }

            public static int YtdFica { get { return -40; } }

            public static int YtdFicaSize { get { return 4; } }

            public static int YtdSdi { get { return -44; } }

            public static int YtdSdiSize { get { return 4; } }

            public static int YtdOtherDeductions { get { return -48; } }

            public static int YtdOtherDeductionsSize { get { return 4; } }

            public static int YtdNet { get { return -52; } }

            public static int YtdNetSize { get { return 4; } }

            /// <summary>
            /// UnitsPerPeriod (-54) and Flag (-56) are the two 2-byte entries between the 4-byte
            /// runs ending at -52 and starting at -60.
            /// </summary>
            public static int UnitsPerPeriod { get { return -54; } }

            public static int UnitsPerPeriodSize { get { return 2; } }

            public static int Flag { get { return -56; } }

            public static int FlagSize { get { return 2; } }

            /// <summary>
            /// YtdNontaxedFit starts an unbroken run of 17 four-byte entries, from -60 down to
            /// YtdSuiEmployer at -124.
            /// </summary>
            public static int YtdNontaxedFit { get { return -60; } }

            public static int YtdNontaxedFitSize { get { return 4; } }

            public static int YtdPrepaid { get { return -64; } }

            public static int YtdPrepaidSize { get { return 4; } }

            public static int YtdMedicare { get { return -68; } }

            public static int YtdMedicareSize { get { return 4; } }

            public static int YtdPretaxDeductions { get { return -72; } }

            public static int YtdPretaxDeductionsSize { get { return 4; } }

            public static int YtdNontaxedFica { get { return -76; } }

            public static int YtdNontaxedFicaSize { get { return 4; } }

            public static int YtdNontaxedMedicare { get { return -80; } }

            public static int YtdNontaxedMedicareSize { get { return 4; } }

            public static int YtdNontaxedFui { get { return -84; } }

            public static int YtdNontaxedFuiSize { get { return 4; } }

            public static int YtdNontaxedSit { get { return -88; } }

            public static int YtdNontaxedSitSize { get { return 4; } }

            public static int YtdNontaxedSdi { get { return -92; } }

            public static int YtdNontaxedSdiSize { get { return 4; } }

            public static int YtdNontaxedSui { get { return -96; } }

            public static int YtdNontaxedSuiSize { get { return 4; } }

            public static int YtdNontaxedLit { get { return -100; } }

            public static int YtdNontaxedLitSize { get { return 4; } }

            public static int YtdSuiEmployee { get { return -104; } }

            public static int YtdSuiEmployeeSize { get { return 4; } }

            public static int YtdEic { get { return -108; } }

            public static int YtdEicSize { get { return 4; } }

            public static int YtdReimburse { get { return -112; } }

            public static int YtdReimburseSize { get { return 4; } }

            public static int Ytd401K { get { return -116; } }

            public static int Ytd401KSize { get { return 4; } }

            public static int YtdFui { get { return -120; } }

            public static int YtdFuiSize { get { return 4; } }

            public static int YtdSuiEmployer { get { return -124; } }

            public static int YtdSuiEmployerSize { get { return 4; } }

            /// <summary>
            /// Deductions is a 2-byte entry inside the Ytd entries: -124 - 2 = -126, followed by
            /// the 2-byte EpaDate (-128) and I9Date (-130).
            /// </summary>
            public static int Deductions { get { return -126; } }

            public static int DeductionsSize { get { return 2; } }

            public static int EpaDate { get { return -128; } }

            public static int EpaDateSize { get { return 2; } }

            public static int I9Date { get { return -130; } }

            public static int I9DateSize { get { return 2; } }

            /// <summary>
            /// The four 4-byte cafeteria entries fill -134 to -146: -130 - 4 = -134, then -138,
            /// -142 and -146.
            /// </summary>
            public static int YtdCafeteriaMed { get { return -134; } }

            public static int YtdCafeteriaMedSize { get { return 4; } }

            public static int YtdCafeteriaChildcare { get { return -138; } }

            public static int YtdCafeteriaChildcareSize { get { return 4; } }

            public static int YtdCafeteriaIns50k { get { return -142; } }

            public static int YtdCafeteriaIns50kSize { get { return 4; } }

            public static int YtdCafeteriaAdopt { get { return -146; } }

            public static int YtdCafeteriaAdoptSize { get { return 4; } }

            public static int RehireDate { get { return -148; } }

            public static int RehireDateSize { get { return 2; } }

            /// <summary>
            /// TaxClassification2 is 4 bytes at -152, while TaxClassification is 2 bytes at -10.
            /// They sit at different offsets, with different widths and signedness in their
            /// accessors.
            /// </summary>
            public static int TaxClassification2 { get { return -152; } }

            public static int TaxClassification2Size { get { return 4; } }

            /// <summary>
            /// From YtdOth1Employee at -156 to W4Step4c at -200, every entry is 4 bytes, twelve
            /// entries in all.
            /// </summary>
            public static int YtdOth1Employee { get { return -156; } }

            public static int YtdOth1EmployeeSize { get { return 4; } }

            public static int YtdOth1Employer { get { return -160; } }

            public static int YtdOth1EmployerSize { get { return 4; } }

            public static int YtdOth2Employee { get { return -164; } }

            public static int YtdOth2EmployeeSize { get { return 4; } }

            public static int YtdOth2Employer { get { return -168; } }

            public static int YtdOth2EmployerSize { get { return 4; } }

            public static int YtdCompanyPaidHealth { get { return -172; } }

            public static int YtdCompanyPaidHealthSize { get { return 4; } }

            public static int YtdPflEmployee { get { return -176; } }

            public static int YtdPflEmployeeSize { get { return 4; } }

            public static int YtdPflEmployer { get { return -180; } }

            public static int YtdPflEmployerSize { get { return 4; } }

            public static int YtdNontaxedPfl { get { return -184; } }

            public static int YtdNontaxedPflSize { get { return 4; } }

            public static int W4Step3 { get { return -188; } }

            public static int W4Step3Size { get { return 4; } }

            public static int W4Step4a { get { return -192; } }

            public static int W4Step4aSize { get { return 4; } }

            public static int W4Step4b { get { return -196; } }

            public static int W4Step4bSize { get { return 4; } }

            /// <summary>
            /// W4Step4c ends the layout at -200. A fixed entry added after it would sit at -200
            /// minus its size, for example -204 for a 4-byte value.
            /// </summary>
            public static int W4Step4c { get { return -200; } }

            public static int W4Step4cSize { get { return 4; } }

            /// <summary>
            /// Each accessor below passes its named offset straight to the record and returns or
            /// stores the raw value. There is no conversion, scaling or range check. The C# type
            /// follows the entry's size: ushort for 2 bytes and int for 4. Nothing here checks the
            /// record for null, so a null record throws a NullReferenceException at the call.
            /// </summary>
            public static ushort GetTaxClassification(Belrelor.IMMD record) => record.GetFixedFieldU16(TaxClassification);

            public static void SetTaxClassification(Belrelor.IMMD record, ushort value) => record.PutFixedFieldU16(TaxClassification, value);

            public static int GetPayRate(Belrelor.IMMD record) => record.GetFixedField32(PayRate);

            /// <summary>
            /// The value is an int, the same width as the 4-byte entry, so it goes to
            /// PutFixedField32 unchanged, with no clamp or rounding.
            /// </summary>
            public static void SetPayRate(Belrelor.IMMD record, int value) => record.PutFixedField32(PayRate, value);

            public static int GetSalary(Belrelor.IMMD record) => record.GetFixedField32(Salary);

            public static void SetSalary(Belrelor.IMMD record, int value) => record.PutFixedField32(Salary, value);

            /// <summary>
            /// ChecksThisMonth is a ushort, so its range is 0 to 65535. A caller casting a larger
            /// int wraps it in unchecked code before it reaches this method; for example, 65536
            /// becomes 0.
            /// </summary>
            public static ushort GetChecksThisMonth(Belrelor.IMMD record) => record.GetFixedFieldU16(ChecksThisMonth);

            public static void SetChecksThisMonth(Belrelor.IMMD record, ushort value) => record.PutFixedFieldU16(ChecksThisMonth, value);

            /// <summary>
            /// Setting YtdGross writes only its own offset. None of these setters recomputes YtdNet
            /// or any other entry.
            /// </summary>
            public static int GetYtdGross(Belrelor.IMMD record) => record.GetFixedField32(YtdGross);

            public static void SetYtdGross(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdGross, value);

            public static int GetYtdFit(Belrelor.IMMD record) => record.GetFixedField32(YtdFit);

            public static void SetYtdFit(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdFit, value);

            public static int GetYtdSit(Belrelor.IMMD record) => record.GetFixedField32(YtdSit);

            public static void SetYtdSit(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdSit, value);

            public static int GetYtdLocal(Belrelor.IMMD record) => record.GetFixedField32(YtdLocal);

            public static void SetYtdLocal(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdLocal, value);

            public static int GetYtdFica(Belrelor.IMMD record) => record.GetFixedField32(YtdFica);

            public static void SetYtdFica(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdFica, value);

            public static int GetYtdSdi(Belrelor.IMMD record) => record.GetFixedField32(YtdSdi);

            public static void SetYtdSdi(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdSdi, value);

            public static int GetYtdOtherDeductions(Belrelor.IMMD record) => record.GetFixedField32(YtdOtherDeductions);

            public static void SetYtdOtherDeductions(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdOtherDeductions, value);

            public static int GetYtdNet(Belrelor.IMMD record) => record.GetFixedField32(YtdNet);

            public static void SetYtdNet(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNet, value);

            public static ushort GetUnitsPerPeriod(Belrelor.IMMD record) => record.GetFixedFieldU16(UnitsPerPeriod);

            public static void SetUnitsPerPeriod(Belrelor.IMMD record, ushort value) => record.PutFixedFieldU16(UnitsPerPeriod, value);

            /// <summary>
            /// Get returns all 16 bits of Flag at once.
            /// </summary>
            public static ushort GetFlag(Belrelor.IMMD record) => record.GetFixedFieldU16(Flag);

            /// <summary>
            /// Set replaces all 16 bits, so a caller changing one bit must read the value, change
            /// that bit and write the whole value back.
            /// </summary>
            public static void SetFlag(Belrelor.IMMD record, ushort value) => record.PutFixedFieldU16(Flag, value);

            /// <summary>
            /// The nontaxed and other Ytd accessors from here to SetYtdSuiEmployer map one to one
            /// onto the 4-byte offsets from -60 to -124.
            /// </summary>
            public static int GetYtdNontaxedFit(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedFit);

            public static void SetYtdNontaxedFit(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedFit, value);

            public static int GetYtdPrepaid(Belrelor.IMMD record) => record.GetFixedField32(YtdPrepaid);

            public static void SetYtdPrepaid(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdPrepaid, value);

            public static int GetYtdMedicare(Belrelor.IMMD record) => record.GetFixedField32(YtdMedicare);

            public static void SetYtdMedicare(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdMedicare, value);

            public static int GetYtdPretaxDeductions(Belrelor.IMMD record) => record.GetFixedField32(YtdPretaxDeductions);

            public static void SetYtdPretaxDeductions(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdPretaxDeductions, value);

            public static int GetYtdNontaxedFica(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedFica);

            public static void SetYtdNontaxedFica(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedFica, value);

            public static int GetYtdNontaxedMedicare(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedMedicare);

            public static void SetYtdNontaxedMedicare(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedMedicare, value);

            public static int GetYtdNontaxedFui(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedFui);

            public static void SetYtdNontaxedFui(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedFui, value);

            public static int GetYtdNontaxedSit(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedSit);

            public static void SetYtdNontaxedSit(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedSit, value);

            public static int GetYtdNontaxedSdi(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedSdi);

            public static void SetYtdNontaxedSdi(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedSdi, value);

            public static int GetYtdNontaxedSui(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedSui);

            public static void SetYtdNontaxedSui(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedSui, value);

            public static int GetYtdNontaxedLit(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedLit);

            public static void SetYtdNontaxedLit(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedLit, value);

            public static int GetYtdSuiEmployee(Belrelor.IMMD record) => record.GetFixedField32(YtdSuiEmployee);

            public static void SetYtdSuiEmployee(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdSuiEmployee, value);

            public static int GetYtdEic(Belrelor.IMMD record) => record.GetFixedField32(YtdEic);

            public static void SetYtdEic(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdEic, value);

            public static int GetYtdReimburse(Belrelor.IMMD record) => record.GetFixedField32(YtdReimburse);

            public static void SetYtdReimburse(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdReimburse, value);

            public static int GetYtd401K(Belrelor.IMMD record) => record.GetFixedField32(Ytd401K);

            public static void SetYtd401K(Belrelor.IMMD record, int value) => record.PutFixedField32(Ytd401K, value);

            public static int GetYtdFui(Belrelor.IMMD record) => record.GetFixedField32(YtdFui);

            public static void SetYtdFui(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdFui, value);

            public static int GetYtdSuiEmployer(Belrelor.IMMD record) => record.GetFixedField32(YtdSuiEmployer);

            public static void SetYtdSuiEmployer(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdSuiEmployer, value);

            /// <summary>
            /// Deductions uses the unsigned 16-bit methods because its Size is 2, unlike the int
            /// accessors around it.
            /// </summary>
            public static ushort GetDeductions(Belrelor.IMMD record) => record.GetFixedFieldU16(Deductions);

            public static void SetDeductions(Belrelor.IMMD record, ushort value) => record.PutFixedFieldU16(Deductions, value);

            /// <summary>
            /// The cafeteria accessors cover the four 4-byte entries from -134 to -146.
            /// </summary>
            public static int GetYtdCafeteriaMed(Belrelor.IMMD record) => record.GetFixedField32(YtdCafeteriaMed);

            public static void SetYtdCafeteriaMed(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdCafeteriaMed, value);

            public static int GetYtdCafeteriaChildcare(Belrelor.IMMD record) => record.GetFixedField32(YtdCafeteriaChildcare);

            public static void SetYtdCafeteriaChildcare(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdCafeteriaChildcare, value);

            public static int GetYtdCafeteriaIns50k(Belrelor.IMMD record) => record.GetFixedField32(YtdCafeteriaIns50k);

            public static void SetYtdCafeteriaIns50k(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdCafeteriaIns50k, value);

            public static int GetYtdCafeteriaAdopt(Belrelor.IMMD record) => record.GetFixedField32(YtdCafeteriaAdopt);

            public static void SetYtdCafeteriaAdopt(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdCafeteriaAdopt, value);

            /// <summary>
            /// TaxClassification2 uses signed 32-bit methods, while TaxClassification uses unsigned
            /// 16-bit ones. Calling one pair for the other's offset would read the wrong width.
            /// </summary>
            public static int GetTaxClassification2(Belrelor.IMMD record) => record.GetFixedField32(TaxClassification2);

            public static void SetTaxClassification2(Belrelor.IMMD record, int value) => record.PutFixedField32(TaxClassification2, value);

            public static int GetYtdOth1Employee(Belrelor.IMMD record) => record.GetFixedField32(YtdOth1Employee);

            public static void SetYtdOth1Employee(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdOth1Employee, value);

            public static int GetYtdOth1Employer(Belrelor.IMMD record) => record.GetFixedField32(YtdOth1Employer);

            public static void SetYtdOth1Employer(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdOth1Employer, value);

            public static int GetYtdOth2Employee(Belrelor.IMMD record) => record.GetFixedField32(YtdOth2Employee);

            public static void SetYtdOth2Employee(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdOth2Employee, value);

            public static int GetYtdOth2Employer(Belrelor.IMMD record) => record.GetFixedField32(YtdOth2Employer);

            public static void SetYtdOth2Employer(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdOth2Employer, value);

            public static int GetYtdCompanyPaidHealth(Belrelor.IMMD record) => record.GetFixedField32(YtdCompanyPaidHealth);

            public static void SetYtdCompanyPaidHealth(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdCompanyPaidHealth, value);

            public static int GetYtdPflEmployee(Belrelor.IMMD record) => record.GetFixedField32(YtdPflEmployee);

            public static void SetYtdPflEmployee(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdPflEmployee, value);

            public static int GetYtdPflEmployer(Belrelor.IMMD record) => record.GetFixedField32(YtdPflEmployer);

            public static void SetYtdPflEmployer(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdPflEmployer, value);

            public static int GetYtdNontaxedPfl(Belrelor.IMMD record) => record.GetFixedField32(YtdNontaxedPfl);

            public static void SetYtdNontaxedPfl(Belrelor.IMMD record, int value) => record.PutFixedField32(YtdNontaxedPfl, value);

            /// <summary>
            /// The W4 accessors cover the final four 4-byte entries, -188 to -200.
            /// </summary>
            public static int GetW4Step3(Belrelor.IMMD record) => record.GetFixedField32(W4Step3);

            public static void SetW4Step3(Belrelor.IMMD record, int value) => record.PutFixedField32(W4Step3, value);

            public static int GetW4Step4a(Belrelor.IMMD record) => record.GetFixedField32(W4Step4a);

            public static void SetW4Step4a(Belrelor.IMMD record, int value) => record.PutFixedField32(W4Step4a, value);

            public static int GetW4Step4b(Belrelor.IMMD record) => record.GetFixedField32(W4Step4b);

            public static void SetW4Step4b(Belrelor.IMMD record, int value) => record.PutFixedField32(W4Step4b, value);

            public static int GetW4Step4c(Belrelor.IMMD record) => record.GetFixedField32(W4Step4c);

            public static void SetW4Step4c(Belrelor.IMMD record, int value) => record.PutFixedField32(W4Step4c, value);
        }

        /// <summary>
        /// Fields numbers run from 1 to 77 with no gaps and no size constants. All are positive,
        /// while every FixedFields offset is negative.
        /// </summary>
        public class Fields
        {
            public static int AlphaName { get { return 1; } }

            public static int Ssno { get { return 2; } }

            public static int EmergencyPhone { get { return 3; } }

            public static int DriversLicense { get { return 4; } }

            public static int JobDescription { get { return 5; } }

            public static int Department { get { return 6; } }

            public static int AccruedVacationHours { get { return 7; } }

            public static int AccruedSickHours { get { return 8; } }

            public static int DeductionFormula { get { return 9; } }

            public static int DeductionFrequency { get { return 10; } }

            public static int Period { get { return 11; } }

            public static int State { get { return 12; } }

            public static int Comments { get { return 13; } }

            public static int TaxAdjustmentFederal { get { return 14; } }

            public static int TaxAdjustmentState { get { return 15; } }

            public static int TaxAdjustmentLocal { get { return 16; } }

            public static int AmnestyNumber { get { return 17; } }

            public static int WorkersCompCode { get { return 18; } }

            public static int DeductionWhen { get { return 19; } }

            public static int DeductionCutoff { get { return 20; } }

            public static int DeductionAccumulation { get { return 21; } }

            public static int DeductionTaxType { get { return 22; } }

            public static int PayLocality { get { return 23; } }

            /// <summary>
            /// VarVar0 to VarVar9 take ten consecutive numbers, 24 through 33, so VarVarN equals 24
            /// plus N; for example, VarVar7 = 31.
            /// </summary>
            public static int VarVar0 { get { return 24; } }

            public static int VarVar1 { get { return 25; } }

            public static int VarVar2 { get { return 26; } }

            public static int VarVar3 { get { return 27; } }

            public static int VarVar4 { get { return 28; } }

            public static int VarVar5 { get { return 29; } }

            public static int VarVar6 { get { return 30; } }

            public static int VarVar7 { get { return 31; } }

            public static int VarVar8 { get { return 32; } }

            public static int VarVar9 { get { return 33; } }

            /// <summary>
            /// Numbering picks up at 34, right after VarVar9.
            /// </summary>
            public static int TaxTableOverride { get { return 34; } }

            public static int Photo { get { return 35; } }

            public static int FormulaDescription { get { return 36; } }

            public static int YtdMiscDeduction { get { return 37; } }

            public static int EpaNumber { get { return 38; } }

            public static int I9Title { get { return 39; } }

            public static int I9IssuedBy { get { return 40; } }

            public static int I9DocNumber { get { return 41; } }

            public static int DriversLicenseExpires { get { return 42; } }

            public static int ProofOfAutoInsurance { get { return 43; } }

            public static int AutoInsuranceExpires { get { return 44; } }

            public static int NextVacation { get { return 45; } }

            public static int VacationDays { get { return 46; } }

            public static int EducationCertification { get { return 47; } }

            public static int Degree { get { return 48; } }

            public static int CertificateExpires { get { return 49; } }

            public static int CompanyOwnedEquipment { get { return 50; } }

            public static int ReturnEquipmentDate { get { return 51; } }

            public static int DeductionW2Code { get { return 52; } }

            public static int WageCode { get { return 53; } }

            public static int WageDescription { get { return 54; } }

            public static int WageWorkComp { get { return 55; } }

            public static int WageRate { get { return 56; } }

            public static int WageTaxCode { get { return 57; } }

            /// <summary>
            /// The six Dd entries take 58 through 63, in the order listed.
            /// </summary>
            public static int DdYn { get { return 58; } }

            public static int DdBankRouting { get { return 59; } }

            public static int DdBankAccount { get { return 60; } }

            public static int DdAmount { get { return 61; } }

            public static int DdPercent { get { return 62; } }

            public static int DdCs { get { return 63; } }

            public static int CommentsDate { get { return 64; } }

            public static int CommentsImportant { get { return 65; } }

            public static int YtdW2DedCode { get { return 66; } }

            public static int YtdW2DedAmount { get { return 67; } }

            public static int Burden { get { return 68; } }

            public static int JobCharge { get { return 69; } }

            public static int ComputeCompanyPaidHealth { get { return 70; } }

            public static int YeVacDate { get { return 71; } }

            public static int YeVacHours { get { return 72; } }

            public static int YeSickDate { get { return 73; } }

            public static int YeSickHours { get { return 74; } }

            public static int WageUnits { get { return 75; } }

            public static int PaidInCashYn { get { return 76; } }

            /// <summary>
            /// W42CCheckboxYn, at 77, is the highest Fields number, so an entry added at the end
            /// would take 78 without renumbering any other entry.
            /// </summary>
            public static int W42CCheckboxYn { get { return 77; } }
        }

        /// <summary>
        /// Rels is a separate run of numbers from 1 to 30, also with no gaps. It starts at 1 like
        /// Fields, so Rels.Name and Fields.AlphaName are both 1, and a bare number does not show
        /// which list it came from.
        /// </summary>
        public class Rels
        {
            public static int Name { get { return 1; } }

            public static int GrossPayGl { get { return 2; } }

            public static int DeductionDrGl { get { return 3; } }

            public static int PayrollTaxGl { get { return 4; } }

            public static int DeductionCrGl { get { return 5; } }

            public static int YtdMiscGl { get { return 6; } }

            /// <summary>
            /// The Pc2 to Pc4 entries come in groups of three consecutive numbers: PayrollTax 7–9,
            /// DeductionDr 10–12, DeductionCr 13–15.
            /// </summary>
            public static int PayrollTaxPc2 { get { return 7; } }

            public static int PayrollTaxPc3 { get { return 8; } }

            public static int PayrollTaxPc4 { get { return 9; } }

            public static int DeductionDrPc2 { get { return 10; } }

            public static int DeductionDrPc3 { get { return 11; } }

            public static int DeductionDrPc4 { get { return 12; } }

            public static int DeductionCrPc2 { get { return 13; } }

            public static int DeductionCrPc3 { get { return 14; } }

            public static int DeductionCrPc4 { get { return 15; } }

            public static int PayrollTaxJob { get { return 16; } }

            public static int DeductionDrJob { get { return 17; } }

            public static int DeductionCrJob { get { return 18; } }

            /// <summary>
            /// YtdMisc entries take 19 to 23 and WageCode entries take 24 to 29.
            /// </summary>
            public static int YtdMiscPc { get { return 19; } }

            public static int YtdMiscPc2 { get { return 20; } }

            public static int YtdMiscPc3 { get { return 21; } }

            public static int YtdMiscPc4 { get { return 22; } }

            public static int YtdMiscJob { get { return 23; } }

            public static int WageCodeGl { get { return 24; } }

            public static int WageCodePc { get { return 25; } }

            public static int WageCodePc2 { get { return 26; } }

            public static int WageCodePc3 { get { return 27; } }

            public static int WageCodePc4 { get { return 28; } }

            public static int WageCodeJob { get { return 29; } }

            /// <summary>
            /// Image, at 30, is the highest Rels number.
            /// </summary>
            public static int Image { get { return 30; } }
        }
    }
}
