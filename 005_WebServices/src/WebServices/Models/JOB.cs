/*
 * Holds one job record as a plain data object, with each value in a private field behind a get/set
 * property that passes it through unchanged. Scalars come first: a 16-bit flag, amounts as
 * unsigned 64-bit numbers, a completion figure as unsigned 32-bit, and nullable dates. Lists of
 * strings follow, then lists of unsigned 64-bit numbers. Index attributes mark Number as 1,
 * Description as 2 and BidDate as 3, and the class never reads them. There is no constructor, so
 * numbers start at zero and dates and lists start at null.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class JOB
    {

        /// <summary>
        /// Flag is unsigned 16-bit (0 to 65535). The class attaches no meaning to its values or
        /// bits.
        /// </summary>
        private UInt16 flag;
        public UInt16 Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        /// <summary>
        /// Expense and Income are UInt64, so neither can go below zero. No net figure is kept here.
        /// If a caller subtracts 500 from 300 in UInt64 arithmetic, the result wraps to a very
        /// large number in an unchecked context instead of giving -200, and a checked context
        /// throws OverflowException.
        /// </summary>
        private UInt64 expense;
        public UInt64 Expense
        {
            get { return expense; }
            set { expense = value; }
        }
        private UInt64 income;
        public UInt64 Income
        {
            get { return income; }
            set { income = value; }
        }
        /// <summary>
        /// BidDate is the only date with an Index attribute (3). All the dates are nullable, so
        /// null means unset. Nothing checks their order: a CompletionDate before StartDate, or a
        /// PromisedDate before BidDate, is stored as given.
        /// </summary>
        private DateTime? bidDate;
        [Index(3)]
        public DateTime? BidDate
        {
            get { return bidDate; }
            set { bidDate = value; }
        }
        private DateTime? startDate;
        public DateTime? StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        private DateTime? completionDate;
        public DateTime? CompletionDate
        {
            get { return completionDate; }
            set { completionDate = value; }
        }
        /// <summary>
        /// ProposalAmount, InsuranceValue, ChangeOrderAmount and Retainage are independent fields.
        /// Setting one never updates another or Expense/Income, so any totals built from them are
        /// the caller's work.
        /// </summary>
        private UInt64 proposalAmount;
        public UInt64 ProposalAmount
        {
            get { return proposalAmount; }
            set { proposalAmount = value; }
        }
        private UInt64 insuranceValue;
        public UInt64 InsuranceValue
        {
            get { return insuranceValue; }
            set { insuranceValue = value; }
        }
        private UInt64 changeOrderAmount;
        public UInt64 ChangeOrderAmount
        {
            get { return changeOrderAmount; }
            set { changeOrderAmount = value; }
        }
        private UInt64 retainage;
        public UInt64 Retainage
        {
            get { return retainage; }
            set { retainage = value; }
        }
        /// <summary>
        /// PercentCompletion is UInt32 with no upper bound check. A value of 150 is stored as 150,
        /// and a negative figure cannot be represented at all.
        /// </summary>
        private UInt32 percentCompletion;
        public UInt32 PercentCompletion
        {
            get { return percentCompletion; }
            set { percentCompletion = value; }
        }
        /// <summary>
        /// InventoryAmount, BurdenAmount and ProposalEstimate are also plain UInt64 values. They
        /// default to zero, which cannot be told apart from an explicitly assigned zero because the
        /// type is not nullable.
        /// </summary>
        private UInt64 inventoryAmount;
        public UInt64 InventoryAmount
        {
            get { return inventoryAmount; }
            set { inventoryAmount = value; }
        }
        private UInt64 burdenAmount;
        public UInt64 BurdenAmount
        {
            get { return burdenAmount; }
            set { burdenAmount = value; }
        }
        private UInt64 proposalEstimate;
        public UInt64 ProposalEstimate
        {
            get { return proposalEstimate; }
            set { proposalEstimate = value; }
        }
        private DateTime? promisedDate;
        public DateTime? PromisedDate
        {
            get { return promisedDate; }
            set { promisedDate = value; }
        }
        /// <summary>
        /// Number carries Index 1. As with every list here, the setter keeps the caller's
        /// reference, so later changes to that list show through this property.
        /// </summary>
        private List<string> number;
        [Index(1)]
        public List<string> Number
        {
            get { return number; }
            set { number = value; }
        }
        private List<string> title;
        public List<string> Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// Description carries Index 2. It is a list of strings rather than a single string, so a
        /// null list, an empty list and a list of one empty string are three distinct states.
        /// </summary>
        private List<string> description;
        [Index(2)]
        public List<string> Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// ProposalText, TermsOfPayment, InsuranceBinderNum and Pdf are lists of strings. The class
        /// does not read, join or check their contents.
        /// </summary>
        private List<string> proposalText;
        public List<string> ProposalText
        {
            get { return proposalText; }
            set { proposalText = value; }
        }
        private List<string> termsOfPayment;
        public List<string> TermsOfPayment
        {
            get { return termsOfPayment; }
            set { termsOfPayment = value; }
        }
        private List<string> insuranceBinderNum;
        public List<string> InsuranceBinderNum
        {
            get { return insuranceBinderNum; }
            set { insuranceBinderNum = value; }
        }
        private List<string> pdf;
        public List<string> Pdf
        {
            get { return pdf; }
            set { pdf = value; }
        }
        /// <summary>
        /// VarVar0 through VarVar9 are ten plain string lists with no meaning defined in this
        /// class.
        /// </summary>
        private List<string> varVar0;
        public List<string> VarVar0
        {
            get { return varVar0; }
            set { varVar0 = value; }
        }
        private List<string> varVar1;
        public List<string> VarVar1
        {
            get { return varVar1; }
            set { varVar1 = value; }
        }
        private List<string> varVar2;
        public List<string> VarVar2
        {
            get { return varVar2; }
            set { varVar2 = value; }
        }
        private List<string> varVar3;
        public List<string> VarVar3
        {
            get { return varVar3; }
            set { varVar3 = value; }
        }
        private List<string> varVar4;
        public List<string> VarVar4
        {
            get { return varVar4; }
            set { varVar4 = value; }
        }
        private List<string> varVar5;
        public List<string> VarVar5
        {
            get { return varVar5; }
            set { varVar5 = value; }
        }
        private List<string> varVar6;
        public List<string> VarVar6
        {
            get { return varVar6; }
            set { varVar6 = value; }
        }
        private List<string> varVar7;
        public List<string> VarVar7
        {
            get { return varVar7; }
            set { varVar7 = value; }
        }
        private List<string> varVar8;
        public List<string> VarVar8
        {
            get { return varVar8; }
            set { varVar8 = value; }
        }
        private List<string> varVar9;
        public List<string> VarVar9
        {
            get { return varVar9; }
            set { varVar9 = value; }
        }
        /// <summary>
        /// EstQty, EstDesc, EstPriceCode and EstUnitPrice are all string lists, including the
        /// quantity and price, so no numeric check happens here and "abc" is accepted as a
        /// quantity. Nothing keeps their counts equal. Code that walks them side by side at the
        /// same index has to check each list's length first; for example, EstQty with 3 entries and
        /// EstUnitPrice with 2 would fail at index 2.
        /// </summary>
        private List<string> estQty;
        public List<string> EstQty
        {
            get { return estQty; }
            set { estQty = value; }
        }
        private List<string> estDesc;
        public List<string> EstDesc
        {
            get { return estDesc; }
            set { estDesc = value; }
        }
        private List<string> estPriceCode;
        public List<string> EstPriceCode
        {
            get { return estPriceCode; }
            set { estPriceCode = value; }
        }
        private List<string> estUnitPrice;
        public List<string> EstUnitPrice
        {
            get { return estUnitPrice; }
            set { estUnitPrice = value; }
        }
        /// <summary>
        /// CustomerParts and CustomerPartsQuantity are separate string lists with no link between
        /// their lengths. The quantity is text, not a number.
        /// </summary>
        private List<string> customerParts;
        public List<string> CustomerParts
        {
            get { return customerParts; }
            set { customerParts = value; }
        }
        private List<string> customerPartsQuantity;
        public List<string> CustomerPartsQuantity
        {
            get { return customerPartsQuantity; }
            set { customerPartsQuantity = value; }
        }
        /// <summary>
        /// ScheduleDate is a list of strings, unlike the DateTime? scalars above, so no date
        /// parsing or ordering happens here. ScheduleDone is also text rather than bool. The four
        /// Schedule string lists and the ScheduleEmployee/ScheduleEquipment numeric lists are not
        /// kept in step.
        /// </summary>
        private List<string> scheduleDate;
        public List<string> ScheduleDate
        {
            get { return scheduleDate; }
            set { scheduleDate = value; }
        }
        private List<string> scheduleDescription;
        public List<string> ScheduleDescription
        {
            get { return scheduleDescription; }
            set { scheduleDescription = value; }
        }
        private List<string> scheduleGraphic;
        public List<string> ScheduleGraphic
        {
            get { return scheduleGraphic; }
            set { scheduleGraphic = value; }
        }
        private List<string> scheduleDone;
        public List<string> ScheduleDone
        {
            get { return scheduleDone; }
            set { scheduleDone = value; }
        }
        /// <summary>
        /// ClassNumber holds strings, while Class at the end of the class holds UInt64 values. They
        /// are separate fields, and setting one never touches the other.
        /// </summary>
        private List<string> classNumber;
        public List<string> ClassNumber
        {
            get { return classNumber; }
            set { classNumber = value; }
        }
        private List<string> units;
        public List<string> Units
        {
            get { return units; }
            set { units = value; }
        }
        /// <summary>
        /// From here on every list holds UInt64 values, so entries cannot be negative. Each list
        /// starts as null and can be null, empty or any length, independent of the others.
        /// </summary>
        private List<UInt64> customer;
        public List<UInt64> Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        private List<UInt64> facility;
        public List<UInt64> Facility
        {
            get { return facility; }
            set { facility = value; }
        }
        private List<UInt64> architect;
        public List<UInt64> Architect
        {
            get { return architect; }
            set { architect = value; }
        }
        private List<UInt64> generalContractor;
        public List<UInt64> GeneralContractor
        {
            get { return generalContractor; }
            set { generalContractor = value; }
        }
        private List<UInt64> subContractor;
        public List<UInt64> SubContractor
        {
            get { return subContractor; }
            set { subContractor = value; }
        }
        private List<UInt64> masterJob;
        public List<UInt64> MasterJob
        {
            get { return masterJob; }
            set { masterJob = value; }
        }
        private List<UInt64> tt;
        public List<UInt64> Tt
        {
            get { return tt; }
            set { tt = value; }
        }
        private List<UInt64> invGj;
        public List<UInt64> InvGj
        {
            get { return invGj; }
            set { invGj = value; }
        }
        private List<UInt64> pi;
        public List<UInt64> Pi
        {
            get { return pi; }
            set { pi = value; }
        }
        private List<UInt64> wipGl;
        public List<UInt64> WipGl
        {
            get { return wipGl; }
            set { wipGl = value; }
        }
        private List<UInt64> laborWipGl;
        public List<UInt64> LaborWipGl
        {
            get { return laborWipGl; }
            set { laborWipGl = value; }
        }
        /// <summary>
        /// Spare1 to Spare3 are plain UInt64 lists with the same accessors as the rest. The class
        /// attaches no meaning to them.
        /// </summary>
        private List<UInt64> spare1;
        public List<UInt64> Spare1
        {
            get { return spare1; }
            set { spare1 = value; }
        }
        private List<UInt64> spare2;
        public List<UInt64> Spare2
        {
            get { return spare2; }
            set { spare2 = value; }
        }
        private List<UInt64> spare3;
        public List<UInt64> Spare3
        {
            get { return spare3; }
            set { spare3 = value; }
        }
        /// <summary>
        /// EstInventory is a numeric list separate from the Est string lists above. Its count can
        /// differ from EstQty's, since nothing ties them together.
        /// </summary>
        private List<UInt64> estInventory;
        public List<UInt64> EstInventory
        {
            get { return estInventory; }
            set { estInventory = value; }
        }
        private List<UInt64> po;
        public List<UInt64> Po
        {
            get { return po; }
            set { po = value; }
        }
        private List<UInt64> si;
        public List<UInt64> Si
        {
            get { return si; }
            set { si = value; }
        }
        /// <summary>
        /// SubJobs and MasterJob are both UInt64 lists on the same type. The class does not check
        /// that they are consistent with each other or that a job does not list itself.
        /// </summary>
        private List<UInt64> subJobs;
        public List<UInt64> SubJobs
        {
            get { return subJobs; }
            set { subJobs = value; }
        }
        private List<UInt64> shipTo;
        public List<UInt64> ShipTo
        {
            get { return shipTo; }
            set { shipTo = value; }
        }
        private List<UInt64> globalPc;
        public List<UInt64> GlobalPc
        {
            get { return globalPc; }
            set { globalPc = value; }
        }
        private List<UInt64> scheduleEmployee;
        public List<UInt64> ScheduleEmployee
        {
            get { return scheduleEmployee; }
            set { scheduleEmployee = value; }
        }
        private List<UInt64> scheduleEquipment;
        public List<UInt64> ScheduleEquipment
        {
            get { return scheduleEquipment; }
            set { scheduleEquipment = value; }
        }
        private List<UInt64> @class;
        public List<UInt64> Class
        {
            get { return @class; }
            set { @class = value; }
        }
    }
}
