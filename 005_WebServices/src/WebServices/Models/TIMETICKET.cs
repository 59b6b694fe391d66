/*
 * Holds one record whose values are almost all lists: two nullable period dates and one UInt16
 * flag are single values, and every other field is a List<String> or List<UInt64>. Each private
 * field is exposed by a public property that returns and overwrites it without checks, and because
 * there is no constructor every list starts null. Date and Name carry an Index attribute, with 2
 * and 1 respectively.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WebServices.Models
{
    public class TIMETICKET
    {
        /// <summary>
        /// PeriodStartDate and PeriodEndDate are independent, and nothing orders them. An end
        /// before the start, or only one of the two being set, is stored as given.
        /// </summary>
        private DateTime? periodStartDate;
        private DateTime? periodEndDate;
        /// <summary>
        /// Flag is one UInt16 for the whole record and is 0 until set, while the other values are
        /// kept as list entries.
        /// </summary>
        private UInt16 flag;
        /// <summary>
        /// Date, TimeFrom and TimeTo are string lists, so the reader must parse them. Nothing
        /// checks that a TimeTo entry comes after its TimeFrom entry or that the lists have equal
        /// length.
        /// </summary>
        private List<String> date;
        private List<String> timeFrom;
        private List<String> timeTo;
        private List<String> units;
        private List<String> rate;
        private List<String> department;
        private List<String> deduction;
        private List<String> description;
        private List<String> advance;
        private List<String> lineCode;
        private List<String> workComp;
        /// <summary>
        /// Unlike SO, whose VarVar fields are single strings, these ten VarVar fields are lists, so
        /// each can hold a value per entry.
        /// </summary>
        private List<String> varVar0;
        private List<String> varVar1;
        private List<String> varVar2;
        private List<String> varVar3;
        private List<String> varVar4;
        private List<String> varVar5;
        private List<String> varVar6;
        private List<String> varVar7;
        private List<String> varVar8;
        private List<String> varVar9;
        private List<String> wageCode;
        private List<String> jobCost;
        private List<String> jobAmount;
        private List<String> jobBillDate;
        /// <summary>
        /// Name here is a List&lt;UInt64&gt;, whereas SO.Name is a single UInt64, so code shared
        /// between the two classes cannot treat Name the same way.
        /// </summary>
        private List<UInt64> name;
        private List<UInt64> gl;
        private List<UInt64> spare;
        private List<UInt64> checkPaidBy;
        private List<UInt64> category;
        private List<UInt64> job;
        private List<UInt64> pc2;
        private List<UInt64> pc3;
        private List<UInt64> pc4;
        private List<UInt64> gj;
        private List<UInt64> jobBillSi;
        private List<UInt64> jobSalesGl;
        private List<UInt64> jobCosGl;

        /// <summary>
        /// Properties store and return the same list instance the caller passes, so changing a list
        /// after assigning it changes what this record reports.
        /// </summary>
        public DateTime? PeriodStartDate { get { return periodStartDate; } set { periodStartDate = value; } }
        public DateTime? PeriodEndDate { get { return periodEndDate; } set { periodEndDate = value; } }
        public UInt16 Flag { get { return flag; } set { flag = value; } }

        [Index(2)]
        public List<String> Date { get { return date; } set { date = value; } }
        public List<String> TimeFrom { get { return timeFrom; } set { timeFrom = value; } }
        public List<String> TimeTo { get { return timeTo; } set { timeTo = value; } }
        public List<String> Units { get { return units; } set { units = value; } }
        public List<String> Rate { get { return rate; } set { rate = value; } }
        public List<String> Department { get { return department; } set { department = value; } }
        public List<String> Deduction { get { return deduction; } set { deduction = value; } }
        public List<String> Description { get { return description; } set { description = value; } }
        public List<String> Advance { get { return advance; } set { advance = value; } }
        public List<String> LineCode { get { return lineCode; } set { lineCode = value; } }
        public List<String> WorkComp { get { return workComp; } set { workComp = value; } }
        public List<String> VarVar0 { get { return varVar0; } set { varVar0 = value; } }
        public List<String> VarVar1 { get { return varVar1; } set { varVar1 = value; } }
        public List<String> VarVar2 { get { return varVar2; } set { varVar2 = value; } }
        public List<String> VarVar3 { get { return varVar3; } set { varVar3 = value; } }
        public List<String> VarVar4 { get { return varVar4; } set { varVar4 = value; } }
        public List<String> VarVar5 { get { return varVar5; } set { varVar5 = value; } }
        public List<String> VarVar6 { get { return varVar6; } set { varVar6 = value; } }
        public List<String> VarVar7 { get { return varVar7; } set { varVar7 = value; } }
        public List<String> VarVar8 { get { return varVar8; } set { varVar8 = value; } }
        public List<String> VarVar9 { get { return varVar9; } set { varVar9 = value; } }
        public List<String> WageCode { get { return wageCode; } set { wageCode = value; } }
        public List<String> JobCost { get { return jobCost; } set { jobCost = value; } }
        public List<String> JobAmount { get { return jobAmount; } set { jobAmount = value; } }
        public List<String> JobBillDate { get { return jobBillDate; } set { jobBillDate = value; } }

        /// <summary>
        /// Name at Index(1) and Date at Index(2) are the only properties here with the attribute.
        /// Name starts null, so Name.Count throws until a list is assigned.
        /// </summary>
        [Index(1)]
        public List<UInt64> Name { get { return name; } set { name = value; } }
        public List<UInt64> Gl { get { return gl; } set { gl = value; } }
        public List<UInt64> Spare { get { return spare; } set { spare = value; } }
        public List<UInt64> CheckPaidBy { get { return checkPaidBy; } set { checkPaidBy = value; } }
        public List<UInt64> Category { get { return category; } set { category = value; } }
        public List<UInt64> Job { get { return job; } set { job = value; } }
        public List<UInt64> Pc2 { get { return pc2; } set { pc2 = value; } }
        public List<UInt64> Pc3 { get { return pc3; } set { pc3 = value; } }
        public List<UInt64> Pc4 { get { return pc4; } set { pc4 = value; } }
        public List<UInt64> Gj { get { return gj; } set { gj = value; } }
        public List<UInt64> JobBillSi { get { return jobBillSi; } set { jobBillSi = value; } }
        public List<UInt64> JobSalesGl { get { return jobSalesGl; } set { jobSalesGl = value; } }
        public List<UInt64> JobCosGl { get { return jobCosGl; } set { jobCosGl = value; } }
    }
}
