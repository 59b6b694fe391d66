/*
 * Parses packaging descriptions and converts quantities between units of measure for inventory
 * lines. A how-pack string is normalized by SedGet and parsed into a Packaging: an optional
 * integer case count before the first '/', then either a number with a unit or a loose
 * description. The conversion helpers return a delegate that rescales a quantity between two units
 * of one category. GetQuantitiesInSourceUnits converts an order line's quantities into the
 * source's unit through SedSI, rounds them, and for case packaging may switch between case and
 * each counts.
 */
using Pilot.Shared.Models;
using Belrelor;
using System;
using System.Collections.Generic;
using WebServices.Native;
using WebServices.Services;

namespace WebServices.Utilities
{
    public static class PackagingUtility
    {
        /// <summary>
        /// The parser below only sees the form SedGet.NormalizeHowpak produces; callers that
        /// already hold a normalized string can call TryParsePackagingNormalized directly.
        /// </summary>
        public static Packaging TryParsePackaging(this string howPack)
        {
            var normalizedHowPack = SedGet.NormalizeHowpak(howPack);
            return TryParsePackagingNormalized(normalizedHowPack);
        }
        /// <summary>
        /// Returns null when nothing follows the case part or the leading number fails to parse; a
        /// null input throws on IndexOf. Example: "12/5 LB" gives Packaging.Case(12, 5, "LB"), and
        /// "5 LB" gives Packaging.Individual(5, "LB").
        /// </summary>
        public static Packaging TryParsePackagingNormalized(string normalizedHowPack)
        {
            // Split on the case delimiter if present
            var caseIndex = normalizedHowPack.IndexOf('/');
            int? caseQuantity = null;
            string remainderPart;
            if (caseIndex >= 0)
            {
                var casePart = normalizedHowPack.Substring(0, caseIndex);
                remainderPart = normalizedHowPack.Substring(caseIndex + 1);
                // A case part that is not an integer, as in "x/5 LB", leaves caseQuantity null, so
                // the result is built as individual packaging.
                caseQuantity = int.TryParse(casePart, out var q) ? q : (int?)null;
            }
            else
            {
                remainderPart = normalizedHowPack;
            }
            if (remainderPart.Length == 0)
                return null;

            // A leading digit or '.' selects the numeric form, so ".5KG" gives 0.5 with unit "KG";
            // anything else is loose, and with a case count it becomes a case of one, as "10/BAG"
            // gives Packaging.Case(10, 1, "BAG").
            if (char.IsDigit(remainderPart[0]) || remainderPart[0] == '.')
            {
                // Parse a packaging quantity specification
                var i = 1;
                // The scan accepts any run of digits and dots, so "1.2.3" passes here and then
                // fails decimal.TryParse, which returns null.
                while (i < remainderPart.Length)
                {
                    var c = remainderPart[i];
                    if (!char.IsDigit(c) && c != '.')
                        break;
                    i++;
                }
                var quantityPart = remainderPart.Substring(0, i);
                if (!decimal.TryParse(quantityPart, out var quantity))
                    return null;
                var unitPart = (i < remainderPart.Length) ? remainderPart.Substring(i).Trim() : string.Empty;
                return (caseQuantity == null) ?
                            Packaging.Individual(quantity, unitPart) :
                            Packaging.Case(caseQuantity.GetValueOrDefault(), quantity, unitPart);
            }
            else
            {
                // Parse a loose description
                return (caseQuantity == null) ?
                            Packaging.Loose(remainderPart) :
                            Packaging.Case(caseQuantity.GetValueOrDefault(), 1, remainderPart);
            }

        }

        /// <summary>
        /// Splits at the first ':' only: "10/5 LB:A3" gives howPack "10/5 LB" and loc "A3", and
        /// "A:B:C" gives "A" and "B:C". Without a ':' the whole text is the how-pack and loc is an
        /// empty string.
        /// </summary>
        public static void SplitLocDesc(string locDesc, out string howPack, out string loc)
        {
            howPack = locDesc;
            loc = "";
            int sepIndex = locDesc.IndexOf(':');
            if (sepIndex != -1)
            {
                loc = locDesc.Substring(sepIndex + 1);
                howPack = locDesc.Substring(0, sepIndex);
            }
        }

        /// <summary>
        /// Looks for a '/' anywhere, the same delimiter TryParsePackagingNormalized splits the case
        /// count on.
        /// </summary>
        public static bool IsCase(string howPack) { return howPack.IndexOf('/') != -1; }

        /// <summary>
        /// True only when both tests fail: the types do not match and the units differ even
        /// ignoring case, so units "lb" and "LB" never count as very different.
        /// </summary>
        public static bool AreVeryDifferent(Packaging a, Packaging b)
        {
            if (a.MatchesType(b))
                return false;
            else if (string.Equals(a.GetUnit(), b.GetUnit(), StringComparison.InvariantCultureIgnoreCase))
                return false;
            return true;
        }

        /// <summary>
        /// Units from different categories throw NotImplementedException; categories other than
        /// weight and seed count get a delegate that returns the quantity unchanged.
        /// </summary>
        public static Func<double, double> ConvertFromOrderToLot(ulong lotDMA, IMMD lotMMD, string fromPackaging, UnitOfMeasure fromUom, string toPackaging, UnitOfMeasure toUom)
        {
            var fromCategory = fromUom.GetCategory();
            var toCategory = toUom.GetCategory();
            if (fromCategory != toCategory)
                throw new NotImplementedException();

            switch (fromCategory)
            {
                case UomCategory.Weight:
                    return ConvertWeights(fromPackaging, fromUom, toPackaging, toUom);
                case UomCategory.SeedCount:
                    return ConvertSeedCounts(fromPackaging, fromUom, toPackaging, toUom);
                default:
                    return (quantity) => quantity;
            }
        }

        public static Func<double, double> ConvertFromOrderToPallet(ulong lotDMA, IMMD lotMMD, Packaging orderPackaging, UnitOfMeasure orderUom, Packaging lotPackaging, UnitOfMeasure lotUom)
        {
            var orderCategory = orderUom.GetCategory();
            var lotCategory = lotUom.GetCategory();

            if (AreVeryDifferent(orderPackaging, lotPackaging))
                return null;

            if (orderCategory == UomCategory.Weight)
            {

            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// The delegate multiplies by the target factor and divides by the source one: from PerKS
        /// to PerS, 5 becomes 5 * 1 / 1000 = 0.005. The target switch runs first, so a non-seed
        /// toUom throws before fromUom is examined.
        /// </summary>
        static Func<double, double> ConvertSeedCounts(string fromPackaging, UnitOfMeasure fromUom, string toPackaging, UnitOfMeasure toUom)
        {
            int convertTo;
            switch (toUom)
            {
                case UnitOfMeasure.PerS:
                    convertTo = 1;
                    break;
                case UnitOfMeasure.PerKS:
                    convertTo = 1000;
                    break;
                case UnitOfMeasure.PerMI:
                    convertTo = 1000000;
                    break;
                case UnitOfMeasure.PerHS:
                    convertTo = 10000000;
                    break;
                case UnitOfMeasure.PerHMI:
                    convertTo = 100000000;
                    break;
                default:
                    throw new ArgumentException($"toUom is not a per seeds uom type");
            }
            int convertFrom;
            switch (fromUom)
            {
                case UnitOfMeasure.PerS:
                    convertFrom = 1;
                    break;
                case UnitOfMeasure.PerKS:
                    convertFrom = 1000;
                    break;
                case UnitOfMeasure.PerMI:
                    convertFrom = 1000000;
                    break;
                case UnitOfMeasure.PerHS:
                    convertFrom = 10000000;
                    break;
                case UnitOfMeasure.PerHMI:
                    convertFrom = 100000000;
                    break;
                default:
                    throw new ArgumentException($"toUom is not a per seeds uom type");
            }

            return (quantity) => quantity * convertTo / convertFrom;
        }

        /// <summary>
        /// Factors are units per kilogram with KGS at 1, so conversion passes through kilograms: 10
        /// LBS to KGS is 10 * 1.0 / 2.20462, about 4.536, and 1 TNE to LBS is 1 * 2.20462 / 0.001 =
        /// 2204.62.
        /// </summary>
        static Func<double, double> ConvertWeights(string fromPackaging, UnitOfMeasure fromUom, string toPackaging, UnitOfMeasure toUom)
        {
            double convertTo;
            switch (toUom)
            {
                case UnitOfMeasure.LBS:
                    convertTo = 2.20462;
                    break;
                case UnitOfMeasure.CWT:
                    convertTo = 0.0220462;
                    break;
                case UnitOfMeasure.KGS:
                    convertTo = 1.0;
                    break;
                case UnitOfMeasure.TNE:
                    convertTo = 0.001;
                    break;
                default:
                    throw new ArgumentException($"toUom is not a weight uom type");
            }
            double convertFrom;
            switch (fromUom)
            {
                case UnitOfMeasure.LBS:
                    convertFrom = 2.20462;
                    break;
                case UnitOfMeasure.CWT:
                    convertFrom = 0.0220462;
                    break;
                case UnitOfMeasure.KGS:
                    convertFrom = 1.0;
                    break;
                case UnitOfMeasure.TNE:
                    convertFrom = 0.001;
                    break;
                default:
                    throw new ArgumentException($"toUom is not a weight uom type");
            }

            return (quantity) => quantity * convertTo / convertFrom;
        }

        /// <summary>
        /// Returns the line's quantities unconverted and, when both packagings are present and the
        /// line-to-target conversion is not exactly one, a second set on the source packaging in
        /// the target unit; otherwise the second item is null. Both items use PackagingQuantity's
        /// argument order: packaging, how-pack, available, desired, scanned, line requested, line
        /// scanned.
        /// </summary>
        internal static (PackagingQuantity, PackagingQuantity) GetQuantitiesInSourceUnits(
            InvLineInfo lineInfo,
            decimal quantityDesired,
            decimal quantityScanned,
            UnitOfMeasure sourceUoM,
            Packaging sourcePackaging,
            string sourceHowPack,
            decimal sourceQuantityAvailable,
            decimal? sourceOriginalQuantity,
            ulong lotDMA,
            RefMMD lotMMD,
            UnitOfMeasure? overrideToUoM = null)
        {
            var lineUoM = lineInfo.UnitOfMeasure;
            var lineNumber = lineInfo.LineNumber;
            var linePackaging = lineInfo.Packaging;
            var lineRequestedQuantity = lineInfo.RequestedQuantity;
            var lineQuantityScanned = lineInfo.QuantityScanned;
            var lineQuantity = new PackagingQuantity(linePackaging, lineInfo.HowPack, sourceQuantityAvailable, quantityDesired, quantityScanned, lineRequestedQuantity, lineQuantityScanned);
            PackagingQuantity lastConvertedQuantity = null;

            if (linePackaging != null && sourcePackaging != null)
            {
                var toHowPack = sourcePackaging.ToString();
                var fromHowPack = lineInfo.HowPack;

                // convert the remaining quantity into order Uom, so we can compare
                decimal convertedOrigQuantity = (sourceOriginalQuantity ?? 0);
                // The target unit is the override when given, otherwise the source unit; a missing
                // original source quantity counts as zero.
                UnitOfMeasure convertedUoM = overrideToUoM ?? sourceUoM;

                decimal unitOriginalSourceQuantity = convertedOrigQuantity;
                decimal unitNewSourceQty = sourceQuantityAvailable;
                // SedSI's result is divided by Util.RecordMultiplierM, the multiplier passed into
                // it, and the same how-pack is used on both sides because only the unit changes.
                if (overrideToUoM != null && overrideToUoM != sourceUoM)
                {
                    // convert unit tallies to enable performing same UoM comparisons with order below
                    var conv = SedSI.ToUnitOfMeasure(Util.RecordMultiplierM, lotDMA, lotMMD, sourceUoM, overrideToUoM.Value, toHowPack, toHowPack, new decimal(100)) / Util.RecordMultiplierM;
                    unitOriginalSourceQuantity *= conv;

                    unitNewSourceQty *= conv;
                }

                // Converts from the line unit with the line's how-pack into the target unit with
                // the source packaging's text.
                decimal conversion = SedSI.ToUnitOfMeasure(Util.RecordMultiplierM, lotDMA, lotMMD, lineUoM, convertedUoM, fromHowPack, toHowPack, new decimal(100)) / Util.RecordMultiplierM;
                // It's unlikely that the conversions we are dealing with will shift the reps by as much as 
                //   a thousandth of a percentage of a percentage each so we round these conversions a bit
                //   (mostly to deal with the fact that each decimal would get multiplied into a value which contains an infinitely repeating sequence of digits like 0.1428571429)
                if (conversion != decimal.One)
                {
                    // Example: a requested 7 with a conversion of 0.1428571429 gives 1.0000000003,
                    // which rounds to 1.00000.
                    decimal convertedRemainingQty = Math.Round(lineRequestedQuantity * conversion, 5);
                    decimal convertedQtyScanned = Math.Round(lineQuantityScanned * conversion, 5);
                    decimal convertedQtyDesired = Math.Round(quantityDesired * conversion, 5);
                    decimal convertedQtyScanned2 = Math.Round(quantityScanned * conversion, 5);

                    var convertedUom = lineUoM;
                    var convertedQuantity = convertedRemainingQty;
                    var convertedQuantityScanned = convertedQtyScanned;
                    var convertedQuantityDesired = convertedQtyDesired;
                    var convertedQuantityScanned2 = convertedQtyScanned2;

                    // Note: In specific use cases, when a user scans the 'other' uom the product may have, when it would normally use the pallets uom,
                    //  we want to use that uom, if it resolves.
                    if (sourcePackaging is Packaging.CasePackaging casePackaging && sourceOriginalQuantity.HasValue)
                    {
                        // Applies only to a case-packaged source with a known original quantity,
                        // for a per-case line needing less than one case; the four line values and
                        // the new source quantity all change together so they stay in one unit.
                        if (convertedUom == UnitOfMeasure.PerCS && convertedRemainingQty < decimal.One) // ce -> ea
                        {
                            convertedUom = UnitOfMeasure.PerEA;
                            convertedQuantity = casePackaging.GetEachCount(convertedQuantity);
                            convertedQuantityScanned = casePackaging.GetEachCount(convertedQuantityScanned);
                            convertedQuantityDesired = casePackaging.GetEachCount(convertedQuantityDesired);
                            convertedQuantityScanned2 = casePackaging.GetEachCount(convertedQuantityScanned2);

                            unitNewSourceQty = casePackaging.GetEachCount(unitNewSourceQty);
                        }
                        else if (convertedUom == UnitOfMeasure.PerEA && convertedRemainingQty >= unitOriginalSourceQuantity) // ea -> ce
                        {
                            // The reverse switch applies when a per-each line still needs at least
                            // the source's original quantity; the values are re-expressed through
                            // GetUnitCount.
                            convertedUom = UnitOfMeasure.PerCS;
                            convertedQuantity = casePackaging.GetUnitCount(convertedQuantity);
                            convertedQuantityScanned = casePackaging.GetUnitCount(convertedQuantityScanned);
                            convertedQuantityDesired = casePackaging.GetUnitCount(convertedQuantityDesired);
                            convertedQuantityScanned2 = casePackaging.GetUnitCount(convertedQuantityScanned2);

                            unitNewSourceQty = casePackaging.GetUnitCount(unitNewSourceQty);
                        }
                    }
                    // Uses the source packaging and how-pack, with the possibly rescaled source
                    // quantity as the available amount.
                    lastConvertedQuantity = new PackagingQuantity(sourcePackaging, sourceHowPack, unitNewSourceQty,
                        convertedQuantityDesired, convertedQuantityScanned2, convertedQuantity, convertedQuantityScanned);
                }
            }
            return (lineQuantity, lastConvertedQuantity);

        }
    }
}
