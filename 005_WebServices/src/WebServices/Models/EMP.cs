/*
 * Carries a flat, mutable record in which every property passes straight through to a private
 * field: the getter returns the field and the setter stores the incoming value, with no
 * validation, parsing or conversion. Dates are nullable DateTime, counters and year-to-date
 * amounts are ushort or uint, ledger-style numbers are ulong, and related values sit in parallel
 * List<string> or List<ulong> fields. There is no constructor, so strings, lists and dates start
 * as null and numbers start as zero until a caller assigns them. Four properties carry an Index
 * attribute, numbered 1 to 4.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// The class has no Equals or GetHashCode override, so two instances holding identical values
    /// still compare unequal with == and Equals. Any reference to an instance can change it.
    /// </summary>
    public class EMP
    {
        /// <summary>
        /// Null means no date was stored. Nothing here compares this value with HireDate or
        /// RehireDate, so a termination earlier than the hire is accepted as it is.
        /// </summary>
        private DateTime? terminatedDate;
        private DateTime? birthDate;
        /// <summary>
        /// hireDate and rehireDate are independent: setting RehireDate leaves HireDate untouched,
        /// and neither is checked against BirthDate.
        /// </summary>
        private DateTime? hireDate;
        private DateTime? lastPaidDate;
        /// <summary>
        /// The range is 0 to 65535, narrower than the uint TaxClassification2. Copying that value
        /// here needs an explicit cast that keeps only the low 16 bits; for example, (ushort)70000
        /// in an unchecked context gives 4464.
        /// </summary>
        private ushort taxClassification;
        /// <summary>
        /// Holds whole numbers only, with no fraction and no negative. The class fixes no unit for
        /// the value, and PayRate and Salary are not linked, so both may be non-zero at once.
        /// </summary>
        private uint payRate;
        private uint salary;
        /// <summary>
        /// Incrementing through the property at 65535 wraps to 0 in an unchecked context and throws
        /// OverflowException in a checked one. Nothing here resets the count, so clearing it for a
        /// new month is left to callers.
        /// </summary>
        private ushort checksThisMonth;
        /// <summary>
        /// Year-to-date totals are plain uint values that callers accumulate. In unchecked
        /// arithmetic uint.MaxValue + 1 wraps to 0, so a running sum that overflows silently
        /// restarts near zero.
        /// </summary>
        private uint ytdGross;
        private uint ytdFit;
        private uint ytdSit;
        private uint ytdLocal;
        private uint ytdFica;
        private uint ytdSdi;
        private uint ytdOtherDeductions;
        /// <summary>
        /// No rule ties this value to YtdGross or to the deduction totals. A caller that derives it
        /// as gross minus deductions in uint must guard the order, since 100u - 150u wraps to
        /// 4294967246 instead of going negative.
        /// </summary>
        private uint ytdNet;
        private ushort unitsPerPeriod;
        /// <summary>
        /// Kept as a raw ushort, and the class defines no bit or value meanings for it. The code
        /// that sets Flag and the code that reads it must agree on the encoding.
        /// </summary>
        private ushort flag;
        private uint ytdNontaxedFit;
        private uint ytdPrepaid;
        private uint ytdMedicare;
        private uint ytdPretaxDeductions;
        private uint ytdNontaxedFica;
        private uint ytdNontaxedMedicare;
        private uint ytdNontaxedFui;
        private uint ytdNontaxedSit;
        private uint ytdNontaxedSdi;
        private uint ytdNontaxedSui;
        private uint ytdNontaxedLit;
        private uint ytdSuiEmployee;
        private uint ytdEic;
        private uint ytdReimburse;
        private uint ytd401K;
        private uint ytdFui;
        private uint ytdSuiEmployer;
        /// <summary>
        /// A single ushort that the code does not relate to the List&lt;string&gt; deduction fields
        /// below. Nothing checks it against their Count.
        /// </summary>
        private ushort deductions;
        /// <summary>
        /// epaDate and i9Date are nullable like the other dates. The related EpaNumber, I9Title,
        /// I9IssuedBy and I9DocNumber are strings, so any of them may be set while the date stays
        /// null.
        /// </summary>
        private DateTime? epaDate;
        private DateTime? i9Date;
        private uint ytdCafeteriaMed;
        private uint ytdCafeteriaChildcare;
        private uint ytdCafeteriaIns50k;
        private uint ytdCafeteriaAdopt;
        private DateTime? rehireDate;
        /// <summary>
        /// This is a uint, while TaxClassification is a ushort. The two are stored separately and
        /// never synchronized.
        /// </summary>
        private uint taxClassification2;
        private uint ytdOth1Employee;
        private uint ytdOth1Employer;
        private uint ytdOth2Employee;
        private uint ytdOth2Employer;
        private uint ytdCompanyPaidHealth;
        private uint ytdPflEmployee;
        private uint ytdPflEmployer;
        private uint ytdNontaxedPfl;
        /// <summary>
        /// The W4 step amounts default to 0, so an unassigned value cannot be told apart from an
        /// explicit zero, unlike the nullable date fields.
        /// </summary>
        private uint w4Step3;
        private uint w4Step4a;
        private uint w4Step4b;
        private uint w4Step4c;
        /// <summary>
        /// Null until assigned, so calling AlphaName.Add on a fresh instance throws
        /// NullReferenceException. A caller must assign a list first.
        /// </summary>
        private List<string> alphaName;
        /// <summary>
        /// Held exactly as given: no format check, trimming or masking happens here, so any string,
        /// including null or empty, is accepted.
        /// </summary>
        private string ssno;
        private string emergencyPhone;
        private string driversLicense;
        private string jobDescription;
        private string department;
        /// <summary>
        /// Hours are stored as text, so arithmetic needs parsing first, for example "12.5" through
        /// decimal.Parse. A value such as "" or null makes Parse throw, so the caller has to handle
        /// it.
        /// </summary>
        private string accruedVacationHours;
        private string accruedSickHours;
        /// <summary>
        /// The deduction lists (formula, frequency, when, accumulation and tax type) are separate
        /// lists with no enforced equal length, and so are FormulaDescription and YtdMiscDeduction.
        /// Code that reads the same index across them must check each Count, since index 3 may
        /// exist in one list and not in another.
        /// </summary>
        private List<string> deductionFormula;
        private List<string> deductionFrequency;
        private string period;
        private string state;
        private List<string> comments;
        private string taxAdjustmentFederal;
        private string taxAdjustmentState;
        private string taxAdjustmentLocal;
        private string amnestyNumber;
        private string workersCompCode;
        private List<string> deductionWhen;
        /// <summary>
        /// A single string, unlike the per-entry deduction lists around it, so one value applies
        /// however many entries those lists hold.
        /// </summary>
        private string deductionCutoff;
        private List<string> deductionAccumulation;
        private List<string> deductionTaxType;
        private string payLocality;
        /// <summary>
        /// Ten separate string fields rather than one list, so code that walks all of them must
        /// name each VarVar property in turn.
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
        private string taxTableOverride;
        /// <summary>
        /// Photo is a string while Image near the end is a ulong. The two are stored independently,
        /// and setting one does not change the other.
        /// </summary>
        private string photo;
        private List<string> formulaDescription;
        /// <summary>
        /// These amounts are held as strings, whereas YtdMiscGl holds ulong values. Pairing an
        /// amount with its number by position works only if callers keep the two lists aligned.
        /// </summary>
        private List<string> ytdMiscDeduction;
        private string epaNumber;
        private string i9Title;
        private string i9IssuedBy;
        private string i9DocNumber;
        /// <summary>
        /// The expiry, vacation, equipment-return and comment dates are strings, not DateTime?, so
        /// no date check applies and comparisons are textual. For example,
        /// string.CompareOrdinal("10/01", "9/01") is negative because '1' sorts before '9'.
        /// </summary>
        private string driversLicenseExpires;
        private string proofOfAutoInsurance;
        private string autoInsuranceExpires;
        private string nextVacation;
        private string vacationDays;
        private string educationCertification;
        private string degree;
        private string certificateExpires;
        /// <summary>
        /// A list of strings that is null by default, and its getter and setter share the reference
        /// just as the other list fields do.
        /// </summary>
        private List<string> companyOwnedEquipment;
        private string returnEquipmentDate;
        private string deductionW2Code;
        /// <summary>
        /// The wage fields are single strings. WageRate is text, so it cannot be compared with the
        /// numeric PayRate without parsing.
        /// </summary>
        private string wageCode;
        private string wageDescription;
        private string wageWorkComp;
        private string wageRate;
        private string wageTaxCode;
        /// <summary>
        /// The yes/no flags (DdYn, PaidInCashYn and W42CCheckboxYn) are strings rather than bool.
        /// "Y", "y", "Yes", "" and null are therefore all different stored values, and nothing
        /// normalizes them.
        /// </summary>
        private string ddYn;
        /// <summary>
        /// Storing bank and account numbers as strings keeps leading zeros that a numeric type
        /// would drop: "0012" parsed to an int becomes 12.
        /// </summary>
        private string ddBankRouting;
        private string ddBankAccount;
        /// <summary>
        /// DdAmount and DdPercent are both stored. Nothing here decides which one applies or checks
        /// that a percent lies between 0 and 100.
        /// </summary>
        private string ddAmount;
        private string ddPercent;
        private string ddCs;
        private string commentsDate;
        private string commentsImportant;
        private string ytdW2DedCode;
        /// <summary>
        /// The amount is text, and only callers pair it with YtdW2DedCode; the class does not link
        /// them.
        /// </summary>
        private string ytdW2DedAmount;
        private string burden;
        private string jobCharge;
        private string computeCompanyPaidHealth;
        /// <summary>
        /// The year-end vacation and sick values keep the date and the hours as strings in separate
        /// fields, with no link between a date and its hours.
        /// </summary>
        private string yeVacDate;
        private string yeVacHours;
        private string yeSickDate;
        private string yeSickHours;
        private string wageUnits;
        private string paidInCashYn;
        private string w42CCheckboxYn;
        /// <summary>
        /// Holds a ulong, while AlphaName holds strings, and the code relates the two in no way.
        /// </summary>
        private ulong name;
        /// <summary>
        /// Each of the five List&lt;ulong&gt; fields may be null (never assigned) or empty (Count
        /// 0), so callers must handle both cases before indexing.
        /// </summary>
        private List<ulong> grossPayGl;
        private List<ulong> deductionDrGl;
        private List<ulong> payrollTaxGl;
        private List<ulong> deductionCrGl;
        private List<ulong> ytdMiscGl;
        /// <summary>
        /// The Pc2 to Pc4 and Job values are single ulongs that sit beside the list fields. Zero is
        /// both the default and a storable value, so an unset entry looks the same as an assigned
        /// 0.
        /// </summary>
        private ulong payrollTaxPc2;
        private ulong payrollTaxPc3;
        private ulong payrollTaxPc4;
        private ulong deductionDrPc2;
        private ulong deductionDrPc3;
        private ulong deductionDrPc4;
        private ulong deductionCrPc2;
        private ulong deductionCrPc3;
        private ulong deductionCrPc4;
        private ulong payrollTaxJob;
        private ulong deductionDrJob;
        private ulong deductionCrJob;
        /// <summary>
        /// YtdMiscPc, which has no suffix, sits beside YtdMiscPc2 to YtdMiscPc4. These are four
        /// separate fields, not a list, so they cannot be indexed.
        /// </summary>
        private ulong ytdMiscPc;
        private ulong ytdMiscPc2;
        private ulong ytdMiscPc3;
        private ulong ytdMiscPc4;
        private ulong ytdMiscJob;
        /// <summary>
        /// A single ulong, whereas GrossPayGl can hold many values. No code keeps it in step with
        /// that list.
        /// </summary>
        private ulong wageCodeGl;
        private ulong wageCodePc;
        private ulong wageCodePc2;
        private ulong wageCodePc3;
        private ulong wageCodePc4;
        private ulong wageCodeJob;
        /// <summary>
        /// A ulong that has no link in code to the string Photo.
        /// </summary>
        private ulong image;

        /// <summary>
        /// Reading .Value when no date is set throws InvalidOperationException, so readers should
        /// test HasValue or use ?? with a fallback.
        /// </summary>
        public DateTime? TerminatedDate
        {
            get
            {
                return terminatedDate;
            }
            set
            {
                terminatedDate = value;
            }
        }

        public DateTime? BirthDate
        {
            get
            {
                return birthDate;
            }
            set
            {
                birthDate = value;
            }
        }

        public DateTime? HireDate
        {
            get
            {
                return hireDate;
            }
            set
            {
                hireDate = value;
            }
        }

        /// <summary>
        /// No other member updates this date, so it keeps whatever the caller last set, even when
        /// the year-to-date totals change.
        /// </summary>
        public DateTime? LastPaidDate
        {
            get
            {
                return lastPaidDate;
            }
            set
            {
                lastPaidDate = value;
            }
        }

        /// <summary>
        /// The setter receives a value that is already a ushort, so any narrowing or overflow
        /// happens in the caller's cast, not inside this property.
        /// </summary>
        public ushort TaxClassification
        {
            get
            {
                return taxClassification;
            }
            set
            {
                taxClassification = value;
            }
        }

        public uint PayRate
        {
            get
            {
                return payRate;
            }
            set
            {
                payRate = value;
            }
        }

        public uint Salary
        {
            get
            {
                return salary;
            }
            set
            {
                salary = value;
            }
        }

        /// <summary>
        /// ChecksThisMonth++ reads through the getter, adds one and writes through the setter. Two
        /// threads doing this at once can lose an update, since no lock is taken.
        /// </summary>
        public ushort ChecksThisMonth
        {
            get
            {
                return checksThisMonth;
            }
            set
            {
                checksThisMonth = value;
            }
        }

        /// <summary>
        /// Adding to YtdGross with += performs one get and one set, and the property itself runs no
        /// overflow check.
        /// </summary>
        public uint YtdGross
        {
            get
            {
                return ytdGross;
            }
            set
            {
                ytdGross = value;
            }
        }

        public uint YtdFit
        {
            get
            {
                return ytdFit;
            }
            set
            {
                ytdFit = value;
            }
        }

        public uint YtdSit
        {
            get
            {
                return ytdSit;
            }
            set
            {
                ytdSit = value;
            }
        }

        public uint YtdLocal
        {
            get
            {
                return ytdLocal;
            }
            set
            {
                ytdLocal = value;
            }
        }

        public uint YtdFica
        {
            get
            {
                return ytdFica;
            }
            set
            {
                ytdFica = value;
            }
        }

        public uint YtdSdi
        {
            get
            {
                return ytdSdi;
            }
            set
            {
                ytdSdi = value;
            }
        }

        public uint YtdOtherDeductions
        {
            get
            {
                return ytdOtherDeductions;
            }
            set
            {
                ytdOtherDeductions = value;
            }
        }

        public uint YtdNet
        {
            get
            {
                return ytdNet;
            }
            set
            {
                ytdNet = value;
            }
        }

        public ushort UnitsPerPeriod
        {
            get
            {
                return unitsPerPeriod;
            }
            set
            {
                unitsPerPeriod = value;
            }
        }

        public ushort Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        public uint YtdNontaxedFit
        {
            get
            {
                return ytdNontaxedFit;
            }
            set
            {
                ytdNontaxedFit = value;
            }
        }

        public uint YtdPrepaid
        {
            get
            {
                return ytdPrepaid;
            }
            set
            {
                ytdPrepaid = value;
            }
        }

        public uint YtdMedicare
        {
            get
            {
                return ytdMedicare;
            }
            set
            {
                ytdMedicare = value;
            }
        }

        public uint YtdPretaxDeductions
        {
            get
            {
                return ytdPretaxDeductions;
            }
            set
            {
                ytdPretaxDeductions = value;
            }
        }

        public uint YtdNontaxedFica
        {
            get
            {
                return ytdNontaxedFica;
            }
            set
            {
                ytdNontaxedFica = value;
            }
        }

        public uint YtdNontaxedMedicare
        {
            get
            {
                return ytdNontaxedMedicare;
            }
            set
            {
                ytdNontaxedMedicare = value;
            }
        }

        public uint YtdNontaxedFui
        {
            get
            {
                return ytdNontaxedFui;
            }
            set
            {
                ytdNontaxedFui = value;
            }
        }

        public uint YtdNontaxedSit
        {
            get
            {
                return ytdNontaxedSit;
            }
            set
            {
                ytdNontaxedSit = value;
            }
        }

        public uint YtdNontaxedSdi
        {
            get
            {
                return ytdNontaxedSdi;
            }
            set
            {
                ytdNontaxedSdi = value;
            }
        }

        public uint YtdNontaxedSui
        {
            get
            {
                return ytdNontaxedSui;
            }
            set
            {
                ytdNontaxedSui = value;
            }
        }

        public uint YtdNontaxedLit
        {
            get
            {
                return ytdNontaxedLit;
            }
            set
            {
                ytdNontaxedLit = value;
            }
        }

        public uint YtdSuiEmployee
        {
            get
            {
                return ytdSuiEmployee;
            }
            set
            {
                ytdSuiEmployee = value;
            }
        }

        public uint YtdEic
        {
            get
            {
                return ytdEic;
            }
            set
            {
                ytdEic = value;
            }
        }

        public uint YtdReimburse
        {
            get
            {
                return ytdReimburse;
            }
            set
            {
                ytdReimburse = value;
            }
        }

        public uint Ytd401K
        {
            get
            {
                return ytd401K;
            }
            set
            {
                ytd401K = value;
            }
        }

        public uint YtdFui
        {
            get
            {
                return ytdFui;
            }
            set
            {
                ytdFui = value;
            }
        }

        public uint YtdSuiEmployer
        {
            get
            {
                return ytdSuiEmployer;
            }
            set
            {
                ytdSuiEmployer = value;
            }
        }

        public ushort Deductions
        {
            get
            {
                return deductions;
            }
            set
            {
                deductions = value;
            }
        }

        public DateTime? EpaDate
        {
            get
            {
                return epaDate;
            }
            set
            {
                epaDate = value;
            }
        }

        public DateTime? I9Date
        {
            get
            {
                return i9Date;
            }
            set
            {
                i9Date = value;
            }
        }

        public uint YtdCafeteriaMed
        {
            get
            {
                return ytdCafeteriaMed;
            }
            set
            {
                ytdCafeteriaMed = value;
            }
        }

        public uint YtdCafeteriaChildcare
        {
            get
            {
                return ytdCafeteriaChildcare;
            }
            set
            {
                ytdCafeteriaChildcare = value;
            }
        }

        public uint YtdCafeteriaIns50k
        {
            get
            {
                return ytdCafeteriaIns50k;
            }
            set
            {
                ytdCafeteriaIns50k = value;
            }
        }

        public uint YtdCafeteriaAdopt
        {
            get
            {
                return ytdCafeteriaAdopt;
            }
            set
            {
                ytdCafeteriaAdopt = value;
            }
        }

        public DateTime? RehireDate
        {
            get
            {
                return rehireDate;
            }
            set
            {
                rehireDate = value;
            }
        }

        public uint TaxClassification2
        {
            get
            {
                return taxClassification2;
            }
            set
            {
                taxClassification2 = value;
            }
        }

        public uint YtdOth1Employee
        {
            get
            {
                return ytdOth1Employee;
            }
            set
            {
                ytdOth1Employee = value;
            }
        }

        public uint YtdOth1Employer
        {
            get
            {
                return ytdOth1Employer;
            }
            set
            {
                ytdOth1Employer = value;
            }
        }

        public uint YtdOth2Employee
        {
            get
            {
                return ytdOth2Employee;
            }
            set
            {
                ytdOth2Employee = value;
            }
        }

        public uint YtdOth2Employer
        {
            get
            {
                return ytdOth2Employer;
            }
            set
            {
                ytdOth2Employer = value;
            }
        }

        public uint YtdCompanyPaidHealth
        {
            get
            {
                return ytdCompanyPaidHealth;
            }
            set
            {
                ytdCompanyPaidHealth = value;
            }
        }

        public uint YtdPflEmployee
        {
            get
            {
                return ytdPflEmployee;
            }
            set
            {
                ytdPflEmployee = value;
            }
        }

        public uint YtdPflEmployer
        {
            get
            {
                return ytdPflEmployer;
            }
            set
            {
                ytdPflEmployer = value;
            }
        }

        public uint YtdNontaxedPfl
        {
            get
            {
                return ytdNontaxedPfl;
            }
            set
            {
                ytdNontaxedPfl = value;
            }
        }

        /// <summary>
        /// The setter accepts any uint. Getting a negative int in requires a cast, and (uint)-1 in
        /// an unchecked context stores 4294967295.
        /// </summary>
        public uint W4Step3
        {
            get
            {
                return w4Step3;
            }
            set
            {
                w4Step3 = value;
            }
        }

        public uint W4Step4a
        {
            get
            {
                return w4Step4a;
            }
            set
            {
                w4Step4a = value;
            }
        }

        public uint W4Step4b
        {
            get
            {
                return w4Step4b;
            }
            set
            {
                w4Step4b = value;
            }
        }

        public uint W4Step4c
        {
            get
            {
                return w4Step4c;
            }
            set
            {
                w4Step4c = value;
            }
        }

        /// <summary>
        /// Carries Index(1). The values run AlphaName 1, Name 2, Department 3 and Ssno 4, while the
        /// declaration order is AlphaName, Ssno, Department, Name, so sorting by the attribute
        /// gives a different order than the source.
        /// </summary>
        [Index(1)]
        public List<string> AlphaName
        {
            // Returns the stored list itself, not a copy, so Add or Remove on the result changes
            // this object's contents.
            get
            {
                return alphaName;
            }
            // Stores the caller's reference, so later edits to that list show through AlphaName.
            // Null is accepted and restores the default state.
            set
            {
                alphaName = value;
            }
        }

        /// <summary>
        /// Index(4) is the highest of the four numbered properties, although Ssno is declared
        /// second among them.
        /// </summary>
        [Index(4)]
        public string Ssno
        {
            get
            {
                return ssno;
            }
            set
            {
                ssno = value;
            }
        }

        public string EmergencyPhone
        {
            get
            {
                return emergencyPhone;
            }
            set
            {
                emergencyPhone = value;
            }
        }

        public string DriversLicense
        {
            get
            {
                return driversLicense;
            }
            set
            {
                driversLicense = value;
            }
        }

        public string JobDescription
        {
            get
            {
                return jobDescription;
            }
            set
            {
                jobDescription = value;
            }
        }

        /// <summary>
        /// Index(3); apart from Ssno, this is the only plain string among the four numbered
        /// properties.
        /// </summary>
        [Index(3)]
        public string Department
        {
            get
            {
                return department;
            }
            set
            {
                department = value;
            }
        }

        public string AccruedVacationHours
        {
            get
            {
                return accruedVacationHours;
            }
            set
            {
                accruedVacationHours = value;
            }
        }

        public string AccruedSickHours
        {
            get
            {
                return accruedSickHours;
            }
            set
            {
                accruedSickHours = value;
            }
        }

        /// <summary>
        /// Like the other list getters, this returns the live list, so changes a caller makes
        /// through it affect this instance.
        /// </summary>
        public List<string> DeductionFormula
        {
            get
            {
                return deductionFormula;
            }
            set
            {
                deductionFormula = value;
            }
        }

        public List<string> DeductionFrequency
        {
            get
            {
                return deductionFrequency;
            }
            set
            {
                deductionFrequency = value;
            }
        }

        public string Period
        {
            get
            {
                return period;
            }
            set
            {
                period = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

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

        public string TaxAdjustmentFederal
        {
            get
            {
                return taxAdjustmentFederal;
            }
            set
            {
                taxAdjustmentFederal = value;
            }
        }

        public string TaxAdjustmentState
        {
            get
            {
                return taxAdjustmentState;
            }
            set
            {
                taxAdjustmentState = value;
            }
        }

        public string TaxAdjustmentLocal
        {
            get
            {
                return taxAdjustmentLocal;
            }
            set
            {
                taxAdjustmentLocal = value;
            }
        }

        public string AmnestyNumber
        {
            get
            {
                return amnestyNumber;
            }
            set
            {
                amnestyNumber = value;
            }
        }

        public string WorkersCompCode
        {
            get
            {
                return workersCompCode;
            }
            set
            {
                workersCompCode = value;
            }
        }

        public List<string> DeductionWhen
        {
            get
            {
                return deductionWhen;
            }
            set
            {
                deductionWhen = value;
            }
        }

        public string DeductionCutoff
        {
            get
            {
                return deductionCutoff;
            }
            set
            {
                deductionCutoff = value;
            }
        }

        public List<string> DeductionAccumulation
        {
            get
            {
                return deductionAccumulation;
            }
            set
            {
                deductionAccumulation = value;
            }
        }

        public List<string> DeductionTaxType
        {
            get
            {
                return deductionTaxType;
            }
            set
            {
                deductionTaxType = value;
            }
        }

        public string PayLocality
        {
            get
            {
                return payLocality;
            }
            set
            {
                payLocality = value;
            }
        }

        /// <summary>
        /// Starts as null like every string field, so string methods called on it before assignment
        /// throw NullReferenceException.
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

        public string TaxTableOverride
        {
            get
            {
                return taxTableOverride;
            }
            set
            {
                taxTableOverride = value;
            }
        }

        public string Photo
        {
            get
            {
                return photo;
            }
            set
            {
                photo = value;
            }
        }

        public List<string> FormulaDescription
        {
            get
            {
                return formulaDescription;
            }
            set
            {
                formulaDescription = value;
            }
        }

        public List<string> YtdMiscDeduction
        {
            get
            {
                return ytdMiscDeduction;
            }
            set
            {
                ytdMiscDeduction = value;
            }
        }

        public string EpaNumber
        {
            get
            {
                return epaNumber;
            }
            set
            {
                epaNumber = value;
            }
        }

        public string I9Title
        {
            get
            {
                return i9Title;
            }
            set
            {
                i9Title = value;
            }
        }

        public string I9IssuedBy
        {
            get
            {
                return i9IssuedBy;
            }
            set
            {
                i9IssuedBy = value;
            }
        }

        public string I9DocNumber
        {
            get
            {
                return i9DocNumber;
            }
            set
            {
                i9DocNumber = value;
            }
        }

        /// <summary>
        /// Any text is stored here, including an unparseable date. DateTime.TryParse is needed
        /// before this value can be compared with a DateTime.
        /// </summary>
        public string DriversLicenseExpires
        {
            get
            {
                return driversLicenseExpires;
            }
            set
            {
                driversLicenseExpires = value;
            }
        }

        public string ProofOfAutoInsurance
        {
            get
            {
                return proofOfAutoInsurance;
            }
            set
            {
                proofOfAutoInsurance = value;
            }
        }

        public string AutoInsuranceExpires
        {
            get
            {
                return autoInsuranceExpires;
            }
            set
            {
                autoInsuranceExpires = value;
            }
        }

        public string NextVacation
        {
            get
            {
                return nextVacation;
            }
            set
            {
                nextVacation = value;
            }
        }

        public string VacationDays
        {
            get
            {
                return vacationDays;
            }
            set
            {
                vacationDays = value;
            }
        }

        public string EducationCertification
        {
            get
            {
                return educationCertification;
            }
            set
            {
                educationCertification = value;
            }
        }

        public string Degree
        {
            get
            {
                return degree;
            }
            set
            {
                degree = value;
            }
        }

        public string CertificateExpires
        {
            get
            {
                return certificateExpires;
            }
            set
            {
                certificateExpires = value;
            }
        }

        public List<string> CompanyOwnedEquipment
        {
            get
            {
                return companyOwnedEquipment;
            }
            set
            {
                companyOwnedEquipment = value;
            }
        }

        public string ReturnEquipmentDate
        {
            get
            {
                return returnEquipmentDate;
            }
            set
            {
                returnEquipmentDate = value;
            }
        }

        public string DeductionW2Code
        {
            get
            {
                return deductionW2Code;
            }
            set
            {
                deductionW2Code = value;
            }
        }

        public string WageCode
        {
            get
            {
                return wageCode;
            }
            set
            {
                wageCode = value;
            }
        }

        public string WageDescription
        {
            get
            {
                return wageDescription;
            }
            set
            {
                wageDescription = value;
            }
        }

        public string WageWorkComp
        {
            get
            {
                return wageWorkComp;
            }
            set
            {
                wageWorkComp = value;
            }
        }

        public string WageRate
        {
            get
            {
                return wageRate;
            }
            set
            {
                wageRate = value;
            }
        }

        public string WageTaxCode
        {
            get
            {
                return wageTaxCode;
            }
            set
            {
                wageTaxCode = value;
            }
        }

        /// <summary>
        /// A check such as DdYn == "Y" is case-sensitive, so "y" fails it. string.Equals with
        /// StringComparison.OrdinalIgnoreCase treats the two alike.
        /// </summary>
        public string DdYn
        {
            get
            {
                return ddYn;
            }
            set
            {
                ddYn = value;
            }
        }

        public string DdBankRouting
        {
            get
            {
                return ddBankRouting;
            }
            set
            {
                ddBankRouting = value;
            }
        }

        public string DdBankAccount
        {
            get
            {
                return ddBankAccount;
            }
            set
            {
                ddBankAccount = value;
            }
        }

        public string DdAmount
        {
            get
            {
                return ddAmount;
            }
            set
            {
                ddAmount = value;
            }
        }

        public string DdPercent
        {
            get
            {
                return ddPercent;
            }
            set
            {
                ddPercent = value;
            }
        }

        public string DdCs
        {
            get
            {
                return ddCs;
            }
            set
            {
                ddCs = value;
            }
        }

        public string CommentsDate
        {
            get
            {
                return commentsDate;
            }
            set
            {
                commentsDate = value;
            }
        }

        public string CommentsImportant
        {
            get
            {
                return commentsImportant;
            }
            set
            {
                commentsImportant = value;
            }
        }

        public string YtdW2DedCode
        {
            get
            {
                return ytdW2DedCode;
            }
            set
            {
                ytdW2DedCode = value;
            }
        }

        public string YtdW2DedAmount
        {
            get
            {
                return ytdW2DedAmount;
            }
            set
            {
                ytdW2DedAmount = value;
            }
        }

        public string Burden
        {
            get
            {
                return burden;
            }
            set
            {
                burden = value;
            }
        }

        public string JobCharge
        {
            get
            {
                return jobCharge;
            }
            set
            {
                jobCharge = value;
            }
        }

        public string ComputeCompanyPaidHealth
        {
            get
            {
                return computeCompanyPaidHealth;
            }
            set
            {
                computeCompanyPaidHealth = value;
            }
        }

        public string YeVacDate
        {
            get
            {
                return yeVacDate;
            }
            set
            {
                yeVacDate = value;
            }
        }

        public string YeVacHours
        {
            get
            {
                return yeVacHours;
            }
            set
            {
                yeVacHours = value;
            }
        }

        public string YeSickDate
        {
            get
            {
                return yeSickDate;
            }
            set
            {
                yeSickDate = value;
            }
        }

        public string YeSickHours
        {
            get
            {
                return yeSickHours;
            }
            set
            {
                yeSickHours = value;
            }
        }

        public string WageUnits
        {
            get
            {
                return wageUnits;
            }
            set
            {
                wageUnits = value;
            }
        }

        public string PaidInCashYn
        {
            get
            {
                return paidInCashYn;
            }
            set
            {
                paidInCashYn = value;
            }
        }

        public string W42CCheckboxYn
        {
            get
            {
                return w42CCheckboxYn;
            }
            set
            {
                w42CCheckboxYn = value;
            }
        }

        /// <summary>
        /// Index(2) sits on a ulong, the only numbered property that is not a string or a string
        /// list.
        /// </summary>
        [Index(2)]
        public ulong Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's list reference, so later edits to that list show through
        /// GrossPayGl.
        /// </summary>
        public List<ulong> GrossPayGl
        {
            get
            {
                return grossPayGl;
            }
            set
            {
                grossPayGl = value;
            }
        }

        public List<ulong> DeductionDrGl
        {
            get
            {
                return deductionDrGl;
            }
            set
            {
                deductionDrGl = value;
            }
        }

        public List<ulong> PayrollTaxGl
        {
            get
            {
                return payrollTaxGl;
            }
            set
            {
                payrollTaxGl = value;
            }
        }

        public List<ulong> DeductionCrGl
        {
            get
            {
                return deductionCrGl;
            }
            set
            {
                deductionCrGl = value;
            }
        }

        public List<ulong> YtdMiscGl
        {
            get
            {
                return ytdMiscGl;
            }
            set
            {
                ytdMiscGl = value;
            }
        }

        public ulong PayrollTaxPc2
        {
            get
            {
                return payrollTaxPc2;
            }
            set
            {
                payrollTaxPc2 = value;
            }
        }

        public ulong PayrollTaxPc3
        {
            get
            {
                return payrollTaxPc3;
            }
            set
            {
                payrollTaxPc3 = value;
            }
        }

        public ulong PayrollTaxPc4
        {
            get
            {
                return payrollTaxPc4;
            }
            set
            {
                payrollTaxPc4 = value;
            }
        }

        public ulong DeductionDrPc2
        {
            get
            {
                return deductionDrPc2;
            }
            set
            {
                deductionDrPc2 = value;
            }
        }

        public ulong DeductionDrPc3
        {
            get
            {
                return deductionDrPc3;
            }
            set
            {
                deductionDrPc3 = value;
            }
        }

        public ulong DeductionDrPc4
        {
            get
            {
                return deductionDrPc4;
            }
            set
            {
                deductionDrPc4 = value;
            }
        }

        public ulong DeductionCrPc2
        {
            get
            {
                return deductionCrPc2;
            }
            set
            {
                deductionCrPc2 = value;
            }
        }

        public ulong DeductionCrPc3
        {
            get
            {
                return deductionCrPc3;
            }
            set
            {
                deductionCrPc3 = value;
            }
        }

        public ulong DeductionCrPc4
        {
            get
            {
                return deductionCrPc4;
            }
            set
            {
                deductionCrPc4 = value;
            }
        }

        public ulong PayrollTaxJob
        {
            get
            {
                return payrollTaxJob;
            }
            set
            {
                payrollTaxJob = value;
            }
        }

        public ulong DeductionDrJob
        {
            get
            {
                return deductionDrJob;
            }
            set
            {
                deductionDrJob = value;
            }
        }

        public ulong DeductionCrJob
        {
            get
            {
                return deductionCrJob;
            }
            set
            {
                deductionCrJob = value;
            }
        }

        public ulong YtdMiscPc
        {
            get
            {
                return ytdMiscPc;
            }
            set
            {
                ytdMiscPc = value;
            }
        }

        public ulong YtdMiscPc2
        {
            get
            {
                return ytdMiscPc2;
            }
            set
            {
                ytdMiscPc2 = value;
            }
        }

        public ulong YtdMiscPc3
        {
            get
            {
                return ytdMiscPc3;
            }
            set
            {
                ytdMiscPc3 = value;
            }
        }

        public ulong YtdMiscPc4
        {
            get
            {
                return ytdMiscPc4;
            }
            set
            {
                ytdMiscPc4 = value;
            }
        }

        public ulong YtdMiscJob
        {
            get
            {
                return ytdMiscJob;
            }
            set
            {
                ytdMiscJob = value;
            }
        }

        /// <summary>
        /// A single value, with no link in code to any entry in GrossPayGl.
        /// </summary>
        public ulong WageCodeGl
        {
            get
            {
                return wageCodeGl;
            }
            set
            {
                wageCodeGl = value;
            }
        }

        public ulong WageCodePc
        {
            get
            {
                return wageCodePc;
            }
            set
            {
                wageCodePc = value;
            }
        }

        public ulong WageCodePc2
        {
            get
            {
                return wageCodePc2;
            }
            set
            {
                wageCodePc2 = value;
            }
        }

        public ulong WageCodePc3
        {
            get
            {
                return wageCodePc3;
            }
            set
            {
                wageCodePc3 = value;
            }
        }

        public ulong WageCodePc4
        {
            get
            {
                return wageCodePc4;
            }
            set
            {
                wageCodePc4 = value;
            }
        }

        public ulong WageCodeJob
        {
            get
            {
                return wageCodeJob;
            }
            set
            {
                wageCodeJob = value;
            }
        }

        /// <summary>
        /// Stored independently of Photo; setting one leaves the other as it was.
        /// </summary>
        public ulong Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }
    }
}
