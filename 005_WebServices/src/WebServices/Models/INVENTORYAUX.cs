/*
 * Holds one inventory record as a plain data object, with each value in a private field behind a
 * get/set property that stores and returns it unchanged. The class has no constructor, validation,
 * events or computed members. Scalar values come first: a 16-bit flag, a 32-bit on-hand count and
 * three optional dates. They are followed by lists of strings and then lists of unsigned 64-bit
 * numbers. A new instance has zero numbers and null dates and lists until callers assign them.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class INVENTORYAUX
    {

        /// <summary>
        /// Flag is unsigned 16-bit, so it holds 0 to 65535. The class gives no meaning to any
        /// particular value or bit.
        /// </summary>
        private UInt16 flag;
        public UInt16 Flag
        {
            get { return flag; }
            set { flag = value; }
        }
        /// <summary>
        /// OnHand is unsigned 32-bit (0 to 4,294,967,295), so it cannot hold a negative count. The
        /// setter takes any value as given, with no range check.
        /// </summary>
        private UInt32 onHand;
        public UInt32 OnHand
        {
            get { return onHand; }
            set { onHand = value; }
        }
        /// <summary>
        /// The three dates are nullable, so null marks a date that was never set, which differs
        /// from DateTime.MinValue. Nothing here checks their order: an expiration date earlier than
        /// the production date is stored as given.
        /// </summary>
        private DateTime? productionDate;
        public DateTime? ProductionDate
        {
            get { return productionDate; }
            set { productionDate = value; }
        }
        private DateTime? expirationDate;
        public DateTime? ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }
        private DateTime? sellByDate;
        public DateTime? SellByDate
        {
            get { return sellByDate; }
            set { sellByDate = value; }
        }
        /// <summary>
        /// The setter stores the list reference itself, not a copy. A caller that later adds to its
        /// own list therefore also changes what this object returns, and the getter hands out that
        /// same list for in-place edits.
        /// </summary>
        private List<string> number;
        [Index(1)]
        public List<string> Number
        {
            get { return number; }
            set { number = value; }
        }
        private List<string> description;
        [Index(2)]
        public List<string> Description
        {
            get { return description; }
            set { description = value; }
        }
        private List<string> serialLotNumber;
        [Index(3)]
        public List<string> SerialLotNumber
        {
            get { return serialLotNumber; }
            set { serialLotNumber = value; }
        }
        private List<string> size;
        public List<string> Size
        {
            get { return size; }
            set { size = value; }
        }
        private List<string> color;
        public List<string> Color
        {
            get { return color; }
            set { color = value; }
        }
        private List<string> aisle;
        public List<string> Aisle
        {
            get { return aisle; }
            set { aisle = value; }
        }
        private List<string> shelf;
        public List<string> Shelf
        {
            get { return shelf; }
            set { shelf = value; }
        }
        private List<string> bin;
        public List<string> Bin
        {
            get { return bin; }
            set { bin = value; }
        }
        private List<string> comments;
        public List<string> Comments
        {
            get { return comments; }
            set { comments = value; }
        }
        /// <summary>
        /// VarVar0 through VarVar9 are ten string lists with the same plain accessors. The class
        /// assigns no meaning to them and treats each one on its own.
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
        /// The numeric lists hold UInt64 values, so entries cannot be negative. Nothing ties the
        /// list lengths together: for example, Location may have three entries while Gl is null or
        /// empty.
        /// </summary>
        private List<UInt64> location;
        public List<UInt64> Location
        {
            get { return location; }
            set { location = value; }
        }
        private List<UInt64> inventory;
        /// <summary>
        /// Inventory is the only numeric list with an Index attribute (4). It follows Number,
        /// Description and SerialLotNumber, numbered 1 to 3, and the class itself never reads these
        /// numbers.
        /// </summary>
        [Index(4)]
        public List<UInt64> Inventory
        {
            get { return inventory; }
            set { inventory = value; }
        }
        private List<UInt64> gl;
        public List<UInt64> Gl
        {
            get { return gl; }
            set { gl = value; }
        }
        private List<UInt64> po;
        public List<UInt64> Po
        {
            get { return po; }
            set { po = value; }
        }
        private List<UInt64> so;
        public List<UInt64> So
        {
            get { return so; }
            set { so = value; }
        }
    }
}
