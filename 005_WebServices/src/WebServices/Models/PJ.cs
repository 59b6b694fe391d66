/*
 * Holds one record as read/write properties, each returning and storing a private field directly
 * with no checks or derived values. Money-like values such as Salary, PrepaidAmount,
 * NontaxedAmount and MiscAmount are strings, as are the many TransNum and Counter properties, so
 * all arithmetic and format checks happen wherever these strings are parsed. Only CheckNumber
 * carries an Index attribute, numbered 1. A fresh instance has every string and list null, EndDate
 * null, and Flag and Tt at 0.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    /// <summary>
    /// Every property has a public setter and no constructor sets defaults, so any subset of fields
    /// may be filled, and consumers cannot assume a field is non-null just because a related one
    /// is.
    /// </summary>
    public class PJ
    {
        /// <summary>
        /// Being DateTime?, EndDate can be compared to null rather than to DateTime.MinValue to
        /// test whether a date was given.
        /// </summary>
        private DateTime? endDate;
        public DateTime? EndDate { get { return endDate; } set { endDate = value; } }

        /// <summary>
        /// Units, UnitsDescription and Rate are separate lists, and nothing here keeps them the
        /// same length, so reading entry i of each needs a bounds check on every list.
        /// </summary>
        private List<string> units;
        public List<string> Units { get { return units; } set { units = value; } }

        private List<string> unitsDescription;
        public List<string> UnitsDescription { get { return unitsDescription; } set { unitsDescription = value; } }

        /// <summary>
        /// Flag is a ushort, 0 to 65535, and is the only ushort field in this class.
        /// </summary>
        private ushort flag;
        public ushort Flag { get { return flag; } set { flag = value; } }

        /// <summary>
        /// CheckNumber is a string, so leading zeros such as "00123" survive and no numeric range
        /// applies.
        /// </summary>
        private string checkNumber;
        [Index(1)]
        public string CheckNumber { get { return checkNumber; } set { checkNumber = value; } }

        private List<string> rate;
        public List<string> Rate { get { return rate; } set { rate = value; } }

        /// <summary>
        /// Each amount is paired with a free-text description string, and the class neither
        /// requires nor checks that both are set together.
        /// </summary>
        private string prepaidAmount;
        public string PrepaidAmount { get { return prepaidAmount; } set { prepaidAmount = value; } }

        private string prepaidDescription;
        public string PrepaidDescription { get { return prepaidDescription; } set { prepaidDescription = value; } }

        private string nontaxedAmount;
        public string NontaxedAmount { get { return nontaxedAmount; } set { nontaxedAmount = value; } }

        private string nontaxedDescription;
        public string NontaxedDescription { get { return nontaxedDescription; } set { nontaxedDescription = value; } }

        /// <summary>
        /// Salary is text rather than a number, for example "1500.00", so adding it to MiscAmount
        /// means parsing both first.
        /// </summary>
        private string salary;
        public string Salary { get { return salary; } set { salary = value; } }

        private string miscAmount;
        public string MiscAmount { get { return miscAmount; } set { miscAmount = value; } }

        private string miscDescription;
        public string MiscDescription { get { return miscDescription; } set { miscDescription = value; } }

        /// <summary>
        /// The employee and employer TransNum strings are set one by one, and filling an employee
        /// one does not fill its employer partner.
        /// </summary>
        private string grossPayTransNum;
        public string GrossPayTransNum { get { return grossPayTransNum; } set { grossPayTransNum = value; } }

        private string ficaEmployeeTransNum;
        public string FicaEmployeeTransNum { get { return ficaEmployeeTransNum; } set { ficaEmployeeTransNum = value; } }

        private string ficaEmployerTransNum;
        public string FicaEmployerTransNum { get { return ficaEmployerTransNum; } set { ficaEmployerTransNum = value; } }

        private string sdiEmployeeTransNum;
        public string SdiEmployeeTransNum { get { return sdiEmployeeTransNum; } set { sdiEmployeeTransNum = value; } }

        private string fedItTransNum;
        public string FedItTransNum { get { return fedItTransNum; } set { fedItTransNum = value; } }

        private string stateItTransNum;
        public string StateItTransNum { get { return stateItTransNum; } set { stateItTransNum = value; } }

        private string localItTransNum;
        public string LocalItTransNum { get { return localItTransNum; } set { localItTransNum = value; } }

        /// <summary>
        /// MiscDeductionTransNum and EmployerTaxTransNum are lists, so they can hold several values
        /// where the neighbouring TransNum fields hold just one.
        /// </summary>
        private List<string> miscDeductionTransNum;
        public List<string> MiscDeductionTransNum { get { return miscDeductionTransNum; } set { miscDeductionTransNum = value; } }

        private string fuiTransNum;
        public string FuiTransNum { get { return fuiTransNum; } set { fuiTransNum = value; } }

        private string suiEmployeeTransNum;
        public string SuiEmployeeTransNum { get { return suiEmployeeTransNum; } set { suiEmployeeTransNum = value; } }

        private List<string> employerTaxTransNum;
        public List<string> EmployerTaxTransNum { get { return employerTaxTransNum; } set { employerTaxTransNum = value; } }

        private string netPayTransNum;
        public string NetPayTransNum { get { return netPayTransNum; } set { netPayTransNum = value; } }

        private string department;
        public string Department { get { return department; } set { department = value; } }

        private string job;
        public string Job { get { return job; } set { job = value; } }

        private string state;
        public string State { get { return state; } set { state = value; } }

        private string period;
        public string Period { get { return period; } set { period = value; } }

        private string checkDescription;
        public string CheckDescription { get { return checkDescription; } set { checkDescription = value; } }

        private string pretaxDeductionTransNum;
        public string PretaxDeductionTransNum { get { return pretaxDeductionTransNum; } set { pretaxDeductionTransNum = value; } }

        private string medicareEmployeeTransNum;
        public string MedicareEmployeeTransNum { get { return medicareEmployeeTransNum; } set { medicareEmployeeTransNum = value; } }

        private string medicareEmployerTransNum;
        public string MedicareEmployerTransNum { get { return medicareEmployerTransNum; } set { medicareEmployerTransNum = value; } }

        /// <summary>
        /// PretaxDedCounter and MiscWagesCounter are single strings, while OtherDedCounter and
        /// EmployerOnlyCounter are lists.
        /// </summary>
        private string pretaxDedCounter;
        public string PretaxDedCounter { get { return pretaxDedCounter; } set { pretaxDedCounter = value; } }

        private List<string> otherDedCounter;
        public List<string> OtherDedCounter { get { return otherDedCounter; } set { otherDedCounter = value; } }

        private string suiEmployerTransNum;
        public string SuiEmployerTransNum { get { return suiEmployerTransNum; } set { suiEmployerTransNum = value; } }

        /// <summary>
        /// WagesType and PretaxDedType are lists while WagesComp and WagesCode are single strings,
        /// so one record can hold several entries of the former but only one of the latter.
        /// </summary>
        private List<string> wagesType;
        public List<string> WagesType { get { return wagesType; } set { wagesType = value; } }

        private string wagesComp;
        public string WagesComp { get { return wagesComp; } set { wagesComp = value; } }

        private List<string> pretaxDedType;
        public List<string> PretaxDedType { get { return pretaxDedType; } set { pretaxDedType = value; } }

        /// <summary>
        /// EmployerOnlyDescription, EmployerOnlyTransNum and EmployerOnlyCounter are three
        /// independent lists with no length check between them.
        /// </summary>
        private List<string> employerOnlyDescription;
        public List<string> EmployerOnlyDescription { get { return employerOnlyDescription; } set { employerOnlyDescription = value; } }

        private List<string> employerOnlyTransNum;
        public List<string> EmployerOnlyTransNum { get { return employerOnlyTransNum; } set { employerOnlyTransNum = value; } }

        private List<string> employerOnlyCounter;
        public List<string> EmployerOnlyCounter { get { return employerOnlyCounter; } set { employerOnlyCounter = value; } }

        private string miscWagesCounter;
        public string MiscWagesCounter { get { return miscWagesCounter; } set { miscWagesCounter = value; } }

        private string sdiEmployerTransNum;
        public string SdiEmployerTransNum { get { return sdiEmployerTransNum; } set { sdiEmployerTransNum = value; } }

        private string eicTransNum;
        public string EicTransNum { get { return eicTransNum; } set { eicTransNum = value; } }

        /// <summary>
        /// VarVar0 through VarVar9 are ten plain strings with no validation.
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

        /// <summary>
        /// Memo and CheckDescription are separate strings, and setting one leaves the other as it
        /// was.
        /// </summary>
        private string memo;
        public string Memo { get { return memo; } set { memo = value; } }

        private string wagesCode;
        public string WagesCode { get { return wagesCode; } set { wagesCode = value; } }

        private string oth1EmployeeTransNum;
        public string Oth1EmployeeTransNum { get { return oth1EmployeeTransNum; } set { oth1EmployeeTransNum = value; } }

        private string oth1EmployerTransNum;
        public string Oth1EmployerTransNum { get { return oth1EmployerTransNum; } set { oth1EmployerTransNum = value; } }

        private string oth2EmployeeTransNum;
        public string Oth2EmployeeTransNum { get { return oth2EmployeeTransNum; } set { oth2EmployeeTransNum = value; } }

        private string oth2EmployerTransNum;
        public string Oth2EmployerTransNum { get { return oth2EmployerTransNum; } set { oth2EmployerTransNum = value; } }

        /// <summary>
        /// The three W2Code fields are single strings even though related values such as
        /// PretaxDedType are lists.
        /// </summary>
        private string pretaxW2Code;
        public string PretaxW2Code { get { return pretaxW2Code; } set { pretaxW2Code = value; } }

        private string employerOnlyW2Code;
        public string EmployerOnlyW2Code { get { return employerOnlyW2Code; } set { employerOnlyW2Code = value; } }

        private string miscDeductionW2Code;
        public string MiscDeductionW2Code { get { return miscDeductionW2Code; } set { miscDeductionW2Code = value; } }

        /// <summary>
        /// PflEmployeeTransNum and PflEmployerTransNum follow the same employee and employer
        /// pairing as the Fica, Medicare, Sui and Sdi strings, and are likewise unchecked.
        /// </summary>
        private string pflEmployeeTransNum;
        public string PflEmployeeTransNum { get { return pflEmployeeTransNum; } set { pflEmployeeTransNum = value; } }

        private string pflEmployerTransNum;
        public string PflEmployerTransNum { get { return pflEmployerTransNum; } set { pflEmployerTransNum = value; } }

        /// <summary>
        /// Tj is a list of ulong entries whereas Tt is a single ulong that reads 0 until set, and
        /// assigning Tj stores the caller's list reference itself.
        /// </summary>
        private List<ulong> tj;
        public List<ulong> Tj { get { return tj; } set { tj = value; } }

        private ulong tt;
        public ulong Tt { get { return tt; } set { tt = value; } }
    }
}
