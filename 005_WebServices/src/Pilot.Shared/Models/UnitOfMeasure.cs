using System;
using System.Text;

namespace Pilot.Shared.Models
{
    /// <summary>
    /// Units of measure of inventory, lots, pallets and order lines. The first fourteen are the
    /// units keyed by the one-letter codes of the engine (in the order of their codes: L, O, T, K,
    /// G, S, M, X, C, Z, U, E, A, B); the others are the pricing units that records hold as text
    /// ("/S", "/KS", "/MI", "/HS", "/HMI", "/EA", "/CS", "LBS", "CWT", "KGS", "TNE").
    /// </summary>
    public enum UnitOfMeasure
    {
        Liter,
        Ounce,
        Vial,
        Kernel,
        Gram,
        ThousandKernels,
        Milligram,
        Each,
        Pack,
        Kilogram,
        PoundMass,
        GallonUSLiquid,
        Seed,
        Bud,

        PerS,
        PerKS,
        PerMI,
        PerHS,
        PerHMI,
        PerEA,
        PerCS,
        LBS,
        CWT,
        KGS,
        TNE,
    }

    public enum UomCategory
    {
        Other,
        Weight,
        SeedCount,
    }

    public static class UnitOfMeasureEx
    {
        // One-letter codes of the units Liter..Bud, in enum order
        private const string Codes = "LOTKGSMXCZUEAB";

        /// <summary>
        /// Reads a unit of measure as a record holds it: a one-letter code, a "/"-unit
        /// ("/KS" is <see cref="UnitOfMeasure.PerKS"/>) or a unit name ("LBS").
        /// Unknown or empty text gives <see cref="UnitOfMeasure.Liter"/>, as the codes do.
        /// </summary>
        public static UnitOfMeasure GetUnitOfMeasure(this string uom)
        {
            var text = (uom ?? string.Empty).Trim();
            if (text.Length == 1)
            {
                var index = Codes.IndexOf(char.ToUpperInvariant(text[0]));
                return index >= 0 ? (UnitOfMeasure)index : UnitOfMeasure.Liter;
            }
            if (text.StartsWith("/"))
            {
                text = "Per" + text.Substring(1).Trim();
            }
            if (Enum.TryParse(text, true, out UnitOfMeasure result) && Enum.IsDefined(typeof(UnitOfMeasure), result))
            {
                return result;
            }
            return UnitOfMeasure.Liter;
        }

        /// <summary>
        /// The unit as the engine takes it: its code or text, ASCII, NUL terminated.
        /// </summary>
        public static byte[] GetAsciiByte(UnitOfMeasure uom)
        {
            string text;
            if ((int)uom < Codes.Length)
                text = Codes[(int)uom].ToString();
            else if (uom.ToString().StartsWith("Per"))
                text = "/" + uom.ToString().Substring(3);
            else
                text = uom.ToString();

            var bytes = new byte[text.Length + 1];
            Encoding.ASCII.GetBytes(text, 0, text.Length, bytes, 0);
            return bytes;
        }

        public static UomCategory GetCategory(this UnitOfMeasure uom)
        {
            switch (uom)
            {
                case UnitOfMeasure.LBS:
                case UnitOfMeasure.CWT:
                case UnitOfMeasure.KGS:
                case UnitOfMeasure.TNE:
                    return UomCategory.Weight;
                case UnitOfMeasure.PerS:
                case UnitOfMeasure.PerKS:
                case UnitOfMeasure.PerMI:
                case UnitOfMeasure.PerHS:
                case UnitOfMeasure.PerHMI:
                    return UomCategory.SeedCount;
                default:
                    return UomCategory.Other;
            }
        }
    }
}
