/*
 * Holds one record of unsigned balances and links, single strings and lists of strings or numbers,
 * each behind a pass-through property. None of the thirty-four fields has an initializer, so
 * numeric fields start at 0 and strings and lists start null. AccountNumber and AccountName carry
 * Index markers with the values 1 and 2. Setters store values as given, and list setters keep the
 * caller's reference rather than a copy.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class GL
    {
        /// <summary>
        /// UInt64 holds 0 to 18446744073709551615 and no negative value; an unchecked cast of -1 to
        /// ulong yields 18446744073709551615 instead of a negative balance.
        /// </summary>
        private UInt64 directBalance;
        private UInt64 calculatedBalance;
        /// <summary>
        /// UInt32, so AccountType ranges from 0 to 4294967295 and is stored with no check against a
        /// set of allowed values.
        /// </summary>
        private UInt32 accountType;
        private string accountNumber;
        private List<string> accountName;
        /// <summary>
        /// Budget dates are kept as strings, so no date format is enforced and an empty or
        /// malformed value is stored as is.
        /// </summary>
        private string budgetStartDate;
        private string budgetEndDate;
        private string budgetPc;
        /// <summary>
        /// Spare4 to Spare8 are grouped here while Spare9 comes after Comments; each is an
        /// independent string with no link to the others.
        /// </summary>
        private string spare4;
        private string spare5;
        private string spare6;
        private string spare7;
        private string spare8;
        private List<string> comments;
        private string spare9;
        /// <summary>
        /// Percent is text, so a value such as "12.5" stays a string and is never range-checked.
        /// </summary>
        private string percent;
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
        /// <summary>
        /// Units and UnitsLabel are separate strings; setting one leaves the other untouched.
        /// </summary>
        private string units;
        private string unitsLabel;
        private List<string> pcCategory;
        /// <summary>
        /// Holds a plain number; the class does not check that it refers to anything or that it
        /// differs from zero.
        /// </summary>
        private UInt64 nextRecord;
        private UInt64 branchGl;
        /// <summary>
        /// A list of unsigned numbers; duplicates and an empty list are both accepted.
        /// </summary>
        private List<UInt64> acceptablePc;
        private UInt64 oldBudgetPc;
        private UInt64 budget;

        public ulong DirectBalance { get => directBalance; set => directBalance = value; }
        public ulong CalculatedBalance { get => calculatedBalance; set => calculatedBalance = value; }
        public uint AccountType { get => accountType; set => accountType = value; }
        /// <summary>
        /// AccountNumber carries an Index marker with the value 1.
        /// </summary>
        [Index (1)]
        public string AccountNumber { get => accountNumber; set => accountNumber = value; }
        /// <summary>
        /// AccountName, which is a list, carries the value 2.
        /// </summary>
        [Index(2)]
        public List<string> AccountName { get => accountName; set => accountName = value; }
        public string BudgetStartDate { get => budgetStartDate; set => budgetStartDate = value; }
        public string BudgetEndDate { get => budgetEndDate; set => budgetEndDate = value; }
        public string BudgetPc { get => budgetPc; set => budgetPc = value; }
        public string Spare4 { get => spare4; set => spare4 = value; }
        public string Spare5 { get => spare5; set => spare5 = value; }
        public string Spare6 { get => spare6; set => spare6 = value; }
        public string Spare7 { get => spare7; set => spare7 = value; }
        public string Spare8 { get => spare8; set => spare8 = value; }
        public List<string> Comments { get => comments; set => comments = value; }
        public string Spare9 { get => spare9; set => spare9 = value; }
        public string Percent { get => percent; set => percent = value; }
        public string VarVar0 { get => varVar0; set => varVar0 = value; }
        public string VarVar1 { get => varVar1; set => varVar1 = value; }
        public string VarVar2 { get => varVar2; set => varVar2 = value; }
        public string VarVar3 { get => varVar3; set => varVar3 = value; }
        public string VarVar4 { get => varVar4; set => varVar4 = value; }
        public string VarVar5 { get => varVar5; set => varVar5 = value; }
        public string VarVar6 { get => varVar6; set => varVar6 = value; }
        public string VarVar7 { get => varVar7; set => varVar7 = value; }
        public string VarVar8 { get => varVar8; set => varVar8 = value; }
        public string VarVar9 { get => varVar9; set => varVar9 = value; }
        public string Units { get => units; set => units = value; }
        public string UnitsLabel { get => unitsLabel; set => unitsLabel = value; }
        public List<string> PcCategory { get => pcCategory; set => pcCategory = value; }
        public ulong NextRecord { get => nextRecord; set => nextRecord = value; }
        public ulong BranchGl { get => branchGl; set => branchGl = value; }
        public List<ulong> AcceptablePc { get => acceptablePc; set => acceptablePc = value; }
        public ulong OldBudgetPc { get => oldBudgetPc; set => oldBudgetPc = value; }
        /// <summary>
        /// Budget is a ulong while BudgetPc above is a string, so moving a value between them needs
        /// a conversion by the caller.
        /// </summary>
        public ulong Budget { get => budget; set => budget = value; }
    }
}
