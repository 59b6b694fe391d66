/*
 * Holds one record as read/write properties backed by private fields, with no behavior beyond
 * storing and returning what callers set. Dates are DateTime?, quantities are double, small counts
 * are ushort and costs are uint, while most descriptive values are List<string>. Number, Inventory
 * and Lot carry Index attributes numbered 1, 2 and 3.
 */
using System;
using System.Collections.Generic;

namespace WebServices.Models
{
    public class PALLET
    {
        /// <summary>
        /// Nullable, so null means no date was set, unlike the numeric fields, which read 0 when
        /// unset.
        /// </summary>
        private DateTime? createDate;
        public DateTime? CreateDate { get { return createDate; } set { createDate = value; } }

        private DateTime? moveDate;
        public DateTime? MoveDate { get { return moveDate; } set { moveDate = value; } }

        /// <summary>
        /// Both quantities are double, so fractional amounts fit, and nothing here keeps
        /// CurrentQuantity at or below OriginalQuantity.
        /// </summary>
        private double originalQuantity;
        public double OriginalQuantity { get { return originalQuantity; } set { originalQuantity = value; } }

        private double currentQuantity;
        public double CurrentQuantity { get { return currentQuantity; } set { currentQuantity = value; } }

        private List<string> number;
        [Index(1)]
        public List<string> Number { get { return number; } set { number = value; } }

        private List<string> location;
        public List<string> Location { get { return location; } set { location = value; } }

        private List<string> uom;
        public List<string> Uom { get { return uom; } set { uom = value; } }

        private List<string> packaging;
        public List<string> Packaging { get { return packaging; } set { packaging = value; } }

        private ushort flag;
        public ushort Flag { get { return flag; } set { flag = value; } }

        private ushort distance;
        public ushort Distance { get { return distance; } set { distance = value; } }

        /// <summary>
        /// PalletCost and PalletDeposit are uint, holding 0 to 4294967295 with no negative values.
        /// </summary>
        private uint palletCost;
        public uint PalletCost { get { return palletCost; } set { palletCost = value; } }

        private List<string> warehouse;
        public List<string> Warehouse { get { return warehouse; } set { warehouse = value; } }

        private List<string> aisle;
        public List<string> Aisle { get { return aisle; } set { aisle = value; } }

        private List<string> shelf;
        public List<string> Shelf { get { return shelf; } set { shelf = value; } }

        private ushort moveTime;
        public ushort MoveTime { get { return moveTime; } set { moveTime = value; } }

        private List<string> facility;
        public List<string> Facility { get { return facility; } set { facility = value; } }

        private uint palletDeposit;
        public uint PalletDeposit { get { return palletDeposit; } set { palletDeposit = value; } }

        private List<string> comments;
        public List<string> Comments { get { return comments; } set { comments = value; } }

        private List<string> palletType;
        public List<string> PalletType { get { return palletType; } set { palletType = value; } }

        /// <summary>
        /// Inventory, Lot and Image hold ulong entries rather than strings, and each list is null
        /// until a caller assigns one.
        /// </summary>
        private List<ulong> inventory;
        [Index(2)]
        public List<ulong> Inventory { get { return inventory; } set { inventory = value; } }

        private List<ulong> lot;
        [Index(3)]
        public List<ulong> Lot { get { return lot; } set { lot = value; } }

        private List<ulong> image;
        public List<ulong> Image { get { return image; } set { image = value; } }
    }
}
