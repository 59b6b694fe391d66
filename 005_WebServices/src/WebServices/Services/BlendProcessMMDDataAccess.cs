/*
 * Reads blend-process line data out of one process MMD and exposes it by plain int index. Explicit
 * IPickableLineAndScansSource members take a LineIndex and forward its Index to the int versions.
 * Every getter reads the same held mmd through PROCESSMapping, so the object is only usable until
 * Dispose releases it. Quantities stored as text are parsed on each call and come back as null
 * when they don't parse.
 */
using System;
using System.Collections.Generic;
using Pilot.Shared.Models;
using WebServices.Models.Mapping;
using WebServices.Native;

namespace WebServices.Services
{
    public class BlendProcessMMDDataAccess : IBlendProcessDataAccess, IDisposable
        , IPickableLineAndScansSource
    {
        /// <summary>
        /// Dispose releases this MMD, so this instance takes over its lifetime from whoever passed
        /// it in.
        /// </summary>
        private Belrelor.RefMMD mmd;

        public BlendProcessMMDDataAccess(Belrelor.RefMMD mmd)
        {
            this.mmd = mmd;
        }

        public void Dispose()
        {
            mmd?.Dispose();
        }

        public int InventoryCount => PROCESSMapping.Relations.FromInventoryCount(mmd);

        /// <summary>
        /// Takes the larger of the inventory-relation count and the quantity-field count, so a line
        /// that has only one of the two still counts; e.g. 3 relations and 5 quantities give 5.
        /// </summary>
        public int LineCount => Math.Max(PROCESSMapping.Relations.FromInventoryCount(mmd), PROCESSMapping.Fields.FromQuantityCount(mmd));

        public int ScanCount { get; }

        public decimal? GetItemDesiredQuantity(int index)
        {
            // The stored text is scaled down by Util.RecordMultiplierM. Text that fails
            // decimal.TryParse gives null rather than zero.
            if (decimal.TryParse(PROCESSMapping.Fields.GetFromQuantity(mmd, index), out var p1))
            {
                return p1 / Util.RecordMultiplierM;
            }

            return null;
        }

        public ulong GetInventoryRelation(int index)
        {
            return PROCESSMapping.Relations.GetFromInventory(mmd, index);
        }

        public bool GetIsLotPreselected(int index)
        {
            // A nonzero lot relation on the line means a lot was preset for it.
            return PROCESSMapping.Relations.GetFromLot(mmd, index) != 0;
        }

        public decimal? GetItemScannedQuantity(int index)
        {
            // Returned as parsed, without the Util.RecordMultiplierM scaling that
            // GetItemDesiredQuantity applies.
            if (decimal.TryParse(PROCESSMapping.Fields.GetItemScannedQuantity(mmd, index), out var p1))
            {
                return p1;
            }

            return null;
        }

        public ulong GetLotRelation(int index)
        {
            return PROCESSMapping.Relations.GetFromLot(mmd, index);
        }

        public string GetPackaging(int index)
        {
            return PROCESSMapping.Fields.GetFromHowPackaged(mmd, index);
        }

        public ulong GetPalletRelation(int index)
        {
            return PROCESSMapping.Relations.GetFromPallet(mmd, index);
        }

        public UnitOfMeasure GetUnitOfMeasure(int index)
        {
            return PROCESSMapping.Fields.GetFromUnitOfMeasure(this.mmd, index).GetUnitOfMeasure();
        }

        public decimal? GetItemPickQuantity(LineIndex index)
        {
            if (decimal.TryParse(PROCESSMapping.Fields.GetItemPickQuantity(this.mmd, index.Index), out var p1))
            {
                return p1;
            }

            return null;
        }

        public string GetLineCode(int index)
        {
            return PROCESSMapping.Fields.GetFromCode(this.mmd, index);
        }

        /// <summary>
        /// The pallets added to the line (AddPalletToProcess): each pallet relation with its line number and quantity.
        /// </summary>
        public List<ScanInfo> GetScansForLine(LineIndex index)
        {
            // The pallet relations and the pallet quantity and line-number fields are read as
            // parallel arrays with the same slot index, walked up to the relation count.
            var scans = new List<ScanInfo>();
            var palletLineNo = FieldView.Create(mmd, PROCESSMapping.Fields.FromPalletLineno);
            var palletQty = FieldView.Create(mmd, PROCESSMapping.Fields.FromPalletQty);
            var palletDmas = RelationView.Create(mmd, PROCESSMapping.Relations.FromPallet);
            for (int i = 0; i < palletDmas.Count; i++)
            {
                // Keeps only pallets whose stored line-number text parses and equals the requested
                // index; AddPalletToProcess writes that text.
                if (int.TryParse(palletLineNo[i], out int lineNumber) && lineNumber == index.Index)
                {
                    // A quantity that fails to parse leaves quantity at 0.
                    decimal.TryParse(palletQty[i], out decimal quantity);
                    // i is the pallet's slot in the arrays, and the lot comes from the line's lot
                    // relation rather than the pallet's own.
                    scans.Add(new ScanInfo(lineNumber, i, quantity / Util.RecordMultiplierM, GetLotRelation(lineNumber), palletDmas[i], null, null, ScanStatus.Original));
                }
            }
            return scans;
        }

        ulong IPickableLineAndScansSource.GetInventoryRelation(LineIndex index) => GetInventoryRelation(index.Index);

        decimal? IPickableLineAndScansSource.GetItemDesiredQuantity(LineIndex index) => GetItemDesiredQuantity(index.Index);

        ulong IPickableLineAndScansSource.GetLotRelation(LineIndex index) => GetLotRelation(index.Index);

        UnitOfMeasure IPickableLineAndScansSource.GetUnitOfMeasure(LineIndex index) => GetUnitOfMeasure(index.Index);

        string IPickableLineAndScansSource.GetPackaging(LineIndex index) => GetPackaging(index.Index);

        bool IPickableLineAndScansSource.GetIsLotPreselected(LineIndex index) => GetIsLotPreselected(index.Index);

        string IPickableLineAndScansSource.GetLineCode(LineIndex index) => GetLineCode(index.Index);
    }
}
