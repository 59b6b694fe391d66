using System;
using System.Globalization;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// A parsed packaging ("how packed") description: an individual package (".5Lb"),
    /// a case of packages ("6/.6Lb") or a loose description ("Bulk").
    /// </summary>
    public abstract class Packaging
    {
        public static Packaging Individual(decimal quantity, string unit)
        {
            return new IndividualPackaging(quantity, unit);
        }

        public static Packaging Case(int itemCount, decimal quantity, string unit)
        {
            return new CasePackaging(itemCount, quantity, unit);
        }

        public static Packaging Loose(string description)
        {
            return new LoosePackaging(description);
        }

        /// <summary>
        /// The unit of one package (the description of a loose packaging).
        /// </summary>
        public abstract string GetUnit();

        /// <summary>
        /// The quantity of one package (a loose packaging is one).
        /// </summary>
        protected abstract decimal GetItemQuantity();

        /// <summary>
        /// Whether both packagings are of the same kind (individual, case or loose).
        /// </summary>
        public bool MatchesType(Packaging other)
        {
            return other != null && other.GetType() == this.GetType();
        }

        /// <summary>
        /// Whether goods packed as <paramref name="b"/> can fill a line packed as <paramref name="a"/>:
        /// the packages must hold the same quantity of the same unit; unless the line is sold
        /// per each, the packagings must also be of the same kind with the same count per case.
        /// </summary>
        public static bool Matches(Packaging a, Packaging b, UnitOfMeasure uom)
        {
            if (a == null || b == null)
                return a == null && b == null;

            if (a.GetItemQuantity() != b.GetItemQuantity() ||
                !string.Equals(a.GetUnit(), b.GetUnit(), StringComparison.InvariantCultureIgnoreCase))
                return false;

            if (uom == UnitOfMeasure.PerEA)
                return true;

            if (!a.MatchesType(b))
                return false;

            return !(a is CasePackaging caseA) || caseA.ItemCount == ((CasePackaging)b).ItemCount;
        }

        /// <summary>
        /// As <see cref="Matches(Packaging, Packaging, UnitOfMeasure)"/>; where either packaging
        /// could not be parsed, the how-pack texts are compared instead.
        /// </summary>
        public static bool Matches(Packaging a, Packaging b, string aHowPack, string bHowPack, UnitOfMeasure uom)
        {
            if (a != null && b != null)
                return Matches(a, b, uom);

            return string.Equals((aHowPack ?? string.Empty).Trim(), (bHowPack ?? string.Empty).Trim(), StringComparison.InvariantCultureIgnoreCase);
        }

        private static string Format(decimal quantity)
        {
            return quantity.ToString(CultureInfo.InvariantCulture);
        }

        private sealed class IndividualPackaging : Packaging
        {
            public IndividualPackaging(decimal quantity, string unit)
            {
                Quantity = quantity;
                Unit = unit ?? string.Empty;
            }

            public decimal Quantity { get; }

            public string Unit { get; }

            public override string GetUnit() => Unit;

            protected override decimal GetItemQuantity() => Quantity;

            public override string ToString() => Format(Quantity) + Unit;
        }

        public sealed class CasePackaging : Packaging
        {
            public CasePackaging(int itemCount, decimal quantity, string unit)
            {
                ItemCount = itemCount;
                Quantity = quantity;
                Unit = unit ?? string.Empty;
            }

            /// <summary>
            /// Number of packages in a case.
            /// </summary>
            public int ItemCount { get; }

            /// <summary>
            /// Quantity of one package in the case.
            /// </summary>
            public decimal Quantity { get; }

            public string Unit { get; }

            /// <summary>
            /// Number of packages ("each") in a number of cases.
            /// </summary>
            public decimal GetEachCount(decimal caseCount) => caseCount * ItemCount;

            /// <summary>
            /// Number of cases in a number of packages ("each").
            /// </summary>
            public decimal GetUnitCount(decimal eachCount) => eachCount / ItemCount;

            public override string GetUnit() => Unit;

            protected override decimal GetItemQuantity() => Quantity;

            public override string ToString() => ItemCount.ToString(CultureInfo.InvariantCulture) + "/" + Format(Quantity) + Unit;
        }

        private sealed class LoosePackaging : Packaging
        {
            public LoosePackaging(string description)
            {
                Description = description ?? string.Empty;
            }

            public string Description { get; }

            public override string GetUnit() => Description;

            protected override decimal GetItemQuantity() => decimal.One;

            public override string ToString() => Description;
        }
    }
}
