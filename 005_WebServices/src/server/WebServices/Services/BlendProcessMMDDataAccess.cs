using System;
using Pilot.Shared.Models;
using WebServices.Models.Mapping;
using WebServices.Native;

namespace WebServices.Services
{
    public class BlendProcessMMDDataAccess : IBlendProcessDataAccess, IDisposable
        , IPickableLineAndScansSource
    {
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

        public int LineCount { get; }

        public int ScanCount { get; }

        public decimal? GetItemDesiredQuantity(int index)
        {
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
            return PROCESSMapping.Relations.GetFromLot(mmd, index) != 0;
        }

        public decimal? GetItemScannedQuantity(int index)
        {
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
    }
}
