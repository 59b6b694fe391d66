/*
 * Holds one record as plain auto-properties with no logic, checks or defaults: balances and
 * references as unsigned integers, most text and date-like values as strings, and repeated values
 * as lists. Nothing here parses or converts, so whatever code fills an instance sets the format of
 * each value. Two members carry IndexAttribute markers: AlphaName with 1 and Name with 2.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class AP
    {
        /// <summary>
        /// Unsigned 64-bit, so the balance runs from zero up to 18,446,744,073,709,551,615 and
        /// cannot hold a negative amount.
        /// </summary>
        public ulong CurrentBalance {
            get; set;
        }

        public UInt32 Terms
        {
            get; set;
        }

        public UInt16 ObsFlag
        {
            get; set;
        }

        /// <summary>
        /// List properties have no initializer, so they are null until assigned and readers must
        /// check before enumerating.
        /// </summary>
        [IndexAttribute(1)]
        public List<string> AlphaName
        {
            get; set;
        }

        public List<string> Comments
        {
            get; set;
        }

        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// </summary>
        public string _1099Num
        {
            get; set;
        }
        public string OurCustomerIdNum
        {
            get; set;
        }

        public string Newterms
        {
            get; set;
        }

        public List<string> Contact
        {
            get; set;
        }

        public string Type
        {
            get; set;
        }

        public string Sort1
        {
            get; set;
        }

        public string Sort2
        {
            get; set;
        }

        public string Sort3
        {
            get; set;
        }

        public string Sort4
        {
            get; set;
        }

        public string ShipVia
        {
            get; set;
        }

        public string Priority
        {
            get; set;
        }

        public string VarVar0
        {
            get; set;
        }

        public string VarVar1
        {
            get; set;
        }

        public string VarVar2
        {
            get; set;
        }

        public string VarVar3
        {
            get; set;
        }

        public string VarVar4
        {
            get; set;
        }

        public string VarVar5
        {
            get; set;
        }

        public string VarVar6
        {
            get; set;
        }

        public string VarVar7
        {
            get; set;
        }

        public string VarVar8
        {
            get; set;
        }

        public string VarVar9
        {
            get; set;
        }

        /// <summary>
        /// OpenedDate, DeferDate and CommentsDate are kept as strings, so no date validation or
        /// parsing happens in this class.
        /// </summary>
        public string OpenedDate
        {
            get; set;
        }

        public string DeferDate
        {
            get; set;
        }

        public string AssignChecksTo
        {
            get; set;
        }

        public string Region
        {
            get; set;
        }

        public string CommentsDate
        {
            get; set;
        }

        public string CommentsImportant
        {
            get; set;
        }

        public string Fob
        {
            get; set;
        }

        public string FlagString
        {
            get; set;
        }

        public string Pdf
        {
            get; set;
        }

        public string BankRoutingNumber
        {
            get; set;
        }

        public string BankAccountNumber
        {
            get; set;
        }

        /// <summary>
        /// Unlike AlphaName, Name is a single ulong rather than text; it carries index marker 2.
        /// </summary>
        [IndexAttribute(2)]
        public ulong Name
        {
            get; set;
        }

        public ulong RemitTo
        {
            get; set;
        }

        /// <summary>
        /// GlExpense and ApGl are lists of ulong, while PcExpense, ApPc and CcGl each hold a single
        /// value.
        /// </summary>
        public List<ulong> GlExpense
        {
            get; set;
        }

        public ulong ShipTo
        {
            get; set;
        }

        public ulong PcExpense
        {
            get; set;
        }

        public List<ulong> ApGl
        {
            get; set;
        }

        public ulong ApPc
        {
            get; set;
        }

        public ulong CcGl
        {
            get; set;
        }

        public ulong Image
        {
            get; set;
        }
    }
}
