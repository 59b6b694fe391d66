/*
 * Plain data holders for matching scanned quantities against inventory lines and lot locations.
 * ScanInfo records one scan, and ScanData collects scans both in one flat list and in lists keyed
 * by an int. InvLineInfo holds a line's quantities and derives what is requested and what remains;
 * its two subclasses add a pallet value or the line's own scans. BestLineInfo pairs one such line
 * with a LotLocInfo. The three index structs wrap an int so that line, scan and line-scan
 * positions keep separate types while still comparing directly with ints.
 */
using Pilot.Shared.Models;
using System;
using System.Collections.Generic;

namespace WebServices.Services
{
    public class ScanInfo
    {
        public int LineIndex { get; set; }
        public int ScanIndex { get; set; }
        public decimal ScannedQuantity { get; set; }
        public ulong LotDMA { get; set; }
        public ulong PalletDMA { get; set; }
        public ScanOriginal? ScanOriginal { get; }
        /// <summary>
        /// ScanDate and ScanTime are not constructor parameters, so they stay empty strings until
        /// assigned. ScanOriginal and PickedBy, unlike most members here, can only be set through
        /// the constructor.
        /// </summary>
        public string ScanDate { get; set; } = "";
        public string ScanTime { get; set; } = "";
        public string PickedBy { get; }
        public ScanStatus Status { get; set; }
        public ScanInfo(int lineIndex, int scanIndex, decimal scannedQuantity, ulong lotDMA, ulong palletDMA, ScanOriginal? scanOriginal, string pickedBy, ScanStatus status)
        {
            LineIndex = lineIndex;
            ScanIndex = scanIndex;
            ScannedQuantity = scannedQuantity;
            LotDMA = lotDMA;
            PalletDMA = palletDMA;
            ScanOriginal = scanOriginal;
            PickedBy = pickedBy;
            Status = status;
        }
    }

    class ScanData
    {
        /// <summary>
        /// Neither collection is filled here, and nothing in this class keeps AllScans and
        /// ItemScans consistent with each other.
        /// </summary>
        public List<ScanInfo> AllScans { get; } = new List<ScanInfo>();
        public Dictionary<int, List<ScanInfo>> ItemScans { get; } = new Dictionary<int, List<ScanInfo>>();
    }

    class LotLocInfo
    {
        public LotLocInfo(int index, decimal quantity, bool atFacility, string howPack, Packaging packaging, bool wrongFacility)
        {
            Index = index;
            Quantity = quantity;
            AtFacility = atFacility;
            HowPack = howPack;
            Packaging = packaging;
            WrongFacility = wrongFacility;
        }

        public int Index { get; }
        public decimal Quantity { get; }
        public bool AtFacility { get; }
        public string HowPack { get; }
        public Packaging Packaging { get; }
        public bool WrongFacility { get; }
    }

    public abstract class InvLineInfo
    {
        public InvLineInfo(int lineNumber, decimal itemQuantity, decimal? quantityToPick, decimal quantityScanned)
        {
            LineNumber = lineNumber;
            ItemQuantity = itemQuantity;
            QuantityToPick = quantityToPick;
            QuantityScanned = quantityScanned;
        }

        public decimal QuantityScanned { get; set; }
        /// <summary>
        /// Stored separately, not derived from the other quantities, so it changes only when
        /// assigned.
        /// </summary>
        public decimal UnfulfilledQuantity { get; set; }
        /// <summary>
        /// Uses QuantityToPick when it has a value, otherwise ItemQuantity: ItemQuantity 10 with
        /// QuantityToPick null gives 10, and with QuantityToPick 4 gives 4.
        /// </summary>
        public decimal RequestedQuantity => QuantityToPick ?? ItemQuantity;
        public ulong LotDMA { get; set; }
        public string HowPack { get; set; } = "";
        public Packaging Packaging { get; set; }
        /// <summary>
        /// Outside this class the setter cannot be used, so the constructor fixes the line number.
        /// </summary>
        public int LineNumber { get; private set; }
        public decimal ItemQuantity { get; }
        public decimal? QuantityToPick { get; }
        public UnitOfMeasure UnitOfMeasure { get; set; }
        public bool IsPreselected { get; set; }
        /// <summary>
        /// Computed on every read and not clamped: RequestedQuantity 4 with QuantityScanned 6 gives
        /// -2.
        /// </summary>
        public decimal QuantityRemaining => RequestedQuantity - QuantityScanned;
    }

    public class UnifiedLineInfo : InvLineInfo
    {
        public ulong PalletDMA { get; set; }
        public UnifiedLineInfo(int lineNumber, decimal itemQuantity, decimal? quantityToPick, decimal quantityScanned) : base(lineNumber, itemQuantity, quantityToPick, quantityScanned)
        {
        }
    }

    public class LineInfoWithScans : InvLineInfo
    {
        public List<ScanInfo> Scans { get; }
        public LineInfoWithScans(int lineNumber, decimal itemQuantity, decimal? quantityToPick, decimal quantityScanned, List<ScanInfo> scans) : base(lineNumber, itemQuantity, quantityToPick, quantityScanned)
        {
            Scans = scans;
        }
    }

    /// <summary>
    /// The constraint lets the same pairing hold either a UnifiedLineInfo or a LineInfoWithScans
    /// while keeping the concrete type on LineInfo.
    /// </summary>
    class BestLineInfo<T> where T : InvLineInfo
    {
        public BestLineInfo(T lineInfo, LotLocInfo lotLocInfo)
        {
            LineInfo = lineInfo;
            LotLocInfo = lotLocInfo;
        }

        public T LineInfo { get; }
        public LotLocInfo LotLocInfo { get; }
    }

    /// <summary>
    /// A line index value for use with arrays
    /// </summary>
    public struct LineIndex
    {
        public LineIndex(int value)
        {
            Index = value;
        }

        public int Index { get; }

        /// <summary>
        /// Returns a new value rather than changing this one: new LineIndex(2) + 3 has Index 5.
        /// </summary>
        public static LineIndex operator +(LineIndex li, int a)
        {
            return new LineIndex(li.Index + a);
        }

        /// <summary>
        /// Comparing with a plain int checks Index directly, so no LineIndex has to be built for
        /// the comparison.
        /// </summary>
        public static bool operator ==(LineIndex a, int b)
        {
            return a.Index == b;
        }

        public static bool operator !=(LineIndex a, int b)
        {
            return a.Index != b;
        }

        public static bool operator ==(LineIndex a, LineIndex b)
        {
            return a.Index == b.Index;
        }

        public static bool operator !=(LineIndex a, LineIndex b)
        {
            return a.Index != b.Index;
        }

        /// <summary>
        /// Only a boxed LineIndex can be equal here: new LineIndex(3) == 3 is true, but new
        /// LineIndex(3).Equals(3) is false because the boxed int is not a LineIndex.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is LineIndex a)
                return this.Index == a.Index;
            return false;
        }

        /// <summary>
        /// Hashing Index alone matches Equals, so equal values land in the same dictionary or set
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Index.GetHashCode();
        }
    }

    /// <summary>
    /// A scan index value for use with arrays
    /// </summary>
    public struct ScanIndex
    {
        /// <summary>
        /// Follows the same pattern as LineIndex, but stores the value in an explicit field behind
        /// a read-only Index property.
        /// </summary>
        private int _index;

        public ScanIndex(int index) { _index = index; }
        public int Index => _index;

        public static ScanIndex operator +(ScanIndex li, int a)
        {
            return new ScanIndex(li.Index + a);
        }

        public static bool operator ==(ScanIndex a, int b)
        {
            return a.Index == b;
        }

        public static bool operator !=(ScanIndex a, int b)
        {
            return a.Index != b;
        }

        public static bool operator ==(ScanIndex a, ScanIndex b)
        {
            return a.Index == b.Index;
        }

        public static bool operator !=(ScanIndex a, ScanIndex b)
        {
            return a.Index != b.Index;
        }

        public override bool Equals(object obj)
        {
            // As with LineIndex, a boxed int never equals a ScanIndex here, even when == with that
            // int is true.
            if (obj is ScanIndex a)
                return this.Index == a.Index;
            return false;
        }

        public override int GetHashCode()
        {
            return this.Index.GetHashCode();
        }
    }

    /// <summary>
    /// A line scan index value for use with arrays
    /// </summary>
    public struct LineScanIndex
    {
        /// <summary>
        /// A third wrapper with the same arithmetic and equality rules; its distinct type keeps it
        /// from being compared with LineIndex or ScanIndex values.
        /// </summary>
        private int _index;

        public LineScanIndex(int index) { _index = index; }
        public int Index => _index;

        public static LineScanIndex operator +(LineScanIndex li, int a)
        {
            // new LineScanIndex(0) + 1 gives Index 1, and the original value is left unchanged.
            return new LineScanIndex(li.Index + a);
        }

        public static bool operator ==(LineScanIndex a, int b)
        {
            return a.Index == b;
        }

        public static bool operator !=(LineScanIndex a, int b)
        {
            return a.Index != b;
        }

        public static bool operator ==(LineScanIndex a, LineScanIndex b)
        {
            return a.Index == b.Index;
        }

        public static bool operator !=(LineScanIndex a, LineScanIndex b)
        {
            return a.Index != b.Index;
        }

        public override bool Equals(object obj)
        {
            if (obj is LineScanIndex a)
                return this.Index == a.Index;
            return false;
        }

        public override int GetHashCode()
        {
            return this.Index.GetHashCode();
        }
    }
}
