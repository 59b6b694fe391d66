/*
 * Holds one record of mixed single values and lists, each behind a plain get/set property with no
 * checks. Fields have no initializers, so the lists and strings start null and Flag starts at 0.
 * Only Number and Lot carry Index markers, with the values 1 and 3.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class GJ
    {
        /// <summary>
        /// ushort, so Flag spans 0 to 65535; a larger int has to be cast by the caller before it
        /// can be stored.
        /// </summary>
        private ushort flag;
        private string number;
        private List<string> description;
        private List<string> quantity;
        private string reverseDate;
        private string journal;
        private List<string> transNum;
        /// <summary>
        /// VarVar0 to VarVar9 are ten separate single strings, not a list, so each must be read or
        /// set on its own.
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
        private List<string> unitOfMeasure;
        private List<string> howPackaged;
        private List<string> unpostedDollars;
        private List<string> unitCost;
        /// <summary>
        /// Declared with UInt64 while the properties use ulong; both names refer to the same type,
        /// so no conversion takes place.
        /// </summary>
        private List<UInt64> tj;
        private List<UInt64> inv;
        private List<UInt64> lot;

        public ushort Flag { get => flag; set => flag = value; }
        /// <summary>
        /// Number carries an Index marker with the value 1; it is one of just two members here that
        /// have such a marker.
        /// </summary>
        [Index(1)]
        public string Number { get => number; set => number = value; }
        public List<string> Description { get => description; set => description = value; }
        public List<string> Quantity { get => quantity; set => quantity = value; }
        public string ReverseDate { get => reverseDate; set => reverseDate = value; }
        public string Journal { get => journal; set => journal = value; }
        public List<string> TransNum { get => transNum; set => transNum = value; }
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
        public List<string> UnitOfMeasure { get => unitOfMeasure; set => unitOfMeasure = value; }
        public List<string> HowPackaged { get => howPackaged; set => howPackaged = value; }
        public List<string> UnpostedDollars { get => unpostedDollars; set => unpostedDollars = value; }
        public List<string> UnitCost { get => unitCost; set => unitCost = value; }
        public List<ulong> Tj { get => tj; set => tj = value; }
        public List<ulong> Inv { get => inv; set => inv = value; }
        /// <summary>
        /// Lot carries the value 3; no member in this class is marked with 2.
        /// </summary>
        [Index(3)]
        public List<ulong> Lot { get => lot; set => lot = value; }
    }
}
