/*
 * Tests how-pack parsing and unit conversion. Parse normalizes a how-pack string into a case, a
 * single package or a loose description, or returns null when nothing follows the slash. Matches
 * compares two parsings under the unit an item is sold by. ConvertFromOrderToLot returns a
 * converter for an order unit and a lot unit, and it throws at creation for a pair it does not
 * handle.
 */
using System;
using Pilot.Shared.Models;
using WebServices.Utilities;
using Xunit;

namespace Backend.Tests
{
    public class PackagingTests
    {
        static Packaging Parse(string howPack) => PackagingUtility.TryParsePackagingNormalized(howPack);

        [Fact]
        public void HowPacksParseIntoCasesPackagesAndLooseDescriptions()
        {
            // values of DataChecks.TestPackagingParser and its test list
            var caseOf6 = Assert.IsType<Packaging.CasePackaging>(Parse("6/.6 Lb"));
            // "6/.6 Lb" is a case of 6 packages of 0.6 each, in Lb.
            Assert.Equal(6, caseOf6.ItemCount);
            Assert.Equal(.6m, caseOf6.Quantity);
            Assert.Equal("Lb", caseOf6.GetUnit());
            // GetEachCount(2) for a case of 6 gives 2 × 6 = 12.
            Assert.Equal(12m, caseOf6.GetEachCount(2m)); // ce -> ea

            var single = Parse(".5Lb");
            Assert.IsNotType<Packaging.CasePackaging>(single);
            Assert.Equal("Lb", single.GetUnit());

            Assert.Equal("Bulk", Parse("Bulk").GetUnit());
            // A count with nothing after the slash gives no packaging at all.
            Assert.Null(Parse("25/"));
            // "25/Bulk" parses as a case whose package quantity is 1, since Bulk carries no
            // number.
            Assert.Equal(1m, Assert.IsType<Packaging.CasePackaging>(Parse("25/Bulk")).Quantity);

            // a case matches the same case, and by its packages when sold per each
            Assert.True(Packaging.Matches(Parse("6/.6Lb"), Parse("6/.6LB"), UnitOfMeasure.PerCS));
            // Per case, 0.6 and 0.75 packages make different cases, and a lone 0.6 Lb package is
            // not the six-pack case.
            Assert.False(Packaging.Matches(Parse("6/.6Lb"), Parse("6/.75LB"), UnitOfMeasure.PerCS));
            Assert.False(Packaging.Matches(Parse("6/.6Lb"), Parse(".6Lb"), UnitOfMeasure.PerCS));
            // Per each, only the package is compared, so the lone 0.6 Lb package matches the case.
            Assert.True(Packaging.Matches(Parse("6/.6Lb"), Parse(".6Lb"), UnitOfMeasure.PerEA));
        }

        [Fact]
        public void WeightsAndSeedCountsConvertByTheCodesFactors()
        {
            // units as the records hold them
            var cwtToLbs = PackagingUtility.ConvertFromOrderToLot(0, null, "", "CWT".GetUnitOfMeasure(), "", "LBS".GetUnitOfMeasure());
            // The result is compared to nine decimal places, since the factor arithmetic is
            // floating point.
            Assert.Equal(1000 * 2.20462 / 0.0220462, cwtToLbs(1000), 9); // 100000 lb

            var tneToKgs = PackagingUtility.ConvertFromOrderToLot(0, null, "", UnitOfMeasure.TNE, "", UnitOfMeasure.KGS);
            Assert.Equal(3 * 1.0 / 0.001, tneToKgs(3), 12); // 3000 kg

            var thousandsToSeeds = PackagingUtility.ConvertFromOrderToLot(0, null, "", "/KS".GetUnitOfMeasure(), "", "/S".GetUnitOfMeasure());
            // Two thousand-seed units are expected to give 2 × 1 / 1000 = 0.002.
            Assert.Equal(2.0 * 1 / 1000, thousandsToSeeds(2), 12);

            // The exception comes from creating the converter, not from calling it.
            Assert.Throws<NotImplementedException>(() => PackagingUtility.ConvertFromOrderToLot(0, null, "", UnitOfMeasure.LBS, "", UnitOfMeasure.PerKS));
        }
    }
}
