using System;
using System.Collections.Generic;
using System.Linq;
using Belrelor;
using Pilot.Shared.Models;
using WebServices.Models.Mapping;
using WebServices.Utilities;

namespace WebServices.Services
{
    /// <summary>
    /// Inventory matching helper that checks that the UOM + packaging
    /// of an inventory matches the location + UOM of the destination
    /// lot. The packaging can be in how-packed form from the mobile
    /// app or abbreviated form from Pilot. This helper optimizes the
    /// parsing of the lot's packagings.
    /// </summary>
    class LotPackagingChecker
    {
        UnitOfMeasure lotUnitOfMeasure;
        ulong lotDMA;
        // Parsed lot packagings: the first item is the original
        // location-packaging text, the second item is the parsed
        // packaging (which might be null)
        List<(string, Packaging)> lotPackagings = new List<(string, Packaging)>();

        /// <summary>
        /// Create the helper based on a specific lot
        /// </summary>
        /// <param name="lotMMD">Lot to create</param>
        /// <param name="facilityService">Used to check valid locations</param>
        public LotPackagingChecker(IMMD lotMMD, IFacilityService facilityService)
        {
            var facilityData = facilityService.Data;

            lotUnitOfMeasure = UnitOfMeasureEx.GetUnitOfMeasure(LOTMapping.Fields.GetStringUom(lotMMD));

            FieldView lotLocDesc = LOTMapping.Fields.GetLocationDesc(lotMMD);
            lotDMA = lotMMD.GetDMA();

            // Parse the lot's packaging
            bool hasFacilities = facilityData.HasFacilities;
            foreach (string ld in lotLocDesc)
            {
                PackagingUtility.SplitLocDesc(ld, out string packaging, out string locno);
                // Locations are filtered only when facility data has facilities. With none, every
                // location description is kept.
                if (hasFacilities && !facilityData.IsValidLocation(locno))
                    continue;
                // A packaging that fails to parse is still stored as null next to its raw text.
                Packaging p = PackagingUtility.TryParsePackaging(packaging);
                lotPackagings.Add((packaging, p));
            }
        }

        /// <summary>
        /// Matches an inventory's UOM and packaging with the destination
        /// lot by checking that a unit conversion to the lot's UOM exists.
        /// </summary>
        public bool Matches(UnitOfMeasure uom, string howPack, Packaging packaging)
        {
            // This converts one unit of the inventory's UOM into the lot's UOM, using the lot's
            // DMA and the how-packed text.
            decimal conversionFactor = WebServices.Native.SedSI.ToUnitOfMeasure(
                1.0m,
                this.lotDMA,
                null,
                uom,
                this.lotUnitOfMeasure,
                howPack,
                howPack,
                100);
            // A zero factor is read as "no conversion to the lot's UOM exists". Any non-zero
            // factor counts as a match, whatever its size.
            return conversionFactor != 0;
        }

        internal string ToDetailsString()
        {
            // Each packaging shows its parsed unit, or its raw text if parsing failed. Duplicates
            // are dropped ignoring case.
            return $"{this.lotUnitOfMeasure} : {string.Join(", ", this.lotPackagings.Select(t => t.Item2?.GetUnit() ?? t.Item1).Distinct(StringComparer.InvariantCultureIgnoreCase))}";
        }
    }
}
